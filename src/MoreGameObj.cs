/*
 * One entry in a list of other games: it shows name and text, downloads the icon through
 * TextureUtils, and opens downurl on click.
 */
using UnityEngine;

public class MoreGameObj : MonoBehaviour, TextureDownEvent
{
	public UILabel lab_tell;
	public UITexture tex_icon;
	public UILabel lab_name;

	private string downurl;

	public void init(string name, string tell, string iconurl, string downurl)
	{
		this.downurl = downurl;

		lab_name.text = name;
		lab_tell.text = tell;
		TextureUtils.setTextureByUrl(this, iconurl, null, 2);
	}

	public void ClickOnDownload()
	{
		Application.OpenURL(downurl);
	}

	/// <summary>
	/// Download callback from TextureDownEvent that applies the finished icon.
	/// </summary>
	public void DownFinish(Texture tex, string name)
	{
		tex_icon.mainTexture = tex;
	}
}
