/*
 * Shows a reward window listing goods and their counts, with a background glow that keeps turning,
 * and plays a sound when it opens. Opening it closes any copy already on screen; the list overload
 * turns goods into an id-to-count map first.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIGetAwards : MonoBehaviour {

	public Transform goodListTran;
	
	public Transform guang;

	private float angle;
	
	void Start()
	{
		SoundManager.PlaySound ("orderCards");
	}

	void Update()
	{
		// Turns 10 degrees per second clockwise; jumping from -180 to 180 keeps the same
		// orientation and keeps the angle bounded.
		angle-= 10*Time.deltaTime;
		if (angle <= (-180)) {
			angle = 180;
		}
		guang.localRotation = Quaternion.Euler (0, 0, angle);
	}

	private void init(Dictionary<int, int> map)
	{
		GoodListObj.showUI (goodListTran, 150, map);
	}
	
	public void ClickOnClose()
	{
		GameObject.Destroy (this.gameObject);
	}

	public static void showUI(Dictionary<int, int> map)
	{
		string name = "UIGetAwards";
		GameObject obj =  GameObject.Find(name);
		if(obj!=null)
		{
			GameObject.Destroy(obj);
		}
		
		GameObject ui = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/"+name));
		ui.name = name;
		ui.transform.localPosition = new Vector3(0, 0, 0);
		ui.transform.localScale = new Vector3(1, 1, 1);
		ui.GetComponent<UIGetAwards>().init (map);
	}

	public static void showUI(List<game.MGoodObj> goods)
	{
		Dictionary<int, int> map = new Dictionary<int, int>();
		foreach (game.MGoodObj good in goods) {
			// Add throws on a repeated good id, so each id may appear only once.
			map.Add(good.id, good.num);
		}
		showUI (map);
	}
}
