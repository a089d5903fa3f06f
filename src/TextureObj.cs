using UnityEngine;

/// <summary>
/// Sits beside a UITexture and shows the texture Resources/Texture/name in it.
/// </summary>
public class TextureObj : MonoBehaviour
{
	public void setTextrueName(string name)
	{
		GetComponent<UITexture>().mainTexture = (Texture)Resources.Load("Texture/" + name, typeof(Texture));
	}
}
