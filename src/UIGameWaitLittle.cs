/*
 * Shows a compact wait indicator inside the room. init hides the room's and game manager's buttons
 * and the ready mark, activates the panel and starts counting at 1. Update advances the count each
 * time a second has passed, and the spx_port sprite cycles through icon_port1, icon_port2 and
 * icon_port0 as the count modulo 3 goes 1, 2, 0.
 */
using UnityEngine;
using System;

public class UIGameWaitLittle : MonoBehaviour {

    public UIRoom room;
    public GameTypeManager gameManager;
    public UILabel lab_time;
    public UISprite spx_port;
    public UILabel lab_tips;

    private long beforTime;
    private int maxWaitTime;
    private int curWaitTime;



    public void init(int maxWaitTime,string tips)
    {

        gameManager.but_fangZhus.SetActive(false);
        gameManager.but_kerens.SetActive(false);
        room.but_change.SetActive(false);
        room.but_ready.SetActive(false);
        room.myRole.GetComponent<PlayObj>().spx_ready.gameObject.SetActive(false);
        if (!gameObject.activeSelf)
        {

            gameObject.SetActive(true);
        }

        this.maxWaitTime = maxWaitTime;
        curWaitTime = 1;
        beforTime = System.DateTime.Now.Ticks;
        setTimeText();
			setTips(tips);
    }
	public void setTips(string tips){
			// A null tips hides the label; an empty string still shows it.
			if(tips != null){
					lab_tips.gameObject.SetActive(true);
					lab_tips.text = tips;
			}else{
					lab_tips.gameObject.SetActive(false);
			}
	}
	void Update ()
	{
			long nowTime = System.DateTime.Now.Ticks;
			long second = (nowTime-beforTime)/10000000;
			if((int)second < 1){
					return;
			}
			beforTime = nowTime;
			curWaitTime++;
			setTimeText();
	}

	private void setTimeText(){
        lab_time.text = curWaitTime+"";
        int port = curWaitTime % 3;
        if (port == 2)
        {

            spx_port.spriteName = "icon_port2";
            spx_port.MakePixelPerfect();
        }
        else if (port == 1)
        {

            spx_port.spriteName = "icon_port1";
            spx_port.MakePixelPerfect();
        }
        else
        {

            spx_port.spriteName = "icon_port0";
        }
		// The timeout fires once the count exceeds maxWaitTime, so with 30 it triggers at 31,
		// calling room.cancelPaiDui(0) and showing a tip.
		if(curWaitTime > maxWaitTime){
				room.cancelPaiDui(0);	
				DontDestroy.ShowTips("匹配已超时，请您重新匹配！");
		}
	}
	public void ClickOnCancel(){
			HandleMessage.SendCancelPaiDui(UIRoom.game,0);
	}
}
