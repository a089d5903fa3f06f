/*
 * Configures the room screen around a game type: the skin background, the VS score labels, and
 * whether the own-room panel or the matching panel is shown. Awake binds the UIRoom on the same
 * object and applies the role's current skin. init is the main entry: type 1 sets up a self-opened
 * room with host or guest buttons, type 3 sets up a VS match, and any type other than 1 switches
 * to the matching view. ReLogin reopens the socket to the same host and port and sends a room
 * reconnect three seconds later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game;
using System;
using game.AlteRix; 

public class GameTypeManager : MonoBehaviour
{
    public GameObject gameCenter;
    public GameObject XianMenuSite;
    public GameObject MyRoomCenter;
    public GameObject MyRoomObjs;
    UIRoom uiRoom;

    public GameObject but_fangZhus;
    public GameObject but_kerens;

    public UISprite spx_gameType;
    public UILabel lab_fangzhu;
    
    /// <summary>
    /// Skin id shown last; a change refreshes the skin window if it is open.
    /// </summary>
    public int curShowPiFuId;


    void Awake()
    {
        uiRoom = this.GetComponent<UIRoom>();

        setPiFU(-1);
    }

    void Start()
    {
        clearVSPlay();
    }


    /// <summary>
    /// -1 means use the role's own curPiFu; any other value forces that skin. Nothing happens
    /// before the role is loaded.
    /// </summary>
    public void setPiFU(int setpifu) {
        if (Game.role.roleObj == null)
        {
            return;
        }
        int pifuId = Game.role.roleObj.curPiFu;
        if (setpifu != -1)
        {
            pifuId = setpifu;
        }

        string path = TextureManager.FileDir_BG + pifuId;
        // Checks for background "0" in Resources to decide whether this build has skin
        // backgrounds; if it does not, an explicit skin request only shows an upgrade tip.
        if (Resources.Load("Texture/" + TextureManager.FileDir_BG + "0") != null)
        {
            uiRoom.tex_bg.setTextrueName(path);

            UITexture uiTex = uiRoom.tex_bg.GetComponent<UITexture>();

            float realz = ((float)Screen.width / (float)Screen.height);
            float expectz = 16f / 9f;
            // Stretches the background to the full screen on screens at least as wide as 16:9 and
            // wider than the texture, e.g. 2340x1080 gives about 2.17, which is at least 1.78.
            if (realz >= expectz && Screen.width > uiTex.width)
            {
                uiTex.width = Screen.width;
                uiTex.height = Screen.height;
            }
        }
        else
        {
            if (setpifu != -1)
            {
                DontDestroy.ShowTips("您的版本不支持该皮肤，请您在帮助界面升级游戏版本！");
            }
        }

        if (curShowPiFuId != pifuId)
        {
            curShowPiFuId = pifuId;
            if (GameObject.Find("UIPiFu")!=null) {
            UIPiFu.ShowPifuManager();
            }
        }
        // The skin preview texture is set to the chosen path whether or not the background was
        // applied.
        uiRoom.obj_pifu.GetComponentInChildren<TextureObj>().setTextrueName(path);

    }

    /// <summary>
    /// Resets both VS score labels to 5 for game type 3 and to 2 for every other type, and sets
    /// them and their child "Label" to the same colour.
    /// </summary>
    public void clearVSPlay(){
        if (Game.role.curGameType == 3) {
            uiRoom.lab_ourPlay.text = "5";
            uiRoom.lab_otherPlay.text = "5";
        } else {
        uiRoom.lab_ourPlay.text = "2";
        uiRoom.lab_otherPlay.text = "2";
        }

        Color wcolor = new Color(255, 255, 255);
        uiRoom.lab_ourPlay.color = wcolor;
        uiRoom.lab_ourPlay.transform.Find("Label").GetComponent<UILabel>().color = wcolor;

        uiRoom.lab_otherPlay.color = wcolor;
        uiRoom.lab_otherPlay.transform.Find("Label").GetComponent<UILabel>().color = wcolor;
    }

   public void ClickOnPiFu(){
       // Sends 0 while no skin list is cached and 1 once Game.role.pifuList exists.
       if (Game.role.pifuList == null)
       {
           HandleMessage.SendGetPiFuData(DontDestroy.game, 0);
       }
       else
       {
           HandleMessage.SendGetPiFuData(DontDestroy.game, 1);
       }
   }

    /// <summary>
    /// Only acts while the own-room panel is visible: it hides the room panels, sets room state 0,
    /// shows the matching view and resets the scores.
    /// </summary>
    public void setTeamGoPiPeiSet() {
        if (MyRoomCenter.activeSelf)
        {
            MyRoomCenter.SetActive(false);
            MyRoomObjs.SetActive(false);
            uiRoom.room.state = 0;
            XianMenuSite.SetActive(true);
            gameCenter.SetActive(true);
            this.clearVSPlay();
            uiRoom.setTips("房间开始匹配..");
        }
    }

    public void setRoomGameType() {

        if (uiRoom.room != null)
        {
            spx_gameType.spriteName = "icon_game_xuanqu" + Game.role.curGameType;
        }
        string name = "";
        // Takes the name of the first logic entry whose type equals the current game type; if none
        // matches, the popup label is cleared.
        for (int i = 0; i < Game.role.logics.Count; i++){
            MLogicObj lobj = Game.role.logics[i];
            if (lobj.type == Game.role.curGameType){
                name = lobj.name;
                break;
            }
        }
        MyRoomObjs.GetComponent<UIMyRoom>().popupList.GetComponentInChildren<UILabel>().text = name;
    }



    /// <summary>
    /// A null room keeps uiRoom.room and the game type as they are; setVSPlay only controls whether
    /// the scores are reset for a new room.
    /// </summary>
    public void init(int type, game.GRoom.MRoomObj room, UIRoom uiRoom, bool setVSPlay)
    {
        if (room != null) {
           uiRoom.room = room; 
           Game.role.curGameType = uiRoom.room.gameType;

           if (setVSPlay) {
               clearVSPlay(); 
           }
        }
        setRoomGameType();

        if (type == 1) // 开房间
        {
            if (room != null && room.pifu > 0)
            {
                setPiFU(room.pifu);
            }
            else
            {
                setPiFU(-1);
            }
            // Uses uiRoom.room, so for type 1 either a room must be passed or one must already be
            // set on uiRoom.
            uiRoom.room.state = -1;
            MyRoomCenter.SetActive(true);
            // The owner label shows the first role in the room, or the local player when there is
            // no room or it is empty.
            if (room == null || room.roles.Count <= 0){
               lab_fangzhu.text = Game.role.roleObj.name; 
            }else{
               lab_fangzhu.text = room.roles[0].name;
            }
            MyRoomObjs.SetActive(true);
            uiRoom.obj_paiDui.SetActive(false);

            UIMyRoom myRoom = MyRoomObjs.GetComponent<UIMyRoom>();
            if (room != null) {
                myRoom.ChangeRoomType(room.pType);
            }

            if (room == null || room.qiyueGold == 0){
                MyRoomObjs.GetComponent<UIMyRoom>().resetQiYue();
            }else if (room.qiyueGold > 0){
                myRoom.ChangeRoomQiYueGold(room.qiyueGold);
            }

           // The host buttons are shown when there is no room or the local uid equals the first
           // role's uid; everyone else gets guest buttons and the private-chat window is closed.
           if (room == null || (room.roles.Count > 0 && Game.role.roleObj.uid == room.roles[0].uid))
            { // 我自己的房间
                but_fangZhus.SetActive(true);
                but_kerens.SetActive(false);

            }  else {
                but_kerens.SetActive(true);
                but_fangZhus.SetActive(false);
                // 关闭私聊
                GameObject siliao = GameObject.Find("UISiLiao");
                if (siliao != null) {
                    Destroy(siliao);
                }
            }

            XianMenuSite.SetActive(false);
            gameCenter.SetActive(false);
        }
        else if (type == 3) // vs
        {
            if (room != null && room.pifu > 0)
            {
                this.setPiFU(room.pifu);
            }
            else
            {
                this.setPiFU(-1);
            }
           uiRoom.setVSPlay();
           // Reads room.curFen, so type 3 expects a non-null room.
           uiRoom.lab_score.text = room.curFen.ToString();
        }

        // For type 1 the matching view stays hidden; every other type, including 3, ends with it
        // shown.
        if (type != 1)
        {// 显示匹配
            
           MyRoomCenter.SetActive(false);
           MyRoomObjs.SetActive(false);

            XianMenuSite.SetActive(true);
            gameCenter.SetActive(true);
        }

    }

    public void ReLogin()
    {
        UIRoom.game.initLoginSocket(UIRoom.game.socket.host, UIRoom.game.socket.port);
        this.StartCoroutine(SendLoginLogic(UIRoom.game));
    }
    /// <summary>
    /// Waits three seconds after the socket is reopened in ReLogin before sending the reconnect
    /// request.
    /// </summary>
    IEnumerator SendLoginLogic(Game game)
    {
        yield return new WaitForSeconds(3);
        HandleMessage.SendReconnGameRoom(UIRoom.game);
    }
    }
