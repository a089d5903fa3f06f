/*
 * Runs platform login for platform ids 20 and above. It asks the Android activity to log in,
 * repeats every 15 seconds until a result is accepted, and handles the returned string in one of
 * the login handlers. The HTTP-checking handlers send the string to Game.plamUrl and expect code
 * "1000". On success they save the returned account id as the phone in PlayerPrefs and Game.role,
 * then either send login on the open socket or start the connection through DontDestroy.
 * bGetLoginMessage is the shared flag that stops both the retries and any second accepted result.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using MiniJSON;

public class PlamLogin : MonoBehaviour {

	/// <summary>
	/// This is static, so it is set when the class loads; Start resets it so the first retry waits
	/// a full 15 seconds.
	/// </summary>
	private static long beforTime=System.DateTime.Now.Ticks;
	private AndroidJavaObject m_activity;
	
	private bool bGetLoginMessage = false;

	void Start ()
	{
		if ( Game.plamId < 20) return;
		beforTime=System.DateTime.Now.Ticks;
		sendUniLogin();
	}
	
	void sendUniLogin()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
		m_activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		m_activity.Call("uniLogin");
	}

	// Update is called once per frame
	void Update () {
		// Once a login has been accepted, retries stop for good; ids below 20 never ask.
		if(bGetLoginMessage || Game.plamId < 20){
			return;
		}
		long nowTime = System.DateTime.Now.Ticks;
		// Whole seconds elapsed, computed from ticks. For example, 16.5 s elapsed gives 16, which
		// passes the 15-second wait and resends.
		long seconds = (nowTime-beforTime)/TimeSpan.TicksPerSecond;
		if (seconds<15)
			return;
		beforTime = nowTime;
		sendUniLogin ();		
	}
	
	void getLoginMessage(string content){
		if (!string.IsNullOrEmpty (content)) {
			LoadingManager.ShowLoading( 1002, "帐号验证完成,登录验证中..", 0);
			// The content goes into the query string unchanged as the code parameter.
			string ret=net.GHttp.getStrByUrl(Game.plamUrl+"handler=login&plamid="+Game.plamId+"&sid="+Game.gameId+"&code="+content);
			if(!string.IsNullOrEmpty(ret)){
				Dictionary<string, object> dic = Json.Deserialize( ret )as  Dictionary<string, object>;
				string code=dic["code"].ToString();
				if(code.Equals("1000")){
					// The flag is checked only after code 1000, so a later duplicate success
					// returns here. It is set before the uid check, so a bad uid also ends the
					// retries.
					if (bGetLoginMessage) {
						return;
					}
					bGetLoginMessage=true;
					string uid=dic["uid"].ToString();
					if (string.IsNullOrEmpty(uid)||uid.Equals("0")) {
						
						UITiChu.ShowTiChu("获取用户数据失败，请您退出游戏重试！");
						return;
					}
					long loginId=long.Parse(uid);
					// The id is written to PlayerPrefs only when it differs from the saved one.
					if(Game.role.saveObj.phone!=loginId){
						PlayerPrefs.SetString( "data_phone",loginId.ToString()); 
						Game.role.saveObj.phone =loginId;
					}
					LoadingManager.ShowLoading( 1002, "登录验证完成,登录游戏中..", 10);
					// The token must parse as an int. It becomes loginRand, which SendLogin
					// carries.
					int loginRand=int.Parse(dic["token"].ToString());
					Game.role.loginRand=loginRand;
					Game.role.userid=loginId;
					// With the socket up, the login goes out now; otherwise initGame starts the
					// connection.
					if(DontDestroy.game.socket.isConnected){
						HandleMessage.SendLogin(DontDestroy.game,loginRand);
					}else{
						GameObject.Find("DontDestroy").GetComponent<DontDestroy>().initGame();
					}
				}else{
					UITiChu.ShowTiChu("抱歉,系统出错,请您稍候尝试,code:"+code+",请您重新登录");
				}
			}
		} else {
			UITiChu.ShowTiChu("登陆失败，请您退出游戏重试！");
		}
	}
	
	public static long GetMd5Num(string ConvertString)
	{
		MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
		// Bytes 4 to 11 of the MD5 hash become 16 uppercase hex digits, and A–F map to 1–6, so
		// byte 0xAB yields 12. Sixteen decimal digits stay below the long maximum.
		string digits =BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ConvertString)),4,8);
		digits =digits.Replace ("-","");
		digits =digits.Replace ("A","1");
		digits =digits.Replace ("B","2");
		digits =digits.Replace ("C","3");
		digits =digits.Replace ("D","4");
		digits =digits.Replace ("E","5");
		digits =digits.Replace ("F","6");
		long ret=0;
		try {
			ret=long.Parse(digits);
		}catch(Exception){
		}
		return ret;
	}
	
	void LoginSucess(string content){
		if (!string.IsNullOrEmpty (content)) {
			LoadingManager.ShowLoading( 1002, "帐号验证完成,登录验证中..", 10);
			// Content is expected as id&session, e.g. 123&abc gives id 123 and session abc.
			string[] vars=content.Split('&');
			long UID=long.Parse(vars[0]);
			string session=vars[1];
			string ret=net.GHttp.getStrByUrl(Game.plamUrl+"handler=login&plamid="+Game.plamId+"&sid="+Game.gameId+"&uid="+UID+"&session="+session);
			if(!string.IsNullOrEmpty(ret)){
				Dictionary<string, object> dic = Json.Deserialize( ret )as  Dictionary<string, object>;
				string code=dic["code"].ToString();
				if(code.Equals("1000")){
					if (bGetLoginMessage) {
						return;
					}
					bGetLoginMessage=true;
					Dictionary<string, object> data = dic["data"]as  Dictionary<string, object>;
					string username=data["username"].ToString();
					if (string.IsNullOrEmpty(username)||username.Equals("0")) {
						
						UITiChu.ShowTiChu("获取用户数据失败，请您退出游戏重试！");
						return;
					}
					// The username from the response replaces the id parsed from content.
					UID=long.Parse(username);
					if(Game.role.saveObj.phone!=UID){
						PlayerPrefs.SetString( "data_phone",UID.ToString()); 
						Game.role.saveObj.phone =UID;
					}
					LoadingManager.ShowLoading( 1002, "登录验证完成,登录游戏中..", 10);
					int loginRand=int.Parse(data["token"].ToString());
					Game.role.loginRand=loginRand;
					Game.role.userid=UID;
					if(DontDestroy.game.socket.isConnected){
						HandleMessage.SendLogin(DontDestroy.game,loginRand);
					}else{
						GameObject.Find("DontDestroy").GetComponent<DontDestroy>().initGame();
					}
				}else{
					UITiChu.ShowTiChu("抱歉,系统出错,请您稍候尝试,code:"+code+",请您重新登录");
				}
			}
		}
	}

  void LenovoLoginSucess(string ST){
		if (!string.IsNullOrEmpty (ST)) {
			LoadingManager.ShowLoading (1002, "帐号验证完成，登录验证中..", 10);
			// ST is passed as the st parameter, and the response username becomes the account id
			// directly.
			string ret = net.GHttp.getStrByUrl (Game.plamUrl + "handler=login&plamid=" + Game.plamId + "&sid=" + Game.gameId + "&st=" + ST);
		
			if (!string.IsNullOrEmpty (ret)) {
				Dictionary<string, object> dic = Json.Deserialize (ret) as  Dictionary<string, object>;
				string code = dic ["code"].ToString ();
				if (code.Equals ("1000")) {
					if (bGetLoginMessage) {
						return;
					}
					bGetLoginMessage = true;
					Dictionary<string, object> data = dic ["data"] as  Dictionary<string, object>;
					string username = data ["username"].ToString ();
					long UID = long.Parse (username);
					Game.role.userid = UID;
					if (Game.role.saveObj.phone != UID) {
						PlayerPrefs.SetString ("data_phone", UID.ToString ()); 
						Game.role.saveObj.phone = UID;
					}
					LoadingManager.ShowLoading (1002, "登录验证完成,登录游戏中..", 10);

					if (DontDestroy.game.socket.isConnected) {
						// This path sends Game.plamId where the other handlers send a token.
						HandleMessage.SendLogin (DontDestroy.game, Game.plamId);
					} else {
						GameObject.Find ("DontDestroy").GetComponent<DontDestroy> ().initGame ();
					}
				} else {
					UITiChu.ShowTiChu ("抱歉,系统出错,请您稍候尝试,code:" + code + ",请您重新登录");
				}
			}
		}
  }

 

 void QihooLoginSucess(string suid){
	// There is no HTTP check here. A null id, or one under five characters such as 1234, is
	// rejected, and the flag is never set.
	if(suid==null||suid.Length<5){
		UITiChu.ShowTiChu("抱歉，系统出错，请您重新登录！");
		return;
	}
	long UID=long.Parse(suid);
	Game.role.userid=UID;
	if(Game.role.saveObj.phone!=UID){
		PlayerPrefs.SetString( "data_phone",UID.ToString()); 
		Game.role.saveObj.phone =UID;
	}
	LoadingManager.ShowLoading( 1002, "登录验证完成，登录游戏中..", 10);
	if(DontDestroy.game.socket.isConnected){
		HandleMessage.SendLogin(DontDestroy.game,Game.plamId);
	}else{
		GameObject.Find("DontDestroy").GetComponent<DontDestroy>().initGame();
	}	
 	
}

}
