/*
 * Draws one shop item from an MGoodObj and decides what a buy tap does. init picks the icon, price
 * text and promotion badge from good.type, mtype and zhekou. Type 3 goods store their price in
 * hundredths and show whole units. ClickOnBuy sends type 3 goods to platform payment. On iPhone
 * that is UIIosPay or the store's App Store purchase. Elsewhere it is a native Android call, a
 * browser page or UIIosPay, chosen by Game.plamId, Game.version and Game.role.androidMyPay. Any
 * other type opens item info on the MainStore passed to init.
 */
using game;
using UnityEngine;

public class StoreObj : MonoBehaviour
{
    public UISprite spx_icon;
    public UISprite spx_gold;
    public UILabel lab_gold;
    public UILabel lab_name;
    public UISprite spx_mtype;
    public UISprite spx_good;
    public UILabel lab_zhekou;

    private MGoodObj good;
    private MainStore store;

    void Start()
    {

    }

    public void init(MainStore store, MGoodObj good)
    {
        this.store = store;
        this.good = good;
        spx_icon.spriteName = "icon_dou";
        if (good.type == 3)
        {
            spx_icon.spriteName = "icon_gold";
        }
        if (good.type == 3)
        {
            spx_gold.spriteName = "icon_yuan";
            // Integer division drops the remainder, so a price of 650 shows "6".
            lab_gold.text = (good.price / 100) + "";
        }
        else
        {
            spx_gold.spriteName = "icon_gold";
            lab_gold.text = good.price + "";
        }
        lab_name.text = good.name;
        lab_zhekou.gameObject.SetActive(false);
        // The badge appears for a positive mtype or any discount, and a discount always replaces
        // the mtype icon with icon_mtype4.
        if (good.mtype > 0||good.zhekou!=0)
        {
            spx_mtype.gameObject.SetActive(true);
            string img_mtype = "icon_mtype"+good.mtype;
            if (good.zhekou != 0)
            {
                lab_zhekou.gameObject.SetActive(true);
                img_mtype = "icon_mtype4";
                lab_zhekou.text = "原价:"+ good.price;
                // The zhekou test above rules out division by zero. The math is integer, so price
                // 100 with zhekou 8 gives 100/8 = 12, then 120.
                lab_gold.text = (good.price/good.zhekou*10) + ""; 
                lab_zhekou.transform.GetComponentInChildren<UILabel>().text= good.zhekou + "折";
            }
            spx_mtype.spriteName = img_mtype;
        }
        else
        {
            spx_mtype.gameObject.SetActive(false);
        }
        if(good.type==2)
        {
            spx_icon.spriteName = "store_goodBG";
            spx_good.gameObject.SetActive(true); 
            spx_good.spriteName = good.img;
        }else
        if (good.type == 5)
        {
            spx_icon.spriteName = "store_goodKaBG";
            spx_good.gameObject.SetActive(true);
            spx_good.spriteName = good.img;
            // Only type 5 artwork is resized to its native sprite size.
            spx_good.MakePixelPerfect();
        }
        else
        {
            spx_good.gameObject.SetActive(false);
            spx_icon.spriteName = good.img;
        }
    }

    public void ClickOnBuy()
    {
        if (good.type == 3)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // The UIIosPay dialog in mode 1 is used only when the client version is not newer
                // than Game.role.curSevVersion; a newer client buys through the App Store call.
                if (Game.version <= Game.role.curSevVersion)
                {
                    //强更版本可用审核后版本
                    UIIosPay.ShowIOSPay(store, this.good,1);
                }
                else
                {
                    store.AppStoreBuyByGoodId(good.id);
                }


            }
            else
            {
                // money is the whole-unit price, for example 3000 becomes 30. The query string
                // built next is used only by the browser branch.
                int money = good.price / 100;
                string get = "money="+ money  + "&gameId=1" + "&ip="+ Game.role.saveObj.phone+"&plamId="+ Game.plamId;
                if (Game.plamId >= 20)
                {
                    // For plamId 20 and above, native payment runs in three cases: androidMyPay is
                    // 0 and money is below 20, the client is newer than curSevVersion, or
                    // androidMyPay is 20.
                    if ((Game.role.androidMyPay == 0 && money < 20)
                        || Game.version > Game.role.curSevVersion || Game.role.androidMyPay == 20)
                    {
                        if (Game.plamId == 17)
                        {
                            CmBillingAndroidDemo.Billing((good.id%100-5)+"");

                        }
                        else
                        {
                            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                            {
                                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                                {
                                    // Calls uniPay on the current Unity activity with the game id,
                                    // amount and phone; the using blocks dispose of both Java
                                    // references.
                                    jo.Call("uniPay", new object[] { Game.gameId, money, Game.role.roleObj.phone });
                                }
                            }
                        }
                        // Returning here skips the browser-or-dialog choice below.
                        return;
                    }
                }

                // androidMyPay 5 opens the payment page in the browser. Any other value shows
                // UIIosPay in mode 0, while the iOS path uses mode 1.
                if (Game.role.androidMyPay == 5)
                {
                    Application.OpenURL("http://www.pay-portal.example/Ucenter/alipay.action?handler=pay&" + get);
                }
                else
                {
                    UIIosPay.ShowIOSPay(store, this.good, 0);
                }
            }
        }
        else
        {
            store.ShowGoodInfo(good);
        }
    }
}
