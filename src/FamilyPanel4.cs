/*
 * Lists the pending join requests from Game.role.family.adds, one row per request, with a
 * placeholder when there are none. Each row is given this panel. removeObj drops a request from
 * the shared list, destroys every row and rebuilds them through init. ClickOnPanel4 appends the
 * requests counted as unseen and clears that counter.
 */
using game.GFamily;
using System.Collections.Generic;
using UnityEngine;

public class FamilyPanel4 : MonoBehaviour
{

    public GameObject FamilyAddObjPrefab;

    public Transform listTran;

    public GameObject lab_hasNo;

    private bool started;

    // Use this for initialization
    void Start()
    {
        init();
        started = true;
    }

    void init()
    {
        // A missing family or an empty list shows the placeholder and adds no rows.
        if (Game.role.family != null && Game.role.family.adds.Count > 0)
        {
            lab_hasNo.SetActive(false);
            for (int i = 0; i < Game.role.family.adds.Count; i++)
            {
                MFamilyAddObj ask = Game.role.family.adds[i];
                addAsk(ask);
            }
        }
        else
        {
            lab_hasNo.SetActive(true);
        }
    }

    public void ClickOnPanel4()
    {

        // The unseen tail is appended on top of the rows init already built. The tab's first
        // opening runs before Start, whose init adds the unseen requests itself.
        if (started && Game.role.family != null && Game.role.familyAskNoSeeNum <= Game.role.family.adds.Count)
        {
            // With 5 requests and 2 unseen, indices 3 and 4 are appended.
            for (int i = Game.role.family.adds.Count - Game.role.familyAskNoSeeNum; i < Game.role.family.adds.Count; i++)
            {
                MFamilyAddObj ask = Game.role.family.adds[i];
                addAsk(ask);
            }
        }

        Game.role.familyAskNoSeeNum = 0;
    }

    public void removeObj(long uid)
    {
        for (int i = 0; i < Game.role.family.adds.Count; i++)
        {
            MFamilyAddObj obj = Game.role.family.adds[i];
            if (obj.uid == uid)
            {
                // Only the first request with that uid is removed. The break stops the loop right
                // after the list is changed.
                Game.role.family.adds.Remove(obj);
                break;
            }
        }

        for (int i  = 0;i< listTran.childCount; i++)
        {
            // Destroy is deferred to the end of the frame, so childCount stays fixed during this
            // loop and every row is reached. The old rows still exist while init adds the new
            // ones.
            GameObject.Destroy(listTran.GetChild(i).gameObject);
        }

        init();
    }

    public void addAsk(MFamilyAddObj ask)
    {
        GameObject messageObj = GameObject.Instantiate(FamilyAddObjPrefab);
        messageObj.name = "MessageObj";
        messageObj.GetComponent<FamilyAddObj>().init(ask, this);
        messageObj.transform.parent = listTran;
        messageObj.transform.localPosition = new Vector3(0, 0, 0);
        messageObj.transform.localScale = new Vector3(1, 1, 1);
        // Any added row hides the placeholder, including rows appended by ClickOnPanel4.
        lab_hasNo.SetActive(false);

        listTran.GetComponent<UIGrid>().repositionNow = true;
    }



}
