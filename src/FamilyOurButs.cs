/*
 * Drives the family's bottom panel: the giveDou amount, the warehouse dou total, the online count,
 * and a countdown to the next welfare claim. Start fills these once if the role has a family.
 * Update then reruns only the countdown, at most once per second, using the same tick throttle as
 * the badge script. When the countdown reaches zero the claim button appears. The other buttons
 * open the manager window, request warehouse or welfare data, or spawn a single quit prompt.
 */
using game.GFamily;
using System;
using UnityEngine;

public class FamilyOurButs : MonoBehaviour
{

    long beforTime = System.DateTime.Now.Ticks;

    public GameObject quitTipsPrefab;

    public GameObject but_lingqu;

    public UILabel lab_num;

    public UILabel lab_dou;

    public UILabel lab_onlines;

    public UILabel lab_lenTime;

    // Use this for initialization
    void Start()
    {
        if (Game.role.family != null)
        {
            // giveDou is read only in Start, so it does not refresh while the panel stays open.
            lab_num.text = "整点福利:" + Game.role.family.giveDou.ToString();

            long curTime = System.DateTime.Now.Ticks;
            setFuLiTimeText(curTime);

            setDou();

            int onNum = 0;
            if (Game.role.fOnlines != null)
            {
                onNum = Game.role.fOnlines.Count;
            }
            lab_onlines.text = "在线:" + onNum;
        }
    }

    // Update is called once per frame
    void Update()
    {
        long curTime = System.DateTime.Now.Ticks;
        long distanceTime = curTime - beforTime;
        // 1000 ms is 10,000,000 ticks, so a 0.4 s gap gives 0 and returns without touching the
        // countdown.
        long distance = distanceTime / (TimeSpan.TicksPerMillisecond * 1000);
        if (distance < 1 )
        {
            return;
        }
        beforTime = curTime;

        setFuLiTimeText(curTime);
    }
    
    public void setFuLiTimeText(long curTime)
    {
        // familyFuLiLenTime is the seconds left at the tick stamp reveFuLiLenTime, and whole
        // seconds elapsed since then are subtracted. For example, 300 left and 25,000,000 ticks
        // elapsed (2.5 s, truncated to 2) gives 298.
        long lastTime = Game.role.familyFuLiLenTime - ((curTime - Game.role.reveFuLiLenTime) / (TimeSpan.TicksPerMillisecond * 1000));
        if (lastTime <= 0)
        {
            // Once time runs out, the countdown text is blanked and the claim button takes its
            // place.
            lab_lenTime.text = "";
            but_lingqu.SetActive(true);
        } else
        {
            if(but_lingqu.activeSelf)
            {
                but_lingqu.SetActive(false);
            }
            string timeText = "";
            // Minutes and seconds, each in two digits. For example,
            // 125 gives "02:05".
            long minutes = lastTime / 60;
            if (minutes < 10)
            {
                timeText = timeText + "0" + minutes;
            } else
            {
                timeText = timeText + minutes;
            }
            long seconds = lastTime%60;

            timeText += ":";
            if (seconds < 10)
            {
                timeText = timeText + "0" + seconds;
            }
            else
            {
                timeText = timeText + seconds;
            }
            lab_lenTime.text = timeText;

        }

    }

    public void setDou()
    {
        if (Game.role.family != null)
        {
            lab_dou.text = "仓库:" + StringUtils.getGoodNumStr(Game.role.family.dou) + "豆";
        }
    }

    public void ClickOnZZSet()
    {
        UIFamilyManager.ShowFamilyManager();
    }


    public void ClickOnCangKu()
    {
        HandleMessage.SendFamilyThing(DontDestroy.game, 1);
    }

    public void ClickOnFuLi()
    {
        HandleMessage.SendSeeFamilyButTell(1, Game.role.roleObj.familyId);
    }

    public void ClickOnLingQu()
    {
        // Message 30/8 is sent and the button is hidden at once, without waiting for any reply.
        HandleMessage.sendMsg(DontDestroy.game, 30, 8, null);
        but_lingqu.SetActive(false);
    }

    public void ClickOnQuitFamily()
    {
        // The name set below acts as the guard, so repeated clicks open only one prompt while it
        // exists.
        if(GameObject.Find("FamilyQuitTips") == null)
        {
            GameObject tmpObj = GameObject.Instantiate(quitTipsPrefab);
            tmpObj.name = "FamilyQuitTips";
        }
        
    }
}
