/*
 * Static holders, shared across the game, for system goods by id and the bag and activity system
 * messages.
 */
using game;
using GBag = game.GBag;
using GActivity = game.GActivity;
using System.Collections.Generic;
using UnityEngine;

public class SysData
{
    public static Dictionary<int, MGoodObj> sysGoodMap = new Dictionary<int, MGoodObj>();
    public static GBag.Msg_11_0_ goodSysData;
    public static GActivity.Msg_80_0_ actSysData;
}
