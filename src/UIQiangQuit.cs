/*
 * In GameScene, shows the UIQiangQuit panel once; Game.isQiangQuit is set whatever the scene. The
 * OK button sets MainScene.enterMainSceneType to 2 and loads MainScene.
 */
using System;
using UnityEngine;

public class UIQiangQuit : MonoBehaviour{
	
	void Start () {
	}
	
	public void ClickOnOK(){
		MainScene.enterMainSceneType = 2;
		Application.LoadLevel("MainScene");
	}
	
	public static void ShowQiangQuit(){
		if (Application.loadedLevelName.Equals ("GameScene")) {
			GameObject go = GameObject.Find ("UIQiangQuit");
			if (go != null) {
				return;
			}
			go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIQiangQuit"));
			go.name = "UIQiangQuit";
			go.transform.localScale = new Vector3 (1,1,1);
			go.transform.localPosition = new Vector3 (0,0,0);
		}
		Game.isQiangQuit = true;
	}
}
