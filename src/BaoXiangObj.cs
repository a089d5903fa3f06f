/*
 * Shows one treasure-box slot whose state is packed into a single integer. setBaoXiang hides the
 * slot for 0; otherwise setText decodes the value and shows either a round counter or a paused
 * countdown. setGameing pauses or resumes that countdown, and doTimeEnd marks the box as ready. A
 * click sends the decoded box id and the finish flag to the server.
 */
using UnityEngine;
using game;
using game.GFriend;
using game.AlteRix;
using game.GFamily;

public class BaoXiangObj : MonoBehaviour, LenTimeHandler
{
    public TextureObj tex_box;
    public UILabel lab_text;
    public Transform tranLenTime;
    /// <summary>
    /// Ones digit of the packed value; also picks the icon texture "box" + boxId.
    /// </summary>
    int boxId = 0;
    /// <summary>
    /// Sent unchanged by ClickOnBaoXiang; set to 1 by setText for round-based boxes and by
    /// doTimeEnd for timed ones.
    /// </summary>
    int finish = 0; // 1 完成
    int type = 0; // 是时间还是局数
    /// <summary>
    /// Null for round-based boxes, so setGameing has nothing to pause.
    /// </summary>
    UILenTime lenTimeObj;

    /// <summary>
    /// Decodes boxset digit by digit: ones is box id, tens is type, and the rest is either a round
    /// count or a time. Example 300512: boxId 2, type 1, limit (3005 % 1000) = 5, cur 3, label
    /// "3/5".
    /// </summary>
    void setText(int boxset) {
        boxId = boxset % 10;
        type = (boxset / 10)%10; // 十位是不是时间单位，1：盘数 2：时间
        finish = 0;
        if (type == 1)
        {
            lenTimeObj = null;
            finish = 1;
            lab_text.gameObject.SetActive(true);
            tranLenTime.gameObject.SetActive(false);

            // Hundreds to hundred-thousands digits hold the round limit; everything above holds
            // the rounds already played.
            int limit = (boxset/100) % 1000;
            int cur = boxset / 100000;
            if (cur >= limit){
                lab_text.text = "可开启";
            }else{
               lab_text.text = cur + "/" + limit;
            }
        }
        else { // 时间
            lab_text.gameObject.SetActive(false);
            tranLenTime.gameObject.SetActive(true);
            // For timed boxes all digits above the tens form the time, e.g. 6022 gives box 2 with
            // time 60.
            int time = (boxset/100);
            GameObject lenTimeGo = CommonUtils.copyPrefabObj(tranLenTime, "lentime", true, 1);
            lenTimeObj = lenTimeGo.GetComponent<UILenTime>();
            // The countdown starts paused and only runs once setGameing(true) is called.
            lenTimeObj.setPause(true);
            lenTimeObj.setShowDayAndHour(false);
            lenTimeObj.setTime(time);
            // Registers this object so UILenTime calls doTimeEnd when the time is used up.
            lenTimeObj.setHandler(this);
        }
        tex_box.setTextrueName(TextureManager.FileDir_Mainicon + "box" + boxId);
    }

    /// <summary>
    /// Runs the countdown only while a game is in progress; has no effect on round-based boxes.
    /// </summary>
    public void setGameing(bool gameing){
        if (lenTimeObj != null){
            lenTimeObj.setPause(!gameing);
        }
    }

    /// <summary>
    /// Callback from UILenTime; replaces the timer text with the "can open" text and lets the next
    /// click report the box as finished.
    /// </summary>
    public void doTimeEnd()
    {
        lenTimeObj.lab_time.text = "可开启";
        finish = 1;
    }

    /// <summary>
    /// A value of 0 means no box, so the slot is hidden and nothing is decoded.
    /// </summary>
    public void setBaoXiang(int boxset) {
        if (boxset == 0)
        {
            gameObject.SetActive(false);
            return;
        }
        else
        {
            gameObject.SetActive(true);
        }

        setText(boxset);
    }

    public void ClickOnBaoXiang()
    {
        HandleMessage.SendBaoXiangMsg(DontDestroy.game, boxId, finish);
    }


}
