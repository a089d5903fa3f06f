/*
 * Handles the bag event group 11: decodes sub-event 0 into the shared goods tables, shows
 * sub-event 10 as an award popup, and sends goods events.
 */
using UnityEngine;

public partial class HandleMessage:MonoBehaviour
{
    private void BagHandler(game.GMsg.CMsg msg)
    {
        switch (msg.evt%100)
        {
            case 0:
                ReveSysData(msg);
                break;
            case 10:
                ReveGetAward(msg);
                break;
        }
    }

    public static void SendGoodEvent(Game game, int goodid, int type)
    {
        game.GBag.Msg_11_2 msg = new game.GBag.Msg_11_2();
        msg.type = type;
        msg.id = goodid;

        sendMsg(DontDestroy.game, 11, 2, msg);
    }

    static void ReveGetAward(game.GMsg.CMsg msg)
    {
        game.GBag.Msg_11_10_ body = ProtoBuf.Serializer.deserialize<game.GBag.Msg_11_10_>(msg.msgbody);

        UIGetAwards.showUI(body.goods);
    }

    static void ReveSysData(game.GMsg.CMsg msg)
    {
        game.GBag.Msg_11_0_ body = ProtoBuf.Serializer.deserialize<game.GBag.Msg_11_0_>(msg.msgbody);
        foreach (game.MGoodObj good in body.sysGoods)
        {
            // Goods are upserted by id: an id already in sysGoodMap has its entry replaced, and a
            // new id is added.
            if (SysData.sysGoodMap.ContainsKey(good.id))
            {
                SysData.sysGoodMap[good.id] = good;
                continue;
            }
            SysData.sysGoodMap.Add(good.id, good);
        }

        // The whole message is kept as goodSysData only for type 0 with a nonzero version;
        // SendEnterMainScene reads that version back.
        if (body.type == 0 && body.version != 0)
        {
            SysData.goodSysData = body;
        }
    }
}
