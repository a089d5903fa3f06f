/*
 * Drives the private-chat entry button, with its unread badge and a clock, and a short message tip
 * that hides itself. showTips stores the sender uid and the moment the tip appeared. Update polls
 * Game.role.siLiaoNoSeeNum every frame, refreshes the clock and closes the tip once enough time
 * has passed. ClickOnTips later uses the stored uid to open that sender's profile.
 */
using game;
using System;
using UnityEngine;

public class SiLiaoObj : MonoBehaviour
{
    public GameObject num;
    private UILabel lab_num;
    public UILabel lab_time;
    public GameObject obj_tips;
    public UILabel lab_name;
    public UILabel lab_tips;

    private long uid;
    private long showTipsTime;
    void Start()
    { 
        // Update writes the badge count into lab_num, so it depends on Start having found this
        // label first.
        lab_num = num.GetComponentInChildren<UILabel>();
    }

    public void showTips(long uid, string name, string tips)
    {
        if (!obj_tips.activeSelf)
        {
            obj_tips.SetActive(true);
        }
        this.uid = uid; 
        // DateTime ticks are 100-nanosecond units, which is why Update divides the difference by
        // 10,000,000 to get seconds.
        showTipsTime = DateTime.Now.Ticks;
        if (!string.IsNullOrEmpty(name))
        {
            lab_name.gameObject.SetActive(true);
            lab_name.text = name;
        }
        else
        {
            lab_name.gameObject.SetActive(false);
        }
        lab_tips.text = tips;
        DontDestroy.dontObj.GetComponent<TipsSoundManager>().PlaySound("msgtips");
    }

    void Update()
    {
        if (Game.role.siLiaoNoSeeNum==0&&num.activeSelf)
        {
            num.SetActive(false);
            
        }else
        if (Game.role.siLiaoNoSeeNum > 0)
        {
            num.SetActive(true); 
            lab_num.text = Game.role.siLiaoNoSeeNum + "";  
        }
        DateTime time = DateTime.Now;
        // Only the minutes are padded, so 9:05 shows as "9:05" and not "09:05".
        string string_minute = time.Minute+ "";
        if (time.Minute< 10)
            string_minute = "0" + string_minute;
        lab_time.text = time.Hour + ":" + string_minute;
        if (obj_tips.activeSelf)
        {
            // The truncated whole seconds must exceed 5, so 5.9 seconds gives 5 and keeps the tip,
            // and it closes from 6 seconds on.
            if ((int)((DateTime.Now.Ticks - showTipsTime) / 10000000) > 5)
            {
                obj_tips.SetActive(false);
            }
        }
    }

    public void ClickOnTips()
    {
        // uid stays 0 until showTips runs, so a tap before any tip also returns here.
        if (uid <= 100) //系统消息
        {
            return;
        }
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_SiLiao);
    }

    public void ClickOnSiLiao()
    {
        //打开私聊
       UIWorldChat.ShowSiLiao(0, null);
    }
}
