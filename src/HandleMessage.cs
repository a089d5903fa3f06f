/*
 * Holds the shared incoming queue and handles the activity event group 80. listMsg is the static
 * list that Update drains into doMsg one message per frame, and doMsg routes group 80 here by
 * sub-event. Senders fill Msg_80_* bodies, adding version and cache flags from AbstractActivity's
 * maps. Receivers update SysData.actSysData and the color and red point registries, or open,
 * refresh and close activity windows by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class HandleMessage:MonoBehaviour
{
    /// <summary>
    /// Shared by all instances and read by Update under lock(this); messages are taken from index
    /// 0, so they are handled in the order they were added.
    /// </summary>
    public static List<game.GMsg.CMsg> listMsg = new List<game.GMsg.CMsg>();

    private void ActivityHandler(game.GMsg.CMsg msg)
    {
        // Sub-events 0 to 7 (except 2) and 51 to 54 are handled; any other is ignored.
        switch (msg.evt%100)
        {
            case 0:
                ReveActivitySysData(msg);
                break;
            case 1:
                ReveActivityData(msg);
                break;
            case 3:
                ReveActivityRankData(msg);
                break;
            case 4:
                ReveAddActJiLu(msg);
                break;
            case 5:
                ReveMainIconEvent(msg);
                break;
            case 6:
                ReveRedpoints(msg);
                break;
            case 7:
                ReveActUIRedpoint(msg);
                break;
            case 51:
                ReveGameBaoXiangSet(msg);
                break;
            case 52:
                ReveGJTell(msg);
                break;
            case 53:
                ReveUpdateMenuButs(msg);
                break;
            case 54:
                ReveCloseUI(msg);
                break;
        }
    }

    public static void SendBaoXiangMsg(Game game, int boxId, int finish)
    {
        game.GActivity.Msg_80_51 msg = new game.GActivity.Msg_80_51();
        msg.boxid = boxId;
        // finish travels as the type field next to boxid.
        msg.type = finish;

        sendMsg(DontDestroy.game, 80, 51, msg);
    }

    public static void SendActUpdateJiLu(Game game, int actId, int time)
    {
        game.GActivity.Msg_80_4 msg = new game.GActivity.Msg_80_4();
        // time goes out as lastTime; entries arriving on sub-event 4 are appended by
        // ReveAddActJiLu while its window is open.
        msg.lastTime = time;
        msg.actId = actId;

        sendMsg(DontDestroy.game, 80, 4, msg);
    }

    public static void SendDoActRankThing(Game game, int actId, int type)
    {
        game.GActivity.Msg_80_3 msg = new game.GActivity.Msg_80_3();
        msg.actId = actId;
        msg.type = type;

        sendMsg(DontDestroy.game, 80, 3, msg);
    }

    public static void SendOpenActUI(Game game, int showType, int actId)
    {
        game.GActivity.Msg_80_1 msg = new game.GActivity.Msg_80_1();
        msg.showType = showType;
        msg.actId = actId;

        // hasCurActSys is set to 1 only for a nonzero actId whose data is already in
        // curActDataMap, while ver is sent whenever actVerMap has the id. Example: actId 0 never
        // sets the flag but still sends a stored version for key 0.
        if (actId != 0 && AbstractActivity.curActDataMap.ContainsKey(actId))
        {
            msg.hasCurActSys = 1;
        }
        if (AbstractActivity.actVerMap.ContainsKey(actId))
        {
            msg.ver = AbstractActivity.actVerMap[actId];
        }
        sendMsg(DontDestroy.game, 80, 1, msg);
    }

    public static void SendActEvent(Game game, int actId, int type, int id)
    {
        game.GActivity.Msg_80_2 msg = new game.GActivity.Msg_80_2();
        msg.actId = actId;
        msg.type = type;
        msg.id = id;
        sendMsg(DontDestroy.game, 80, 2, msg);
    }

    public static void SendCloseUI(Game game, string name)
    {
        // Incoming sub-event 54 is handled by ReveCloseUI, which destroys the object with the
        // given name.
        game.GActivity.Msg_80_54 msg = new game.GActivity.Msg_80_54();
        msg.name = name;
        sendMsg(DontDestroy.game, 80, 54, msg);
    }

    public static void SendClickMainIcon(Game game, int id)
    {
        game.GActivity.Msg_80_5 msg = new game.GActivity.Msg_80_5();
        msg.mainiconid = id;

        sendMsg(DontDestroy.game, 80, 5, msg);
    }

    static void ReveUpdateMenuButs(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_53_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_53_>(msg.msgbody);
        // The icon list is cleared and refilled in place, so every holder of the same list object
        // sees the new icons; SysData.actSysData must already be set by sub-event 0.
        SysData.actSysData.icons.Clear();
        SysData.actSysData.icons.AddRange(body.icons);
        // GameScene refreshes the room menu buttons; any other scene is treated as MainScene, and
        // its MainMenu redraws the server icons.
        if (Application.loadedLevelName.Equals("GameScene"))
        {
            GameObject.Find("GameScene/Camera/UI").GetComponent<UIRoomEvent>().setMenuButs();
        }
        else
        {
            GameObject.Find("MainScene").GetComponentInChildren<MainMenu>().setServerMainIcons();
        }
    }

    static void ReveGJTell(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_52_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_52_>(msg.msgbody);
        // Only the text is stored on MeiNvObj.tell; nothing is refreshed here.
        MeiNvObj.tell = body.tell;
    }

    static void ReveGameBaoXiangSet(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_51_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_51_>(msg.msgbody);

        if (Application.loadedLevelName.Equals("GameScene"))
        {
            // The box settings reach BaoXiangObj only in GameScene, under the fixed
            // Container/Right path.
            GameObject.Find("GameScene/Camera/Container/Right/baoxiang").GetComponent<BaoXiangObj>().setBaoXiang(body.boxset);
        }
    }

    static void ReveCloseUI(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_54_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_54_>(msg.msgbody);

        GameObject ui = GameObject.Find(body.name);
        // Unity's object test is false both for a missing object and for one already destroyed, so
        // an unknown name is ignored.
        if (ui)
        {
            Destroy(ui);
        }
    }

    static void ReveRedpoints(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_6_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_6_>(msg.msgbody);

        // The list from the reply replaces redpointList as a whole; nothing is redrawn here.
        RedpointObj.redpointList = body.redpoints;
    }

    static void ReveActUIRedpoint(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_7_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_7_>(msg.msgbody);

        // Without an open UIActivity window, the red point update is dropped.
        GameObject ui = GameObject.Find("UIActivity");
        if (ui == null)
        {
            return;
        }
        ui.GetComponent<UIActivity>().updateMenuListRedpoint(body);
    }

    static void ReveMainIconEvent(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_5_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_5_>(msg.msgbody);
        MainIconServerBut.HandlerServerButEvent(body.openuiid);
    }

    static void ReveActivitySysData(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_0_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_0_>(msg.msgbody);

        // Colors are registered before the body is stored as actSysData.
        foreach (game.MKVObj color in body.colors)
        {
            ColorUtils.addColorToMap(color.id, color.value);
        }
        SysData.actSysData = body;
    }

    static void ReveActivityData(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_1_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_1_>(msg.msgbody);
        // showType 100 opens UIPopActivity; any other value opens UIActivity.
        if (body.showType == 100)
        {
            UIPopActivity.showActivity(body);
        }
        else
        {
            UIActivity.showActivity(body);
        }
    }

    static void ReveActivityRankData(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_3_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_3_>(msg.msgbody);
        UIActivityRank.showUI(body);
    }

    static void ReveAddActJiLu(game.GMsg.CMsg msg)
    {
        game.GActivity.Msg_80_4_ body = ProtoBuf.Serializer.deserialize<game.GActivity.Msg_80_4_>(msg.msgbody);

        // Records are appended only while the static actJiLuUI exists and is active; otherwise
        // they are dropped.
        if (UIActJiLu.actJiLuUI != null && UIActJiLu.actJiLuUI.gameObject.activeSelf)
        {
            UIActJiLu.actJiLuUI.addJiLus(body.jilus);
        }
    }
}
