/*
 * Fills the personal info window from Game.role and routes its buttons. init copies role stats,
 * VIP state, head and phone into labels. Each Click handler either swaps infoMain for one
 * sub-panel, sends a request through HandleMessage, or closes the window. ClickOnBack, also bound
 * to Escape in Update, reruns init before re-showing infoMain, so init has to stay correct when
 * called repeatedly. ShowInfo is the static entry point that instantiates the prefab and calls
 * init once.
 */
using net;
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class MainInfo : IWindowHandler {

	public GameObject UIInfo;
	public GameObject infoMain;
	public GameObject infoHead;
	public GameObject infoPhone;
	public GameObject infoSex;
	public GameObject infoName;
	public GameObject obj_yaoqing;
	public GameObject obj_woyao;
	public GameObject infoChangeRole;
	public GameObject infoUpdatePhone;
	public UILabel 	lab_becomevip;
	public UISprite   spx_vip;
	public UILabel 	lab_pan;
	public UILabel 	lab_winRet;
	public UILabel 	lab_zhan;
	public UILabel 	lab_chou;
	public UILabel 	lab_jifen;
	public UILabel 	lab_name;
	public UILabel 	lab_sex;
	public UILabel 	lab_phone;
	public UISprite spx_head;
	public UILabel lab_change;
	public UILabel lab_doublelen;

	public UILabel lab_huanlejuan;
	public UILabel lab_buqianka;
	public UILabel lab_jipaiqi;
	public  UITexture wxHeadTex;
	public  GameObject but_banPhone;

	public UIInput mInput;
	public UIInput input_yaoqing;
	public void init () {
		game.MRoleObj roleObj = Game.role.roleObj;
		if(roleObj==null)return;
		lab_pan.text = ( roleObj.winNum+roleObj.falseNum).ToString();
		
		// The win rate is stored in hundredths of a percent; 3 wins in 4 games gives 7500. With no
		// games played it is 0.
		int winRet = roleObj.winNum+roleObj.falseNum == 0 ? 0 : (int)((double)roleObj.winNum / (roleObj.winNum+roleObj.falseNum) * 10000.0);
		if (winRet < 0) {
			winRet = 0;
		}
		
		// The remainder is zero-padded, so 1205 shows as "12.05".
		string strRet = (winRet / 100)+"."+(winRet %100).ToString("00");
		lab_winRet.text = strRet+"%";
		
		lab_zhan.text = roleObj.zhanNum.ToString();
		lab_chou.text = roleObj.chouNum.ToString();
		lab_jifen.text = roleObj.jiFen.ToString();
		lab_name.text = roleObj.name;
		lab_doublelen.text="剩"+roleObj.doubleNum+"局";
		
		lab_jipaiqi.text=roleObj.jipaiNum.ToString();
		lab_huanlejuan.text=roleObj.huanlejuan.ToString();
		lab_buqianka.text=roleObj.buQianKaNum.ToString();
		
		mInput.label.text= roleObj.age.ToString ();
		
		string sexStr="女";
		if (roleObj.sex == 1) {
			sexStr="男";
		}
		lab_sex.text = sexStr;
		// The phone label starts disabled and unclickable. Only a saved phone on platform ids
		// below 20 turns it back on, which matches where ClickOnPhone's logout path applies.
		lab_phone.GetComponent<UIButton>().state=UIButtonColor.State.Disabled;
		lab_phone.GetComponent<BoxCollider>().enabled=false;
		if ( Game.role.saveObj.phone != 0) {
			
			// Platform ids 20 and above hide the bind button when the client version is newer than
			// Game.role.curSevVersion.
			if(Game.plamId >=20&&Game.version>Game.role.curSevVersion){
				but_banPhone.SetActive(false);
			}
			
			lab_phone.text = Game.role.saveObj.phone.ToString();
			if(Game.plamId<20){
				lab_phone.GetComponent<UIButton>().state=UIButtonColor.State.Normal;
				lab_phone.GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		// The VIP icon number never drops below 1, so vipLev 0 still shows icon_vip1. An expired
		// VIP (vipLenTime <= 0) greys the icon to 180/255.
		int vipLevel =1;
		if(Game.role.roleObj.vipLev>vipLevel){
			vipLevel = Game.role.roleObj.vipLev;
		}
		spx_vip.spriteName = "icon_vip"+vipLevel;
		
		if(Game.role.roleObj.vipLenTime<=0){
			spx_vip.color = new Color(180f/255,180f/255,180f/255);
		}else{
			spx_vip.color = new Color(1,1,1);
		}
		
		// The head sprite name is the sex prefix plus the head number, e.g. sex 1 and head 3 give
		// icon_nan3, the same rule InfoHeadObj.init uses.
		string headName = "icon_nv";
		if (Game.role.roleObj.sex == 1) {
			headName ="icon_nan";
		}
		spx_head.spriteName = headName+Game.role.roleObj.head;
		// A remote head URL with wXHeadStatus 0 replaces the sprite: the sprite name is blanked
		// and the texture loads into wxHeadTex.
		if(Game.role.wxHeadUrl!=null && Game.role.roleObj.wXHeadStatus==0){
			wxHeadTex.gameObject.SetActive(true);	
			spx_head.spriteName="";
			TextureUtils.getTextureByUtil(Game.role.wxHeadUrl,wxHeadTex);
		}else{
			wxHeadTex.gameObject.SetActive(false);	
		}
		
		
		
		if(Game.role.roleObj.vipLenTime<=0){
			lab_becomevip.gameObject.SetActive(true);
			spx_vip.transform.Find("lab_vipLenTime").gameObject.SetActive(false);
		}else{
			lab_becomevip.gameObject.SetActive(false);
			spx_vip.transform.Find("lab_vipLenTime").gameObject.SetActive(true);
			// A vipLenTime of 10000 or more shows the permanent-VIP text instead of a day count.
			if(Game.role.roleObj.vipLenTime>=10000){
				spx_vip.transform.Find("lab_vipLenTime").GetComponent<UILabel>().text = "永久VIP";
			}else{
				spx_vip.transform.Find("lab_vipLenTime").GetComponent<UILabel>().text = "剩"+Game.role.roleObj.vipLenTime+"天";
			}
		}
		
		// On iPhone with a client newer than the server version, both invite panels stay hidden
		// and the method ends here.
		if(Game.version>Game.role.curSevVersion && Application.platform == RuntimePlatform.IPhonePlayer){
			obj_yaoqing.SetActive(false);
			obj_woyao.SetActive(false);
			return;
		}
		obj_yaoqing.SetActive (true);
		
		// A taoNum of 0 offers the invite-code entry; otherwise the other invite panel shows
		// instead.
		if (Game.role.roleObj.taoNum == 0) {
			obj_yaoqing.SetActive (true);
			obj_woyao.SetActive (false);			
		} else {
			
			obj_yaoqing.SetActive (false);
			obj_woyao.SetActive (true);
		}
		
		
	}

	/// <summary>
	/// Back works on two levels. From a sub-panel it reruns init so edits show, re-shows infoMain
	/// and hides every sub-panel. From infoMain it refreshes the main menu and destroys the whole
	/// window.
	/// </summary>
	public void ClickOnBack(){
		if (infoMain.activeSelf) {
			GameObject menuObj =GameObject.Find ("MainScene/Camera/UI/MainMenu");
			if(menuObj!=null){
				menuObj.GetComponent<MainMenu>().updateMainInfo();
			}
			Object.Destroy (UIInfo);
		} else {
			init();
			infoMain.SetActive(true);
			infoHead.SetActive(false);
			infoSex.SetActive(false);
			infoPhone.SetActive(false);
			infoName.SetActive(false);
			infoChangeRole.SetActive(false);
			infoUpdatePhone.SetActive(false);
		}
		
	}

	public void ClickOnXiRet(){
		TipsTwoButs.ShowTips (null,6, "您可以在商城购买【负场清洗卡】快速提高胜率，是否要去商城购买呢？",0,null,null);
		
	}
	
	public void ClickOnChouDan(){
		TipsTwoButs.ShowTips (null,6, "太多臭蛋会影响您的形象和限制您聊天发言，您可以在商城购买【臭蛋清洗卡】洗掉这些臭蛋，是否要去商城购买呢？",0,null,null);
		
	}
	
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickOnBack ();
		}
	}
	

	/// <summary>
	/// Unlike ClickOnBack, this closes from any panel. It refreshes whichever scene's header is
	/// loaded before destroying UIInfo.
	/// </summary>
	public override void ClickOnClose(){
		if(Application.loadedLevelName.Equals("MainScene")){
			GameObject mainmenu = GameObject.Find("MainScene/Camera/UI/MainMenu");
			if(mainmenu!=null){
				mainmenu.GetComponent<MainMenu>().updateMainInfo();
			}
		}else if(Application.loadedLevelName.Equals("GameScene")){
			GameObject.Find("GameScene/Camera/UI").GetComponent<UIRoom>().setMyHeadAndName();
		}
		Object.Destroy(UIInfo);
		Debug.Log("_____MainInfo________ClickOnClose_______________");
	}
	
	/// <summary>
	/// Takes a body of message 10/67, the same id pair ClickOnChangeRole sends, and hands its role
	/// list to the change-role panel.
	/// </summary>
	public void SetChangeRole(game.GUser.Msg_10_67_ body){
		infoMain.SetActive(false);
		infoChangeRole.SetActive(true);
		infoChangeRole.GetComponent<UIInfoChangeRole> ().init (body);

	}


	public void ClickOnChangeRole(){
		if (Application.loadedLevelName.Equals("GameScene")) {
			DontDestroy.ShowTips("打牌界面不允许该操作，请您退回到主界面后再操作！");
			return;
		}
		// The request goes out with no body; the panel opens only when SetChangeRole is given a
		// result.
		HandleMessage.sendMsg( DontDestroy.game, 10, 67, null);
	}

	public void ClickOnHead(){
		infoMain.SetActive(false);
		infoHead.SetActive(true);
	}
	
	public void ClickOnSex(){
		infoMain.SetActive(false);
		infoSex.SetActive(true);
	}
	
	public void ClickOnHuanleJuan(){
		HandleMessage.SendGetTell(DontDestroy.game,6);
	}
	public void ClickOnBuQianKa(){
		HandleMessage.SendGetTell(DontDestroy.game,11);
	}
	public void ClickOnJiPaiQi(){
		HandleMessage.SendGetTell(DontDestroy.game,14);
	}
	
	public void ClickOnName(){
		UISeeOther.SeeOther (DontDestroy.game,Game.role.roleObj.uid,InfoButObj.EnumInfo.Type_Rank);
	}
	
	public void ClickOnChangeName(){
		infoMain.SetActive(false);
		infoName.SetActive(true);
	}
	
	public void ClickOnPhone(){
		// With no phone on record the binding panel opens, except in the game scene. With a phone,
		// in-game-form accounts log out and return to LoginScene.
		if(Game.role.saveObj.phone==0&&Game.role.roleObj.phone==0){
			if (Application.loadedLevelName.Equals("GameScene")) {
				DontDestroy.ShowTips("打牌界面不允许该操作，请您退回到主界面后再操作！");
				return;
			}
			
			infoMain.SetActive(false);
			
			infoPhone.SetActive(true);
			infoPhone.GetComponent<UIInfoPhone>().init();
		}else{
			// Platform ids 20 and above do nothing when a phone is already present. Setting
			// bZhuXiao makes UILoading skip loading and open the login panel directly.
			if (Game.plamId < 20) {
				if (Application.loadedLevelName.Equals("GameScene")) {
					DontDestroy.ShowTips("打牌界面不允许注销帐号，请您退回到主界面后再操作！");
					return;
				}
				UILoading.bZhuXiao = true;
				Application.LoadLevel("LoginScene");
			}
		}
	}

	public void ClickOnUpdatePhone(){
		
		if (Application.loadedLevelName.Equals("GameScene")) {
			DontDestroy.ShowTips("打牌界面不允许该操作，请您退回到主界面后再操作！");
			return;
		}
		
		// Accounts matched by isWeiXinAccount cannot update the phone, so the click is ignored.
		if(isWeiXinAccount( Game.role.roleObj.phone)){
			return ;
		}
		
		// With no phone on record the binding panel opens instead; with one, only a request is
		// sent.
		if(Game.role.saveObj.phone==0&&Game.role.roleObj.phone==0){
			infoMain.SetActive(false);
			infoPhone.SetActive(true);
			infoPhone.GetComponent<UIInfoPhone>().init();
		}else{
			HandleMessage.SendUpdatePhone (DontDestroy.game,0,1);
		}
	
	}

	public void openUpdatePhoneUI (string tips){
		// This acts only while infoMain is showing, so a tip that arrives after the user has moved
		// to another panel is dropped.
		if (infoMain.activeSelf) {
			infoMain.SetActive(false);
			infoUpdatePhone.SetActive(true);
			infoUpdatePhone.GetComponent<UIInfoUpdate>().setTips(tips);

		}
	
	}
	
	public static bool isWeiXinAccount(long phone){
		// Integer division keeps the digits above the seventh. 85000000 / 10000000 = 8 returns
		// true, while 8000000 gives 0 and 800000000 gives 80, both false.
		if(phone/10000000==8){
			return true;
		}
		return false;
	}
	
	public void ClickOnBecomeVIP(){
		// The store is opened before this window is destroyed.
		MainStore.ShowStore (1);
		Object.Destroy (UIInfo);
	}
	
	public void ClickOnVIP (){
		HandleMessage.SendGetVipTell(Game.role.roleObj.uid);
	}

	public void ClickOnDouble(){
		HandleMessage.SendGetTell(DontDestroy.game,3);
	}

	public void ClickOnYaoPenYou()
	{
		HandleMessage.sendMsg( DontDestroy.game, 10, 64, null);
	}

	public  void submit()
	{		
		// Input of two characters or fewer limits the age to 0–99. Non-numeric input is left to
		// int.Parse; a negative age gets the same tip.
		if(mInput.value.Length <=2)
		{
			// Input equal to the current age sends nothing. Empty input passes the length check,
			// but int.Parse throws on it, so it also gets the tip. The local age is updated right
			// after sending, without waiting for a reply.
			if(Game.role.roleObj.age.ToString() != mInput.value)
			{
				
				try{
					int age = int.Parse(mInput.value);
					if (age < 0) {
						DontDestroy.ShowTips("请您输入0-99的数字年龄");
						return;
					}
					HandleMessage.SendChangeAge(DontDestroy.game, age);
					Game.role.roleObj.age=age;
					DontDestroy.ShowTips("修改年龄成功!");					
				}
				catch(Exception)
				{
					DontDestroy.ShowTips("请您输入0-99的数字年龄");
				}
							
			}
		}		
	}
	public void submityaoqing()
	{		
		// Empty input is ignored. Anything long.Parse rejects, including values beyond the long
		// range, shows the tip.
		if(!string.IsNullOrEmpty(input_yaoqing.value))
		{
			try{
				long phone = long.Parse(input_yaoqing.value);
				HandleMessage.SendSetYaoQing(DontDestroy.game, phone);		
			}
			catch(Exception)
			{
				DontDestroy.ShowTips("请您输入对方的个人资料界面的数字帐号!");
			}
		}
		
	}
	
	public static void ShowInfo(){
		if(Game.role.roleObj==null){
			return;
		}
		// Naming the new object UIInfo is what lets this lookup find an open window, so a second
		// call while one is open does nothing.
		GameObject openInfo = GameObject.Find ("UIInfo");
		if(openInfo!=null){
			return;
		}
		GameObject window = Object.Instantiate (Resources.Load ("Prefabs/UIInfo")) as GameObject;
		window.name="UIInfo";
		window.transform.Find("Camera/UI/MainInfo").GetComponent<MainInfo>().init();
	}
	
}
