/*
 * Handles the in-game event group 60. Senders put card lists, chat and tip text, and numeric
 * choices into Msg_60_* bodies. Every receiver acts only while GameScene is loaded: it finds
 * UIRoom on GameScene/Camera/UI and hands it the decoded fields. Outside GameScene these messages
 * are dropped without being deserialized, and UIRoom decides what each update does.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class HandleMessage:MonoBehaviour
{
    private void GameHandler(game.GMsg.CMsg msg)
    {
        // The listed no-op sub-events behave the same as any unlisted one; 0x10 through 0x13 are
        // 16 to 19.
        switch (msg.evt%100)
        {
            case 1:
                ReveStartGame(msg);
                break;
            case 2:
                ReveXianZhu(msg);
                break;
            case 3:
                ReveGetDi(msg);
                break;
            case 4:
                ReveUpdateCards(msg);
                break;
            case 8:
                ReveChuPai(msg);
                break;
            case 9:
                ReveNextChaoDi(msg);
                break;
            case 10:
                ReveBecomeMachine(msg);
                break;
            case 11:
                ReveShuaiFail(msg);
                break;
            case 12:
                ReveDiList(msg);
                break;
            case 13:
                ReveRemoveSeeDiBut();
                break;
            case 14:
                ReveGetQiBaiPiData(msg);
                break;
            case 20:
                ReveGameResult(msg);
                break;
            case 30:
                ReveRoomChat(msg);
                break;
            case 5:
            case 6:
            case 7:
            case 15:
            case 0x10:
            case 0x11:
            case 0x12:
            case 0x13:
                break;
        }
    }

    /// <summary>
    /// num is the only field sent; the reply arrives as sub-event 14 and rebuilds hasChuList in
    /// ReveGetQiBaiPiData.
    /// </summary>
    public static void SendGetJiPaiQiData(Game game, int num)
    {
        game.AlteRix.Msg_60_14 msg = new game.AlteRix.Msg_60_14();
        msg.num = num;
        sendMsg(game, 60, 14, msg);
    }

    public static void SendRoomTips(Game game, string tips)
    {
        game.AlteRix.Msg_60_31 msg = new game.AlteRix.Msg_60_31();
        msg.tips = tips;
        // 0x1f is 31, matching the Msg_60_31 body.
        sendMsg(game, 60, 0x1f, msg);
    }

    /// <summary>
    /// Room chat goes out as sub-event 30; incoming sub-event 30 is shown by ReveRoomChat through
    /// UIRoom.setPlayChat.
    /// </summary>
    public static void SendRoomChat(Game game, string tell)
    {
        game.AlteRix.Msg_60_30 msg = new game.AlteRix.Msg_60_30();
        msg.tell = tell;
        sendMsg(game, 60, 30, msg);
    }

    /// <summary>
    /// zhu is the only field; sub-event 2 replies are applied by ReveXianZhu.
    /// </summary>
    public static void SendXianZhu(Game game, int zhu)
    {
        game.AlteRix.Msg_60_2 msg = new game.AlteRix.Msg_60_2();
        msg.zhu = zhu;
        sendMsg(game, 60, 2, msg);
    }

    /// <summary>
    /// Sub-event 4 also comes back as Msg_60_4_ and is applied by ReveUpdateCards.
    /// </summary>
    public static void SendMaiDi(Game game, List<int> cards)
    {
        game.AlteRix.Msg_60_4 msg = new game.AlteRix.Msg_60_4();
        msg.cards.AddRange(cards);
        sendMsg(game, 60, 4, msg);
    }

    /// <summary>
    /// Played cards come back as sub-event 8 and go to ReveChuPai.
    /// </summary>
    public static void SendChuPai(Game game, List<int> cards)
    {
        game.AlteRix.Msg_60_8 msg = new game.AlteRix.Msg_60_8();
        msg.cards.AddRange(cards);
        sendMsg(game, 60, 8, msg);
    }

    private static void ReveGetQiBaiPiData(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_14_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_14_>(msg.msgbody);
            // GameObject.Find is called again for each message, so every lookup reaches the UIRoom
            // of the scene that is currently loaded.
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // The server's full list replaces hasChuList, then jipaiqi is reset for the current
            // curZhu before the whole list is passed to chuPai.
            com.hasChuList.Clear();
            com.hasChuList.AddRange(body.chuCards);
            com.jipaiqi.reset(com.room.curZhu);
            com.jipaiqi.chuPai(com.room.curZhu, com.hasChuList);
        }
    }

    private static void ReveRoomChat(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_30_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_30_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            go.GetComponent<UIRoom>().setPlayChat(body);
        }
    }

    /// <summary>
    /// Takes no body, but doMsg dispatches only messages that carry one, so this sub-event must
    /// still arrive with a body to hide seeDiObj.
    /// </summary>
    private static void ReveRemoveSeeDiBut()
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // seeDiObj is the panel that ReveDiList activates and fills.
            com.seeDiObj.SetActive(false);
        }
    }

    private static void ReveDiList(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_12_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_12_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // The panel is activated before init runs, so UISeeDiList initialises on an active
            // object.
            com.seeDiObj.SetActive(true);
            UISeeDiList uisee = com.seeDiObj.GetComponent<UISeeDiList>();
            uisee.init(com, body.diCards);
        }
    }

    private static void ReveShuaiFail(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_11_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_11_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.setShuaiFail(body);
        }
    }

    private static void ReveGameResult(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            // A result arriving outside GameScene is neither shown nor stored.
            game.AlteRix.Msg_60_20_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_20_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // baoxiang.setGameing(false) runs before the result panel is activated and filled.
            com.baoxiang.setGameing(false);
            com.result.SetActive(true);
            UIResult uiresult = com.result.GetComponent<UIResult>();
            uiresult.init(com, body);
        }
    }

    private static void ReveBecomeMachine(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_10_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_10_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.setBecomeMachine(body.state, body.uid);
        }
    }

    private static void ReveChuPai(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_8_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_8_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // All nine fields go straight to setChuPai; this handler keeps no state of its own.
            com.setChuPai(body.uid, body.nextUid, body.clear, body.score, body.time, body.biger, body.cards, body.noHua, body.sound);
        }
    }
    /// <summary>
    /// 下个抄底
    /// </summary>
    /// <param name="msg"></param>
    private static void ReveNextChaoDi(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_9_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_9_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.setNextChaoDi(body);
        }
    }
    /// <summary>
    /// 更新手牌
    /// </summary>
    /// <param name="msg"></param>
    private static void ReveUpdateCards(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_4_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_4_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            com.setCards(body.gameState, body.cards);
        }
    }

    private static void ReveGetDi(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_3_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_3_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            int time = body.time;
            List<int> cards = body.cards;
            com.setGetDi(time, cards);
        }
    }

    private static void ReveXianZhu(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            // The whole Msg_60_2_ body is passed on, unlike most handlers here, which unpack
            // fields first.
            game.AlteRix.Msg_60_2_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_2_>(msg.msgbody);

            GameObject go = GameObject.Find("GameScene/Camera/UI");

            UIRoom com = go.GetComponent<UIRoom>();
            com.setXianZhu(body);
        }
    }

    private static void ReveStartGame(game.GMsg.CMsg msg)
    {
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            game.AlteRix.Msg_60_1_ body = ProtoBuf.Serializer.deserialize<game.AlteRix.Msg_60_1_>(msg.msgbody);
            GameObject go = GameObject.Find("GameScene/Camera/UI");
            UIRoom com = go.GetComponent<UIRoom>();
            // The room fields are written first, so they are already in place when setStartGame
            // receives eddDou and the cards.
            com.room.zhuangUid = body.curZhuangUid;
            com.room.qiyueGold = body.qiyueGold;
            com.room.curZhu = body.curZhu;
            com.room.site1Zhu = body.site1Zhu;
            com.room.site2Zhu = body.site2Zhu;
            com.setStartGame(body.eddDou, body.cards);
        }
    }
}
