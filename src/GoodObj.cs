/*
 * Shows one goods icon with an optional frame texture and a count label, and opens the good's tips
 * when clicked. setId sets the texture and then resizes it to a width of 112 while keeping its
 * aspect ratio. A count of 0 or less hides the count label.
 */
using UnityEngine;
using game;

public class GoodObj : MonoBehaviour
{
	public TextureObj kuang;
	public TextureObj good;
	public UILabel lab_num;

    private int goodId;

    private int num;

    private MGoodObj goodObj;

	public void MakePixelPerfect()
	{
		// The native size is taken first so the ratio uses the texture's own dimensions: 224 by
		// 160 becomes 112 by 80.
		good.GetComponent<UITexture>().MakePixelPerfect();
		int oWidth = good.GetComponent<UITexture>().width;
		int oHeight = good.GetComponent<UITexture>().height;
        good.GetComponent<UITexture>().width = 112;
        good.GetComponent<UITexture>().height = (int)((112f / oWidth) * oHeight);
	}
	
    public void setId(int goodId, int num)
    {
        this.goodId = goodId;
        this.num = num;

        TextureUtils.setGoodTextureName(good, goodId);

		MakePixelPerfect ();

		//设置背景框图片
		if (!string.IsNullOrEmpty (SysData.goodSysData.goodKuangName)) {
			kuang.setTextrueName(SysData.goodSysData.goodKuangName);
		}

        if (num > 0)
        {
            lab_num.gameObject.SetActive(true);
            lab_num.text = "x" + StringUtils.getGoodNumStr(num);
        }
        else
        {
            lab_num.gameObject.SetActive(false);
        }
    }

	public void setGoodBGSize(float size)
	{
		transform.localScale = new Vector3 (size, size, 1f);
	}
	
	public void ClickOnGood()
	{
        UIGoodInfoTips.showUI(transform, goodId, 0);
	}
}
