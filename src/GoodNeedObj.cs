/*
 * Displays an item icon and a required count; setLabelColor recolours only the count label.
 */
using UnityEngine;

public class GoodNeedObj : MonoBehaviour
{

	public TextureObj tex_good;
	public UILabel lab_num;


	public void init(int goodid, int num)
	{
		TextureUtils.setGoodTextureName (tex_good, goodid);
		lab_num.text = num + "";
	}
	
	public void setLabelColor (Color color)
	{
		lab_num.color = color;
	}
}
