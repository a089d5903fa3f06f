/*
 * Displays one good from the bag, either as a grid cell or as the enlarged preview that UIBag
 * creates. init looks the id up in SysData.sysGoodMap to get the image, count text, name, price
 * and corner badge. It then applies the shared frame texture and clears the selection mark. A
 * click reports the good's id back to the bag.
 */
using UnityEngine;


public class BagComGoodObj : MonoBehaviour
{

	public UILabel lab_name;//名称
	public UILabel lab_num;//数量
	public GameObject obj_curChoise;
	public TextureObj tex_kuang;//边框
	public TextureObj tex_jiaob;//角标
    public TextureObj tex_good;
    public GameObject obj_suo;
    public GameObject obj_using;
    public GoodObj goodObj;//图标

    private UIBag uiBag;
	public game.MGoodObj good;
	
	public void init (UIBag uiBag,game.MGoodObj good)
	{
		this.good = good;
		this.uiBag = uiBag;
        obj_suo.SetActive(false);
        obj_using.SetActive(false);
		// An unknown id leaves the image, labels and badge as they are in the prefab.
		if (SysData.sysGoodMap.ContainsKey (good.id)) {
			game.MGoodObj myGood = SysData.sysGoodMap [good.id];
            tex_good.setTextrueName(myGood.img);
            goodObj.MakePixelPerfect();
			string numStr = StringUtils.getGoodNumStr (good.num);
			lab_num.text = string.Format (myGood.hasDesc, numStr);
			lab_name.text = myGood.name;

			if (myGood.price > 0) {
				uiBag.tran_price.gameObject.SetActive (true);
				// The price goes into the bag's shared tran_price area, not into this cell.
				CommonUtils.copyPrefabObj (uiBag.tran_price, "GoodNeedObj",true,1.2f)
					.GetComponent<GoodNeedObj> ().init (myGood.priceid, myGood.price);
			}
			if (good.jiaob > 0) {
				tex_jiaob.gameObject.SetActive(true);
				tex_jiaob.setTextrueName(TextureManager.FileDir_JiaoB+good.jiaob);
			}else{
				tex_jiaob.gameObject.SetActive(false);
			}
		}
		if (!string.IsNullOrEmpty (SysData.goodSysData.goodKuangName)) {
			tex_kuang.setTextrueName (SysData.goodSysData.goodKuangName);
		}
		setChoise (false);
	}

    public void setUsing(bool us)
    {
        obj_using.SetActive(us);
    }

    public void setSuo(bool suo)
    {
        // The lock shows only for a good whose count is 0 while the bag is locked.
        if (good.num==0 && suo)
        {
            obj_suo.SetActive(true);
        }
        else
        {
            obj_suo.SetActive(false);
        }
    }

	public void setChoise(bool set)
	{ 
		obj_curChoise.SetActive (set);
	}
	
	public void ClickOnGood ()
	{
		this.uiBag.ClickOnGood (good.id);
	}
}
