/*
 * Builds the server-selection grid from Game.role.logics, two entries per row, through a
 * coroutine, and refreshes those entries in place once built. initXuanQu clears any previous
 * entries, starts the build and sets the server name sprite from the saved server id. updateXuanQu
 * finds entries by their xuanqu names, so it only reaches those the build has already created.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using game;

public class XuanQuManager : MonoBehaviour
{
    public GameObject xuanquPrefab;

    public UISprite spx_servername;

    public void initXuanQu(int showType)
    {
        if (Game.role.logics.Count == 0)
        {
            return;
        }
        int startIndex = 0;
        // With 4 or fewer servers the grid starts one row lower: for 3 servers the positions are
        // (0,-160), (430,-160) and (0,-320).
        if (Game.role.logics.Count <= 4)
        {
            startIndex = 2;
        }

        if (transform.childCount > 0)
        {
            // Unity's Destroy takes effect at the end of the frame, so childCount and GetChild(i)
            // stay stable during this loop.
            for (int i = 0; i < transform.childCount; i++)
            {
                Destroy(transform.GetChild(i).gameObject);
            }

            StartCoroutine(BuildListFinish(0));
        }

        StartCoroutine(BuildRoomObj(startIndex, showType));


        // 0 counts as no saved server and is replaced by 3, which is written back into saveObj.
        if (Game.role.saveObj.sreverId == 0)
        {
            Game.role.saveObj.sreverId = 3;
        }

        spx_servername.spriteName = "icon_server" + Game.role.saveObj.sreverId;
    }


    IEnumerator BuildRoomObj(int startIndex, int showType)
    {
        for (int i = 0; i < Game.role.logics.Count; i++)
        {
            if (showType == 1)
            {
                // With showType 1 the build waits 0.1 s before each even index, so entries appear
                // in pairs, the first pair after 0.1 s; other types build everything in one frame.
                if (i % 2 == 0)
                {
                    yield return new WaitForSeconds(0.1f);
                }
            }
            MLogicObj logic = Game.role.logics[i];
            string name = "xuanqu" + (i + 1);
            GameObject uiObj = Instantiate(xuanquPrefab) as GameObject;
            uiObj.name = name;
            uiObj.transform.parent = transform;
            int index = i + startIndex;

            uiObj.transform.localPosition = new Vector3(430 * (i % 2), -160 * (index / 2), 0);
            uiObj.transform.localScale = new Vector3(0.9f, 0.9f, 1);


            uiObj.GetComponent<UIXuanQu>().init(logic);
        }
    }
    IEnumerator BuildListFinish(int size)
    {
        while (transform.childCount != size)
        {
            yield return null;
        }
    }
    /// <summary>
    /// 更新
    /// </summary>
    public void updateXuanQu()
    {
        if (Game.role.logics.Count == 0)
        {
            return;
        }
        for (int i = 0; i < Game.role.logics.Count; i++)
        {
            string name = "xuanqu" + (i + 1);
            Transform tranObj = transform.Find(name);
            if (tranObj == null)
            {
                return;
            }
            UIXuanQu xuanQu = tranObj.GetComponent<UIXuanQu>();
            if (xuanQu == null || Game.role.logics.Count <= i)
            {
                break;
            }
            xuanQu.init(Game.role.logics[i]);
        }
    }
    /// <summary>
    /// 点击按钮
    /// </summary>
    public void ClickOnServerName()
    {
        HandleMessage.sendMsg(DontDestroy.game, 10, 16, null);
        GameObject game=GameObject.Find("MainScene");
        
    }
}
