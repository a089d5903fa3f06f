/*
 * Shows a profile panel for another player or for the local player, filled from an MSeeOtherObj,
 * with button handlers that mostly send requests through HandleMessage or open other panels. The
 * static doSeeOther builds the panel: it destroys any open UISeeOther and UIRoleJiLu, instantiates
 * the prefab from Resources and calls init. init must run before any click handler, because the
 * handlers read the player data it stores. init compares the player's uid with
 * Game.role.roleObj.uid to choose between the own-profile view (editable signature, rename button)
 * and the view of someone else (signature text, action buttons built by initButs). SeeOther sends
 * a view request and uses DontDestroy.game when no game is given.
 */
using UnityEngine;
using game;
using DG.Tweening;

public class UISeeOther : MonoBehaviour
{

    public UILabel lab_name;

    public UILabel lab_ju;

    public UILabel lab_win;

    public UILabel lab_zhan;

    public UILabel lab_chou;

    public UILabel lab_family;

    public UILabel lab_jifen;

    public UILabel lab_age;

    public UILabel lab_level;

    public GameObject but_isFriend;

    public GameObject but_isReady;

    public GameObject but_NoFriend;

    public GameObject but_yaoqing;

    public GameObject but_seeJiLu;

    public UISprite spx_tichu;

    public GameObject obj_canBaiShi;

    public GameObject obj_noCanBaiShi;

    public GameObject obj_shifu;

    public UISprite spx_baishi;

    public Transform tran_head;

    public GameObject prefab_head;

    public GameObject prefab_xz;

    public Transform xzListTran;

    public UILabel lab_myCJ;

    public UISprite spx_online;

    public UISprite spx_shen;

    public UISprite spx_xinLevel;

    public UISprite spx_qianshou;

    public UISprite spx_master;

    public GameObject obj_manji;

    /// <summary>
    /// Player data stored by init; every click handler reads it, so they all assume init has
    /// already run.
    /// </summary>
    private MSeeOtherObj other;

    

    public UILabel lab_sign;

    public GameObject obj_mysign;

    public GameObject obj_buts;

    public GameObject obj_nameChange;

    public UIInput mInput;

    public TextureObj tex_infobg;

    public GameObject obj_spxinfobg;

    public TextureObj guiZu;

    /// <summary>
    /// Head widget created on the first init and reused by later init calls on the same panel.
    /// </summary>
    GameObject headObj;

    /// <summary>
    /// Grid parent for the action buttons that initButs creates.
    /// </summary>
    public Transform butsTran;

    public void init(MSeeOtherObj other)
    {
        Debug.Log(other.uid + "," + other.name);
        // An infobg of 0 shows the default sprite background; any other value loads that texture
        // and hides the sprite.
        if (other.infobg == 0)
        {
            tex_infobg.gameObject.SetActive(false);
            obj_spxinfobg.SetActive(true);
        }
        else
        {
            tex_infobg.gameObject.SetActive(true);
            obj_spxinfobg.SetActive(false);
            TextureUtils.setGoodTextureName(tex_infobg, other.infobg);
        }
        // Stored before the later steps because initButs and setXunZhangObj read this.other rather
        // than the parameter.
        this.other = other;

        lab_name.text = "昵称:" + other.name;

        lab_ju.text = "局数:" + (other.winNum + other.falseNum);
        // Win rate as a whole percent, truncated toward zero: 3 wins and 1 loss give 3/4*100 = 75.
        // A negative result is shown as 0%.
        int win = (int)(((float)other.winNum / (float)(other.winNum + other.falseNum)) * 100.00f);
        if (win < 0)
        {
            win = 0;
        }
        lab_win.text = "胜率:" + win + "%";

        lab_zhan.text = ""+other.zhanNum;

        lab_chou.text = "" + other.chouNum;
        // A level of 10000 hides the number and shows obj_manji instead.
        if(other.level == 10000)
        {
            lab_level.text = "等级:" ;
            obj_manji.SetActive(true);
        }
        else
        {
            lab_level.text = "等级:" + other.level;
            obj_manji.SetActive(false);
        }

        lab_jifen.text = "积分:" + other.jifen;

        lab_age.text = "年龄:" + other.age;

        // The sprite index falls back to 1 when xinLevel is 0 or negative, so xinLevel 3 gives
        // "icon_xin3" and 0 gives "icon_xin1".
        int sp = 1;
        if (other.xinLevel > 0)
        {
            sp = other.xinLevel;
        }
        spx_xinLevel.spriteName = "icon_xin" + sp;

        // The child named Label under lab_jifen carries the title text. The title 神 is shown with
        // spx_shen instead, and an empty title hides both.
        if (string.IsNullOrEmpty(other.jifenName))
        {
            lab_jifen.transform.Find("Label").gameObject.SetActive(false);
            spx_shen.gameObject.SetActive(false);
        }
        else if (other.jifenName == "神")
        {
            lab_jifen.transform.Find("Label").gameObject.SetActive(false);
            spx_shen.gameObject.SetActive(true);
        }
        else
        {
            GameObject jifenNameObj = lab_jifen.transform.Find("Label").gameObject;
            jifenNameObj.SetActive(true);
            jifenNameObj.GetComponent<UILabel>().text = other.jifenName;
            spx_shen.gameObject.SetActive(false);
        }

        // Each marker is visible only when its linked uid is non-zero; ClickOnSeeQianShou and
        // ClickOnMaster open those uids.
        if (other.qianshouUid != 0)
        {
            spx_qianshou.gameObject.SetActive(true);
        }else
        {
            spx_qianshou.gameObject.SetActive(false);
        }

        if (other.masterUid != 0)
        {
            spx_master.gameObject.SetActive(true);
        }
        else
        {
            spx_master.gameObject.SetActive(false);
        }

        // Created only once per panel so a second init does not stack head widgets, but it is
        // re-initialised with the new player's data on every call.
        if (headObj == null)
        {
            headObj = GameObject.Instantiate(prefab_head);
            headObj.transform.parent = tran_head;
            headObj.transform.localScale = new Vector3(1.7f, 1.7f, 1.0f);
            headObj.transform.localPosition = new Vector3(0, 85, 0);
        }
        headObj.GetComponent<HeadObj>().init(0, other.sex, other.head,other.vipLevel,"mainheadbg",other.wxHeadUrl, other.headbg);
        headObj.transform.GetComponent<HeadObj>().setEventType(null,2);

        // With no family name the label keeps its prefab text.
        if (!string.IsNullOrEmpty(other.familyName))
        {
            lab_family.text = other.familyName;
        }
        //是否显示贵族等级
        if (other.guizu > 0)
        {
            // The noble texture name is built from the guizu number; zero or below hides the
            // object.
            guiZu.setTextrueName(TextureManager.FileDir_GuiZu + other.guizu);
        }
        else
        {
            guiZu.gameObject.SetActive(false);
        }
        // For the local player the action buttons and signature label are hidden and the signature
        // input shows instead. It is prefilled from Game.role.roleObj.sign, or a prompt when that
        // is empty, and submit saves it.
        if(other.uid == Game.role.roleObj.uid)
        {
            obj_buts.SetActive(false);
            lab_sign.gameObject.SetActive(false);
            obj_mysign.SetActive(true);
            mInput.label.text = Game.role.roleObj.sign;
            if (string.IsNullOrEmpty(Game.role.roleObj.sign))
            {
                mInput.label.text = "点击修改签名";
            }
            obj_nameChange.SetActive(true);
        }else
        {
            lab_sign.text = "签名:" + other.sign;
            if (string.IsNullOrEmpty(other.sign))
            {
                lab_sign.text = "签名:无";
            }
            obj_nameChange.SetActive(false);
            // Only other players get the per-player action buttons.
            initButs();
        }
    
        // The medal prompt shows only on the local player's own profile, and only when all three
        // medal slots are empty.
        if (other.uid == Game.role.roleObj.uid && other.cj1 == null && other.cj2 == null && other.cj3 == null)
        {
            lab_myCJ.gameObject.SetActive(true);
        }

        //显示3个勋章
        if (other.cj1 != null)
        {
            // Medals sit at x = -100, 0 and 100 by slot; a missing slot leaves a gap and does not
            // shift the others.
            setXunZhangObj(other.cj1, xzListTran, -1);
        }
        if (other.cj2 != null)
        {
            setXunZhangObj(other.cj2,xzListTran,0);
           
        }
        if (other.cj3 != null)
        {
            setXunZhangObj(other.cj3, xzListTran, 1);
        }

        //是否显示查看记录
        if (!GameUtils.isMachine(other.uid) && other.isFriend == 1 || (Game.role.roleObj.uid == other.uid || Game.role.userid == 13178842007))
        {
            but_seeJiLu.gameObject.SetActive(true);
        }
        else
        {
            but_seeJiLu.gameObject.SetActive(false);
        }

        //是否在线
        if (other.online == 2)
        {
            spx_online.spriteName = "icon_gamestate1";//在游戏
        }else
        {
            spx_online.spriteName = "icon_gamestate0";
            if(other.online != 1)
            {
                spx_online.color = new Color(130.0f/255.0f, 130.0f/255.0f, 130.0f/255.0f);
                if(Game.role.userid != 13178842007)
                {
                    but_seeJiLu.gameObject.SetActive(false);
                }
               
            }
              
        }
    }

    void initButs()
    {
        // Copies one InfoButObj under butsTran for each entry in other.buts, passing this panel
        // and the player's uid. The grid is then flagged to reposition.
        foreach (MInfoButObj but in this.other.buts)
        {
            CommonUtils.copyPrefabObj(butsTran, "InfoButObj", false, 1f).GetComponent<InfoButObj>().init(this, this.other.uid, but);
        }
        butsTran.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// If the viewed player is the local player's master, only obj_shifu shows. Otherwise, when the
    /// local player has no master and either the local level is above 10 or the other's level is
    /// under 20, obj_noCanBaiShi shows. In every remaining case obj_canBaiShi shows, with its
    /// sprite chosen by whether the local player already has a master.
    /// </summary>
    void setBaiShiButs()
    {
        if(other.uid == Game.role.roleObj.masterUid)
        {
            obj_shifu.SetActive(true);
            obj_noCanBaiShi.SetActive(false);
            obj_canBaiShi.SetActive(false);
            return;
        }

        obj_shifu.SetActive(false);

        if (Game.role.roleLevel > 10 || other.level < 20)
        {
            if (Game.role.roleObj.masterUid == 0)
            {
                obj_noCanBaiShi.SetActive(true);
                obj_canBaiShi.SetActive(false);
                return;
            }
        }

        obj_noCanBaiShi.SetActive(false);
        obj_canBaiShi.SetActive(true);
        if (Game.role.roleObj.masterUid != 0)
        {
            spx_baishi.spriteName = "but_chushi";
        }
        else
        {
            spx_baishi.spriteName = "but_baishi";
        }      
    }
    /// <summary>
    /// Instantiates one medal under parent and offsets it by index*100 on x. It reads other.uid, so
    /// init must have stored the player first.
    /// </summary>
    void setXunZhangObj(MCJObj cj,Transform parent,int index)
    {
        GameObject go = GameObject.Instantiate(prefab_xz);
        go.transform.parent = parent;
        go.GetComponent<XunZhangObj>().init(other.uid,cj, 0);
        go.transform.localScale = new Vector3(1,1,1);
        go.transform.localPosition = new Vector3(index * 100, 0, 0);
    }

    /// <summary>
    /// Input longer than 16 characters, or equal to the current signature, is dropped with no
    /// message. Otherwise the change is sent and the local copy is updated at once, without waiting
    /// for a reply.
    /// </summary>
    public void submit()
    {
        if (mInput.value.Length > 16)
        {
            return;
        }
        if (Game.role.roleObj.sign == mInput.value)
        {
            return;
        }
        HandleMessage.SendChangeSign(DontDestroy.game, mInput.value);
        Game.role.roleObj.sign = mInput.value;
        DontDestroy.ShowTips("修改成功!");
    }

    public void ClickOnSeeJiLu()
    {
        // The local player's own record opens directly; another player's record is requested from
        // the server.
        if(other.uid == Game.role.roleObj.uid)
        {
            UIRoleJiLu.ShowRoleJiLu();
        }
        else
        {
            HandleMessage.SendSeeRoleJiLu(DontDestroy.game, this.other.uid);
        }
        
    }

    public void ClickOnChangeName()
    {
        this.ClickOnClose();
        MainInfo.ShowInfo();
    }

    public void ClickOnManJi()
    {
        HandleMessage.SendGetTell(DontDestroy.game, 20);
    }

    public void ClickOnSeeFamily()
    {
        // A familyId of 0 leaves the panel open, and only the local player gets a tip. Viewing
        // one's own family passes 0 to UIFamily.ShowFamily rather than the id.
        if (other.familyId == 0)
        {
            if(other.uid == Game.role.roleObj.uid)
            {
                DontDestroy.ShowTips("您可以点击查看其它家族资料，申请加入自己感兴趣的家族！");
            }
            return;
        }
        ClickOnClose();
        if (other.familyId == Game.role.roleObj.familyId)
        {
            UIFamily.ShowFamily(0);
            return;
        }
        UIFamily.ShowFamily(other.familyId);
    }

    /// <summary>
    /// buttype is sent as its int value; a null game falls back to DontDestroy.game.
    /// </summary>
    public static void SeeOther(Game game,long uid,InfoButObj.EnumInfo buttype)
    {
         if (game != null)
         {
             HandleMessage.SendSeeOther(game, uid, (int)buttype);
         }
         else
         {
             HandleMessage.SendSeeOther(DontDestroy.game, uid, (int)buttype);
         }
    }

    public void ClickOnBaiShi()
    {
        // Action 9 is sent when the local player has no master and 10 when they have one, matching
        // the sprite choice in setBaiShiButs.
        if (Game.role.roleObj.masterUid == 0)
        {
            HandleMessage.SendDoOther(DontDestroy.game, other.uid, 9);
        }
        else
        {
            HandleMessage.SendDoOther(DontDestroy.game, other.uid, 10);
        }
    }

    public void ClickOnQianShou()
    {
        HandleMessage.SendDoOther(DontDestroy.game, other.uid, 8);
    }

    public void ClickOnMaster()
    {
        SeeOther(DontDestroy.game, other.masterUid,InfoButObj.EnumInfo.Type_Rank);
    }

    public void ClickOnSeeQianShou()
    {
        SeeOther(DontDestroy.game, other.qianshouUid, InfoButObj.EnumInfo.Type_Rank);
    }

    public void ClickOnAddFriend()
    {
        HandleMessage.SendDoOther(DontDestroy.game, other.uid, 6);
    }

    public void ClickOnPleaseLeave()
    {
        // Destroy is deferred to the end of the frame, so other is still readable below. The
        // request is sent only while the loaded scene is GameScene, and it goes through
        // UIRoom.game.
        Destroy(this.gameObject);
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            UIRoom room = GameObject.Find("GameScene").GetComponentInChildren<UIRoom>();
            HandleMessage.SendDoOther(UIRoom.game, other.uid, 7);
        }
    }

    public void ClickOnGuiZu()
    {
        HandleMessage.SendDoOther(DontDestroy.game, other.uid, 12);
    }

    public void ClickOnMyChenJiu()
    {
        HandleMessage.sendMsg(DontDestroy.game, 10, 55, null);
    }

    public void ClickOnDelFriend()
    {
        HandleMessage.SendDoOther(DontDestroy.game, other.uid, 5);
    }

    public void ClickOnChat()
    {
        this.ClickOnClose();
        UIWorldChat.ShowSiLiao(this.other.uid,this.other.name);
    }

    public void ClickOnSong()
    {
        this.ClickOnClose();
        UISongGold.ShowSongGold(this.other);
    }

    public void ClickOnClose()
    {
        Destroy(this.gameObject);
    }

    public void ClickOnVip()
    {
        HandleMessage.SendGetVipTell(this.other.uid);
    }

    //查看称号
    public void ClickOnSeeJifenName()
    {
        HandleMessage.SendSeeChengHao(DontDestroy.game,this.other.uid);
    }

    //赞
    public void ClickOnZan()
    {
        this.ClickOnClose();
        // Liking oneself sends SendGetTell with 4 instead of opening UISongZan.
        if (this.other.uid == Game.role.roleObj.uid)
        {
            HandleMessage.SendGetTell(DontDestroy.game, 4);
        }
        else
        {
            UISongZan.ShowSongZan(this.other.uid, this.other.name, this.other.head, this.other.sex, this.other.vipLevel, this.other.wxHeadUrl, this.other.headbg);
        }
    }

    //送热土豆
    public void ClickOnDan()
    {
        this.ClickOnClose();
        UISongDan.ShowSongDan(this.other.uid, this.other.name, this.other.head, this.other.sex, this.other.vipLevel, this.other.wxHeadUrl, this.other.headbg);
    }

    public void ClickOnOnline()
    {
        // online 1 and any value other than 2 show a local tip. online 2 sends action 11 and shows
        // no tip.
        string tip = "";
        if (this.other.online == 1)
        {
            tip = "该玩家当前在线！";
        }else if (this.other.online == 2)
        {
            HandleMessage.SendDoOther(DontDestroy.game, this.other.uid, 11);
            return;
        }else
        {
            tip = "该玩家当前不在线或隐身！";
        }
        DontDestroy.ShowTips(tip);
    }

    public static void doSeeOther(MSeeOtherObj role)
    {
        // Only one panel exists at a time: the old one is destroyed first, along with any open
        // UIRoleJiLu. The new instance gets the fixed name so the next call's Find can locate it.
        GameObject obj = GameObject.Find("UISeeOther");
        if (obj != null)
        {
            Destroy(obj);
        }

        GameObject jiLuObj = GameObject.Find("UIRoleJiLu");
        if (jiLuObj != null)
        {
            Destroy(jiLuObj);
        }

        obj = Instantiate(Resources.Load("Prefabs/UISeeOther")) as GameObject;
        obj.name = "UISeeOther";
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.GetComponent<UISeeOther>().init(role);

    }
}
