/*
 * Holds the client's shared game state and drives the connection to the game server. Role is one
 * static record, Game.role, of player, family, friend, chat, server list and saved settings that
 * other scripts read and fill in. Game keeps static platform and server settings: setPlamUrl
 * rewrites the platform URLs from plamId, and initLoginSocket opens a GSocket to a host and port.
 * Once the socket is 8 seconds old, each UpdateOnSecond call triggers reConnection while it
 * reports disconnected, and every 15th call sends message 10/5. reConnection allows one attempt
 * per 6 seconds and picks the relogin path from the socket's port.
 */
using UnityEngine;
using System.Timers;
using System;
using System.Collections.Generic;
using game;
using GUser = game.GUser;
using GFamily = game.GFamily;
using GFriend = game.GFriend;

public class GData : MonoBehaviour
{
    /// <summary>
    /// 庄家ID
    /// </summary>
    public int zhuangId;
    /// <summary>
    /// 出牌编号
    /// </summary>
    public int curChuUid;
    /// <summary>
    /// 剩余时间
    /// </summary>
    public int curChuLenTime;
    /// <summary>
    /// 现在显示的出牌界面
    /// </summary>
    public int curXian;
    void Start()
    {

    }

    public List<int> list = new List<int>();

}

public class Role
{
    public Dictionary<long, GUser.Msg_10_35_> hongbaoMap = new Dictionary<long, GUser.Msg_10_35_>();
    public Dictionary<string, MTextureDownObj> textureDownMap = new Dictionary<string, MTextureDownObj>();
    //是否退出登录
    public bool isLogout;
    public long userid; //USERID  
    public int loginRand;
    public int reconnId;
    public List<System.Object> gmButList;
    /// <summary>
    /// 个人数据
    /// </summary>
    public MRoleObj roleObj;
    public MRoleJiLuObj roleJiLu;
    /// <summary>
    /// 家族
    /// </summary>
    public GFamily.MFamily family;
    public GFamily.Msg_30_1_ tuiJianFamily;
    public GUser.Msg_10_91_ textureDownData;
    public GFamily.MFamilyTopObj familyTop;
    public GFamily.MFamilyZhan fZhan;
    public List<long> fOnlines;
    public List<MTopObj> daDanList;
    /// <summary>
    /// 好友
    /// </summary>
    public List<MFriendObj> allFriends;
    public List<MFriendObj> friends = new List<MFriendObj>();
    public List<MFriendObj> tjFriends = new List<MFriendObj>();

    public MRoleFriendObj roleFriendData;
    /// <summary>
    /// 所有选区
    /// </summary>
    public List<MLogicObj> logics;
    /// <summary>
    /// 推送相关数据
    /// </summary>
    public int curGameType;
    public int iosVipOpen;
    public long praticleColor;
    public int expNeed = 5;
    public int curSevVersion;
    public int androidMyPay;//是否是自己支付宝支付
    public GUser.Msg_10_85_ qianShouData;
    public GUser.Msg_10_44_ helpMsg;
    public List<MXiaoHuaObj> xiaoHuaList;
    public string xiaoHuaQi;
    public string xiaoHuaTell;

    public List<int> xiaoHuaZhanList;
    public List<int> hasZanList;
    public List<MPiFuObj> pifuList;

    public GUser.Msg_10_30_ topData;
    public GFriend.Msg_20_8_ chatData;
    public List<GFriend.Msg_20_7_> tmpMsgList;
    public List<GFriend.Msg_20_7_> worldLiaoList = new List<GFriend.Msg_20_7_>();
    public List<GFriend.Msg_20_7_> familyLiaoList = new List<GFriend.Msg_20_7_>();
    public int labaNoSeeNum;//喇叭没有看的条数 
    public int siLiaoNoSeeNum;//私聊没看的数量
    public int familyChatNoSeeNum;
    public int familyAskNoSeeNum;
    public int expJindu;
    public int roleLevel;
    public int showActivityIcon;
    public string address;
    public string huodongstr;
    public List<MGoodObj> goodList;
    public MMiaoShaObj miaosha;
    public long reveMiaoShaTime;
    public int familyFuLiLenTime;
    public long reveFuLiLenTime;

    public int roomBAutoFind;
    public int roomBShowLaHei;
    public string newestVer;
    public string newestUrl;
    public MClientSaveObj saveObj;
    public string wxHeadUrl;
    public List<Task> taskList;//任务
    /// <summary>
    /// 保存数据
    /// </summary>
    /// <param name="list"></param>
    public void saveSaveData(int[] list, long curSocre)
    {
        if (list != null)
        {
            string str = "";
            foreach (int i in list)
            {
                str = str + i + "&";
            }
        }
        // Only the voice and music switches from saveObj are written to PlayerPrefs; saveObj must
        // be assigned first, or this throws.
        PlayerPrefs.SetInt("openVoice", saveObj.openVoice);
        PlayerPrefs.SetInt("openMusic", saveObj.openMusic);

    }
}

public class Game : MonoBehaviour
{
    /// <summary>
    /// Static, so one Role lasts across scene loads and is read directly, for example
    /// Game.role.logics by the server list screens.
    /// </summary>
    public static Role role = new Role();
    public static GData gData = null;
    public static string plamResUrl = "https://www.calbezo.com/download/yysj/";
    public static string plamResXmlUrl = "https://www.calbezo.com/client/user.action?";
    /// <summary>
    /// Chooses the URLs in setPlamUrl: 20 and above picks a channel path, -10 switches to local
    /// network values, and any other value, such as the default 10, leaves the initial URLs
    /// unchanged.
    /// </summary>
    public static int plamId = 10;

    public static int version = 181;
	public static string plamUrl = "https://www.calbezo.com/client/user.action?";
    public static bool isQiangQuit = false;
    public static int ServerPort = 2060;

    public static int gameId = 1;
    private long conectionTime;

    private void Start()
    {
        
    }
    public void setPlamUrl()
    {
        // Each id from 20 maps to a path segment; ids with no branch, such as 22 or 34, keep the
        // default segment set just below.
        if (plamId >= 20)
        {
            string type="dxgame";
            if (plamId == 20 || plamId == 21)
            {
                type = "dxgame";
            }
            else if (plamId == 23)
            {
                type = "oppo";
            }
            else if (plamId == 24)
            {
                type = "vivo";
            }
            else if (plamId == 25 || plamId == 26)
            {
                type = "xiaomi";
            }
            else if (plamId == 27)
            {
                type = "lenovo";
            }
            else if (plamId == 28)
            {
                type = "qihoo";
            }
            else if (plamId == 29)
            {
                type = "huawei";
            }
            else if (plamId == 30)
            {
                type = "aligames";
            }
            else if (plamId == 31)
            {
                type = "meizu";
            }
            else if (plamId == 32)
            {
                type = "leshi";
            }
            else if (plamId == 33)
            {
                type = "baidu";
            }
            plamUrl = "http://www.calbezo.com/client/" + type + ".action?";
        }
        else if (plamId == -10)
        {
            // Redirects the game host and platform URLs to local network values, and plamResXmlUrl
            // follows plamUrl.
            host = "127.0.0.1";
            plamUrl = "http://192.168.8.100/client/user.action?";
            plamResXmlUrl = plamUrl;
        }
    }

    public void initLoginSocket(string host, int port)
    {
        // conectionTime is reset below so UpdateOnSecond's 8-second wait starts again for the new
        // socket.
        this.host = host;
        this.port = port;
        socket = new GSocket(this, host, port);
        conectionTime = System.DateTime.Now.Ticks;
    }

    private GSocket gSocket;
    public GSocket socket
    {
        get
        {
            return gSocket;
        }
        set
        {
            gSocket = value;
        }
    }

    public void UpdateOnSecond()
    {
        // Tick differences divided by TicksPerSecond give whole seconds, so a socket in its first
        // 8 seconds is not treated as lost; after that each call while disconnected asks
        // reConnection, which applies its own 6-second limit.
        if (((System.DateTime.Now.Ticks - conectionTime) / TimeSpan.TicksPerSecond) >= 8)
        {
            if (!socket.isConnected)
            {
                reConnection();
            }
        }

        count++;
        // count is incremented first, so with setGe 15 the message goes out on the 14th call, then
        // the 29th, 44th and every 15th after.
        if (count % setGe == setGe - 1)
        {
            HandleMessage.sendMsg(this, 10, 5, null);
        }

    }
    public string host = "sj.calbezo.com";
    public int port = 8099;
    /// <summary>
    /// Zero means no attempt yet, so the first reConnection is never throttled.
    /// </summary>
    long beforReconnTime = 0;//之前连接时间
    int setGe = 15;
    int count = 0;

    /// <summary>
    /// 重新连接
    /// </summary>
    public void reConnection()
    {
        if(isQiangQuit)
        {
            return;
        }

        long now = System.DateTime.Now.Ticks;
        // Seconds since the last attempt: an attempt at 0 s blocks calls at 1 to 5 s, and the call
        // at 6 s goes ahead.
        int liangTime = (int)((now - beforReconnTime) / TimeSpan.TicksPerSecond);
        if (beforReconnTime != 0)
        {
            if (liangTime < 6)
            {
                return;
            }
        }
        // The time is recorded before the path is chosen, so even a call that does nothing,
        // outside GameScene on a non-server port, delays the next attempt by 6 seconds.
        beforReconnTime = now;
        if (socket.port == Game.ServerPort)
        {
            DontDestroy.dontObj.GetComponent<DontDestroy>().ReLogin();
        }
        else
        {
            if (Application.loadedLevelName.Equals("GameScene"))
            {
                GameObject.Find("GameScene/Camera/UI").GetComponent<GameTypeManager>().ReLogin();

            }
        }
    }
}
