/*
 * Fills one row with up to two server-select entries named xuanqu1 and xuanqu2, reusing an
 * existing child of that name or instantiating xuanquPrefab. An entry whose MLogicObj is null is
 * destroyed if it exists; each kept entry is placed at x -140 or 260 and given its data through
 * UIXuanQu.init.
 */
using UnityEngine;
using game;

public class XuanQuLineObj : MonoBehaviour
{

    public GameObject xuanquPrefab;

    public void init(MLogicObj logic1, MLogicObj logic2)
    {
        initLogic(logic1, 1);
        initLogic(logic2, 2);
    }
    void initLogic(MLogicObj logic, int index)
    {
        string name = "xuanqu" + index;
        Transform tranObj = transform.Find(name);
        GameObject uiObj = null;
        if (tranObj != null)
        {
            uiObj = tranObj.gameObject;
            
            if (logic == null)
            {
                Destroy(uiObj);
                return;
            }
            uiObj.SetActive(true);
        }
        else
        {
            // No existing child and no data: nothing is created.
            if (logic == null)
            {
                Destroy(uiObj);
                return;
            }
            uiObj = Instantiate(xuanquPrefab) as GameObject;
        }
        uiObj.name = name;
        uiObj.transform.parent = transform;
        int x = -140;
        if (index == 2)
        {
            x = 260;
        }

        uiObj.transform.localPosition = new Vector3(x, 0, 0);
        uiObj.transform.localScale = new Vector3(1, 1, 1);


        uiObj.GetComponent<UIXuanQu>().init(logic);

    }
}
