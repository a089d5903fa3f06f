/*
 * Shows a player's head image at large size. ShowWXHead does nothing if an object named
 * UISeeWXHead already exists; otherwise it instantiates the prefab and passes the URL to init.
 * Clicking the background destroys it.
 */
using UnityEngine;

public class UISeeWXHead : MonoBehaviour {

    public TextureObj texObj;

	void Start () {
		
	}

    private void init(string wxHeadUrl)
    {
        if (!string.IsNullOrEmpty(wxHeadUrl))
        {
            // The "/132" path segment is replaced with "/0" before fetching. A null or empty URL
            // leaves the prefab texture unchanged.
            wxHeadUrl = wxHeadUrl.Replace("/132","/0");
            TextureUtils.getTextureByUtil(wxHeadUrl, texObj.GetComponent<UITexture>());
        }
    }

    public void ClickOnBg()
    {
        Destroy(this.gameObject);
    }

    public static void ShowWXHead(string url)
    {
        GameObject obj = GameObject.Find("UISeeWXHead");
        if (obj != null)
        {
            return;
        }

        obj = Instantiate(Resources.Load("Prefabs/UISeeWXHead")) as GameObject;
        obj.name = "UISeeWXHead";
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.GetComponent<UISeeWXHead>().init(url);
    }
}
