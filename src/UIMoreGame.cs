/*
 * Builds a list of other games from a JSON string. ShowMoreGame returns if the panel already
 * exists; otherwise it loads the panel and calls init. init parses the JSON with MiniJSON and
 * expects a top-level "array" key. It creates one row per item from its name, tell, iconurl and
 * downurl fields, then asks the grid to reposition.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIMoreGame : IWindowHandler{
	public GameObject obj_prefab;
	public Transform listTran;
	

	
	public void init(string json){
		var itemData = MiniJSON.Json.Deserialize(json) as Dictionary<string, object>;
		Debug.Log(((List<object>)itemData ["array"]).Count);
		foreach (var entry in (List<object>)itemData ["array"]) {
			var item = entry as Dictionary<string, object>;
			GameObject go = (GameObject)GameObject.Instantiate(obj_prefab);
			go.transform.parent = listTran;
			go.transform.localScale = new Vector3 (1, 1, 1);
			go.transform.localPosition = new Vector3 (0, 0, 0);
			// Each field is read by direct key lookup, so an item that lacks one of these fields
			// throws here.
			go.GetComponent<MoreGameObj>().init(item["name"].ToString(),item["tell"].ToString(),item["iconurl"].ToString(),item["downurl"].ToString());
		}
		listTran.GetComponent<UIGrid>().repositionNow=true;
		GameObject mainScene = GameObject.Find("MainScene");
	}

	public void ClickOnGuanWang(){
		Application.OpenURL ("http://www.gamesite.example");
	}

	public static void ShowMoreGame(string json){
		if (GameObject.Find ("UIMoreGame") != null) {
			return;
		}
		GameObject go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIMoreGame"));
		go.name = "UIMoreGame";
		go.transform.localScale = new Vector3 (1, 1, 1);
		go.transform.localPosition = new Vector3 (0, 0, 0);
		go.GetComponent<UIMoreGame>().init(json);
	}

	/// <summary>
	/// A static texture cache keyed by string, so it is shared by every panel instance and lasts
	/// past any one of them.
	/// </summary>
	public static Dictionary<string,Texture> imgMap = new Dictionary<string, Texture>();
}
