/*
 * Builds the main-scene UI controllers. MainScene sets up the background, the experience bar and
 * the particles. MainMenu wires the lobby buttons and the server-driven icons. MainHelp is a
 * three-tab help window and MainSet a settings window; both are prefabs loaded from Resources by
 * static Show methods, kept unique by looking up their fixed GameObject names, and closed by
 * destroying them. Most buttons only send a request through HandleMessage or open another window,
 * while shared state lives in Game.role and many branches compare Game.version with
 * Game.role.curSevVersion or test Game.plamId to hide features.
 */
using UnityEngine;
using System.Collections.Generic;
using game;
using GUser = game.GUser;
using GActivity = game.GActivity;
using net;
using System;

/// <summary>
/// Help window with three panels switched by the title bar; it reads help data cached in
/// Game.role.helpMsg, which ShowHelp makes sure exists before creating it.
/// </summary>
public class MainHelp : MonoBehaviour
{
    /// <summary>
    /// The three tab panels; ClickOnTop0, ClickOnTop1 and ClickOnTop2 each activate one of them and
    /// hide the other two.
    /// </summary>
    public GameObject obj_panel1;
    public GameObject obj_panel2;
    public GameObject obj_panel3;
    public UILabel lab_curVersion;//当前版本
    public UILabel lab_newVersioin;//最新版本
    public UILabel lab_pinjia;//给个评价

    public GameObject obj_isNewVersion;
    public GameObject obj_NewsetVersion;
    public GameObject obj_logo;
    public UILabel lab_vername;
    public UIInput input_give;
    public Transform tran_second;
    public GameObject obj_qunTips;
    /// <summary>
    /// Runs when the prefab is instantiated, before ShowHelp calls init; it hides the logo when
    /// plamId equals 10000 and builds the second-level background with the help title and three tab
    /// title sprites.
    /// </summary>
    void Awake()
    {
        if (Game.plamId == 10000)
        {
            obj_logo.SetActive(false);
        }

        List<string> strBGs = new List<string>();
        strBGs.Add("icon_title_version");
        strBGs.Add("icon_title_contactus");
        strBGs.Add("icon_title_guize");

        UISecondBG.AddSecondBg(2,tran_second, this.gameObject, "icon_title_help", strBGs);

        // For plamId 20 and above, a client newer than the server's current version hides the
        // group tip.
        if (Game.plamId>=20)
        {
            if (Game.role.curSevVersion < Game.version)
            {
                obj_qunTips.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Fills the version labels from Game.role.helpMsg; versions are integers shown as major.minor,
    /// so 203 gives "2.3" and 210 gives "2.10".
    /// </summary>
    void init(int type)
    {
        GUser.Msg_10_44_ help_msg = Game.role.helpMsg;
        lab_curVersion.text = "当前版本:" + Game.version / 100 + "." + Game.version % 100;
        // A newer server version shows the newest-version label and hides the up-to-date marker.
        if (help_msg.newVersion > Game.version)//有最新版本
        {
            obj_isNewVersion.SetActive(false);
            obj_NewsetVersion.SetActive(true);
            obj_NewsetVersion.GetComponent<UILabel>().text = "最新版本:" + help_msg.newVersion / 100 + "." + help_msg.newVersion % 100;
        }
        else
        {
            // A client ahead of the server's newest version hides the logo on iPhone or when
            // plamId is at least 20; equal versions keep it.
            if (help_msg.newVersion < Game.version)
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer || Game.plamId >= 20)
                {
                    obj_logo.SetActive(false);
                }
            }
            obj_isNewVersion.SetActive(true);
            obj_NewsetVersion.SetActive(false);
            // The rating prompt is shown only on iPhone builds, and only in this branch, where no
            // newer version exists.
            if (Application.platform==RuntimePlatform.IPhonePlayer)
            {
                lab_pinjia.gameObject.SetActive(true);
            }
            else
            {
                lab_pinjia.gameObject.SetActive(false);
            }
        }
        // A null or empty vername leaves the label's previous text in place.
        if (!string.IsNullOrEmpty(help_msg.vername))
        {
            lab_vername.text = help_msg.vername;
        }
    }
    /// <summary>
    /// Maps title-bar indices to actions: 0, 1 and 2 pick a tab and 10 closes the window; any other
    /// index does nothing.
    /// </summary>
    public void ClickOnTitle(int index)
    {
        if (index == 0)
        {
            ClickOnTop0();
            return;
        }
        if (index == 1)
        {
            ClickOnTop1();
            return;
        }
        if (index == 2)
        {
            ClickOnTop2();
            return;
        }
        if (index == 10)
        {
            ClickOnBack();
            return;
        }
    }
    /// <summary>
    /// Closing destroys the whole window, so ShowHelp instantiates a fresh copy next time.
    /// </summary>
    public void ClickOnBack()
    {
        Destroy(this.gameObject);
    }
    public void ClickOnClose()
    {
        ClickOnBack();
    }
    public void ClickOnTop0()
    {
        // The activeSelf check skips the panel swap when this tab is already open, but init still
        // refreshes the labels.
        if (!obj_panel1.activeSelf)
        {
            obj_panel1.SetActive(true);
            obj_panel2.SetActive(false);
            obj_panel3.SetActive(false);
        }
        init(0);
    }
    public void ClickOnTop1()
    {
        if (!obj_panel2.activeSelf)
        {
            obj_panel2.SetActive(true);
            obj_panel1.SetActive(false);
            obj_panel3.SetActive(false);
        }
        init(1);
    }
    public void ClickOnTop2()
    {
        if (!obj_panel3.activeSelf)
        {
            obj_panel3.SetActive(true);
            obj_panel2.SetActive(false);
            obj_panel1.SetActive(false);
        }
        init(2);
    }
    /// <summary>
    /// Sends feedback of 1 to 100 characters. Longer text shows a tip and keeps the input, and
    /// empty text shows a prompt instead. After sending, the field is cleared and loses focus.
    /// </summary>
    public void ClickOnTiJiao()
    {
        if (!string.IsNullOrEmpty(input_give.value))
        {
            if (input_give.value.Length>100)
            {
                DontDestroy.ShowTips("您的内容太长!");
                return;
            }
            HandleMessage.SendContactUs(DontDestroy.game, input_give.value);
            input_give.value = "";
            input_give.isSelected = false;
        }
        else
        {
            DontDestroy.ShowTips("请点击上方输入框输入您想对我们反馈的内容");
        }
    }
    public void ClickOnVerName()
    {
        HandleMessage.SendGetTell(DontDestroy.game, 10);
    }
    /// <summary>
    /// Opens the download address the server sent in the help data.
    /// </summary>
    public void ClickOnDownload()
    { 
        Application.OpenURL(Game.role.helpMsg.url);
    }

    public void ClickOnSeeNewClient()
    {
        HandleMessage.sendMsg(DontDestroy.game, 10, 12, null);
    }

    /// <summary>
    /// On iPhone, a client newer than the server's version returns without opening the page;
    /// otherwise the page opens with the saved phone value in its query string.
    /// </summary>
    public void ClickOnUrl()
    {
        if (Game.version > Game.role.curSevVersion&&Application.platform==RuntimePlatform.IPhonePlayer)
        {
            return;
        }
        Application.OpenURL("http://www.game-portal.example/Ucenter/login.jsp?phone=" + Game.role.saveObj.phone + "&gameid=1");
    }
    public void ClickOnPinJia()
    {
        HandleMessage.SendPinJia(DontDestroy.game, Game.plamId);
    }
    /// <summary>
    /// Without cached help data it only requests that data and returns, so the window opens on a
    /// later call. A window already named UIHelp is left alone. The new instance is renamed so
    /// GameObject.Find can detect it, and init(0) fills its labels.
    /// </summary>
    public static void ShowHelp()
    {
        if (Game.role.helpMsg==null)
        {
            HandleMessage.SendGetHelpData(DontDestroy.game);
            return;
        }
        if (GameObject.Find("UIHelp") != null)
        {
            return;
        }
        GameObject obj = Instantiate(Resources.Load("Prefabs/UIHelp")) as GameObject;
        obj.name = "UIHelp";
        obj.GetComponent<MainHelp>().init(0);
    }
}


/// <summary>
/// Lobby menu that sets shared colours, shows or hides features by version, platform and screen
/// shape, builds server-driven icons, and routes each button to a request or a window.
/// </summary>
public class MainMenu : MonoBehaviour
{
    public MainScene mainScene;
    public Transform xuanQuGrid;
    public Transform tran_xuanQu;
    public RoleInfoObj roleInfo;
    public GameObject obj_meinv;
    public GameObject lab_QQQun;

    public GameObject but_GM;
    public Transform tran_topMainIcons;
    public Transform tran_actMainIcons; //活动服务器图标;
    public Transform tran_moreGame;
    /// <summary>
    /// Static colours that other classes can read; Awake sets them each time a MainMenu wakes.
    /// </summary>
    public static Color color_dragCard;
    public static Color color_disableCard;
    /// <summary>
    /// Awake appends ten colours in a fixed order without clearing the list, so the first load
    /// fills indices 0 to 9.
    /// </summary>
    public static List<Color> colorList = new List<Color>();
    void Awake()
    {
        color_dragCard = new Color(211f / 255f, 212f / 255f, 244f / 255f);
        color_disableCard = new Color(213f / 255f, 210f / 255f, 204f / 255f);
        // Colours are byte RGB values divided by 255 because Unity's Color takes floats from 0 to
        // 1; 34/255 is about 0.133.
        UnityEngine.Color color = new UnityEngine.Color(34f/255f, 156f/255f, 188f/255f);
        colorList.Add(color);
        color = new UnityEngine.Color(223f / 255f, 0f / 255f, 39f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(255f / 255f, 0f / 255f, 241f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(66f / 255f, 208f / 255f, 79f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(22f / 255f, 202f / 255f, 246f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(218f / 255f, 19f / 255f, 240f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(255f / 255f, 140f / 255f, 0f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(0f / 255f, 0f / 255f, 0f / 255f);
        colorList.Add(color);
        color = new UnityEngine.Color(100f / 255f, 62f / 255f, 255f / 255f);
        colorList.Add(color);
        colorList.Add(UnityEngine.Color.magenta);
        setMeiNv();
        // The more-games entry and the group label appear only when the client is not newer than
        // the server's current version.
        if (Game.version <= Game.role.curSevVersion)
        {
            tran_moreGame.gameObject.SetActive(true);
            lab_QQQun.SetActive(true);
        }
        else
        {
            lab_QQQun.SetActive(false);
            tran_moreGame.gameObject.SetActive(false);
        }

        // The GM button depends only on whether the GM button list exists, not on how many entries
        // it holds.
        if (Game.role.gmButList != null)
        {
            but_GM.SetActive(true);
        }
        else
        {
            but_GM.SetActive(false);
        }
        // A non-zero skin id loads its background texture; skin 3 gives FileDir_BG + "bg3.png".
        if (Game.role.roleObj.curPiFu!= 0)
        {
            string url = TextureManager.FileDir_BG + "bg" + Game.role.roleObj.curPiFu + ".png";
            TextureUtils.setTextureByUrl(null, null, url, 2);
        }

        setServerMainIcons();
    }

    /// <summary>
    /// Rebuilds the server icons from SysData.actSysData.icons. Showtype 2 goes into the activity
    /// grid at scale 0.8. Showtype 1 goes under the top-bar child named "but_" + parent at scale
    /// 0.9. Other showtypes, or a parent that is not found, are skipped.
    /// </summary>
    public void setServerMainIcons()
    {

        // Clearing first lets this method run again without duplicating the activity icons.
        NGUITools.DestroyChildren(tran_actMainIcons);
        foreach (GActivity.MMainIconObj icon in SysData.actSysData.icons)
        {
            if (icon.showtype==2)
            {
                GameObject obj= CommonUtils.copyPrefabObj(tran_actMainIcons, "MainIconServerBut", false, 0.8f);
                obj.GetComponent<MainIconServerBut>().init(icon.id);
            }
            else if (icon.showtype==1)
            {
                Transform parent = tran_topMainIcons.Find("but_" + icon.parent);
                if (parent!=null)
                {
                    GameObject obj = CommonUtils.copyPrefabObj(parent, "MainIconServerBut", true, 0.9f);
                    obj.GetComponent<MainIconServerBut>().init(icon.id);
                }
            }

        }
        // Enables the grid so it arranges the newly added icons.
        tran_actMainIcons.GetComponent<UIGrid>().enabled = true;
    }
    /// <summary>
    /// Shows the side image only on screens wider than 1.7:1; 1920x1080 gives 1.78 and shows it,
    /// while 1024x768 gives 1.33 and hides it.
    /// </summary>
    void setMeiNv()
    {
        // The float cast avoids integer division, which would turn 1920/1080 into 1.
        float aspect = (float)Screen.width / Screen.height;
        if (aspect > 1.7f)
        {
            obj_meinv.SetActive(true);
        }
        else
        {
            obj_meinv.SetActive(false);
        }
    }
    void Update()
    {

        // On plamId 32, the frame the back key is pressed calls uniQuit on the current Android
        // activity through the UnityPlayer class.
        if (Game.plamId==32)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                jo.Call("uniQuit");

            }
            
        }
        
    }

    /// <summary>
    /// Returns early when there is no role data. Otherwise it builds the area list and, if a
    /// reconnect id is pending, selects the matching area: reconnId 30012 gives area 3 by integer
    /// division by 10000.
    /// </summary>
    void Start()
    {

        if (Game.role.roleObj == null)
        {
            return;
        }
        xuanQuGrid.GetComponent<XuanQuManager>().initXuanQu(0);
        if (Game.role.reconnId != 0)
        {
            int xuanQuId = Game.role.reconnId / 10000;

            for (int i = 0; i < xuanQuGrid.childCount; ++i)
            {
                UIXuanQu xq = xuanQuGrid.GetChild(i).GetComponent<UIXuanQu>();
                if (xq != null && xq.getXuanQuId() == xuanQuId)
                {
                    xq.ChoiseXuanQu("正在为您重连房间..");
                    break;
                }
            }
            // reconnId is cleared after a single attempt, even when no area matched, so a later
            // Start does not try again.
            Game.role.reconnId = 0;

        }
    }
    public void updateMainInfo()
    {
        roleInfo.init();
    }
    public void ClickOnInfo()
    {
        MainInfo.ShowInfo();
    }
    public void ClickOnKaiXin()
    {
        // Mode 0 is requested when the list is null or empty, and mode 1 when entries are already
        // cached.
        if (Game.role.xiaoHuaList == null || Game.role.xiaoHuaList.Count == 0)//重新请求下,要不就当前按钮不能用;
        {
            HandleMessage.SendGetXiaoHuaData(0);
            return;
        }
        HandleMessage.SendGetXiaoHuaData(1);
    }
    /// <summary>
    /// Blocks on a synchronous HTTP fetch. An empty reply shows a tip; otherwise the reply is
    /// wrapped under an "array" key before being passed to ShowMoreGame.
    /// </summary>
    public void ClickOnMoreGame()
    {
        string tellStr = GHttp.getStrByUrl("http://www.game-portal.example/client/user.action?handler=getMoreGames&gameid=" + Game.gameId + "&plamid=" + Game.plamId + "&var=" + Game.version);
        if (string.IsNullOrEmpty(tellStr))
        {
            DontDestroy.ShowTips("更多功能，敬请期待！");
        }
        else
        {
            tellStr = "{\"array\": " + tellStr + "}";
            UIMoreGame.ShowMoreGame(tellStr);
        }
    }
    public void ClickOnMeiNv()
    {
        // Does nothing when the client is newer than the server's current version.
        if (Game.version > Game.role.curSevVersion)
        {
            return;
        }
        HandleMessage.SendGetTell(DontDestroy.game, 19);
    }
    public void ClickOnMainActivityIcon()
    {
        HandleMessage.SendGetTell(DontDestroy.game, 21);
    }
    public void ClickOnQianShou()
    {
        HandleMessage.SendGetQianShouData(DontDestroy.game);
    }
    public void ClickOnHuoDong()
    {
        HandleMessage.SendOpenActUI(DontDestroy.game, 1,0);
    }
    public void ClickOnSet()
    {
        MainSet.ShowMainSet();
    }
    public void ClickOnStore()
    {
        MainStore.ShowStore(3);
    }
    public void ClickOnHelp()
    {
        MainHelp.ShowHelp();
    }
    public void ClickOnTop()
    {
        HandleMessage.SendOpenActUI(DontDestroy.game, 30, 0);
    }
    public void ClickOnTask()
    {
        HandleMessage.SendOpenActUI(DontDestroy.game, 10,0);
    }
    public void ClickOnFamiyZhan()
    {
        UIFamilyZhan.ShowFamilyZhan();
    }
    public void ClickOnGMBut()
    {
        UIGM.showGMUI();
    }
    /// <summary>
    /// Does nothing when the role has no logics. Otherwise it picks the active area whose game type
    /// equals the saved beforqu, and if none matches it falls back to the first child, whether
    /// active or not.
    /// </summary>
    public void ClickOnQuick()
    {
        if (Game.role.logics.Count == 0)
        {
            return;
        }
        UIXuanQu firstXQ = null;
        for (int i = 0; i < tran_xuanQu.childCount; ++i)
        {
            UIXuanQu xq = tran_xuanQu.GetChild(i).GetComponent<UIXuanQu>();
            if (firstXQ == null)
            {
                firstXQ = xq;
            }
            if (xq.gameObject.activeSelf && xq.getGameType() == Game.role.saveObj.beforqu)
            {
                xq.ChoiseXuanQu("正在根据您上次选区纪录匹配房间中..");
                return;
            }
        }
        firstXQ.ChoiseXuanQu("正在根据您上次选区纪录匹配房间中..");
    }
    public void ClickOnAddGold()
    {
        MainStore.ShowChongZhi();
    }
    public void ClickOnAddDou()
    {
        ClickOnStore();
    }
}

/// <summary>
/// Scene root component: stretches the background on extra-wide screens, shows level, experience
/// and particles, and tells the server the main scene was entered.
/// </summary>
public class MainScene : MonoBehaviour
{
    public GameObject mainMenu;
    public GameObject particleSys;
    public static byte enterMainSceneType = 0;
    public JinDuObj exp;
    public UILabel lab_roleLevel;
    public GameObject obj_moregame;
    public UITexture tex_bg;
    void Awake()
    {
        float aspect = (float)Screen.width/ Screen.height;
        float wideAspect = 16f / 9f;
        // The texture is resized to the full screen only when the screen is wider than 16:9 and
        // also wider in pixels than the texture; for example a 2340x1080 screen (2.17) with a
        // 1920-wide texture.
        if (aspect>wideAspect)
        {
            if (Screen.width > tex_bg.width)
            {
                tex_bg.width = Screen.width;
                tex_bg.height = Screen.height;
            }
        }
    }
    void Start()
    {

        setPraticleSys();
        setRoleExp();
        // Hides more-games when the client is newer than the server and plamId is below 10 or at
        // least 20.
        if (Game.version>Game.role.curSevVersion)
        {
            if (Game.plamId<10 || Game.plamId >= 20)
            {
                obj_moregame.SetActive(false);
            }
        }
        // Sent last in Start, after the local display has been set.
        HandleMessage.SendEnterMainScene();
    }
    public void setRoleExp()
    {
        exp.setJinDu(Game.role.expJindu, Game.role.expNeed, false);
        lab_roleLevel.text = "Lv."+Game.role.roleLevel;
    }
    public void ClickOnLevel()
    {
        HandleMessage.SendGetTell(DontDestroy.game,5);
    }
    /// <summary>
    /// A zero praticleColor disables the particles; any other value enables them and calls their
    /// init.
    /// </summary>
    public void setPraticleSys()
    {
        if (Game.role.praticleColor == 0)
        {
            particleSys.SetActive(false);
        }
        else
        {
            particleSys.SetActive(true);
            particleSys.GetComponent<UIParticleSys>().init();
        }
    }
    /// <summary>
    /// Finds the bean counter by an absolute hierarchy path chosen by the loaded scene name and
    /// plays its add animation. In MainScene it tries the top bar first, then the store's bottom
    /// bar. Any other scene, or a path that is not found, makes the call do nothing.
    /// </summary>
    public static void ShowAddDou(int dou)
    {
        GameObject obj= null;
        if (UnityEngine.Application.loadedLevelName.Equals("MainScene"))
        {
            obj = GameObject.Find("MainScene/Camera/UI/Container/Top/TopRoleInfo/RoleInfoTop/Dou");
            if (obj==null)
            {
                obj = GameObject.Find("MainScene/Camera/UI/MainStore/Bottom/Dou");
            }
        }
        else if (UnityEngine.Application.loadedLevelName.Equals("GameScene"))
        {
            obj = GameObject.Find("MainScene/Camera/UI/Bottom/Dou");
        }
        if (obj!=null)
        {
            obj.GetComponent<GoldObj>().ShowAddGold(dou);
        }

        
    }
    /// <summary>
    /// Returns true only when the game scene UI exists and its room state is positive; in any other
    /// case it returns false.
    /// </summary>
    public static bool bInTheGameIng()
    {
        GameObject obj = GameObject.Find("GameScene/Camera/UI");
        if (obj != null)
        {
            if (obj.GetComponent<UIRoom>().room.state > 0)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// Settings window in which each toggle's state is its sprite name, "danxuanon" or "danxuanoff".
/// For sound, the saved flags are inverted: openMusic and openVoice equal to 1 pair with
/// "danxuanoff", and 0 pairs with "danxuanon". The shengdian toggle is a combined mute for music
/// and effects.
/// </summary>
public class MainSet : IWindowHandler
{
    public UISprite spx_music;
    public UISprite spx_yinxiao;
    public UISprite spx_worldchat;
    public UISprite spx_shengdian;
    public UISprite spx_yinshen;
    public UISprite spx_address;
    public GameObject obj_quit;
    public GameObject obj_mainScene;
    public GameObject obj_gameScene;
    public UILabel lab_address;
    public UISlider slider;
    /// <summary>
    /// Shows the main-scene or game-scene section, then sets each sprite from saved state.
    /// </summary>
    void Start()
    {
        base.Start();
        if (UnityEngine.Application.loadedLevelName.Equals("GameScene"))
        {
            obj_mainScene.SetActive(false);
            obj_gameScene.SetActive(true);
        }
        else
        {
            obj_mainScene.SetActive(true);
            obj_gameScene.SetActive(false);
        }

        // A stored set_shengdian of 1, or a missing key, shows off; any other stored value shows
        // on.
        if (PlayerPrefs.HasKey("set_shengdian"))
        {
            int res = PlayerPrefs.GetInt("set_shengdian");
            if (res == 1)
            {
                spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanoff";
            }
            else
            {
                spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanon";
            }
        }
        else
        {
            spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanoff";
        }
        // setWorldChat 0 shows world chat on, and bAddress false shows the address toggle on.
        if (Game.role.roleObj.setWorldChat == 0)
        {
            spx_worldchat.GetComponent<UISprite>().spriteName = "danxuanon";
        }
        else
        {
            spx_worldchat.GetComponent<UISprite>().spriteName = "danxuanoff";
        }
        if (!Game.role.roleObj.bAddress)
        {
            spx_address.GetComponent<UISprite>().spriteName = "danxuanon";
        }
        else
        {
            spx_address.GetComponent<UISprite>().spriteName = "danxuanoff";
        }
        if (Game.role.saveObj.bYinShen == 1)
        {
            spx_yinshen.GetComponent<UISprite>().spriteName = "danxuanon";
        }
        else
        {
            spx_yinshen.GetComponent<UISprite>().spriteName = "danxuanoff";
        }
        if (Game.role.saveObj.openMusic == 1)
        {
            spx_music.GetComponent<UISprite>().spriteName = "danxuanoff";
        }
        else
        {
            spx_music.GetComponent<UISprite>().spriteName = "danxuanon";
        }
        if (Game.role.saveObj.openVoice == 1)
        {
            spx_yinxiao.GetComponent<UISprite>().spriteName = "danxuanoff";
        }
        else
        {
            spx_yinxiao.GetComponent<UISprite>().spriteName = "danxuanon";
        }
        // The slider starts at the audio source's current 0 to 1 volume.
        AudioSource source=DontDestroy.dontObj.GetComponent<AudioSource>();
        if (source != null)
        {
            slider.sliderValue = source.volume;
        }
        // Runs after spx_address is set, because setAddress reads that sprite.
        setAddress();
    }
    /// <summary>
    /// Flips the sprite and sends SetWorldChat with type 1 and the new value; the same value goes
    /// to PlayerPrefs and saveObj.bYinShen.
    /// </summary>
    public void ClickOnYinShen()
    {
        if (spx_yinshen.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            spx_yinshen.GetComponent<UISprite>().spriteName = "danxuanoff";
            HandleMessage.SendSetWorldChat(DontDestroy.game,1, 0);

            PlayerPrefs.SetInt("set_yinshen", 0);
            Game.role.saveObj.bYinShen = 0;
        }
        else
        {
            spx_yinshen.GetComponent<UISprite>().spriteName = "danxuanon";
            HandleMessage.SendSetWorldChat(DontDestroy.game, 1, 1);
            PlayerPrefs.SetInt("set_yinshen", 1);
            Game.role.saveObj.bYinShen = 1;
        }
    }
    /// <summary>
    /// Turning music off while effects are already off also turns the combined toggle on, and
    /// turning music on clears it. openMusic stores 1 for off and 0 for on.
    /// </summary>
    public void ClickOnMusic()
    {
        if (spx_music.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            spx_music.GetComponent<UISprite>().spriteName = "danxuanoff";
            if (spx_yinxiao.GetComponent<UISprite>().spriteName.Equals("danxuanoff"))
            {
                spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanon";
            }
            Game.role.saveObj.openMusic = 1;
            DontDestroy.dontObj.GetComponent<DontDestroy>().CloseBGMusic();
        }
        else
        {            
            spx_music.GetComponent<UISprite>().spriteName = "danxuanon";
            if (spx_shengdian.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
            {
                spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanoff";
            }
            Game.role.saveObj.openMusic = 0;
            DontDestroy.dontObj.GetComponent<DontDestroy>().PlayBGMusic();
        }
    }
    /// <summary>
    /// Follows the same pairing as ClickOnMusic for effects; turning effects on also re-enables the
    /// AudioListener on the persistent object.
    /// </summary>
    public void ClickOnYinXiao()
    {
        if (spx_yinxiao.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            spx_yinxiao.GetComponent<UISprite>().spriteName = "danxuanoff";
            if ( spx_music.GetComponent<UISprite>().spriteName.Equals("danxuanoff"))
            {
                spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanon";
            }
            Game.role.saveObj.openVoice = 1;
        }
        else
        {
            spx_yinxiao.GetComponent<UISprite>().spriteName = "danxuanon";
            if (spx_shengdian.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
            {
                spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanoff";
            }
            DontDestroy.dontObj.GetComponent<AudioListener>().enabled = true;
            Game.role.saveObj.openVoice = 0;
        }
    }
    /// <summary>
    /// Sent as type 0; setWorldChat stores 0 for on and 1 for off.
    /// </summary>
    public void ClickOnWorldChat()
    {
        if (spx_worldchat.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            spx_worldchat.GetComponent<UISprite>().spriteName = "danxuanoff";
            HandleMessage.SendSetWorldChat(DontDestroy.game, 0, 1);
            Game.role.roleObj.setWorldChat = 1;
        }
        else
        {
            spx_worldchat.GetComponent<UISprite>().spriteName = "danxuanon";
            HandleMessage.SendSetWorldChat(DontDestroy.game, 0, 0);
            Game.role.roleObj.setWorldChat = 0;
        }
    }

    /// <summary>
    /// Shows the address label, wrapped in brackets, only while the address toggle is on.
    /// </summary>
    void setAddress()
    {
        if (spx_address.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {

            lab_address.gameObject.SetActive(true);
            lab_address.text = "(" + Game.role.address+")";
        }
        else
        {
            lab_address.gameObject.SetActive(false);
        }
         
    }
    /// <summary>
    /// Sent as type 2; bAddress true pairs with off. setAddress runs after the sprite change so the
    /// label follows the new state.
    /// </summary>
    public void ClickOnAddress()
    {
        if (spx_address.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            spx_address.GetComponent<UISprite>().spriteName = "danxuanoff";
            HandleMessage.SendSetWorldChat(DontDestroy.game, 2, 1);
            Game.role.roleObj.bAddress = true;
        }
        else
        {
            spx_address.GetComponent<UISprite>().spriteName = "danxuanon";
            HandleMessage.SendSetWorldChat(DontDestroy.game, 2, 0);
            Game.role.roleObj.bAddress = false;
        }
        setAddress();
    }

    /// <summary>
    /// Turning mute off turns music and effects on, re-enables the AudioListener and plays
    /// background music. Turning it on turns both off and stops the music.
    /// </summary>
    public void ClickOnShengDian()
    {
        if (spx_shengdian.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanoff";
            spx_music.GetComponent<UISprite>().spriteName = "danxuanon";
            spx_yinxiao.GetComponent<UISprite>().spriteName = "danxuanon";
            DontDestroy.dontObj.GetComponent<AudioListener>().enabled = true;
            Game.role.saveObj.openVoice = 0;
            Game.role.saveObj.openMusic = 0;
            DontDestroy.dontObj.GetComponent<DontDestroy>().PlayBGMusic();
        }
        else
        {
            spx_shengdian.GetComponent<UISprite>().spriteName = "danxuanon";
            spx_music.GetComponent<UISprite>().spriteName = "danxuanoff";
            spx_yinxiao.GetComponent<UISprite>().spriteName = "danxuanoff";
            DontDestroy.dontObj.GetComponent<DontDestroy>().CloseBGMusic();
            Game.role.saveObj.openVoice = 1;
            Game.role.saveObj.openMusic = 1;
        }
    }
    /// <summary>
    /// Saves each toggle as 0 for on and 1 for off and stores the volume as a truncated percent, so
    /// 0.756 becomes 75. It then destroys the window by its name.
    /// </summary>
    public void ClickOnClose()
    {
        if (spx_shengdian.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            PlayerPrefs.SetInt("set_shengdian", 0);
        }
        else
        {
            PlayerPrefs.SetInt("set_shengdian", 1);
        }
        if (spx_music.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            PlayerPrefs.SetInt("set_music", 0);
        }
        else
        {
            PlayerPrefs.SetInt("set_music", 1);
        }
        if (spx_yinxiao.GetComponent<UISprite>().spriteName.Equals("danxuanon"))
        {
            PlayerPrefs.SetInt("set_yinxiao", 0);
        }
        else
        {
            PlayerPrefs.SetInt("set_yinxiao", 1);
        }
        float value = slider.sliderValue;
        int soundValue=(int)(value * 100);
        PlayerPrefs.SetInt("set_soundvalue",soundValue);
        Destroy(GameObject.Find("UISet"));
    }
    public void ClickOnQuitCancel()
    {
        obj_quit.transform.Find("quitTips").gameObject.SetActive(false);
    }
    /// <summary>
    /// On the listed plamIds, a client newer than the server or jiFen below 20 quits at once
    /// through the Android activity; in every other case the confirmation tip opens.
    /// </summary>
    public void ClickOnQuit()
    {
        if (Game.plamId==20 ||Game.plamId==23||Game.plamId==24 || Game.plamId==28||Game.plamId==30||Game.plamId==31||Game.plamId==32)//直接关闭
        {
            if (Game.version> Game.role.curSevVersion || Game.role.roleObj.jiFen< 20)
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                jo.Call("uniQuit");
                return;
            }
        }
        obj_quit.transform.Find("quitTips").gameObject.SetActive(true);
    }
    public void ClickOnQuitOk()
    {
        Application.Quit();
    }
    /// <summary>
    /// Sends the request over UIRoom.game, then closes the window, which also saves the settings.
    /// </summary>
    public void ClickOnTuoGuang()
    {
        HandleMessage.sendMsg(UIRoom.game, 60, 11, null);
        ClickOnClose();
    }
    /// <summary>
    /// The fixed name UISet keeps a single window open and lets ClickOnClose find it.
    /// </summary>
    public static void ShowMainSet()
    {
        if (GameObject.Find("UISet") == null)
        {
            GameObject obj = Instantiate(Resources.Load("Prefabs/UISet")) as GameObject;
            obj.name = "UISet";
        }
    }
    /// <summary>
    /// Applies the slider value directly as the audio source's 0 to 1 volume; without an
    /// AudioSource it does nothing.
    /// </summary>
    public void setSoundSliderValue()
    {
        AudioSource source=DontDestroy.dontObj.GetComponent<AudioSource>();
        if (source != null)
        {
            source.volume = slider.sliderValue;
        }

    }
}
