/*
 * Handles the user event group 10 and the room event group 50. Group 10 covers login, profile
 * changes, store, top lists, tasks, pifu data and similar account data. Its senders fill Msg_10_*
 * bodies, and its receivers cache replies on Game.role or SysData, open a window through its
 * static Show method, or refresh an open one found by name. Group 50 loads GameScene on
 * ReveLoginSuccess and then drives UIRoom, UIMyRoom and GameTypeManager for seating, readiness,
 * waiting and room settings. Several receivers keep cached data when a reply is empty or older and
 * merge fields in place. ReveLogin and ReveChangeRole reset cached role data through
 * ClearRoleData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class HandleMessage:MonoBehaviour
{
    private void LoginHandler(game.GMsg.CMsg msg)
    {
        // Hex labels are plain numbers, for example 0x1f is 31 and 0x4d is 77. Sub-event 1, the
        // listed empty cases and any unlisted sub-event do nothing.
        switch (msg.evt%100)
        {
            case 0:
                ReveUpdateApp(msg);
                break;
            case 1:
            default:
                break;
            case 2:
                ReveLogin(msg);
                break;
            case 3:
                ReveTiChuOnline(msg);
                break;
            case 4:
                ReveQianDaoData(msg);
                break;
            case 5:
            case 6:
                break;
            case 7:
                ReveLoginAward(msg);
                break;
            case 8:
            case 0xa:
            case 0xc:
            case 13:
                break;
            case 9:
                ReveGetYaoQingFriendList(msg);
                break;
            case 11:
                ReveUpdateDou(msg);
                break;
            case 14:
                RevePraticleSet(msg);
                break;
            case 15:
                ReveGoStore(msg);
                break;
            case 0x10:
                ReveGetLogicServers(msg);
                break;
            case 0x11:
                ReveGetTwoButsUIData(msg);
                break;
            case 20:
                ReveGetStoreData(msg);
                break;
            case 0x16:
                ReveUpdateMiaoSha(msg);
                break;
            case 30:
                ReveTopData(msg);
                break;
            case 0x1f:
                ReveTaskList(msg);
                break;
            case 0x20:
                ReveTaskDataList(msg);
                break;
            case 0x23:
                ReveHongBao(msg);
                break;
            case 0x24:
                ReveGetHongBaoMore(msg);
                break;
            case 0x25:
                ReveChaiHongBao(msg);
                break;
            case 40:
                ReveChangeHead(msg);
                break;
            case 0x29:
                ReveChangeName(msg);
                break;
            case 0x2a:
                ReveChangeSex(msg);
                break;
            case 0x2c:
                ReveHelpData(msg);
                break;
            case 0x2d:
                ReveShowYinDao(msg);
                break;
            case 0x2e:
                ReveOpenUrl(msg);
                break;
            case 50:
                ReveShiLiaoTips(msg);
                break;
            case 0x33:
                ReveQiangQuitMainScene();
                break;
            case 0x34:
                ReveUpdateOnlines(msg);
                break;
            case 0x37:
                ReveMyChengJiuData(msg);
                break;
            case 0x38:
                ReveOnlineFriend(msg);
                break;
            case 0x39:
                ReveManagerFriend(msg);
                break;
            case 0x3a:
                ReveDelXunZhang(msg);
                break;
            case 0x3b:
                ReveShowXunZhang(msg);
                break;
            case 60:
                ReveRoleJiLu(msg);
                break;
            case 0x43:
                ReveChangeRoleData(msg);
                break;
            case 0x44:
                ReveChangeRole(msg);
                break;
            case 70:
                ReveXiaoHuaData(msg);
                break;
            case 0x4a:
                ReveQiangQuitMainSceneNoTips();
                break;
            case 0x4b:
                ReveHuoDongData(msg);
                break;
            case 0x4c:
                ReveGetYaoQingServer(msg);
                break;
            case 0x4d:
                ReveLoginLogic(msg);
                break;
            case 80:
                ReveIosPaySuccess(msg);
                break;
            case 0x55:
                ReveQianShouData(msg);
                break;
            case 0x57:
                RevePiFuData(msg);
                break;
            case 0x58:
                ReveOpenUpdatePhone(msg);
                break;
            case 0x59:
                ReveJiangBeiJiLuData(msg);
                break;
            case 0x5b:
                ReveTextureDownData(msg);
                break;
            case 0x5c:
                ReveClearTextureCache(msg);
                break;
        }
    }

    /// <summary>
    /// type comes from MainScene.enterMainSceneType, which ReveLogin sets to 1 and
    /// ReveQiangQuitMainSceneNoTips sets to 2. Only type 1 with cached goods data sends the version
    /// that ReveSysData kept.
    /// </summary>
    public static void SendEnterMainScene()
    {
        game.GUser.Msg_10_39 msg = new game.GUser.Msg_10_39();
        msg.type = MainScene.enterMainSceneType;
        if ((msg.type == 1) && (SysData.goodSysData != null))
        {
            msg.version = SysData.goodSysData.version;
        }
        // 0x27 is 39, matching Msg_10_39.
        sendMsg(DontDestroy.game, 10, 0x27, msg);
    }

    public static void SendSeeTopJiLu(Game game, int type)
    {
        game.GUser.Msg_10_89 msg = new game.GUser.Msg_10_89();
        msg.type = type;
        // 0x59 is 89; the reply comes back as sub-event 89 to ReveJiangBeiJiLuData.
        sendMsg(game, 10, 0x59, msg);
    }

    /// <summary>
    /// type goes out on sub-event 4; incoming sub-event 4 replies open UIQianDao through
    /// ReveQianDaoData.
    /// </summary>
    public static void SendQianDao(Game game, int type)
    {
        game.GUser.Msg_10_4 msg = new game.GUser.Msg_10_4();
        msg.type = type;
        sendMsg(game, 10, 4, msg);
    }

    public static void SendUpdatePhone(Game game, long phone, int type)
    {
        game.GUser.Msg_10_88 msg = new game.GUser.Msg_10_88();
        msg.phone = phone;
        msg.type = type;
        // 0x58 is 88; an incoming 88 opens the phone update view through ReveOpenUpdatePhone.
        sendMsg(game, 10, 0x58, msg);
    }

    public static void SendGetPiFuData(Game game, int type)
    {
        game.GUser.Msg_10_87 msg = new game.GUser.Msg_10_87();
        // type is assigned only when nonzero, so a zero leaves the message's default value.
        if (type != 0)
        {
            msg.type = type;
        }
        sendMsg(game, 10, 0x57, msg);
    }

    public static void SendBuyPiFu(Game game, int pifuId)
    {
        game.GUser.Msg_10_86 msg = new game.GUser.Msg_10_86();
        msg.pifu = pifuId;
        // SendBuyPiFu sends type 1 and SendUsePiFu sends type 0 on the same message and event
        // 0x56, which is 86.
        msg.type = 1;
        sendMsg(game, 10, 0x56, msg);
    }

    public static void SendUsePiFu(Game game, int pifuId)
    {
        game.GUser.Msg_10_86 msg = new game.GUser.Msg_10_86();
        msg.pifu = pifuId;
        msg.type = 0;
        sendMsg(game, 10, 0x56, msg);
    }

    /// <summary>
    /// 0x23, 0x24 and 0x25 are 35, 36 and 37; replies on those sub-events go to ReveHongBao,
    /// ReveGetHongBaoMore and ReveChaiHongBao.
    /// </summary>
    public static void SendChaiHongBao(Game game, long hbuid)
    {
        game.GUser.Msg_10_37 msg = new game.GUser.Msg_10_37();
        msg.hbuid = hbuid;
        sendMsg(DontDestroy.game, 10, 0x25, msg);
    }

    public static void SendHongBaoGetMore(Game game, long uid)
    {
        game.GUser.Msg_10_36 msg = new game.GUser.Msg_10_36();
        msg.hbuid = uid;
        sendMsg(DontDestroy.game, 10, 0x24, msg);
    }

    public static void SendGetHongBao(Game game, long uid)
    {
        game.GUser.Msg_10_35 msg = new game.GUser.Msg_10_35();
        msg.uid = uid;
        sendMsg(DontDestroy.game, 10, 0x23, msg);
    }

    /// <summary>
    /// 0x11 is 17, the same sub-event whose incoming messages ReveGetTwoButsUIData shows.
    /// </summary>
    public static void SendTwoButChoiseOk(Game game, long id)
    {
        game.GUser.Msg_10_17 msg = new game.GUser.Msg_10_17();
        msg.id = id;
        sendMsg(DontDestroy.game, 10, 0x11, msg);
    }

    /// <summary>
    /// 0x4e is 78, matching Msg_10_78.
    /// </summary>
    public static void SendGetQisnShouStarTell(Game game, long uid)
    {
        game.GUser.Msg_10_78 msg = new game.GUser.Msg_10_78();
        msg.uid = uid;
        sendMsg(DontDestroy.game, 10, 0x4e, msg);
    }

    /// <summary>
    /// Version 0 means nothing is cached; otherwise the cached version is sent, and
    /// ReveQianShouData decides between replacing and merging.
    /// </summary>
    public static void SendGetQianShouData(Game game)
    {
        game.GUser.Msg_10_85 msg = new game.GUser.Msg_10_85();
        msg.version = 0L;
        if (Game.role.qianShouData != null)
        {
            msg.version = Game.role.qianShouData.version;
        }
        // 0x55 is 85, matching Msg_10_85 and the case that runs ReveQianShouData.
        sendMsg(DontDestroy.game, 10, 0x55, msg);
    }

    public static void SendSeeRoleJiLu(Game game, long uid)
    {
        // A nonzero uid asks for that player's record; uid 0 sends the bare envelope with no body,
        // and ReveRoleJiLu treats a zero uid in the reply as the own record.
        if (uid != 0L)
        {
            game.GUser.Msg_10_60 msg = new game.GUser.Msg_10_60();
            msg.uid = uid;
            sendMsg(DontDestroy.game, 10, 60, msg);
        }
        else
        {
            sendMsg(game, 10, 60, null);
        }
    }

    /// <summary>
    /// 0x22 is 34, matching Msg_10_34; LoginHandler has no case for 34, so a reply on it is
    /// ignored.
    /// </summary>
    public static void SendGetTopAwardTell(Game game, int type)
    {
        game.GUser.Msg_10_34 msg = new game.GUser.Msg_10_34();
        msg.type = type;
        sendMsg(DontDestroy.game, 10, 0x22, msg);
    }

    /// <summary>
    /// 0x49 is 73 and 0x48 below is 72, each matching its message number.
    /// </summary>
    public static void SendPinJia(Game game, int plamId)
    {
        game.GUser.Msg_10_73 msg = new game.GUser.Msg_10_73();
        msg.plamId = plamId;
        sendMsg(DontDestroy.game, 10, 0x49, msg);
    }

    public static void SendTiJiaoXiaoHua(string content)
    {
        game.GUser.Msg_10_72 msg = new game.GUser.Msg_10_72();
        msg.content = content;
        sendMsg(DontDestroy.game, 10, 0x48, msg);
    }

    /// <summary>
    /// Sub-event 70 replies are handled by ReveXiaoHuaData.
    /// </summary>
    public static void SendGetXiaoHuaData(int type)
    {
        game.GUser.Msg_10_70 msg = new game.GUser.Msg_10_70();
        msg.type = type;
        sendMsg(DontDestroy.game, 10, 70, msg);
    }

    /// <summary>
    /// 0x47 is 71; replies on it fall into LoginHandler's default case.
    /// </summary>
    public static void SendSongXiaoHuaZan(Game game, int id)
    {
        game.GUser.Msg_10_71 msg = new game.GUser.Msg_10_71();
        msg.id = id;
        sendMsg(DontDestroy.game, 10, 0x47, msg);
    }

    public static void SendSeeQuTell(int gameType)
    {
        game.GUser.Msg_10_63 msg = new game.GUser.Msg_10_63();
        msg.gametype = gameType;
        sendMsg(DontDestroy.game, 10, 0x3f, msg);
    }

    /// <summary>
    /// 0x3b and 0x3a are 59 and 58; their replies update the cj slots in ReveShowXunZhang and
    /// ReveDelXunZhang.
    /// </summary>
    public static void SendShowXunZhang(int xid)
    {
        game.GUser.Msg_10_59 msg = new game.GUser.Msg_10_59();
        msg.xid = xid;
        sendMsg(DontDestroy.game, 10, 0x3b, msg);
    }

    public static void SendDelXunZhang(int index)
    {
        game.GUser.Msg_10_58 msg = new game.GUser.Msg_10_58();
        msg.index = index;
        sendMsg(DontDestroy.game, 10, 0x3a, msg);
    }

    public static void SendGetXunZhangTips(long uid, int id)
    {
        game.GUser.Msg_10_53 msg = new game.GUser.Msg_10_53();
        msg.id = id;
        msg.uid = uid;
        sendMsg(DontDestroy.game, 10, 0x35, msg);
    }

    /// <summary>
    /// The transaction id travels in content and the receipt in receipt; the event is 80.
    /// </summary>
    public static void SendIosPayMsg(string transid, string receipt)
    {
        game.GUser.Msg_10_80 msg = new game.GUser.Msg_10_80();
        msg.receipt = receipt;
        msg.content = transid;
        sendMsg(DontDestroy.game, 10, 80, msg);
    }

    public static void SendGetVipTell(long uid)
    {
        game.GUser.Msg_10_47 msg = new game.GUser.Msg_10_47();
        msg.uid = uid;
        sendMsg(DontDestroy.game, 10, 0x2f, msg);
    }

    /// <summary>
    /// 0x2e is 46, which is also the sub-event whose incoming messages open a url through
    /// ReveOpenUrl.
    /// </summary>
    public static void SendContactUs(Game game, string tell)
    {
        game.GUser.Msg_10_46 msg = new game.GUser.Msg_10_46();
        msg.tell = tell;
        sendMsg(game, 10, 0x2e, msg);
    }

    public static void SendSetWorldChat(Game game, int type, int set)
    {
        game.GUser.Msg_10_10 msg = new game.GUser.Msg_10_10();
        msg.setWorldChat = set;
        msg.type = type;
        sendMsg(game, 10, 10, msg);
    }

    public static void SendBuyGood(Game game, int goodId)
    {
        game.GUser.Msg_10_21 msg = new game.GUser.Msg_10_21();
        msg.goodId = goodId;
        sendMsg(game, 10, 0x15, msg);
    }

    public static void SendSeeTop(Game game)
    {
        game.GUser.Msg_10_30 msg = new game.GUser.Msg_10_30();
        msg.topVersion = 0;
        // topVersion stays 0 unless the cached top data has a non-empty daygives list, so a cache
        // without daygives is reported as version 0.
        if ((Game.role.topData != null) && (Game.role.topData.daygives.Count != 0))
        {
            msg.topVersion = Game.role.topData.topVersion;
        }
        sendMsg(game, 10, 30, msg);
    }

    /// <summary>
    /// Reconnect login: isReconn is 1, loginRandom and uid come from the current role object, and
    /// version, plamId, the saved server id and bYinShen are added.
    /// </summary>
    public static void SendReLogin(Game game)
    {
        game.GUser.Msg_10_2 msg = new game.GUser.Msg_10_2();
        msg.isReconn = 1;
        msg.rand = Game.role.roleObj.loginRandom;
        msg.uid = Game.role.roleObj.uid;
        msg.version = Game.version;
        msg.plamId = Game.plamId;
        msg.serverId = Game.role.saveObj.sreverId;
        msg.bYinShen = Game.role.saveObj.bYinShen;
        sendMsg(game, 10, 2, msg);
    }

    /// <summary>
    /// Logs in by the saved uid alone, without phone or rand.
    /// </summary>
    public static void SendYouKeLogin(Game game)
    {
        game.GUser.Msg_10_2 msg = new game.GUser.Msg_10_2();
        msg.uid = Game.role.saveObj.uid;
        msg.version = Game.version;
        msg.plamId = Game.plamId;
        msg.bYinShen = Game.role.saveObj.bYinShen;
        msg.serverId = Game.role.saveObj.sreverId;
        sendMsg(game, 10, 2, msg);
    }

    /// <summary>
    /// Logs in by Game.role.userid, sent in phone, with the caller's rand. All three login senders
    /// share message 10_2 and sub-event 2, which ReveLogin answers.
    /// </summary>
    public static void SendLogin(Game game, int rand)
    {
        game.GUser.Msg_10_2 msg = new game.GUser.Msg_10_2();
        msg.phone = Game.role.userid;
        msg.rand = rand;
        msg.version = Game.version;
        msg.plamId = Game.plamId;
        msg.bYinShen = Game.role.saveObj.bYinShen;
        msg.serverId = Game.role.saveObj.sreverId;
        sendMsg(game, 10, 2, msg);
    }

    /// <summary>
    /// Sub-event 13 replies fall into an empty case in LoginHandler.
    /// </summary>
    public static void SendSeeChengHao(Game game, long uid)
    {
        game.GUser.Msg_10_13 msg = new game.GUser.Msg_10_13();
        msg.uid = uid;
        sendMsg(game, 10, 13, msg);
    }

    /// <summary>
    /// Sub-event 15 replies open UIGoStore through ReveGoStore with tips, type and goodId.
    /// </summary>
    public static void SendGetTell(Game game, int type)
    {
        game.GUser.Msg_10_15 msg = new game.GUser.Msg_10_15();
        msg.type = type;
        sendMsg(game, 10, 15, msg);
    }

    public static void SendRegister(Game game, string mail, string pw, string name, int sex)
    {
        game.GUser.Msg_10_1 msg = new game.GUser.Msg_10_1();
        msg.mail = mail;
        msg.pw = pw;
        msg.name = name;
        msg.sex = sex;
        // plamId is 1 on Android, 2 on iPhone and 0 on any other platform, such as the editor.
        int plamId = 0;
        if (Application.platform == RuntimePlatform.Android)
        {
            plamId = 1;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            plamId = 2;
        }
        msg.plamId = plamId;
        sendMsg(game, 10, 1, msg);
    }

    public static void SendChangeSign(Game game, string sign)
    {
        game.GUser.Msg_10_48 msg = new game.GUser.Msg_10_48();
        msg.sign = sign;
        sendMsg(game, 10, 0x30, msg);
    }

    /// <summary>
    /// 0x3e is 62 and 0x31 below is 49; neither has an incoming case in LoginHandler.
    /// </summary>
    public static void SendSetYaoQing(Game game, long phone)
    {
        game.GUser.Msg_10_62 msg = new game.GUser.Msg_10_62();
        msg.phone = phone;
        sendMsg(game, 10, 0x3e, msg);
    }

    public static void SendChangeAge(Game game, int age)
    {
        game.GUser.Msg_10_49 msg = new game.GUser.Msg_10_49();
        msg.age = age;
        sendMsg(game, 10, 0x31, msg);
    }

    public static void SendChangeHead(Game game, int head)
    {
        game.GUser.Msg_10_40 msg = new game.GUser.Msg_10_40();
        msg.head = head;
        sendMsg(game, 10, 40, msg);
    }

    /// <summary>
    /// Shares message 10_40 with SendChangeHead but sends type and the stored wxHeadUrl instead of
    /// head. ReveChangeHead sends this again with type 1 when a type 1 reply arrives and the url is
    /// set.
    /// </summary>
    public static void SendUploadWxHead(Game game, int type)
    {
        game.GUser.Msg_10_40 msg = new game.GUser.Msg_10_40();
        msg.type = type;
        msg.wxHeadUrl = Game.role.wxHeadUrl;
        sendMsg(game, 10, 40, msg);
    }

    public static void SendChangeSex(Game game, int sex)
    {
        game.GUser.Msg_10_42 msg = new game.GUser.Msg_10_42();
        msg.sex = sex;
        sendMsg(game, 10, 0x2a, msg);
    }

    public static void SendChangeName(Game game, int type, string name)
    {
        game.GUser.Msg_10_41 msg = new game.GUser.Msg_10_41();
        msg.name = name;
        msg.type = type;
        sendMsg(game, 10, 0x29, msg);
    }

    /// <summary>
    /// 0x2b is 43; the rand goes together with the phone number.
    /// </summary>
    public static void SendBindPhone(Game game, long phone, int rand)
    {
        game.GUser.Msg_10_43 msg = new game.GUser.Msg_10_43();
        msg.phone = phone;
        msg.rand = rand;
        sendMsg(game, 10, 0x2b, msg);
    }

    public static void SendGetHelpData(Game game)
    {
        game.GUser.Msg_10_44 msg = new game.GUser.Msg_10_44();
        // The client version and plamId go with the request; ReveHelpData caches the reply in
        // helpMsg.
        msg.curVersion = Game.version;
        msg.plamId = Game.plamId;
        sendMsg(game, 10, 0x2c, msg);
    }

    /// <summary>
    /// 0x44 is 68, and an incoming 68 runs ReveChangeRole, which clears the cached role data.
    /// </summary>
    public static void SendChangeRoleLogin(Game game, long uid)
    {
        game.GUser.Msg_10_68 msg = new game.GUser.Msg_10_68();
        msg.uid = uid;
        sendMsg(game, 10, 0x44, msg);
    }

    public static void SendDelRole(Game game, long uid)
    {
        game.GUser.Msg_10_69 msg = new game.GUser.Msg_10_69();
        msg.uid = uid;
        sendMsg(game, 10, 0x45, msg);
    }

    /// <summary>
    /// 0x4c is 76; an incoming 76 shows the reply's tell in a two-button prompt through
    /// ReveGetYaoQingServer.
    /// </summary>
    public static void SendGetUidServer(Game game, long uid)
    {
        game.GUser.Msg_10_76 msg = new game.GUser.Msg_10_76();
        msg.uid = uid;
        sendMsg(game, 10, 0x4c, msg);
    }

    /// <summary>
    /// type 1 is fixed; sub-event 20 replies reach ReveGetStoreData.
    /// </summary>
    public static void SendOpenStoreHasData(Game game)
    {
        game.GUser.Msg_10_20 msg = new game.GUser.Msg_10_20();
        msg.type = 1;
        sendMsg(game, 10, 20, msg);
    }

    private static void ReveClearTextureCache(game.GMsg.CMsg msg)
    {
        TextureUtils.clearCache(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_92_>(msg.msgbody).type);
    }

    /// <summary>
    /// A name sent again replaces its earlier entry.
    /// </summary>
    private static void ReveTextureDownData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_91_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_91_>(msg.msgbody);
        // The whole reply is kept, and textureDownMap is not cleared here, so names missing from
        // this reply keep their earlier entries.
        Game.role.textureDownData = body;
        foreach (game.MTextureDownObj down in Game.role.textureDownData.downs)
        {
            Game.role.textureDownMap[down.name] = down;
        }
    }

    private static void ReveJiangBeiJiLuData(game.GMsg.CMsg msg)
    {
        UIJiangBeiJiLu.ShowJiangBeiJiLu(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_89_>(msg.msgbody));
    }

    private static void ReveOpenUpdatePhone(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_88_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_88_>(msg.msgbody);
        // Nothing happens when the UIInfo window is closed.
        GameObject obj = GameObject.Find("UIInfo");
        if (obj != null)
        {
            obj.GetComponentInChildren<MainInfo>().openUpdatePhoneUI(body.tips);
        }
    }

    private static void RevePiFuData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_87_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_87_>(msg.msgbody);
        // An empty or missing pifuList keeps the cached one, but the pifu manager is shown either
        // way.
        if (body.pifuList != null && body.pifuList.Count > 0)
        {
            Game.role.pifuList = body.pifuList;
        }
        UIPiFu.ShowPifuManager();
    }

    private static void ReveQianShouData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_85_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_85_>(msg.msgbody);
        // No cache, or a higher version, replaces the whole cache; an equal or lower version only
        // refreshes myJiFen, myZan, other and qianshou. Example: with cached version 5, a reply of
        // 5 merges those four fields and a reply of 6 replaces everything.
        if ((Game.role.qianShouData == null) || (body.version > Game.role.qianShouData.version))
        {
            Game.role.qianShouData = body;
        }
        else if (Game.role.qianShouData != null)
        {
            Game.role.qianShouData.myJiFen = body.myJiFen;
            Game.role.qianShouData.myZan = body.myZan;
            Game.role.qianShouData.other = body.other;
            Game.role.qianShouData.qianshou = body.qianshou;
        }
        UIQianShou.ShowQianShou(Game.role.qianShouData);
    }

    private static void ReveLoginLogic(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_77_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_77_>(msg.msgbody);
        string tell = body.tell;
        long uid = body.uid;
        string url = body.url;
        int type = body.type;
        int gameType = body.gameType;
        // Outside MainScene the data is dropped; in MainScene, LoginLogicObj gets type, gameType,
        // url, port, uid and tell.
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            GameObject obj = GameObject.Find("MainScene");
            obj.GetComponent<LoginLogicObj>().LoginLogic(type, gameType, url, body.port, uid, tell);
        }
    }

    private static void ReveGetYaoQingServer(game.GMsg.CMsg msg)
    {
        string tell = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_76_>(msg.msgbody).tell;
        // Passes type 5 with uid 0 and null for the url and button name.
        TipsTwoButs.ShowTips(null, 5, tell, 0L, null, null);
    }

    private static void ReveHuoDongData(game.GMsg.CMsg msg)
    {
        // Only the tell text is kept, in huodongstr, before the window opens.
        game.GUser.Msg_10_75_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_75_>(msg.msgbody);
        Game.role.huodongstr = body.tell;
        UIHuoDong.showHuoDong();
    }

    private static void ReveXiaoHuaData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_70_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_70_>(msg.msgbody);
        // A non-empty xiaoHuas list replaces the list, qi and tell; only when it is empty does a
        // non-empty zhanList replace xiaoHuaZhanList. The window opens in every case.
        if ((body.xiaoHuas != null) && (body.xiaoHuas.Count > 0))
        {
            Game.role.xiaoHuaList = body.xiaoHuas;
            Game.role.xiaoHuaQi = body.qi;
            Game.role.xiaoHuaTell = body.tell;
        }
        else if ((body.zhanList != null) && (body.zhanList.Count > 0))
        {
            Game.role.xiaoHuaZhanList = body.zhanList;
        }
        UIXiaoHua.ShowXiaoHua();
    }

    /// <summary>
    /// Nulls six cached role fields. ReveChangeRole calls it, and ReveLogin calls it when it loads
    /// MainScene from another scene.
    /// </summary>
    private static void ClearRoleData()
    {
        Game.role.family = null;
        Game.role.roleJiLu = null;
        Game.role.chatData = null;
        Game.role.allFriends = null;
        Game.role.roleFriendData = null;
        Game.role.pifuList = null;
    }

    private static void ReveChangeRole(game.GMsg.CMsg msg)
    {
        // The info window is destroyed and the cached data cleared before the tip and the
        // MainScene refreshes run.
        GameObject mainInfoObj = GameObject.Find("UIInfo");
        if (mainInfoObj != null)
        {
            Destroy(mainInfoObj);
        }
        ClearRoleData();
        GameObject tips = GameObject.Find("Tips");
        // The reply is parsed only when no Tips object is found or the found one is active, and
        // its tips text is shown only when non-empty.
        if ((tips == null) || tips.activeSelf)
        {
            game.GUser.Msg_10_68_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_68_>(msg.msgbody);
            if (!string.IsNullOrEmpty(body.tips))
            {
                DontDestroy.ShowTips(body.tips);
            }
        }
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            // After the clear, three MainScene views are refreshed: role experience, main info and
            // the friend panel.
            GameObject.Find("MainScene").GetComponentInChildren<MainScene>().setRoleExp();
            GameObject.Find("MainScene").GetComponentInChildren<MainMenu>().updateMainInfo();
            GameObject.Find("MainScene").GetComponentInChildren<UIFriend>().updateUIFriend();
        }
    }

    private static void ReveChangeRoleData(game.GMsg.CMsg msg)
    {
        GameObject infoObj = GameObject.Find("UIInfo/Camera/UI/MainInfo");
        // Only the MainInfo panel under UIInfo receives the change data; without it, the reply is
        // not parsed.
        if (infoObj != null)
        {
            game.GUser.Msg_10_67_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_67_>(msg.msgbody);
            infoObj.GetComponent<MainInfo>().SetChangeRole(body);
        }
    }

    private static void ReveRoleJiLu(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_60_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_60_>(msg.msgbody);
        // Only the own record (uid 0) is cached; another player's record is shown without caching.
        if (body.uid == 0L)
        {
            Game.role.roleJiLu = body.jilu;
            UIRoleJiLu.ShowRoleJiLu();
        }
        else
        {
            UIRoleJiLu.ShowRoleJiLuByJiLu(body.uid, body.jilu);
        }
    }

    private static void ReveShowXunZhang(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_59_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_59_>(msg.msgbody);
        // All three slots are overwritten from the reply, zeros included.
        Game.role.roleObj.cj1 = body.cj1;
        Game.role.roleObj.cj2 = body.cj2;
        Game.role.roleObj.cj3 = body.cj3;
        GameObject ui = GameObject.Find("UIMyChengJiu");
        if (ui != null)
        {
            ui.GetComponent<UIChengJiu>().ShowShowXunZhang();
        }
    }

    private static void ReveDelXunZhang(game.GMsg.CMsg msg)
    {
        int index = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_58_>(msg.msgbody).index;
        // Index 1 to 3 clears cj1 to cj3; any other index leaves all three unchanged, though the
        // window is still refreshed.
        if (index == 1)
        {
            Game.role.roleObj.cj1 = 0;
        }
        else if (index == 2)
        {
            Game.role.roleObj.cj2 = 0;
        }
        else if (index == 3)
        {
            Game.role.roleObj.cj3 = 0;
        }
        GameObject ui = GameObject.Find("UIMyChengJiu");
        if (ui != null)
        {
            ui.GetComponent<UIChengJiu>().ShowShowXunZhang();
        }
    }

    private static void ReveManagerFriend(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_57_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_57_>(msg.msgbody);
        // Both fields are stored in any scene; the UIDelFriend view opens only in MainScene.
        Game.role.allFriends = body.friends;
        Game.role.roleFriendData = body.roleFriend;
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            UIDelFriend.showDelFriend();
        }
    }

    private static void ReveOnlineFriend(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_56_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_56_>(msg.msgbody);
        // friends is cleared and refilled from onlines so that it matches the reply. The online
        // list opens only for type 1 while the world chat window is present, with 4 passed as its
        // second argument.
        Game.role.friends.Clear();
        Game.role.friends.AddRange(body.onlines);
        GameObject go = GameObject.Find("UIWorldChat");
        if ((go != null) && (body.type == 1))
        {
            UISiLiaoOnline.showOnlineList(go.GetComponent<UIWorldChat>(), 4);
        }
    }

    private static void ReveMyChengJiuData(game.GMsg.CMsg msg)
    {
        UIChengJiu.ShowMyChengJiu(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_55_>(msg.msgbody));
    }

    private static void ReveUpdateOnlines(game.GMsg.CMsg msg)
    {
        List<int> onlines = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_52_>(msg.msgbody).onlines;
        // Counts are matched to servers by index. Example: three cached servers and two counts
        // update the first two servers, the third keeps its old value, and counts beyond the
        // server list are ignored.
        if (((onlines != null) && (onlines.Count != 0)) && (Game.role.logics != null))
        {
            for (int i = 0; i < Game.role.logics.Count; i++)
            {
                game.MLogicObj logic = Game.role.logics[i];
                if (i < onlines.Count)
                {
                    logic.online = onlines[i];
                }
            }
            if (Application.loadedLevelName.Equals("MainScene"))
            {
                // The server list view is refreshed only in MainScene and only if it exists; a
                // reply with no counts skips everything.
                XuanQuManager xuanQu = GameObject.Find("MainScene").GetComponentInChildren<XuanQuManager>();
                if (xuanQu != null)
                {
                    xuanQu.updateXuanQu();
                }
            }
        }
    }

    private static void ReveQiangQuitMainSceneNoTips()
    {
        // Acts only from GameScene: it sets enterMainSceneType to 2, which SendEnterMainScene
        // reads, then loads MainScene.
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            MainScene.enterMainSceneType = 2;
            Application.LoadLevel("MainScene");
        }
    }

    private static void ReveQiangQuitMainScene()
    {
        // Unlike the no-tips variant, this only shows UIQiangQuit and loads no scene itself.
        UIQiangQuit.ShowQiangQuit();
    }

    private static void ReveGetTwoButsUIData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_17_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_17_>(msg.msgbody);
        // All reply fields go to TipsTwoButs, with null as the first argument.
        TipsTwoButs.ShowTips(null, body.type, body.tell, body.id, body.url, body.butName);
    }

    private static void ReveGetLogicServers(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_16_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_16_>(msg.msgbody);
        // The server list is rebuilt from the reply, and the chosen serverId is kept both on
        // saveObj and in PlayerPrefs under set_serverid, so it persists across sessions.
        Game.role.logics = new List<game.MLogicObj>();
        Game.role.logics.AddRange(body.logicList);
        int serverId = body.serverId;
        Game.role.saveObj.sreverId = serverId;
        PlayerPrefs.SetInt("set_serverid", serverId);
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            GameObject obj = GameObject.Find("MainScene");
            XuanQuManager com = obj.GetComponentInChildren<XuanQuManager>();
            com.initXuanQu(1);
        }
    }

    private static void ReveGoStore(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_15_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_15_>(msg.msgbody);
        string tips = body.tips;
        int type = body.type;
        UIGoStore.ShowGoStore(tips, type, body.goodId);
    }

    private static void RevePraticleSet(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_14_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_14_>(msg.msgbody);
        // The color is stored in any scene; MainScene applies it at once through setPraticleSys.
        Game.role.praticleColor = body.particleColor;
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            GameObject.Find("MainScene").GetComponentInChildren<MainScene>().setPraticleSys();
        }
    }

    private static void ReveShiLiaoTips(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_50_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_50_>(msg.msgbody);
        long uid = body.uid;
        string name = body.name;
        string tips = body.tips;
        SetSiLiaoTips(uid, name, tips);
    }

    /// <summary>
    /// Public so other code can show the same private chat tip. It looks for SiLiaoObj under the
    /// MainScene or GameScene root and does nothing in other scenes.
    /// </summary>
    public static void SetSiLiaoTips(long uid, string name, string tips)
    {
        GameObject go = null;
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            go = GameObject.Find("MainScene");
        }
        else if (Application.loadedLevelName.Equals("GameScene"))
        {
            go = GameObject.Find("GameScene");
        }
        if (go != null)
        {
            // GetComponentInChildren returns the first SiLiaoObj under that root, searching only
            // active objects.
            go.GetComponentInChildren<SiLiaoObj>().showTips(uid, name, tips);
        }
    }

    private static void ReveIosPaySuccess(game.GMsg.CMsg msg)
    {
    }

    private static void ReveUpdateDou(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_11_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_11_>(msg.msgbody);
        // All eight role values are stored before any view refreshes, so setLabaNum, setRoleExp
        // and MainInfo.init run after the new values are in place.
        Game.role.roleObj.huanLeDou = body.huanLeDou;
        Game.role.roleObj.gold = body.gold;
        Game.role.roleObj.labaNum = body.labaNum;
        Game.role.roleObj.doubleNum = body.lenDoubleNum;
        Game.role.roleLevel = body.level;
        Game.role.expNeed = body.expMax;
        Game.role.expJindu = body.expJindu;
        Game.role.roleObj.buQianKaNum = body.buQianNum;
        GameObject go = GameObject.Find("UIWorldChat");
        if (go != null)
        {
            go.GetComponent<UIWorldChat>().setLabaNum();
        }
        GameObject mainUI;
        if (Application.loadedLevelName.Equals("MainScene"))
        {
            mainUI = GameObject.Find("MainScene/Camera/UI");
            if (mainUI != null)
            {
                mainUI.GetComponentInChildren<MainScene>().setRoleExp();
            }
        }
        mainUI = GameObject.Find("UIInfo");
        if (mainUI != null)
        {
            // The MainInfo child is looked up under the UIInfo root; each view found is refreshed
            // independently of the scene checks above.
            MainInfo info = mainUI.transform.Find("Camera/UI/MainInfo").GetComponent<MainInfo>();
            info.init();
        }
    }

    private static void ReveTiChuOnline(game.GMsg.CMsg msg)
    {
        UITiChu.ShowTiChu(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_3_>(msg.msgbody).tell);
    }

    private static void ReveShowYinDao(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_45_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_45_>(msg.msgbody);
        UIShowYinDao.ShowYinDao(body.type, body.tell);
    }

    private static void ReveHelpData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_44_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_44_>(msg.msgbody);
        Game.role.helpMsg = body;
        MainHelp.ShowHelp();
    }

    private static void ReveGetYaoQingFriendList(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_9_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_9_>(msg.msgbody);
        // The list is shown only in GameScene when MyRoomObjs exists. yaoQing is activated before
        // UIYaoQing is looked up, because GetComponentInChildren skips inactive children.
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            GameObject obj = GameObject.Find("GameScene/Camera/UI/MyRoomObjs");
            if (obj != null)
            {
                UIMyRoom myRoom = obj.GetComponent<UIMyRoom>();
                myRoom.yaoQing.SetActive(true);
                UIYaoQing yaoQing = obj.GetComponentInChildren<UIYaoQing>();
                yaoQing.init(myRoom, body.friends);
            }
        }
    }

    private static void ReveUpdateMiaoSha(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_22_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_22_>(msg.msgbody);
        // The local receive ticks are stored with the miaosha data, as ReveGetStoreData also does.
        Game.role.miaosha = body.miaosha;
        Game.role.reveMiaoShaTime = DateTime.Now.Ticks;
        GameObject obj = GameObject.Find("UIStore");
        if (obj != null)
        {
            obj.transform.GetComponent<MainStore>().updateMiaoSha();
        }
    }

    private static void ReveGetStoreData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_20_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_20_>(msg.msgbody);
        // A reply with goods replaces the goods list and androidMyPay; an empty goods list updates
        // only miaosha and its receive ticks. The store opens either way.
        if (body.goods.Count > 0)
        {
            Game.role.goodList = body.goods;
            Game.role.androidMyPay = body.androidMyPay;
        }
        else
        {
            Game.role.miaosha = body.miaosha;
            Game.role.reveMiaoShaTime = DateTime.Now.Ticks;
        }
        MainStore.ShowStoreUI();
    }

    private static void ReveChangeSex(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_42_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_42_>(msg.msgbody);
        int state = body.state;
        int sex = body.sex;
        // Only state 1 applies the change; other states do nothing, not even a tip.
        if (state == 1)
        {
            Game.role.roleObj.sex = sex;
            if (Application.loadedLevelName.Equals("MainScene"))
            {
                // changeSexNum grows only when the change lands in MainScene, while the success
                // tip shows in any scene.
                Game.role.roleObj.changeSexNum++;
                UIInfoSex com = GameObject.Find("UIInfo").GetComponentInChildren<UIInfoSex>();
                GameObject.Find("MainScene").GetComponentInChildren<MainMenu>().updateMainInfo();
                if (com != null)
                {
                    com.init(-1);
                }
            }
            DontDestroy.ShowTips("修改成功!");
        }
    }

    private static void ReveChangeName(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_41_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_41_>(msg.msgbody);
        int state = body.state;
        string name = body.name;
        if (state == 1)
        {
            Game.role.roleObj.name = name;
            if (Application.loadedLevelName.Equals("MainScene"))
            {
                UIInfoName com = GameObject.Find("UIInfo").GetComponentInChildren<UIInfoName>();
                GameObject.Find("MainScene").GetComponentInChildren<MainMenu>().updateMainInfo();
                // changeNameNum is likewise counted only in MainScene.
                Game.role.roleObj.changeNameNum++;
                if (com != null)
                {
                    com.init();
                }
            }
            DontDestroy.ShowTips("修改成功!");
        }
    }

    private static void ReveChangeHead(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_40_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_40_>(msg.msgbody);
        int state = body.state;
        int head = body.head;
        // A type 1 reply calls SendUploadWxHead with type 1 when wxHeadUrl is set, and skips the
        // state check; any other type applies head when state is 1.
        if (body.type == 1)
        {
            if (!string.IsNullOrEmpty(Game.role.wxHeadUrl))
            {
                SendUploadWxHead(DontDestroy.game, 1);
            }
        }
        else if (state == 1)
        {
            Game.role.roleObj.head = head;
            if (Application.loadedLevelName.Equals("MainScene"))
            {
                UIInfoHead com = GameObject.Find("UIInfo").GetComponentInChildren<UIInfoHead>();
                GameObject.Find("MainScene").GetComponentInChildren<MainMenu>().updateMainInfo();
                if (com != null)
                {
                    com.init();
                }
            }
            DontDestroy.ShowTips("修改成功!");
        }
    }

    private static void ReveTopData(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_30_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_30_>(msg.msgbody);
        // An empty winList leaves the cache unchanged. A reply with daygives, or no cache yet,
        // replaces topData; otherwise the version and six lists are refilled in place and the
        // cached daygives stay.
        if (body.winList.Count > 0)
        {
            if ((Game.role.topData == null) || (body.daygives.Count > 0))
            {
                Game.role.topData = body;
            }
            else
            {
                Game.role.topData.topVersion = body.topVersion;
                Game.role.topData.myList.Clear();
                Game.role.topData.myList.AddRange(body.myList);
                Game.role.topData.jifendayList.Clear();
                Game.role.topData.jifendayList.AddRange(body.jifendayList);
                Game.role.topData.jifenList.Clear();
                Game.role.topData.jifenList.AddRange(body.jifenList);
                Game.role.topData.zhanYueList.Clear();
                Game.role.topData.zhanYueList.AddRange(body.zhanYueList);
                Game.role.topData.zhanList.Clear();
                Game.role.topData.zhanList.AddRange(body.zhanList);
                Game.role.topData.winList.Clear();
                Game.role.topData.winList.AddRange(body.winList);
            }
        }
        // initData runs in every case, including the ignored empty reply.
        MainTop.initData();
    }

    private static void ReveTaskList(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_31_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_31_>(msg.msgbody);
        // firstList is true only when no task list was cached, so UITask is created automatically
        // only for the first list received.
        bool firstList = false;
        if (Game.role.taskList == null)
        {
            firstList = true;
        }
        // The new list replaces the cached one whether or not UITask is open.
        Game.role.taskList = body.tasks;
        if (GameObject.Find("UITask") == null && firstList)
        {
            (Instantiate(Resources.Load("Prefabs/UITask")) as GameObject).name = "UITask";
        }
    }

    private static void ReveGetHongBaoMore(game.GMsg.CMsg msg)
    {
        UIHongBaoMore.ShowHongBao(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_36_>(msg.msgbody));
    }

    private static void ReveChaiHongBao(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_37_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_37_>(msg.msgbody);
        // The role's gold is set to the reply's total; an open UIHongBao window is shown getGold.
        Game.role.roleObj.gold = body.gold;
        GameObject obj = GameObject.Find("UIHongBao");
        if (obj != null)
        {
            obj.GetComponent<UIHongBao>().updateGetGold(body.getGold);
        }
    }

    private static void ReveHongBao(game.GMsg.CMsg msg)
    {
        UIHongBao.ShowHongBao(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_35_>(msg.msgbody));
    }

    private static void ReveTaskDataList(game.GMsg.CMsg msg)
    {
        List<int> task = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_32_>(msg.msgbody).task;
        if (Game.role.taskList != null)
        {
            // finishNum values are written by index into the cached tasks; the reply must not be
            // longer than taskList, or the indexer throws ArgumentOutOfRangeException.
            for (int i = 0; i < task.Count; i++)
            {
                int finishNum = task[i];
                Game.role.taskList[i].finishNum = finishNum;
            }
        }

        // Unlike ReveTaskList, any progress update creates UITask when it is missing.
        if (GameObject.Find("UITask") == null)
        {
            (Instantiate(Resources.Load("Prefabs/UITask")) as GameObject).name = "UITask";
        }
    }

    private static void ReveLogin(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_2_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_2_>(msg.msgbody);
        // reconnId is kept only when nonzero, so a reply without one leaves the earlier id.
        if (body.reconnId != 0)
        {
            Game.role.reconnId = body.reconnId;
        }
        game.MRoleObj role = body.role;
        List<game.MFriendObj> friends = body.friends;
        // A non-empty friend list is split by position: the first four go to tjFriends and the
        // rest to friends. Example: with six friends, indices 0 to 3 go to tjFriends and 4 and 5
        // to friends. An empty list leaves both lists unchanged.
        if (friends.Count > 0)
        {
            if (Game.role.friends == null)
            {
                Game.role.friends = new List<game.MFriendObj>();
            }
            Game.role.friends.Clear();
			Game.role.tjFriends.Clear ();
			for (int i = 0; i < friends.Count; i++) {
				game.MFriendObj friend = friends [i];
				if (i < 4) {
					Game.role.tjFriends.Add (friend);
				} else {
					Game.role.friends.Add(friend);
				}
				
			}
        }
        // A role in the reply replaces roleObj. Its uid is written to PlayerPrefs under data_uid
        // only when it differs from the saved uid, and the open info panel is reinitialised.
        if (role != null)
        {
            Game.role.roleObj = role;
            if (role.uid != 0L)
            {
                if (Game.role.saveObj.uid != role.uid)
                {
                    PlayerPrefs.SetString("data_uid", role.uid.ToString());
                }
                Game.role.saveObj.uid = role.uid;
            }
            GameObject originalMainInfo = GameObject.Find("UIInfo");
            if (originalMainInfo != null)
            {
                Transform infoObj = originalMainInfo.transform.Find("Camera/UI/MainInfo");
                if (infoObj != null)
                {
                    MainInfo comp = infoObj.GetComponent<MainInfo>();
                    comp.init();
                }
            }
        }
        // A non-empty logicList stores the servers and role settings. From any scene other than
        // MainScene, it also sets enterMainSceneType to 1, loads MainScene and clears cached role
        // data.
        if (body.logicList.Count > 0)
        {
            Game.role.logics = new List<game.MLogicObj>();
            Game.role.logics.AddRange(body.logicList);
            Game.role.iosVipOpen = body.openIosVip;
            Game.role.praticleColor = body.particleColor;
            Game.role.curSevVersion = body.curVersion;
            Game.role.expNeed = body.expNeed;
            Game.role.expJindu = body.expJinDu;
            Game.role.roleLevel = body.roleLevel;
            Game.role.showActivityIcon = body.showActivityIcon;
            if (!Application.loadedLevelName.Equals("MainScene"))
            {
                MainScene.enterMainSceneType = 1;
                Application.LoadLevel("MainScene");
                // ClearRoleData runs only on this scene change, so a login while already in
                // MainScene keeps the cached role data.
                ClearRoleData();
            }
            
           // When Game.plamId is 30, the current Android activity is called with
           // uniSubmitRoleData, passing uid and level; the using blocks dispose both Java object
           // wrappers.
           if (Game.plamId == 30)
            {
                using (AndroidJavaObject up = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                using (AndroidJavaObject activity = up.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    activity.Call("uniSubmitRoleData", Game.role.roleObj.uid, Game.role.roleLevel);
                }
            }
        }
    }

    private static void ReveQianDaoData(game.GMsg.CMsg msg)
    {
        UIQianDao.ShowQianDao(ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_4_>(msg.msgbody));
    }

    private static void ReveLoginAward(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_7_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_7_>(msg.msgbody);
        // A new UILoginAward is created for every reply, with its scale reset to 1 before init
        // receives the body.
        GameObject obj = (Instantiate(Resources.Load("Prefabs/UILoginAward")) as GameObject);
        obj.name = "UILoginAward";
        obj.transform.localScale = new Vector3(1f, 1f, 1f);
        obj.GetComponent<UILoginAward>().init(body);
    }

    private static void ReveUpdateApp(game.GMsg.CMsg msg)
    {
        game.GUser.Msg_10_0_ body = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_0_>(msg.msgbody);
        // The update prompt appears only in LoadScene.
        if (Application.loadedLevelName.Equals("LoadScene"))
        {
            GameObject.Find("LoadScene/Camera/UI").GetComponent<UILoading>().ShowUpdateApp(body.url, body.tell);
        }
    }

    private static void ReveOpenUrl(game.GMsg.CMsg msg)
    {
        string url = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_46_>(msg.msgbody).url;
        // An empty or missing url opens nothing.
        if (!string.IsNullOrEmpty(url))
        {
            Application.OpenURL(url);
        }
    }

	/// <summary>
	/// Sub-events 16 and 17 call handlers that read no body, but doMsg dispatches only messages
	/// that carry one.
	/// </summary>
	private void RoomHandler(game.GMsg.CMsg msg) {
		switch (msg.evt % 100) {
		case 1:
			ReveLoginSuccess (msg);
			break;
		case 2:
			ReveEnterRoom (msg);
			break;
		case 3:
			ReveOtherEnter (msg);
			break;
		case 4:
			ReveOtherLeave (msg);
			break;
		case 5:
			RevePlayReady (msg);
			break;
		case 8:
			ReveChangeSite (msg);
			break;
		case 9:
			ReveSetQiYueGold (msg);
			break;
		case 10:
			ReveChangeRoomType (msg);
			break;
		case 15:
			ReveReconnRoom (msg);
			break;
		case 16:
			ReveChangeGoState ();
			break;
		case 17:
			ReveQiYueCheckResult ();
			break;
		case 18:
			RevePaiDui (msg);
			break;
		case 19:
			CancelPaiDui (msg);
			break;
		case 20:
			ReveSetPiFu (msg);
			break;
		case 22:
			ReveRoomSet (msg);
			break;
		case 23:
			ReveChangeGameType (msg);
			break;
		case 25:
			ReveInfoBut (msg);
			break;
		}
	}

	//获取信息的
	public static void SendLogicInfoButMsg(Game game, long uid, int id) {
		game.GRoom.Msg_50_24 msg = new game.GRoom.Msg_50_24 ();
		msg.uid = uid;
		msg.id = id;
		HandleMessage.sendMsg (game, 50, 24, msg);
	}

	//改变游戏类型
	public static void SendChangeGameType(Game game, int gameType) {
		// gameType changes reach the room as sub-event 23 through ReveChangeGameType.
		game.GRoom.Msg_50_23 msg = new game.GRoom.Msg_50_23 ();
		msg.gameType = gameType;
		HandleMessage.sendMsg (game, 50, 23, msg);
	}

	//使用新皮肤
	public static void SendUsePiFuInRoom(Game game, int pifuId) {
		// The chosen pifu id comes back as sub-event 20, and GameTypeManager.setPiFU applies it.
		game.GRoom.Msg_50_20 msg = new game.GRoom.Msg_50_20 ();
		msg.pifu = pifuId;
		HandleMessage.sendMsg (game, 50, 20, msg);
	}

	public static void SendCancelPaiDui(Game game, int type) {
		// Sub-event 19 replies run CancelPaiDui; a type 2 reply leaves the game scene.
		game.GRoom.Msg_50_19 msg = new game.GRoom.Msg_50_19 ();
		msg.type = type;
		HandleMessage.sendMsg (game, 50, 19, msg);
	}

	/// <summary>
	/// Sub-event 15 is the same number that ReveReconnRoom handles on the way in.
	/// </summary>
	public static void SendGetRoomTell(Game game, int type) {
		game.GRoom.Msg_50_15 msg = new game.GRoom.Msg_50_15 ();
		msg.type = type;
		HandleMessage.sendMsg (game, 50, 15, msg);
	}

	/// <summary>
	/// qiyueGold changes come back on sub-event 9 and update the room panel through
	/// ReveSetQiYueGold.
	/// </summary>
	public static void SendQiYueChoinse(Game game, int qiyueGold) {
		game.GRoom.Msg_50_9 msg = new game.GRoom.Msg_50_9 ();
		msg.qiyueGold = qiyueGold;

		HandleMessage.sendMsg (game, 50, 9, msg);
	}

	public static void SendChangeSite(Game game, int site) {
		game.GRoom.Msg_50_8 msg = new game.GRoom.Msg_50_8 ();
		msg.site = site;

		HandleMessage.sendMsg (game, 50, 8, msg);
	}

	/// <summary>
	/// Sub-event 13 has no incoming case in RoomHandler.
	/// </summary>
	public static void SendAddRoomByUid(Game game, long uid) {
		game.GRoom.Msg_50_13 msg = new game.GRoom.Msg_50_13 ();
		msg.uid = uid;

		HandleMessage.sendMsg (game, 50, 13, msg);
	}

	public static void SendChangeRoomType(Game game, int type) {
		game.GRoom.Msg_50_10 msg = new game.GRoom.Msg_50_10 ();
		msg.type = type;

		HandleMessage.sendMsg (game, 50, 10, msg);
	}

	/// <summary>
	/// The logic login carries the role's uid and loginRandom from the account login, together with
	/// type, yaoUid and gameType; success comes back as sub-event 1 to ReveLoginSuccess.
	/// </summary>
	public static void SendLoginLogic(Game game, int type, long yaoUid, int gameType) {
		game.GRoom.Msg_50_1 msg = new game.GRoom.Msg_50_1 ();
		msg.uid = Game.role.roleObj.uid;
		msg.loginRand = Game.role.roleObj.loginRandom;
		msg.type = type;
		msg.yaoUid = yaoUid;
		msg.gameType = gameType;
		
		HandleMessage.sendMsg (game, 50, 1, msg);
	}
		
	/// <summary>
	/// Reconnect sends the stored curGameType, which ReveChangeGameType keeps current.
	/// </summary>
	public static void SendReconnGameRoom(Game game) {
		game.GRoom.Msg_50_14 msg = new game.GRoom.Msg_50_14 ();

		msg.uid = Game.role.roleObj.uid;
		msg.gameType = Game.role.curGameType;
		HandleMessage.sendMsg (game, 50, 14, msg);
	}

    private static void ReveInfoBut(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.GRoom.Msg_50_25_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_25_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom room = go.GetComponent<UIRoom>();
            // Each message creates a new GameObject holding a GameInfoButManager; room is set
            // before handleInfoBut, so the manager works against the current table.
            GameInfoButManager obj = new GameObject().AddComponent<GameInfoButManager>();
            obj.room = room;
            obj.handleInfoBut(body);
        }
    }

    static void ReveSetPiFu(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            // The pifu id is applied by GameTypeManager on the same UI object that holds UIRoom.
            game.GRoom.Msg_50_20_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_20_>(msg.msgbody);
            int pifuId = body.pifu;
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            GameTypeManager com = go.GetComponent<GameTypeManager>();
            com.setPiFU(pifuId);
        }
    }
    static void CancelPaiDui(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {

            game.GRoom.Msg_50_19_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_19_>(msg.msgbody);
            int type = body.type;
            // Type 2 leaves the game scene at once. Any other type hides the ready mark if it is
            // shown, hides obj_paiDui and shows but_fangZhus.
            if (type == 2)
            {
                UIRoomEvent.quitGameScene();
                return;
            }
            else
            {
                GameObject go = GameObject.Find("GameScene/Camera/UI");
                UIRoom com = go.GetComponent<UIRoom>();
                if (com.myRole != null && com.myRole.GetComponent<PlayObj>().spx_ready.gameObject.activeSelf)
                {
                    com.myRole.GetComponent<PlayObj>().spx_ready.gameObject.SetActive(false);
                }

                com.obj_paiDui.SetActive(false);
                go.GetComponent<GameTypeManager>().but_fangZhus.SetActive(true);
            }
        }
    }
    static void RevePaiDui(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.GRoom.Msg_50_18_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_18_>(msg.msgbody);
            int type = body.type;
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // Type 0 calls LoadingManager.StopLoading and starts the wait panel with its maximum
            // time. Any other type updates the tips on obj_paiDui if it is active, or else passes
            // type, tips and num to the separate UIGameWait window.
            if (type == 0)
            {
                LoadingManager.StopLoading();
                UIGameWaitLittle uiWaitLit = com.obj_paiDui.GetComponent<UIGameWaitLittle>();
                uiWaitLit.init(body.maxWaitTime, body.tips);
            }
            else
            {
                if (com.obj_paiDui.activeSelf)
                {
                    UIGameWaitLittle uiWaitLit = com.obj_paiDui.GetComponent<UIGameWaitLittle>();
                    uiWaitLit.setTips(body.tips);
                }
                else
                {
                    GameObject waitObj = GameObject.Find("UIGameWait");
                    if (waitObj != null)
                    {
                        UIGameWait uiWait = waitObj.GetComponent<UIGameWait>();
                        // UIGameWait is found by name, so nothing is updated when that window is
                        // absent.
                        uiWait.setUpdate(body.type, body.tips, body.num);
                    }
                }
            }

        }
    }
    static void ReveQiYueCheckResult()
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            GameObject go = GameObject.Find("GameScene/Camera/UI");

            GameTypeManager manager = go.GetComponent<GameTypeManager>();
            // The check request goes out as event 50_11 with no body, and only while MyRoomObjs is
            // active.
            if (manager.MyRoomObjs.activeSelf)
            {
                HandleMessage.sendMsg(UIRoom.game, 50, 11, null);
            }

        }
    }
    static void ReveChangeSite(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.GRoom.Msg_50_8_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_8_>(msg.msgbody);

            int site = body.site;
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // Seat changes are ignored while room.state is 1.
            if (com.room.state != 1)
            {
                com.setChangeSite(site);
            }
        }
    }
    static void ReveSetQiYueGold(game.GMsg.CMsg msg)
    {
        game.GRoom.Msg_50_9_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_9_>(msg.msgbody);
        // There is no scene check here; the MyRoomObjs lookup alone decides, and the body is
        // parsed even when that panel is missing.
        GameObject go = GameObject.Find("GameScene/Camera/UI/MyRoomObjs");
        if (go != null)
        {
            UIMyRoom com = go.GetComponent<UIMyRoom>();
            com.ChangeRoomQiYueGold(body.qiyueGold);
        }
    }
    static void ReveRoomSet(game.GMsg.CMsg msg)
    {
        game.GRoom.Msg_50_22_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_22_>(msg.msgbody);
        // address is stored and the settings window opened only in GameScene.
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            Game.role.address = body.address;
            MainSet.ShowMainSet();
        }
    }
    static void ReveChangeGameType(game.GMsg.CMsg msg)
    {
        // The MyRoomObjs lookup comes first, so the body is parsed only when the panel exists.
        GameObject go = GameObject.Find("GameScene/Camera/UI/MyRoomObjs");
        if (go != null)
        {
            game.GRoom.Msg_50_23_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_23_>(msg.msgbody);
            UIRoom room = GameObject.Find("GameScene/Camera/UI").GetComponent<UIRoom>();
            // The room's gameType is updated only when a room exists, but curGameType is always
            // updated, and SendReconnGameRoom sends that value.
            if (room.room != null)
            {
                room.room.gameType = body.gameType;
            }
            Game.role.curGameType = body.gameType;
            UIMyRoom uiMyRoom = go.GetComponent<UIMyRoom>();
            // setRoomGameType runs on the game manager reached through UIMyRoom after both stored
            // values have changed.
            uiMyRoom.gameGanager.setRoomGameType();
        }
    }
    static void ReveChangeRoomType(game.GMsg.CMsg msg)
    {
        // Same pattern as ReveSetQiYueGold: the body is parsed first, and the change applies only
        // if MyRoomObjs exists.
        game.GRoom.Msg_50_10_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_10_>(msg.msgbody);

        GameObject go = GameObject.Find("GameScene/Camera/UI/MyRoomObjs");
        if (go != null)
        {
            UIMyRoom com = go.GetComponent<UIMyRoom>();
            com.ChangeRoomType(body.type);
        }
    }
    static void RevePlayReady(game.GMsg.CMsg msg)
    {
        // Ready and leave share the Msg_50_4_ body and read only its uid.
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.GRoom.Msg_50_4_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_4_>(msg.msgbody);
            long uid = body.uid;

            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.setPlayReady(uid);
        }
    }
    static void ReveOtherLeave(game.GMsg.CMsg msg)
    {
        // Unlike most room handlers, this one parses the body before the scene check.
        game.GRoom.Msg_50_4_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_4_>(msg.msgbody);
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            long uid = body.uid;

            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.setPlayLeave(uid);
        }
    }
    static void ReveOtherEnter(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {

            game.GRoom.Msg_50_3_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_3_>(msg.msgbody);

            List<game.GRoom.MPlayObj> role = body.role;
            // The loading indicator stops once, before the new players are placed.
            LoadingManager.StopLoading();
            // Each entering player is marked with ready -1 before setPlay receives it with true.
            foreach (game.GRoom.MPlayObj play in role)
            {
                play.ready = -1;
                GameObject go = GameObject.Find("GameScene/Camera/UI");
                UIRoom com = go.GetComponent<UIRoom>();
                com.setPlay(play, true);
            }
        }
    }
    static void ReveEnterRoom(game.GMsg.CMsg msg)
    {

        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.GRoom.Msg_50_2_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_2_>(msg.msgbody);
            int type = body.type;

            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();

            com.init(type, body.room);
        }
    }
    static void ReveChangeGoState()
    {
        // Takes no body; like ReveQiYueCheckResult, it runs only for messages that still carry
        // one, because doMsg stops at an empty body.
        if (Application.loadedLevelName.Equals("GameScene"))
        {

            GameObject go = GameObject.Find("GameScene/Camera/UI");
            GameTypeManager com = go.GetComponent<GameTypeManager>();
            com.setTeamGoPiPeiSet();
        }
    }
    static void ReveReconnRoom(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {

            game.GRoom.Msg_50_15_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_15_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.reconnRoom(body);
        }
    }
    static void ReveLoginSuccess(game.GMsg.CMsg msg)
    {
        game.GRoom.Msg_50_1_ body = ProtoBuf.Serializer.deserialize<game.GRoom.Msg_50_1_>(msg.msgbody);
        // On success, GameScene is loaded when needed, an empty 50_21 is sent, bAutoFind and
        // bShowLaHei are stored, and the previous roomReadyMaxTime is kept unless the reply's is
        // positive. Finally an empty 10_38 is sent.
        if (!Application.loadedLevelName.Equals("GameScene"))
        {
            Application.LoadLevel("GameScene");
        }
        HandleMessage.sendMsg(UIRoom.game, 50, 21, null);
        Game.role.roomBAutoFind = body.bAutoFind;
        Game.role.roomBShowLaHei = body.bShowLaHei;
        if (body.roomReadyMaxTime > 0)
        {
            UIRoom.roomReadyMaxTime = body.roomReadyMaxTime;
        }
        // The 10_38 request carries no body, and LoginHandler has no case for 38.
        HandleMessage.sendMsg(DontDestroy.game, 10, 38, null);
    }
}
