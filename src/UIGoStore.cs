/*
 * Asks whether to open the store for a good, showing a tip text, and on confirmation opens
 * MainStore at the stored type and good id. Only one prompt exists at a time: while one is open,
 * further calls are ignored along with their text.
 */
using UnityEngine;

public class UIGoStore : MonoBehaviour {

	private int type;
	private int goodId;
	public UILabel lab_tips;

	public void ClickOnCancel()
	{
		GameObject.Destroy (this.gameObject);
	}

	public void ClickOnGo()
	{
		// The window is destroyed first; Unity destroys it at the end of the frame, so type and
		// goodId are still readable below.
		ClickOnCancel ();

		// An open world chat window is closed before the store opens.
		GameObject worldTips = GameObject.Find ("UIWorldChat");
		if (worldTips != null) {
			GameObject.Destroy (worldTips);
		}

		MainStore.ShowStore (type, goodId);
	}

	private void init(string tips, int type, int goodId)
	{
		this.type = type;
		this.goodId = goodId;
		lab_tips.text = tips;
	}

	public static void ShowGoStore(string tips, int type, int goodId)
	{
		if (GameObject.Find ("UIGoStore") != null)
			return;
		
		GameObject gostore = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UIGoStore"));
		gostore.name = "UIGoStore";
		gostore.transform.localScale = new Vector3 (1, 1, 1);
		gostore.transform.localPosition = new Vector3 (0, 0, 0);
		gostore.GetComponent<UIGoStore> ().init (tips, type, goodId);
	}
}
