/*
 * Drives the loading screen. The slider shows load3Count over loadAllCount, both statics shared
 * with other code. Once loading completes or stalls, doLogin enables the login components and
 * stops Update. Stalls are pushed along by time: progress jumps ahead when the count sits at 0 or
 * 1, and login starts anyway after 10 seconds without change. bZhuXiao, set by MainInfo on logout,
 * skips all of this and opens the login panel.
 */
using UnityEngine;
using System.Collections.Generic;
using net;

public class UILoading : MonoBehaviour {

	public GameObject huanle_obj;
	public GameObject plam_obj;
	public UILabel lab_tips;
	public GameObject updateApp;
	public GameObject register;
	public GameObject login;
	public GameObject obj_logo;

	public static bool bNetOk=false;
	public static  bool bReadSaveOk=false;
	public static bool needLogin=false;
	public static bool bZhuXiao=false;

	private string updateAppUrl;

	public UISlider slider;

	public static int load3Count=0;
	private int lastAddCount=0;
	private long lastAddTime=System.DateTime.Now.Ticks;
	private string tipsAdd="";
	
	public GameObject obj_loadResource;
	public static int loadAllCount=0;
	public  static bool bLoadAdd=false;

	void Awake(){
		if (loadAllCount == 0) {
			obj_loadResource.SetActive(false);
		} else {
			updateLoadCountAdd();
			loadLocalTextures();
		}
		updateLoadCountAdd();
	}

	void loadLocalTextures(){
		foreach (KeyValuePair<string,game.MTextureDownObj> kvp in Game.role.textureDownMap) {
			// Entries with nadd 1 are skipped.
			if(kvp.Value.nadd==1){
				continue;
			}
			TextureUtils.setTextureByUrl(null,null,kvp.Key,3);
		}
	}

	private void updateLoadCountAdd(){
		slider.value = (float)load3Count/loadAllCount;
		// With loadAllCount 0 this holds at once (0 >= 0), so login starts on the first call.
		if (load3Count>=loadAllCount) {
			if(!loadOK){
				doLogin();
			return;
			}
		}

		// Any change in the count restarts the stall timer.
		if (load3Count != lastAddCount) {
			lastAddCount = load3Count;
			lastAddTime =  System.DateTime.Now.Ticks;
			return;
		}
		
		// Ticks are 100 ns, so this is 10 s without progress; the 30000000 and 60000000 below are
		// 3 s and 6 s.
		if (System.DateTime.Now.Ticks-lastAddTime>100000000){
			doLogin();
			return;
		}
		if (load3Count == 0) {
			if (System.DateTime.Now.Ticks-lastAddTime>=30000000){
				load3Count = 1;
				return;
			}
			
		}

		if (load3Count == 1) {
			if (System.DateTime.Now.Ticks-lastAddTime>=60000000){
				load3Count = 3;
			
			}
			
		}
	}

	private void doLogin(){
		loadOK = true;
		slider.value = 1;
		login.GetComponent<LoadLogin> ().enabled = true;
		plam_obj.GetComponent<PlamLogin> ().enabled = true;
		obj_loadResource.SetActive(false);
	}

	void Start () {
		if (Game.plamId >= 20) {
			huanle_obj.SetActive(false);
			plam_obj.SetActive(true);
		} else {
			huanle_obj.SetActive(true);
			plam_obj.SetActive(false);
		}
		
		if(bZhuXiao){
			ShowLogin();
			login.GetComponent<LoadLogin>().setButsState(true);
		}else{
			updateLoadCountAdd();
		}

	}
	
	private void initSdk(){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
		AndroidJavaObject m_activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		m_activity.Call("uniInitSDK");
	}

	private int oldSec = 0;
	private int load = 0;
	private bool loadOK=false;
	void Update () {

		// doLogin sets loadOK, so all checking stops once login begins.
		if (loadOK) return;
		updateLoadCountAdd();

		// The register panel is activated only once, while the progress check above still runs
		// every frame.
		if(needLogin){
			if(register.activeSelf){
				return;
			}
			register.SetActive(true);
			return;
		}
		int new_sec =  System.DateTime.Now.Second;
		if (new_sec == oldSec)
			return;
		load += 1;
		oldSec = new_sec;
	}
	
	public void ShowLogin(){
		huanle_obj.SetActive(true);
		register.SetActive(false);
		login.SetActive(true);
		login.GetComponent<LoadLogin>().init();
	}
	
	public void ShowUpdateApp(string url,string tell){
		updateAppUrl = url;
		updateApp.SetActive(true);
		if (!string.IsNullOrEmpty (tell)) {
			updateApp.transform.Find("Lab_tell").GetComponent<UILabel>().text = tell;
		}

	}
	
	private void DownNewVersionButton(){
		// Opens the stored update URL, then quits.
		Application.OpenURL(updateAppUrl);
		Application.Quit();
	}
	
	private void ClickOnUrl(){
		Application.OpenURL("http://www.gamesite.example");
	}
}
