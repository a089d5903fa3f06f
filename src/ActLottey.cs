/*
 * Runs a wheel whose pointer is tweened with DOTween. An update with upType 0 fills the prize
 * slots and shows either the cost or the free marker. An update with upType 1 carries the winning
 * slot index in upEvent and the rewards in actbody. It spins the pointer four full turns plus the
 * slot angle over four seconds, and five seconds later resets the pointer and shows the rewards.
 * isStart and setStop stop a new spin or a new request from starting while one is in progress.
 */
using UnityEngine;
using DG.Tweening; 

public class ActLottey : AbstractActivity {
	
	/// <summary>
	/// Found by path in Start, so it must exist before the upType 1 branch of readBody calls
	/// StartRotate.
	/// </summary>
	Transform arrow;
	
	
	
	bool isStart = false;
	public Transform tranList;//列表
	public Transform neeTran;//材料
	public GameObject isFree;//免费
	public Transform pa_but;
	public GameObject obj_double;
	private game.GActivity.MActLottey msg;//协议
	private bool setStop;//是指转盘处于停止状态

	void Start() {
		
		arrow = transform.Find("Lottey/point");
	}
	
	void OnTest() {
		
		float _rotateAngle = 0;
		
		// Spins straight to the 270 slot without any server update.
		_rotateAngle = this.SetRotateAngle(270);
		StartRotate(_rotateAngle);
	}

	public override void readBody()
	{
		int upType = this.data.upType;
		if (upType == 0)
		{
			game.GActivity.MActLottey lottey = ProtoBuf.Serializer.deserialize<game.GActivity.MActLottey>(this.data.actbody);
			for (int i = 0; i < lottey.goods.Count; i++)
			{
				game.MGoodObj item = lottey.goods[i];
				// Slots are matched by child name, LotteyObj0, LotteyObj1 and so on. Goods without
				// a matching child are skipped.
				Transform tran = tranList.Find("LotteyObj" + i);
				if (tran != null)
				{
					tran.GetComponentInChildren<GoodObj>().setId(item.id, item.num);
				}
				
			}
			CommonUtils.copyPrefabObj(neeTran, "GoodNeedObj",true,1).GetComponent<GoodNeedObj>().init(lottey.needGood.id,lottey.needGood.num);
            obj_double.SetActive(false);
            setIsFree(lottey.isFree == 1);
		}
		else if (upType == 1)
		{
            // Slot i sits at i*30 degrees, so upEvent must be in 0..11. For example, upEvent 9
            // gives 270.
            int[] slotAngles = new int[] 
            { 
                0, 
                30, 
                60, 
                90, 
                120,
                150,
                180,
                210,
                240,
                270,
                300,
                330,
            };
            int stopZ = slotAngles[data.upEvent];
            // Kept in a field because RotateComplete reads its goods after the spin ends.
            msg = ProtoBuf.Serializer.deserialize<game.GActivity.MActLottey>(this.data.actbody);//转盘的奖励

            Debug.Log("_____actlottey___readbody_________stopZ:" + stopZ + ",stopIndex:" + data.upEvent);

            float _rotateAngle = this.SetRotateAngle(stopZ);
            this.StartRotate(_rotateAngle);
		}
	}

	void setIsFree(bool isFree)
	{
		neeTran.gameObject.SetActive(!isFree);
        this.isFree.SetActive (isFree);
	}

    void setZPStop()
    {
        // Blocks ClickOnPa, disables the press button's collider and shows the button in the
        // Disabled state.
        setStop = true;
        pa_but.GetComponent<BoxCollider>().enabled = false;
		pa_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);  
    }

    public void ClickOnPa()
    {
        if (!setStop)
        {
            // Returns the pointer to zero before sending the request. setStop stays true until
            // RotateComplete clears it, so repeated presses during one cycle send no extra events.
            arrow.DORotate(new Vector3(0, 0, 0), .4f, RotateMode.FastBeyond360);
            setStop = true;
            HandleMessage.SendActEvent(DontDestroy.game,this.data.actId, 1, 0);
        }
    }
	
	
	private void StartRotate(float _rotateAngle) {
		
		// While a spin is in flight, further calls are ignored until RotateComplete clears
		// isStart.
		if (isStart) {
			return;
		}
		isStart = true;
		
		//转盘旋转总角度 = 指定图片角度 + 转盘要转的圈数*360;
		float firstAngle = (_rotateAngle);//指定图片角度	
		float playTime = 4;//转盘旋转时间
		int loops = 4;//转盘要转的圈数
		
		// The rotation is negative, so the pointer turns clockwise. For 270 the target is -(270 +
		// 1440) = -1710 degrees.
		arrow.DORotate(new Vector3(0, 0, -((firstAngle) + 360 * loops)), playTime, RotateMode.FastBeyond360);
		// The one-second gap after the four-second tween lets the pointer rest on the slot before
		// it is reset.
		Invoke("RotateComplete", 5f);//回调
		
	}
	
	
	private void RotateComplete ()
	{
		
		isStart = false;
        arrow.DORotate(new Vector3(0, 0, 0), .4f, RotateMode.FastBeyond360);
        setStop = false;
        UIGetAwards.showUI(msg.goods);
	}
	
	/// <summary>
	/// 根据传过来的值指定转动角度
	/// </summary>
	/// <param name="value">Value.指定转动角度</param>
	private float SetRotateAngle(int value) {
		
		// Each multiple of 30 from 0 to 330 maps to itself. Any other value falls through and
		// yields 0.
		float _rotateAngle = 0;
		
		switch (value) {
			
		case 0:
			_rotateAngle = 0;
			break;
		case 330:
			_rotateAngle = 330;
			break;
		case 300:
			_rotateAngle = 300;
			break;
		case 270:
			_rotateAngle = 270;
			break;
		case 240:
			_rotateAngle = 240;
			break;
		case 210:
			_rotateAngle = 210;
			break;
		case 180:
			_rotateAngle = 180;
			break;
		case 150:
			_rotateAngle = 150;
			break;
		case 120:
			_rotateAngle = 120;
			break;
		case 90:
			_rotateAngle = 90;
			break;
		case 60:
			_rotateAngle = 60;
			break;
		case 30:
			_rotateAngle = 30;
			break;
		}
		
		return _rotateAngle;
	}
	
	
}
