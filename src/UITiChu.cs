/*
 * Shows a single named popup with a message. Which buttons it offers depends on Game.plamId: below
 * 20 the player can go back to the login scene, otherwise the buttons quit the application.
 */
using UnityEngine;

public class UITiChu : MonoBehaviour
{
	public UILabel lab_tell;
	public GameObject obj_plamButs;
	public GameObject obj_myPlamButs;

	private void init (string tell)
	{
		if (Game.plamId < 20) {
			obj_plamButs.SetActive (false);
			obj_myPlamButs.SetActive (true);
		} else {		
			obj_plamButs.SetActive (true);
			obj_myPlamButs.SetActive (false);
		}


		lab_tell.text = tell;
	}

	public void ClickOnOK ()
	{
		Application.Quit ();
	}

	public static void ShowTiChu (string tell)
	{
		LoadingManager.StopLoading ();

		// Only one instance may exist, so a second call while it is open is ignored, though
		// loading is still stopped first.
		if (GameObject.Find ("UITiChu") != null) {
			return;
		}

		GameObject prefab = Instantiate (Resources.Load ("Prefabs/UITiChu")) as GameObject;
		prefab.name = "UITiChu";
		UITiChu ui = prefab.GetComponent<UITiChu> ();
		ui.init (tell);
	}

	public void ClickOnLogin ()
	{
		if (Game.plamId < 20) {
			UILoading.bZhuXiao = true;
			if (!Application.loadedLevelName.Equals ("LoginScene")) {			
				Application.LoadLevel ("LoginScene");
			}
			Destroy (this.gameObject);
		} else {
			Application.Quit ();
		}      
	}
}
