/*
 * Draws a player avatar: a sprite picked from sex and head index, a VIP badge, a frame that is
 * either a sprite or a goods texture, and an optional WeChat head image loaded from a URL.
 * addHeadObj creates one under a parent, replacing any earlier child named headObj. Clicks are
 * routed by eventType, which is set through setEventType. A click either forwards to a PlayObj,
 * shows the large WeChat head, or by default opens the player's info popup.
 */
using UnityEngine;

public class HeadObj : MonoBehaviour	
{
	public UISprite spx_head;
    public UISprite spx_bg;
    public TextureObj spx_vip;
    public UITexture wxHead;
    public TextureObj tex_bg;

    private long uid;
    private string wxHeadUrl;

    /// <summary>
    /// 0什么都不做 1调用对象方法ClickOnHead 2点击看微信大头像
    /// </summary>
    private int eventType;

    private GameObject eventObj;

    public void init(long uid, int sex, int head, int viplevel, string bg, string wxHeadUrl, int headbg)
    {
        this.uid = uid;
        // A sex of 1 uses the "icon_nan" names and any other value uses "icon_nv"; for example,
        // sex 1 with head 3 gives "icon_nan3".
        string headName = "icon_nv";
        if (sex == 1)
        {
            headName = "icon_nan";
        }
        spx_head.spriteName = headName + head;

        if (viplevel > 0)
        {
            spx_vip.gameObject.SetActive(true);
            spx_vip.setTextrueName("vip/" + viplevel);
        }
        else
        {
            spx_vip.gameObject.SetActive(false);
        }

        spx_bg.spriteName = bg;

        // The URL is stored only when it is non-empty, so a later init with no URL keeps the
        // earlier one for ClickOnHead.
        if (!string.IsNullOrEmpty(wxHeadUrl))
        {
            TextureUtils.getTextureByUtil(wxHeadUrl, wxHead);
            this.wxHeadUrl = wxHeadUrl;
        }

        setBgTexture(headbg);
    }

    public static void addHeadObj(Transform parent, float size, long uid, int sex, int head, int viplevel, string bg, string wxheadUrl, int headbg)
    {
        Transform old = parent.Find("headObj");
        if (old != null)
        {
            Destroy(old.gameObject);
        }

        GameObject headObj = (GameObject)Instantiate(Resources.Load("Prefabs/HeadObj"));
        headObj.name = "headObj";
        headObj.transform.parent = parent;
        headObj.GetComponent<HeadObj>().init(uid, sex, head, viplevel, bg, wxheadUrl, headbg);
        headObj.transform.localPosition = new Vector3(0f, 0f, 0f);
        headObj.transform.localScale = new Vector3(size, size, 1f);
    }

    /// <summary>
    /// 设置头像框
    /// </summary>
    /// <param name="goodId"> 商品id 为0则为系统配置头像框</param>
    public void setBgTexture(int goodId)
    {
        if (goodId != 0)
        {
            spx_bg.gameObject.SetActive(false);

            tex_bg.gameObject.SetActive(true);
            // The size grows by 8 from its current value, so each non-zero call enlarges the frame
            // again.
            tex_bg.GetComponent<UITexture>().width = tex_bg.GetComponent<UITexture>().width + 8;
            tex_bg.GetComponent<UITexture>().height = tex_bg.GetComponent<UITexture>().height + 8;
            TextureUtils.setGoodTextureName(tex_bg, goodId);
        }
        else
        {
            tex_bg.gameObject.SetActive(false);
            spx_bg.gameObject.SetActive(true);
        }
    }

    public void setClickType(int type)
    {
        // Types below 1 change nothing, so a head that was switched once stays switched.
        if (type >= 1)
        {
            spx_head.GetComponent<UIButton>().enabled = false;
            spx_head.GetComponent<UIButtonMessage>().enabled = true;
        }
    }

    public static string getMyWxHeadUrl()
    {
        // A null result means no WeChat head wherever it is passed to init.
        if (Game.role.roleObj.wXHeadStatus == 0)
        {
            return Game.role.wxHeadUrl;
        }
        return null;
    }

	public void ClickOnHead()
	{
        // With an eventObj set, every non-zero type ends here. Only type 1 forwards the click, and
        // type 2 does nothing instead of showing the WeChat head.
        if (eventObj != null && eventType != 0)
        {
            if (eventType == 1)
            {
                eventObj.GetComponent<PlayObj>().ClickOnHead();
            }

            return;
        }

        if (eventType == 2 && !string.IsNullOrEmpty(wxHeadUrl))
        {
            UISeeWXHead.ShowWXHead(wxHeadUrl);
            return;
        }


        //看别人的信息弹窗
        if (uid != 0)
        {
            UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_HeadObj);
        }
	}

    public void ClickOnVip()
    {
        HandleMessage.SendGetVipTell(uid);
    }


    public void setEventType(GameObject eventObj, int eventType)
    {
        this.eventType = eventType;
        this.eventObj = eventObj;
    }
}
