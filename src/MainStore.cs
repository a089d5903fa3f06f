/*
 * Runs the store window: it shows goods from Game.role.goodList by type in a two-column grid, or
 * the miaosha panel in its place, and handles tab clicks and payment entry points. The static
 * ShowStore methods record the requested tab in saveType (and a good to open, in saveInfoGoodId),
 * then send a message to the game object. ShowStoreUI reads saveType and either finds the open
 * window or loads the UIStore prefab, then calls init. While the miaosha panel is showing (type
 * 4), Update refreshes its countdown once per second and enables the buy button when it reaches
 * zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using game;

public class MainStore : MonoBehaviour
{
	/// <summary>
	/// Goods type of the tab on screen; 4 means the miaosha panel, and Update only runs the
	/// countdown in that case.
	/// </summary>
	private int type;
	public Transform listTran;
	public GameObject obj_miaosha;
	
	public GameObject StoreObjPrefab;
	public GameObject goodInfo;
	public UILabel lab_tips;
	public GameObject obj_zfb;

	private MyIOSPay iosPay;
	public GameObject menu;
	public GameObject noVipMenu;

	public UISprite spx_miaoShaGood;
	public UILabel lab_miaoShaLenTime;
	public GameObject but_miaosha;
	public Transform tran_second;
	public UILabel lab_miaoShaTell;

	void Awake()
	{
		// Title sprites in ClickOnTitle index order; when plamId < 10 and the client version is
		// newer than the server's, the vip title is dropped, leaving five.
		List<string> tList = new List<string> { "icon_title_bi", "icon_title_dou", "icon_title_daoju", "icon_title_daojuka", "icon_title_vip", "icon_title_miaosha" };
		if (Game.plamId < 10 && Game.version > Game.role.curSevVersion)
		{
			tList = new List<string> { "icon_title_bi", "icon_title_dou", "icon_title_daoju", "icon_title_daojuka", "icon_title_miaosha" };
		}
		UISecondBG.AddSecondBg(3, tran_second, gameObject, "icon_title_store", tList);

		setAndroidInit();
		setIosInit();
	}


	/// <summary>
	/// Ticks of the last countdown refresh; Update uses it to throttle redraws.
	/// </summary>
	private long beforTime = System.DateTime.Now.Ticks;

	void Update()
	{
		if (type != 4 || Game.role.miaosha == null) { return; }
		long time = System.DateTime.Now.Ticks;
		// DateTime ticks are 100 ns, so 10,000,000 ticks make one second; anything under a whole
		// second returns early.
		if ((int)((time - beforTime) / 10000000) < 1)
		{
			return;
		}
		beforTime = time;
		setMiaoShaTimeText(time);
	}

	private void setMiaoShaTimeText(long curTime)
	{
		// Remaining seconds are lenTime minus whole seconds since reveMiaoShaTime, clamped to 0
		// below; for example lenTime 3725 with 0 elapsed shows 01:02:05.
		int len =  Game.role.miaosha.lenTime - (int)((curTime - Game.role.reveMiaoShaTime) / 10000000); 
		if (len <= 0)
		{
			len = 0;
			// The collider and button state are only touched when they change, not on every
			// one-second refresh.
			if(but_miaosha.GetComponent<BoxCollider>().enabled == false)
			{
				but_miaosha.GetComponent<BoxCollider>().enabled = true;
				but_miaosha.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
			}
		}else
		{
			if(but_miaosha.GetComponent<BoxCollider>().enabled)
			{
				but_miaosha.GetComponent<BoxCollider>().enabled = false;
				but_miaosha.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled,true);
			}
		}
		string timeText = "";
		// Hours are not wrapped at 24, so 100 hours show as "100".
		int hour = len / 3600;
		if (hour < 10)
		{
			timeText += "0"+ hour;
		}else
		{
			timeText += ""+hour;
		}
		int min = (len/60)%60;
		timeText += ":";
		if (min < 10)
		{
			timeText += "0" + min;
		}
		else
		{
			timeText += "" + min;
		}
		int second = (len%60);
		timeText += ":";
		if (second < 10)
		{
			timeText += "0" + second;
		}
		else
		{
			timeText += "" + second;
		}
		lab_miaoShaLenTime.text = timeText;
	}

	public void ClickOnMiaoSha()
	{
		HandleMessage.sendMsg(DontDestroy.game, 10, 22, null);
	}
	public void updateMiaoSha()
	{
		// Rebuilds the panel only if miaosha is the current tab; other tabs ignore the update.
		if (type == 4)
		{
			init(4);
		}
	}
	private void initMiaoSha()
	{
		if (Game.role.miaosha == null)
		{
			obj_miaosha.SetActive(false);
			return;
		}
		obj_miaosha.SetActive(true);
		lab_miaoShaTell.text = Game.role.miaosha.tell;
		spx_miaoShaGood.spriteName = Game.role.miaosha.goodImg;
		// A lenTime of 0 enables buying at once; any other value keeps the button disabled until
		// setMiaoShaTimeText counts down to zero.
		if (Game.role.miaosha.lenTime == 0)
		{
			but_miaosha.GetComponent<BoxCollider>().enabled = true;
			but_miaosha.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
		}
		else
		{
			but_miaosha.GetComponent<BoxCollider>().enabled = false;
			but_miaosha.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);
		}
		setZhiFuBaoTips();
	}

	private void init(int type)
	{
		// With no goods loaded nothing changes, including the type field.
		if (Game.role.goodList == null) { return; }

		// Both are hidden first because setZhiFuBaoTips, off iPhone, only ever switches obj_zfb
		// on.
		lab_tips.gameObject.SetActive(false);
		obj_zfb.SetActive(false);
		if (type == 3 || type == 4)
		{
			setZhiFuBaoTips();
		}

		//活动购买的暂时屏蔽掉
		if (type == 4 || (Game.plamId < 10 && Game.version > Game.role.curSevVersion && type == 1))
		{
			listTran.gameObject.SetActive(false);
			initMiaoSha();
			this.type = 4;
			return;
		}else
		{
			obj_miaosha.SetActive(false);
			listTran.gameObject.SetActive(true);
		}

		goodInfo.SetActive(false);
		List<MGoodObj> selectList = new List<MGoodObj>();
		foreach (MGoodObj good in Game.role.goodList)
		{
			if (good.type == type)
			{
				selectList.Add(good);
			}
		}
		// Unity's Destroy takes effect at the end of the frame, so childCount does not shrink
		// inside this loop and every old tile is visited.
		if (listTran.childCount > 0)
		{
			for (int i = 0; i < listTran.childCount; i++)
			{
				Transform tran = listTran.GetChild(i);
				if (tran != null)
				{
					Destroy(tran.gameObject);
				}
			}
		}
		for (int i = 0; i < selectList.Count; i++)
		{
			string objName = "StoreObj" + i;
			Transform storeObj = listTran.Find(objName);
			GameObject tile = (GameObject)Instantiate(StoreObjPrefab);
			tile.name = objName;
			tile.transform.parent = listTran;
			tile.SetActive(true);
			// Even indices go in the left column at x -350, odd ones at x 300; each pair drops 220
			// from y 150, so i = 3 lands at (300, -70).
			int x = -350;
			if (i % 2 == 1)
			{
				x = 300;
			}
			int y = 150 - (i / 2) * 220;
			tile.transform.localPosition = new Vector3(x, y, 0.0f);

			tile.GetComponent<StoreObj>().init(this, selectList[i]);
			tile.transform.localScale = new Vector3(1, 1, 1);
			// A good requested through ShowStore(type, id) opens its detail view once;
			// saveInfoGoodId is cleared after the loop.
			if (saveInfoGoodId != 0 && saveInfoGoodId == selectList[i].id)
			{
				ShowGoodInfo(selectList[i]);
			}
		}
		saveInfoGoodId = 0;
		this.type = type;
		UISecondBG secondBg = GetComponentInChildren<UISecondBG>();
		if (secondBg != null)
		{
			// Reverse of the ClickOnTitle mapping, so the highlighted title matches the goods type
			// shown.
			int index = 0;
			if (type == 3)
			{
				index = 0;
			}else if (type == 0)
			{
				index = 1;
			}else if (type == 2)
			{
				index = 2;
			}else if (type == 1)
			{
				index = 4;
			}else if (type == 4)
			{
				index = 5;
			}
			else if (type == 5)
			{
				index = 3;
			}
			secondBg.setTitle(index);
		}
	}

	/// <summary>
	/// 支付宝的如果开启了3方支付，并且版本比较低，开放支付宝支付
	/// </summary>
	void setZhiFuBaoTips()
	{
		// On iPhone exactly one of the tips label and obj_zfb stays visible: obj_zfb when the
		// client version is not newer than the server's.
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			lab_tips.gameObject.SetActive(true);
			if (Game.version <= Game.role.curSevVersion)
			{
				lab_tips.gameObject.SetActive(false);
				obj_zfb.SetActive(true);
			}else
			{
				obj_zfb.SetActive(false);
				lab_tips.gameObject.SetActive(true);
			}
			return;
		}
		// Off iPhone, obj_zfb shows for plamId below 20, or when androidMyPay is 1 and the client
		// version is not newer than the server's.
		if (Game.plamId < 20 || (Game.role.androidMyPay == 1 && Game.version <= Game.role.curSevVersion))
		{
			obj_zfb.SetActive(true);
		}
	}

	/// <summary>
	/// Ios内购的逻辑处理
	/// </summary>
	void setIosInit()
	{
	}
	//Andriod内购逻辑处理
	void setAndroidInit()
	{
		
	}

	/// <summary>
	/// IOS支付
	/// </summary>
	/// <param name="goodId"></param>
	public void AppStoreBuyByGoodId(int goodId)
	{
		// The pay component is fetched on each purchase, and the good is looked up by id in
		// goodList.
		iosPay = GetComponent<MyIOSPay>();
		MGoodObj good = Game.role.goodList.Find(g => g.id == goodId);
		if (!iosPay.buy(good))
		{
			DontDestroy.ShowTips("支付未完成");
		}
	}

	public void ShowGoodInfo(MGoodObj good)
	{
		goodInfo.SetActive(true);
		goodInfo.GetComponent<GoodInfoObj>().init(this, good);
	}

	public void ClickOnTitle(int index)
	{
		// Title index to goods type: 0→3, 1→0, 2→2, 3→5, 4→1, 5→4; index 10 closes the window.
		if (index == 0)
		{
			init(3);
		}
		else if (index == 1)
		{
			init(0);
		}
		else if (index == 2)
		{
			init(2);
		}
		else if (index == 3)
		{
			init(5);
		}
		else if (index == 4)
		{
			init(1);
		}
		else if (index == 5)
		{
			init(4);
		}
		else if (index == 10)
		{
			ClickOnClose();
		}
	}
	public void ClickOnClose()
	{
		Destroy(gameObject);
	}

	public void ClickOnAddGold()
	{
		ShowChongZhi();
	}

	public void ClickOnStoreGold()
	{
		// Opens the web payment page when the client version is not newer than the server's;
		// otherwise it switches to the type 3 tab.
		if (Game.version <= Game.role.curSevVersion)
		{
			ClickOnPayUrl();
		}else
		{
			init(3);
		}
	}
	public void ClickOnUrl()
	{
		ClickOnPayUrl();
	}

	public static string AppId = "YOUR_APP_ID";
	public static string AppKey = "YOUR_APP_KEY";

	public static void ClickOnPayUrl()
	{
		// The page is only opened for a loaded role with a non-zero phone; the query carries
		// phone, gameId and plamId. Otherwise it falls back to the type 3 store tab.
		if (Game.role.roleObj != null && Game.role.roleObj.phone != 0)
		{
            Application.OpenURL("https://pay.example/Ucenter/recharge.jsp?ip=" + Game.role.roleObj.phone + "&gameId=" + Game.gameId + "&plamId=" + Game.plamId);
		}
		else
		{
			ShowStore(3);
		}
	}
	/// <summary>
	/// These statics carry the requested tab and detail good from ShowStore to init, which runs
	/// later through ShowStoreUI.
	/// </summary>
	private static int saveInfoGoodId = 0;
	private static int saveType = 3;
	public static void ShowStoreUI()
	{
		// An open window named "UIStore" or "StoreObj4" is reused; otherwise the prefab is loaded
		// and renamed "UIStore" so the next Find locates it.
		GameObject obj = GameObject.Find("UIStore");
		if (obj == null)
		{
			obj = GameObject.Find("StoreObj4");
		}
		if (obj != null)
		{
			obj.GetComponent<MainStore>().init(saveType);
		}else
		{
			GameObject uistore = (GameObject)Instantiate(Resources.Load("Prefabs/UIStore"));
			uistore.GetComponent<MainStore>().init(saveType);
			uistore.name = "UIStore";
		}
	}
	public static void ShowStore(int type, int showInfoGoodId)
	{
		saveInfoGoodId = showInfoGoodId;
		ShowStore(type);
	}
	public static void ShowStore(int type)
	{
		// saveType is stored before either message goes out, so ShowStoreUI, which reads it, opens
		// this tab.
		saveType = type;
		if (Game.role.goodList == null)
		{
			HandleMessage.sendMsg(DontDestroy.game, 10, 20, null);
		}
		else
		{
			HandleMessage.SendOpenStoreHasData(DontDestroy.game);
		}
	}
	public static void ShowAddDou()
	{
		ShowStore(0);
	}
	public static void ShowBuyVIP()
	{
		ShowStore(1);
	}
	public static void ShowChongZhi()
	{
		ShowStore(3);
	}
}
