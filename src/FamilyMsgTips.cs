/*
 * Shows or hides two unread badges, one for family chat and one for join requests, and writes the
 * unread counts into their labels. Update polls the role's two counters at most about ten times a
 * second, using a tick timestamp as the throttle.
 */
using game;
using System;
using UnityEngine;

public class FamilyMsgTips : MonoBehaviour

{
    long beforTime = System.DateTime.Now.Ticks;

    public GameObject chatNoSeeObj;

    public GameObject askNoSeeObj;

    void Start()
    {
    }

    void Update()
    {
        long curTime = System.DateTime.Now.Ticks;
        long distanceTime = curTime - beforTime;
        // Elapsed ticks are divided by 100 ms worth of ticks (1,000,000). For example, 1,500,000
        // ticks gives 1, so the badges refresh. Anything under 100 ms gives 0 and returns early.
        long distance = distanceTime / (TimeSpan.TicksPerMillisecond * 100);
        if (distance < 1)
        {
            return;
        }
        beforTime = curTime;

        if (Game.role.familyChatNoSeeNum > 0)
        {
            if (!chatNoSeeObj.activeSelf)
            {
                chatNoSeeObj.SetActive(true);
            }

            // The label is rewritten on every refresh, so a count that changes while the badge
            // stays visible is still shown.
            chatNoSeeObj.GetComponentInChildren<UILabel>().text = Game.role.familyChatNoSeeNum.ToString();
        } 
        else
        {
            if(chatNoSeeObj.activeSelf)
            {
                chatNoSeeObj.SetActive(false);
            }
        }

        if (Game.role.familyAskNoSeeNum > 0)
        {
            if(!askNoSeeObj.activeSelf)
            {
                askNoSeeObj.SetActive(true);
            }

            askNoSeeObj.GetComponentInChildren<UILabel>().text = Game.role.familyAskNoSeeNum.ToString();

        }else
        {
            if (askNoSeeObj.activeSelf)
            {
                askNoSeeObj.SetActive(false);
            }
        }

    }

}
