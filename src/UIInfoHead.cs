/*
 * Head picker panel: Start builds three grids of head choices from HeadObjPrefab, sets the wx head
 * toggle from Game.role, and records the current head in choiseHead before init draws the preview.
 * Picking a head through ChoiseHead turns the wx head off, updates the preview and enables the
 * change button only while the choice differs from the saved head, and ClickOnChangeHead then
 * sends choiseHead. The wx toggle sends its status at once and mirrors it in roleObj.wXHeadStatus,
 * with 0 meaning in use and 1 not.
 */
using game;
using UnityEngine;

public class UIInfoHead : MonoBehaviour {
    public Transform tranList;
    public Transform tranVipList;
    public Transform tranVip2List;
    public GameObject but_xiugai;
    private int choiseHead;

    public GameObject HeadObjPrefab;

    public UILabel lab_tell;
    public UISprite wxHeadChose;

    private void Start()
    {
        // With no wx head URL the toggle stays hidden, which later makes unuseWxHead do nothing.
        if (Game.role.wxHeadUrl == null)
        {
            wxHeadChose.gameObject.SetActive(false);
        }
        else
        {
            wxHeadChose.gameObject.SetActive(true);
            if (Game.role.roleObj.wXHeadStatus == 0)
            {
                wxHeadChose.spriteName = "duoxuanon";
                UITexture wxHead = transform.Find("RoleheadObj/wxHead").GetComponent<UITexture>();
                TextureUtils.getTextureByUtil(Game.role.wxHeadUrl, wxHead);
                transform.Find("RoleheadObj/head").gameObject.SetActive(false);
            }
            else
            {
                wxHeadChose.spriteName = "duoxuanoff";
            }
        }
       
        // Set before init so that setButXiuGai starts with the change button disabled.
        choiseHead = Game.role.roleObj.head;
        for (int i = 0; i <= 5; i++)
        {
            GameObject obj = GameObject.Instantiate(HeadObjPrefab);
            obj.transform.parent = tranList;
            obj.transform.localPosition = new Vector3(0, 0, 0);
            obj.transform.localScale = new Vector3(1, 1, 1);
            obj.GetComponent<InfoHeadObj>().infoHead = this;
            obj.GetComponent<InfoHeadObj>().init(Game.role.roleObj.sex, i);
            obj.GetComponent<InfoHeadObj>().infoHead = this;
        }
        tranList.GetComponent<UIGrid>().repositionNow = true;

        // Jumping from 16 to 40 yields ids 10 to 15 and then 40 to 51, 18 heads in all; the
        // increment runs after the body, so head 40 itself is built.
        for (int i = 10; i <= 51; i++)
        {
            if(i == 16)
            {
                i = 40;
            }
            GameObject obj = GameObject.Instantiate(HeadObjPrefab);
            obj.transform.parent = tranVipList;
            obj.transform.localPosition = new Vector3(0, 0, 0);
            obj.transform.localScale = new Vector3(1, 1, 1);
            obj.GetComponent<InfoHeadObj>().infoHead = this;
            obj.GetComponent<InfoHeadObj>().init(Game.role.roleObj.sex, i);
            obj.GetComponent<InfoHeadObj>().infoHead = this;
        }
        tranVipList.GetComponent<UIGrid>().repositionNow = true;

        // A third grid of 12 heads, ids 20 to 31.
        for (int i = 20; i <= 31; i++)
        {
            GameObject obj = GameObject.Instantiate(HeadObjPrefab);
            obj.transform.parent = tranVip2List;
            obj.transform.localPosition = new Vector3(0, 0, 0);
            obj.transform.localScale = new Vector3(1, 1, 1);
            obj.GetComponent<InfoHeadObj>().infoHead = this;
            obj.GetComponent<InfoHeadObj>().init(Game.role.roleObj.sex, i);
            obj.GetComponent<InfoHeadObj>().infoHead = this;
        }
        tranVip2List.GetComponent<UIGrid>().repositionNow = true;
        init();
    }

    private void unuseWxHead()
    {
        // Returns when there is no wx head or it is already off, so ChoiseHead can call this on
        // every pick without sending repeat requests.
        if (!wxHeadChose.gameObject.activeSelf || wxHeadChose.spriteName == "duoxuanoff")
        {
            return;
        }
        transform.Find("RoleheadObj/wxHead").GetComponent<UITexture>().gameObject.SetActive(false);
        transform.Find("RoleheadObj/head").gameObject.SetActive(true);
        wxHeadChose.spriteName = "duoxuanoff";
        // The server is told at once, before any head change is confirmed.
        HandleMessage.SendUploadWxHead(DontDestroy.game, 3);
        Game.role.roleObj.wXHeadStatus = 1;
    }

    public void ClickOnWXHeadChoise()
    {
        UITexture wxHead = transform.Find("RoleheadObj/wxHead").GetComponent<UITexture>();
        if (wxHeadChose.spriteName == "duoxuanon")
        {
            unuseWxHead();
        }
        else
        {
            wxHead.gameObject.SetActive(true);
            TextureUtils.getTextureByUtil(Game.role.wxHeadUrl, wxHead);
            transform.Find("RoleheadObj/head").gameObject.SetActive(false);
            wxHeadChose.spriteName = "duoxuanon";
            HandleMessage.SendUploadWxHead(DontDestroy.game, 2);
            Game.role.roleObj.wXHeadStatus = 0;
        }
        // The main menu is refreshed only if its object exists in the loaded MainScene.
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            GameObject menuObj = GameObject.Find("MainScene/Camera/UI/MainMenu");
            if (menuObj != null)
            {
                menuObj.GetComponent<MainMenu>().updateMainInfo();
            }
        }
    }

    public void init() {
        if (Game.role.roleObj == null) {
            return;
        }
        setButXiuGai();
        string headstr = "icon_nv";
        // Sex 1 uses the "icon_nan" prefix and any other value "icon_nv", so sex 1 with head 3
        // gives "icon_nan3".
        if (Game.role.roleObj.sex == 1) {
            headstr = "icon_nan";
        }
        transform.Find("RoleheadObj/head").GetComponent<UISprite>().spriteName = headstr + Game.role.roleObj.head;

        // lab_tell keeps its scene text unless a phone number is bound.
        if (Game.role.roleObj.phone != 0)
        {
            lab_tell.text = "（请您从上方的列表中寻找您喜欢的头像吧!）";
        }
    }

    public void ClickOnChangeHead() {
        HandleMessage.SendChangeHead(DontDestroy.game,choiseHead);
    }

    public void ChoiseHead(int head) {
        unuseWxHead();

        string headstr = "icon_nv";
        if (Game.role.roleObj.sex == 1)
        {
            headstr = "icon_nan";
        }
        transform.Find("RoleheadObj/head").GetComponent<UISprite>().spriteName = headstr + head;
        choiseHead = head;
        setButXiuGai();
    }

    private void setButXiuGai() {
        // While the choice equals the saved head, the button is greyed and its collider disabled,
        // so the same head cannot be resent.
        if (choiseHead == Game.role.roleObj.head) {
            but_xiugai.GetComponent<UIButtonColor>().SetState(UIButtonColor.State.Disabled, true);
            but_xiugai.GetComponent<BoxCollider>().enabled = false;
        } else {
            but_xiugai.GetComponent<UIButtonColor>().SetState(UIButtonColor.State.Normal, true);
            but_xiugai.GetComponent<BoxCollider>().enabled = true;
        }
    }

    
   
}
