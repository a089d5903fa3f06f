/*
 * Handles the family event group 30. Each outgoing request fills one Msg_30_* body and passes it
 * to sendMsg with the matching sub-event. Incoming replies are deserialized and written into
 * Game.role.family and related Game.role fields, and then any open family window found by name is
 * refreshed. Most updates to the family object are skipped while Game.role.family is null, so they
 * take effect only after ReveSeeFamily has stored the own family. Chats and join requests are kept
 * in capped lists and are counted as unseen unless the matching panel is showing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class HandleMessage:MonoBehaviour
{
    private void FamilyHandler(game.GMsg.CMsg msg)
    {
        // Sub-event 2 falls through to default and does nothing, as does any sub-event that is not
        // listed.
        switch (msg.evt%100)
        {
            case 1:
                ReveFindFamily(msg);
                break;
            case 2:
            default:
                break;
            case 3:
                ReveSeeFamily(msg);
                break;
            case 5:
                ReveFamilyAdd(msg);
                break;
            case 7:
                ReveFamilyChat(msg);
                break;
            case 8:
                ReveUpdateLingTime(msg);
                break;
            case 9:
                ReveDongTai(msg);
                break;
            case 11:
                ReveUpdateFamilyObj(msg);
                break;
            case 12:
                ReveChangeGongGao(msg);
                break;
            case 14:
                ReveUpdateFamilyDou(msg);
                break;
            case 15:
                ReveFamilyZhan(msg);
                break;
            case 16:
                ReveUpdateFamilyJiFen(msg);
                break;
            case 19:
                ReveFamilyChangeName(msg);
                break;
            case 22:
                ReveUpdateFamilyOnlines(msg);
                break;
            case 23:
                ReveUpdateFuLiTime(msg);
                break;
            case 26:
                ReveCangKu(msg);
                break;
        }
    }

    /// <summary>
    /// Requests warehouse data of the given type; the reply arrives as sub-event 26 and is shown by
    /// ReveCangKu. As with the other senders here, the body type name and the sub-event share the
    /// same number.
    /// </summary>
    public static void SendFamilyThing(Game game, int type)
    {
        game.GFamily.Msg_30_26 msg = new game.GFamily.Msg_30_26();
        msg.type = type;
        sendMsg(DontDestroy.game, 30, 26, msg);
    }

    public static void SendSetFamilyAutoBM(Game game, int set)
    {
        game.GFamily.Msg_30_24 msg = new game.GFamily.Msg_30_24();
        msg.auto = set;
        sendMsg(DontDestroy.game, 30, 24, msg);
    }

    public static void SendSeeFamilyZhan(Game game, int version)
    {
        game.GFamily.Msg_30_15 msg = new game.GFamily.Msg_30_15();
        msg.zhanVersion = version;
        sendMsg(DontDestroy.game, 30, 15, msg);
    }

    public static void SendSeeFamilyButTell(int type, int familyId)
    {
        game.GFamily.Msg_30_13 msg = new game.GFamily.Msg_30_13();
        msg.familyId = familyId;
        msg.type = type;

        sendMsg(DontDestroy.game, 30, 13, msg);
    }

    public static void SendFamilyChangeName(Game game, string name)
    {
        game.GFamily.Msg_30_19 msg = new game.GFamily.Msg_30_19();
        msg.name = name;
        sendMsg(DontDestroy.game, 30, 19, msg);
    }

    public static void SendFamilyChangeQianMing(Game game, string name)
    {
        game.GFamily.Msg_30_25 msg = new game.GFamily.Msg_30_25();
        msg.qianming = name;
        sendMsg(DontDestroy.game, 30, 25, msg);
    }

    public static void SendFamilyJuanZeng(Game game, int num)
    {
        game.GFamily.Msg_30_14 msg = new game.GFamily.Msg_30_14();
        msg.num = num;
        HandleMessage.sendMsg(game, 30, 14, msg);
    }

    /// <summary>
    /// hbvalue travels as the hongbao field beside the chat text; received chats with hbuid set are
    /// tagged in the mini bar.
    /// </summary>
    public static void SendFamilyChat(Game game, string tell, int hbvalue)
    {
        game.GFamily.Msg_30_7 msg = new game.GFamily.Msg_30_7();
        msg.tell = tell;
        msg.hongbao = hbvalue;
        HandleMessage.sendMsg(game, 30, 7, msg);
    }

    public static void SendFamilyGongGao(Game game, string tell)
    {
        game.GFamily.Msg_30_12 msg = new game.GFamily.Msg_30_12();
        msg.gonggao = tell;
        HandleMessage.sendMsg(game, 30, 12, msg);
    }

    /// <summary>
    /// Replies arrive as sub-event 11 and are applied by ReveUpdateFamilyObj.
    /// </summary>
    public static void SendDoFamilyObj(Game game, int type, long uid)
    {
        game.GFamily.Msg_30_11 msg = new game.GFamily.Msg_30_11();
        msg.type = type;
        msg.uid = uid;
        HandleMessage.sendMsg(game, 30, 11, msg);
    }

    public static void SendAskAddFamily(Game game, int familyId, int type)
    {
        game.GFamily.Msg_30_4 msg = new game.GFamily.Msg_30_4();
        msg.familyId = familyId;
        msg.type = type;
        HandleMessage.sendMsg(game, 30, 4, msg);
    }

    public static void SendSeeFamily(Game game, int familyId)
    {
        game.GFamily.Msg_30_3 msg = new game.GFamily.Msg_30_3();
        msg.familyId = familyId;
        HandleMessage.sendMsg(game, 30, 3, msg);
    }

    public static void SendCreateFamily(Game game, string familyName)
    {
        game.GFamily.Msg_30_2 msg = new game.GFamily.Msg_30_2();
        msg.name = familyName;
        HandleMessage.sendMsg(game, 30, 2, msg);
    }

    public static void SendFindFamily(Game game, int familyId)
    {
        game.GFamily.Msg_30_1 msg = new game.GFamily.Msg_30_1();
        msg.familyId = familyId;
        HandleMessage.sendMsg(game, 30, 1, msg);
    }

    static void ReveCangKu(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_26_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_26_>(msg.msgbody);
        // The warehouse data is dropped unless a UIFamily object is present.
        if (GameObject.Find("UIFamily") == null)
        {
            return;
        }
        UIFamilyCangKu.ShowCangKu(body);
    }

    static void ReveUpdateFuLiTime(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_23_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_23_>(msg.msgbody);
        // The server's remaining time and huanLeDou are written before the UI lookup, so they
        // apply even when no family window is open.
        Game.role.familyFuLiLenTime = body.fuLiLenTime;
        Game.role.roleObj.huanLeDou = body.huanleDou;
        GameObject obj = GameObject.Find("UIFamily");
        // The local receive time in ticks is stored next to the remaining time, and the same value
        // is handed to the family buttons, so both share one reference point.
        long ticks = DateTime.Now.Ticks;
        Game.role.reveFuLiLenTime = ticks;
        if (obj != null)
        {
            FamilyOurButs ourButs = obj.GetComponentInChildren<FamilyOurButs>();
            if (ourButs != null)
            {
                ourButs.setFuLiTimeText(ticks);
            }
        }
    }

    static void ReveFamilyZhan(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_15_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_15_>(msg.msgbody);
        // A reply without zhan keeps the earlier Game.role.fZhan, yet initData is still called.
        if (body.zhan != null)
        {
            Game.role.fZhan = body.zhan;
        }
        UIFamilyZhan.initData();
    }

    static void ReveUpdateLingTime(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_8_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_8_>(msg.msgbody);
        // Only role fields are updated here; no window is refreshed.
        int lingquHour = body.lingquHour;
        int dout = body.dout;
        Game.role.roleObj.familyLingTime = lingquHour;
        Game.role.roleObj.huanLeDou = dout;
    }

    static void ReveUpdateFamilyOnlines(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_22_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_22_>(msg.msgbody);
        Game.role.fOnlines = body.onlines;
        // The main family window is redrawn from the cached family, with no search result.
        UIFamily.ShowFamily(Game.role.family, null);
    }

    static void ReveFamilyChangeName(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_19_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_19_>(msg.msgbody);
        string name = body.name;
        if (Game.role.family != null)
        {
            // Without a loaded family, the new name is not kept anywhere.
            Game.role.family.familyName = name;
        }
    }

    /// <summary>
    /// Sub-event 16 reuses the Msg_30_14_ body and writes the same family.dou field as sub-event
    /// 14; the two differ only in which widget they refresh.
    /// </summary>
    static void ReveUpdateFamilyJiFen(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_14_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_14_>(msg.msgbody);
        int num = body.num;
        if (Game.role.family != null)
        {
            Game.role.family.dou = num;
            GameObject obj = GameObject.Find("UIFamily");
            if (obj != null)
            {
                FamilyOurButs ourButs = obj.GetComponentInChildren<FamilyOurButs>();
                if (ourButs != null)
                {
                    ourButs.setDou();
                }
            }
        }
    }

    static void ReveUpdateFamilyDou(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_14_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_14_>(msg.msgbody);
        int num = body.num;
        if (Game.role.family != null)
        {
            Game.role.family.dou = num;
            GameObject obj = GameObject.Find("UIFamily");
            if (obj != null)
            {
                Family family = obj.GetComponentInChildren<Family>();
                if (family != null)
                {
                    // Only the label text is rebuilt: the fixed prefix followed by the new number.
                    family.lab_jifen.text = "积分:" + num;
                }
            }
        }
    }

    static void ReveUpdateFamilyObj(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_11_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_11_>(msg.msgbody);
        if (Game.role.family != null)
        {
            GameObject obj = GameObject.Find("UIFamily");
            // A full member record replaces the member with the same uid, or is appended if no uid
            // matches; a replaced member moves to the end of the list.
            if (body.role != null)
            {
                foreach (game.GFamily.MFamilyObj member in Game.role.family.familys)
                {
                    if (member.uid == body.role.uid)
                    {
                        // Breaking right after Remove is required, because continuing a foreach
                        // over a List after changing it throws InvalidOperationException.
                        Game.role.family.familys.Remove(member);
                        break;
                    }
                }
                Game.role.family.familys.Add(body.role);
            }
            else if ((body.type == 1) && (body.uid != 0L))
            {
                // Without a record, type 1 with a nonzero uid removes that member.
                foreach (game.GFamily.MFamilyObj member in Game.role.family.familys)
                {
                    if (member.uid == body.uid)
                    {
                        Game.role.family.familys.Remove(member);
                        break;
                    }
                }
                // If the removed uid is the own role, familyId is reset to 0, the family window is
                // destroyed, and the method returns without the roster refresh below.
                if (body.uid == Game.role.roleObj.uid)
                {
                    Game.role.roleObj.familyId = 0;
                    if (obj != null)
                    {
                        Destroy(obj);
                    }
                    return;
                }
            }
            // This is reached after an upsert, or for any other type with no change; the open
            // window rebuilds its member list from Game.role.family.familys.
            if (obj != null)
            {
                obj.GetComponent<UIFamily>().updateFamilyRoles();
            }
        }
    }

    static void ReveChangeGongGao(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_12_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_12_>(msg.msgbody);
        string gonggao = body.gongao;
        if (Game.role.family != null)
        {
            Game.role.family.gonggao = gonggao;
        }
    }

    static void ReveDongTai(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_9_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_9_>(msg.msgbody);
        if (Game.role.family != null)
        {
            Game.role.family.dongtais.Add(body.dongtai);
        }
    }

    static void ReveFamilyAdd(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_5_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_5_>(msg.msgbody);
        if (Game.role.family != null)
        {
            // Join requests are capped at 20 by dropping the oldest once an add passes 20; for
            // example, a 21st request evicts the first one.
            Game.role.family.adds.Add(body.add);
            if (Game.role.family.adds.Count > 20)
            {
                Game.role.family.adds.RemoveAt(0);
            }

            GameObject obj = GameObject.Find("UIFamily/Camera/UI/Family");
            if (obj != null)
            {
                Family family = obj.GetComponent<Family>();
                // When panel3 is showing, the request goes straight to its FamilyPanel4 and is not
                // counted; otherwise familyAskNoSeeNum grows by one.
                if (family.panel3.activeSelf)
                {
                    family.panel3.GetComponent<FamilyPanel4>().addAsk(body.add);
                    return;
                }
            }
            Game.role.familyAskNoSeeNum++;
        }
    }

    private static void setFamilyMiniMsgObj(game.GFamily.Msg_30_7_ body)
    {
        // Only messages from uids above 1000000 whose text does not end with 】 reach the mini
        // message bar.
        if (body.chat.uid > 1000000L && !body.chat.tell.EndsWith("】"))
        {
            string text = body.chat.tell;
            // A message with hbuid set gets a colored tag in front. Otherwise, text starting with
            // / gets a different tag and every / is removed, so /12 becomes that tag followed by
            // 12.
            if (body.chat.hbuid > 0L)
            {
                text = "[E0CA41][红包][-]" + text;
            }
            else if (text.StartsWith("/"))
            {
                text = "[表情]" + text.Replace("/", "");
            }
            MiniMsgObj.addMsg("家族", body.chat.name, text);
        }
    }

    /// <summary>
    /// Public because the friend group's ReveFamilyChatMsg converts its messages and feeds them
    /// through this same path.
    /// </summary>
    public static void addFamilyChatObj(game.GFamily.Msg_30_7_ body)
    {
        // The mini bar notice depends on familyId, while the history below depends on a loaded
        // family object, so either can happen without the other.
        if (Game.role.roleObj.familyId > 0)
        {
            setFamilyMiniMsgObj(body);
        }
        if (Game.role.family != null)
        {
            Game.role.family.chats.Add(body.chat);
            // History is capped at 50 entries by removing the oldest one once an add passes 50.
            if (Game.role.family.chats.Count > 50)
            {
                Game.role.family.chats.RemoveAt(0);
            }
            GameObject obj = GameObject.Find("UIFamily/Camera/UI/Family");
            if (obj != null)
            {
                Family family = obj.GetComponent<Family>();
                // If panel1 is showing, the chat goes to its FamilyPanel2 and the method returns
                // before any unseen counting.
                if (family.panel1.activeSelf)
                {
                    family.panel1.GetComponent<FamilyPanel2>().addChat(body.chat);
                    return;
                }
            }
            GameObject go = GameObject.Find("UIWorldChat");
            if (go != null)
            {
                UIWorldChat worldChat = go.GetComponent<UIWorldChat>();
                // An active pannel3 in the world chat window also returns without counting;
                // familyChatNoSeeNum grows only when neither view is showing.
                if (worldChat.obj_pannel3.activeSelf)
                {
                    return;
                }
            }
            Game.role.familyChatNoSeeNum++;
        }
    }

    static void ReveFamilyChat(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_7_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_7_>(msg.msgbody);

        addFamilyChatObj(body);
    }

    static void ReveFindFamily(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_1_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_1_>(msg.msgbody);
        // The ranking is replaced only when the reply carries a non-empty tops list, so an empty
        // reply keeps the cached Game.role.familyTop.
        if (body.top != null && body.top.tops != null && body.top.tops.Count > 0)
        {
            Game.role.familyTop = body.top;
        }
        UIFamily.ShowFamily(null, body);
    }

    static void ReveSeeFamily(game.GMsg.CMsg msg)
    {
        game.GFamily.Msg_30_3_ body = ProtoBuf.Serializer.deserialize<game.GFamily.Msg_30_3_>(msg.msgbody);
        game.GFamily.MFamily family = body.family;
        if (body.top != null && body.top.tops.Count > 0)
        {
            Game.role.familyTop = body.top;
        }
        // Only the own family is cached, together with its online list and fuLiLenTime with its
        // local receive ticks; another family is displayed but not stored.
        if (family.familyId == Game.role.roleObj.familyId)
        {
            Game.role.family = family;
            Game.role.fOnlines = body.onlines;
            Game.role.familyFuLiLenTime = body.fuLiLenTime;
            long ticks = DateTime.Now.Ticks;
            Game.role.reveFuLiLenTime = ticks;
        }
        UIFamily.ShowFamily(family, null);
    }
}
