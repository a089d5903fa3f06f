/*
 * Runs a wheel whose pointer is moved frame by frame in Update rather than by a tween. A first
 * press starts the spin at 450 degrees per second and requests a draw. A second press, or three
 * seconds without one, marks the slot under the pointer and switches to stopping. The server's
 * upType 1 update supplies the winning slot in upEvent; once the pointer nears that angle it slows
 * and halts there, and then the rewards and the free state are shown. isRun, setStop and
 * setEddSpeed together record the phase: spinning, waiting to reach the target, and slowing down.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using DG.Tweening;
using ProtoBuf;

public class ActLottey11 : AbstractActivity
{
	public Transform tranList;
	public Transform zhuanpan;
	public Transform point;//指针
	private bool isRun;//是指在跑动
	private bool setStop;//是指转盘处于停止状态
	public Transform pa_but;
	public Transform neeTran;//材料
	public GameObject isFree;//免费
	public GameObject obj_double;
	private game.GActivity.MActLottey msg;//协议
	private UITexture doubleRet;
	/// <summary>
	/// readBody sets this equal to stopZ.
	/// </summary>
	private float eddSpeedZ;//转动到设定的Z点速度可以减缓
	private int stopZ;//跑到指定的角度上

	/// <summary>
	/// Current pointer Z angle in degrees, kept in (-180, 180] by the wrap in Update.
	/// </summary>
	private float ret;//跑动时角度转换最终的临时储存器
	private float initSpeed = 300;//设置速度
	private bool setEddSpeed;
	private long runStartTime;

	/// <summary>
	/// Maps a pointer angle in (-180, 180] to a slot index using 30-degree sectors, as readBody's
	/// angle table places the slots. For example, z = -50 gives 2 and z = 170 gives 6. The band
	/// (-15, 15] falls through to 0.
	/// </summary>
	public int getIndexByZ(float z)
	{
		if (z <= -15 && z > -45)
		{
			return 1;
		}
		else if (z <= -45 && z > -75)
		{
			return 2;
		}
		else if (z <= -75 && z > -105)
		{
			return 3;
		}
		else if (z <= -105 && z > -135)
		{
			return 4;
		}
		else if (z <= -135 && z > -165)
		{
			return 5;
		}
		else if (z <= -165 || z > 165)
		{
			return 6;
		}
		else if (z <= 165 && z > 135)
		{
			return 7;
		}
		else if (z <= 135 && z > 105)
		{
			return 8;
		}
		else if (z <= 105 && z > 75)
		{
			return 9;
		}
		else if (z <= 75 && z > 45)
		{
			return 10;
		}
		else if (z <= 45 && z > 15)
		{
			return 11;
		}
		return 0;
	}

	public override void readBody()
	{
		int upType = this.data.upType;
		if (upType == 0)
		{
			game.GActivity.MActLottey lottey = Serializer.deserialize<game.GActivity.MActLottey>(this.data.actbody);
			for (int i = 0; i < lottey.goods.Count; i++)
			{
				game.MGoodObj item = lottey.goods[i];
				Transform tran = tranList.Find("LotteyObj" + i);
				if (tran != null)
				{
					tran.GetComponentInChildren<GoodObj>().setId(item.id, item.num);
				}

			}
			CommonUtils.copyPrefabObj(neeTran, "GoodNeedObj",true,1).GetComponent<GoodNeedObj>().init(lottey.needGood.id,lottey.needGood.num);
			obj_double.SetActive(false);
			setIsFree(lottey.isFree==1);
		}
		else if (upType == 1)
		{
			isRun = true;
			// Indices match getIndexByZ: slot i sits at -30*i degrees for i from 0 to 5 and at 360
			// - 30*i degrees for i from 6 to 11. For example, upEvent 8 gives 120.
			int[] slotAngles = new int[]
			{
				0,//1数字1
				-30,//2数字2
				-60,//3数字3
				-90,//4数字4
				-120,//5数字5
				-150,//6数字6
                180,//7数字7
                150,//8数字8
                120,//9数字9
                90,//10数字10
                60,//11数字11
                30,//12数字12
            };
			stopZ = slotAngles[data.upEvent];
			eddSpeedZ = stopZ;
			msg = Serializer.deserialize<game.GActivity.MActLottey>(this.data.actbody);//转盘的奖励

			Debug.Log("_____actlottey___readbody_________stopZ:" + stopZ + ",stopIndex:" + data.upEvent);
		}
	}

	void setIsFree(bool isFree)
	{
		neeTran.gameObject.SetActive(!isFree);
		this.isFree.SetActive (isFree);
	}

	void Update()
	{
		if (isRun)
		{
			// DateTime ticks are 100 ns, so 30,000,000 ticks means the wheel stops by itself after
			// three seconds without a second press.
			long curTime = System.DateTime.Now.Ticks - runStartTime;
			if (!setStop)
			{
				if(curTime>30000000){
					setZPStop ();
				}
			}
			else
			{
				if(!setEddSpeed){
					// Slowing starts only once, after stopping was requested, the pointer comes
					// within 3 degrees of the winning angle.
					if (ret>=eddSpeedZ-3 && ret <= eddSpeedZ+3)
					{
						setEddSpeed = true;//启动缓慢旋转
					}
				}
				else
				{
					// Each frame, speed drops by 4 above 320, by 2 above 200, by 1 above 120 and
					// by 0.5 above 60, so it never falls below 60. From 450 it takes 33 frames to
					// reach 320.
					if (initSpeed>320)
					{
						initSpeed-=4;
					}
					else if (initSpeed>200)
					{
						initSpeed-=2;
					}
					else if (initSpeed>120)
					{
						initSpeed-=1;
					}
					else if (initSpeed>60)
					{
						initSpeed-=0.5f;
					}

					// The halt needs both a slow pointer and a truncated angle equal to stopZ, so
					// a fast pointer passes the target and comes round again.
					if (initSpeed<=70 && (int)ret==stopZ)
					{
						isRun = false;
						// Re-enables the button that setZPStop disabled, so the next press starts
						// a new spin.
						pa_but.GetComponent<BoxCollider>().enabled = true;
						pa_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true); 
						StartCoroutine(doEndAction());
                        return;
					}
				}
			}

			// Negative steps turn the pointer clockwise. At 450 degrees per second and 60 frames
			// per second, each frame moves 7.5 degrees.
			ret -= initSpeed * Time.deltaTime;
			// The wrap keeps ret in the range that getIndexByZ and slotAngles use.
			if (ret<=-180)
			{
				ret = 180;
			}

			point.localRotation = Quaternion.Euler(0f,0f,ret);
		}
	}

	System.Collections.IEnumerator doEndAction()
	{
		// Waits half a second after the halt before the reward window appears.
		yield return new WaitForSeconds(0.5f);
		UIGetAwards.showUI(msg.goods);
		setIsFree(msg.isFree==1);
	}

	void setZPStop()
	{
		setStop = true;
		setEddSpeed = false;
		pa_but.GetComponent<BoxCollider>().enabled = false;
		pa_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);  
		// Resets the timer, which Update reads only before setStop is set.
		runStartTime=System.DateTime.Now.Ticks;
	}

	public void ClickOnPa()
	{
		if (!isRun)
		{
			// Starting a spin clears every phase flag and the previous highlight before sending
			// the draw request.
			setEddSpeed = false;
			isRun = true;
			setStop = false;
			runStartTime=System.DateTime.Now.Ticks;
			initSpeed = 450;
			ret = 0;
			// Restores the frame that the last spin highlighted.
			if(doubleRet!=null){
			doubleRet.color = Color.white;
			}
			HandleMessage.SendActEvent(DontDestroy.game,this.data.actId,1,0);
			obj_double.SetActive(false);
		}
		else
		{
			if (!setStop)
			{
				point.localRotation = Quaternion.Euler(0f,0f,ret);
				// Picks the slot under the pointer at the moment of the press. For example, ret =
				// -50 marks LotteyObj2.
				int next = getIndexByZ(ret);//返回次序
				Transform tran=zhuanpan.Find ("List/LotteyObj"+next+"/GoodObj/kuang");
				doubleRet= tran.GetComponent<UITexture> ();
				doubleRet.color = Color.red;
				obj_double.SetActive (true);
				// Reparents the double marker to that slot's frame and places it 100 units below
				// the frame's local position.
				obj_double.transform.parent=doubleRet.transform;
				obj_double.transform.localPosition=new Vector3(doubleRet.transform.localPosition.x, doubleRet.transform.localPosition.y - 100, 0);
				setZPStop ();
				// Sends a second event with the same arguments as the one sent when the spin
				// started.
				HandleMessage.SendActEvent(DontDestroy.game,this.data.actId,1,0);
			}

		}
	}
}
