/*
 * Drives the table screen of a four-player card game in Unity: server messages arrive through
 * public methods such as reconnRoom, setStartGame, setXianZhu, setNextChaoDi and setChuPai, and
 * each one updates the room model, the four seat views and the local hand. Every seat view is
 * found through siteMap, which maps a uid to a display seat worked out relative to meSite, so
 * setPlays must fill meSite before any setPlay call. The hand is kept in `list` in a client
 * encoding: cards of the current xian suit are raised by 500, and by a further 500000 when they
 * also match curZhu. getSelectCards and getDiSelectCards undo that shift before cards are sent.
 * Update runs the score animation every frame and, once per second, runs the tip, ready-button and
 * end-of-trick timers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using game.GRoom;
using game.AlteRix;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds all per-room client state: the seat mapping, the current and previous trick, the hand, the
/// point cards and several second-based counters that Update advances.
/// </summary>
public class UIRoom : MonoBehaviour {
    /// <summary>
    /// Static, so every UIRoom shares this one Game; Update calls its UpdateOnSecond once per
    /// elapsed second.
    /// </summary>
    public static Game game = new Game();
    /// <summary>
    /// Horizontal spacing in pixels between neighbouring cards. Awake replaces the default, and the
    /// same value also spaces the bottom cards and, scaled by 0.45, the point cards.
    /// </summary>
    public static int ge = 65; // 间隔
    public static float pokerLeftX = 0f; // 扑克牌最左边要左移的距离
    /// <summary>
    /// Captured in Awake from the hand row's local y, so pokerList must already be assigned when
    /// Awake runs.
    /// </summary>
    public static int pokerY;
    public BaoXiangObj baoxiang;
    public GameObject chat; // 聊天界面
    public GameObject pokerList; // 手牌界面
    public GameObject diPokerList; // 底牌界面
    public GameObject fenPokerList;
    public GameObject pokerPrefab; // 扑克牌模型
    public GameObject xianMenu; // 抢庄菜单
    public GameObject obj_pifu; // 皮肤界面
    public TextureObj tex_bg; // 场景背景
    public Transform tran_role0;
    public Transform tran_role1;
    public Transform tran_role2;
    public Transform tran_role3;
    public GameObject result; // 结算界面
    public GameObject ZhanTips; // 占位符提示文字
    public GameObject dou; // 房间的底分
    public GameObject but_ready;
    public GameObject but_change;
    public GameObject but_buchaodi;
    public GameObject but_canceauto;
    public GameObject but_maidi;
    public GameObject but_shouqi;
    public GameObject but_chupai;
    public GameObject but_tishi;
    public GameObject but_befor;
    public GameObject but_jipaiqi;
    public GameObject but_kerens;
    public GameObject myRole;    // 我的role
    public GameObject menu;    // 菜单按钮
    public GameObject menuList;
    public Transform tranYinCang;
    public UIGameJiPaiQi jipaiqi;
    public UILabel lab_ourPlay;
    public UILabel lab_otherPlay;
    public UILabel lab_score;
    public UILabel lab_addFen;
    public UILabel lab_tips;
    public UILabel lab_myName;
    public UILabel lab_hasMaiNum;
    public UILabel lab_qiyueGold; // 显示签约的金额
    public bool bChuPaiTiShi = false;
    public static bool bSendBiaoQingMsg = true;
    public GameObject seeDiObj;
    /// <summary>
    /// Uid of the player drawn at display seat 2, opposite the local player; it is refreshed in
    /// reconnRoom and setStartGame and is used for team colours and getFirstChuIsFriend.
    /// </summary>
    public long friendUid = 0;
    public static int roomReadyMaxTime = 15; // 准备时间
    public MRoomObj room;    // 房间信息
    /// <summary>
    /// Server seat index of the local player; it stays -1 until setPlays finds the own uid in
    /// room.roles.
    /// </summary>
    public int meSite = -1;    // my座位
    /// <summary>
    /// Uid of the player who led the current trick; it is the key used to read the lead from
    /// chuMap.
    /// </summary>
    private long firstChuUid = 0;
    /// <summary>
    /// Set when the local player must lead after a full trick; updateClearChuCards then clears the
    /// flag and refreshes the play button once the table has been cleared.
    /// </summary>
    private bool beforMeBiger = false;
    /// <summary>
    /// Uid of the player whose turn it is; setChuPaiButtonStateAI compares it with the own uid.
    /// </summary>
    private long nextChuUid = 0;
    /// <summary>
    /// Holder of the biggest play in the current trick; setChuPai moves the "biger" marker from
    /// this player to the new one.
    /// </summary>
    private long curBigerUid = 0;
    /// <summary>
    /// Running point total the client has credited; setChuPai only adds point cards when the server
    /// score exceeds it, and showAddFen raises it.
    /// </summary>
    private int curFen = 0;
    public List<Msg_60_30_> chatJiLuList = new List<Msg_60_30_>();

    /// <summary>
    /// Values are display seats 0..3, where 0 is the local player; a uid missing here makes
    /// getPlayObjByUid return null.
    /// </summary>
    private Dictionary<long, int> siteMap = new Dictionary<long, int>(); // 玩家站位
    /// <summary>
    /// Lists here are kept in the shifted client encoding. A count of 4 means every player has
    /// played, which starts the delayed clear in Update.
    /// </summary>
    private Dictionary<long, List<int>> chuMap = new Dictionary<long, List<int>>(); // 玩家本轮出牌记录
    public Dictionary<long, List<int>> beforChuMap = new Dictionary<long, List<int>>(); // 上轮出牌记录
    /// <summary>
    /// Cards are added exactly as received from the server, before any shift.
    /// </summary>
    public List<int> hasChuList = new List<int>(); // 已经出过的牌
    /// <summary>
    /// Indexed by level minus 2, so level 2 shows "2" and level 14 shows "A".
    /// </summary>
    private string[] sCard = new string[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" };
    /// <summary>
    /// Sorted, in the shifted encoding. Entries 0..24 are drawn in pokerList as children named
    /// "poker" + index. Entries from 25 up are the bottom cards, drawn in diPokerList as "poker" +
    /// (index - 25).
    /// </summary>
    public List<int> list = new List<int>(); // 玩家扑克牌
    /// <summary>
    /// Cards taken for points. setFenPokers draws them, and setChuPai and reconnRoom fill the list.
    /// </summary>
    public List<int> fenList = new List<int>(); // 分数牌
    /// <summary>
    /// Second counter for clearing a finished trick. Setting it to 0 starts the countdown, and
    /// Update keeps counting until the value passes 2; the starting value 3 means idle.
    /// </summary>
    private int clearChuPaiSet = 3;
    /// <summary>
    /// DateTime ticks are 100 ns each, so Update compares the difference with 10,000,000 to detect
    /// one elapsed second.
    /// </summary>
    private long beforTime = DateTime.Now.Ticks;
    public GameObject obj_paiDui;
    /// <summary>
    /// Sorted concatenation of the four seat uids, rebuilt at game start and after reconnection.
    /// </summary>
    public string gamingUidKey = "";
    /// <summary>
    /// Seconds since the last setTips call; the tip label is hidden when this reaches 5.
    /// </summary>
    private int setTipsTime = 0;

    void Awake() {
        setBGMusic();
        int slots = 21;
        float whBili = (float)Screen.width / (float)Screen.height;
        if (whBili > 2f) { whBili = 2f; } else if (whBili < 0.5f) { whBili = 0.5f; }
        // With aspect ratio 1.78 this gives (1.78 - 1.5) * 8 = 2.24; a ratio of 1.5 gives 0, and
        // narrower screens give a negative value.
        pokerLeftX = (whBili - 1.5f) * 8f;
        // Wider screens use fewer slots and so larger spacing: at ratio 1.78, (1.78 - 1.3) * 10 =
        // 4.8 truncates to 4, which leaves 20 - 4 = 16 slots.
        int jia = (int)((whBili - 1.3) * 10);
        if (jia < 0) { jia = 0; }
        slots = 20 - jia;
        if (slots < 15) { slots = 15; }
        // Card spacing is 1260 split into 15..20 slots, so it ranges from 1260/20 = 63 to 1260/15
        // = 84; with ratio 1.78 slots is 16 and ge is 78.
        ge = 1260 / slots;
        pokerY = (int)pokerList.transform.localPosition.y;
    }

    void Start() {
        // roleObj can be null before login data arrives; the name is then left empty here, and
        // setMyHeadAndName fills it later.
        if (Game.role.roleObj != null) {
            lab_myName.text = Game.role.roleObj.name;
        }
    }

    /// <summary>
    /// 设置提示文字
    /// </summary>
    /// <param name="tips"></param>
    public void setTips(string tips) {
        // Resets the 5-second countdown, so a tip stays up for five seconds counted from the
        // latest call, even when tips follow one another quickly.
        if (!lab_tips.gameObject.activeSelf) {
            lab_tips.gameObject.SetActive(true);
        }
        lab_tips.text = tips;
        setTipsTime = 0;
    }

    /// <summary>
    /// 获取本轮玩家出牌记录
    /// </summary>
    public Dictionary<long, List<int>> getChuMap() {
        // Returns the live dictionary itself, so callers see every later change, including the
        // Clear at the end of each trick.
        return this.chuMap;
    }

    /// <summary>
    /// 断线后重连房间
    /// </summary>
    /// <param name="body"></param>
    public void reconnRoom(Msg_50_15_ body) {
        // The room may be null when reconnection fails; the lines after this block then read
        // body.room only where it is set.
        if (body.room != null) {
            init(3, body.room);
            setVSPlay();
            curFen = body.room.curFen;
            setQiYueGoldNum();
        }
        // These resets run even when body.room is null, so after a failed reconnection the play
        // buttons stay hidden.
        myRole.GetComponent<PlayObj>().setMyPlaySee(false);
        but_ready.gameObject.SetActive(false);
        but_change.gameObject.SetActive(false);
        but_chupai.SetActive(false);
        but_tishi.SetActive(false);
        if (body.mycards != null && body.mycards.Count > 0) {
            // setCards reads room.curXian and room.curZhu, so it has to run after init has stored
            // the new room.
            setCards(room.gameState, body.mycards);
            setMenuList(false);
        }
        // A game state up to 4 with no more than 25 cards means bidding or bottom-taking is still
        // open. State 4 selects menu mode 2, and any other such state selects mode 1.
        if (body.room != null && body.room.gameState <= 4 && body.mycards.Count <= 25) {
            xianMenu.SetActive(true);
            XianMenu menu = xianMenu.GetComponent<XianMenu>();
            menu.init();
            int qj = 1;
            if (body.room.gameState == 4) {
                qj = 2;
            }
            menu.setXianState(qj);
            but_tishi.SetActive(false);
        } else {
            xianMenu.SetActive(false);
        }
        if (body.fens != null && body.fens.Count > 0) {
            fenList.Clear();
            fenList.AddRange(body.fens);
            setFenPokers();
        }
        if (body.curBigUid != 0) {
            curBigerUid = body.curBigUid;
        }

        // The trick is rebuilt from body.chus. Only entries that carry cards are stored, so
        // chuMap.Count is the number of players who have already played.
        chuMap.Clear();
        bool notMyTurn = true;
        for (int i = 0; i < body.chus.Count; i++) {
            MChuPaiObj chu = body.chus[i];
            // The first entry is taken as the trick leader, matching how setChuPai sets
            // firstChuUid when a new trick starts.
            if (i == 0) {
                firstChuUid = chu.uid;
            }
            PlayObj play = getPlayObjByUid(chu.uid);
            if (play != null) {
                if (chu.cards != null && chu.cards.Count > 0) {
                    play.clearChuPai();
                    play.chuPai(chu.cards);
                    chuMap.Add(chu.uid, chu.cards);
                    if (chu.uid == curBigerUid) {
                        play.setBigerTrue();
                    }
                } else {
                    // An entry without cards but with a lenTime of 0 or more is a player still
                    // thinking, so their clock resumes with the remaining seconds.
                    if (chu.lenTime >= 0) {
                        play.clock.SetActive(true);
                        play.clock.GetComponent<Clock>().init(chu.lenTime);
                        // When the waiting player is the local player in play state 5 with cards
                        // left, the play button is shown disabled until a valid selection is made,
                        // and notMyTurn is cleared.
                        if (chu.uid == Game.role.roleObj.uid && body.room != null && body.room.gameState == 5 && list.Count > 0) {
                            but_chupai.SetActive(true);
                            but_chupai.GetComponent<UIButton>().isEnabled = false;
                            bChuPaiTiShi = false;
                            but_tishi.SetActive(true);
                            notMyTurn = false;
                        }
                    }
                }
            }
        }

        // The no-suit markers are restored for other players only; the own hand's constraints come
        // from setDisableCards.
        for (int i = 0; i < body.status.Count; i++) {
            MGameStateObj statu = body.status[i];
            PlayObj play = getPlayObjByUid(statu.uid);
            if (statu.uid != Game.role.roleObj.uid) {
                play.setNoHuaSet(statu.noHua);
            }
        }

        // Follow-suit highlighting is applied only when a trick is in progress and the local
        // player is not the one currently on the clock.
        if (chuMap.Count > 0 & notMyTurn) {
            setDisableCards();
        }

        // Hides the level badges and takes the uid at display seat 2 as the partner, in the same
        // way as setStartGame.
        for (int i = 0; i < 4; i++) {
            PlayObj playI = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            playI.setLevelSee(false);
            if (i == 2) {
                friendUid = playI.getUid();
            }
        }
        gamingUidKey = getGamingUidKey();
    }

    /// <summary>
    /// 根据界面site返回界面UIRoot site位置
    /// </summary>
    /// <param name="site">界面site</param>
    public Transform getRoleTransfromBySite(int site) {
        // Any value outside 1..3, including negative ones, falls through to tran_role0, the local
        // player's seat.
        if (site == 1) {
            return tran_role1;
        } else if (site == 2) {
            return tran_role2;
        } else if (site == 3) {
            return tran_role3;
        }
        return tran_role0;
    }

    /// <summary>
    /// 初始化场景必备参数
    /// </summary>
    /// <param name="type">1:快速加入房间失败 2:新建房间失败 3:断线重连</param>
    /// <param name="mRoom">房间信息</param> 
    public void init(int type, MRoomObj mRoom) {
        LoadingManager.StopLoading();
        // A missing room, or one whose state is -1, is handled like a failed quick join, whatever
        // type was passed.
        if (mRoom == null || mRoom.state == -1) {
            type = 1; // 断线重连失败 按快速加入房间处理 
        }

        GameTypeManager roomType = GetComponent<GameTypeManager>();
        roomType.init(type, mRoom, this, true);
        // The GameTypeManager is set up and the old table is wiped even when mRoom is null; the
        // method returns only after that.
        clearInRoomAllRoles();
        if (mRoom == null) {
            return;
        }
        this.room = mRoom;
        setPlays();

        // Type 0 is the fresh-entry flow: the local player gets a ready countdown of
        // roomReadyMaxTime seconds, with the warning sound at half that time.
        if (type == 0) {
            myRole.GetComponent<PlayObj>().clock.SetActive(true);
            Clock clock = myRole.GetComponent<PlayObj>().clock.GetComponent<Clock>();
            clock.init(roomReadyMaxTime);
            clock.SetSoundTime(roomReadyMaxTime / 2);
            but_change.SetActive(true);
            but_ready.SetActive(true);
            // The change-seat button sits beside the ready button here, and setPlayReady moves it
            // once the player is ready.
            but_change.transform.localPosition = new Vector3(-140, 0);
            but_change.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			// With at least three players seated the ready button is disabled, and showReadyTime
			// lets Update enable it after 3 seconds.
			if (mRoom.roles.Count >= 3)
			{
				but_ready.GetComponent<UIButton>().isEnabled = false;
				showReadyTime = 3;
			}
        }
    }

    /// <summary>
    /// 初始化房间玩家信息
    /// </summary>
    public void setPlays() {
        myRole.SetActive(true);
        // Every seat is first reset to empty, so seats without a player in room.roles stay blank.
        for (int i = 0; i < 4; i++) {
            getRoleTransfromBySite(i).GetComponent<PlayObj>().init(this, null);
        }
        //清除siteMap
        siteMap = new Dictionary<long, int>();
        //清除我的座位信息
        meSite = -1;
        //计算本机玩家的站位信息
        // meSite has to be known before setPlay runs, because every seat's display position is
        // worked out relative to it.
        foreach (MPlayObj play in room.roles) {
            if (play.uid == Game.role.roleObj.uid) {
                meSite = play.index;
                break;
            }
        }

        // Each player is placed, their clock and table cards are cleared, and the dealer and
        // current bidder markers are restored from the room model.
        foreach (MPlayObj play in room.roles) {
            setPlay(play, false);
            PlayObj pd = getPlayObjByUid(play.uid);
            if (pd != null) {
                pd.clock.SetActive(false);
                pd.clearChuPai();
                // Only the uid matching room.zhuangUid gets the dealer sprite. setPlays does not
                // turn it off elsewhere, because every seat was already reset by init(this, null).
                if (room.zhuangUid == play.uid) {
                    pd.spx_zhuang.gameObject.SetActive(true);
                }

                if (room.curXianUid == play.uid) {
                    pd.setXianZhu(room, room.curXianUid, 0, 1);
                }
            }
        }
    }

    /// <summary>
    /// 得到底牌
    /// </summary>
    /// <param name="time">倒计时</param>
    /// <param name="cards">底牌</param>
    public void setGetDi(int time, List<int> cards) {
        // Taking the bottom ends bidding for this player, so the bid menu is closed first.
        if (xianMenu.activeSelf) {
            xianMenu.SetActive(false);
        }
        //然后再给手牌加能操控级别10的
        List<int> newCards = new List<int>();
        // Bottom cards get the same shift as the hand. For example, a card 208 whose suit equals
        // curXian becomes 708 when curZhu is 8, and then 500708 because 708 % 100 is 8.
        for (int i = 0; i < cards.Count; i++) {
            int card = cards[i];
            int oldHua = GameUtils.getHuaByCard(card);
            if (oldHua == room.curXian && oldHua < 5) {
                card = card + 500;
                if (card % 100 == room.curZhu) {
                    card += 500000;
                }
            }
            list.Add(card); newCards.Add(card);
        }
        // Sorting moves the new cards to their ordered positions, so the loop below searches for
        // them by value instead of relying on the positions they were appended at.
        CommonUtils.listSort(list);
        setMyPokers();
        setMyDiPokers();
        // For each new card, the first hand slot with that value that is not yet selected gets
        // marked. Duplicate values in the bottom therefore each mark a different slot.
        while (newCards.Count > 0) {
            int card = newCards[0];
            for (int i = 0; i < list.Count; i++) {
                int cardI = list[i];
                if (card == cardI) {
                    Transform child = null;
                    // Positions below 25 are in the main hand row, and the rest are in the bottom
                    // row, whose child names start again at 0.
                    if (i < 25) {
                        child = pokerList.transform.Find("poker" + i);
                    } else {
                        child = diPokerList.transform.Find("poker" + (i - 25));
                    }
                    if (child == null) {
                        break;
                    }
                    Poker poker = child.GetComponent<Poker>();
                    poker.setDiSee(true);
                    // A slot that is already selected is skipped, and the search goes on to the
                    // next slot with the same value.
                    if (!poker.isSelect) {
                        poker.setSelect(true);
                        break;
                    }
                }
            }
            newCards.RemoveAt(0);
        }
        // The player now has time to choose cards to bury; the clock starts warning at 10 seconds
        // left.
        PlayObj myPlay = myRole.GetComponent<PlayObj>();
        myPlay.clearChuPai();
        myPlay.clock.SetActive(true);
        Clock clock = myPlay.clock.GetComponent<Clock>();
        clock.init(time);
        clock.SetSoundTime(10);
        but_buchaodi.SetActive(false);
        but_chupai.SetActive(false);
        but_maidi.SetActive(true);
        // All newly added cards start selected, so the counter shows 8 at once.
        setMaiSelectNumState(8);
        but_shouqi.SetActive(true);
        but_shouqi.GetComponent<UIButton>().isEnabled = true;
        // Bury stays disabled until setChuPaiButtonStateAI counts exactly 8 selected cards.
        but_maidi.GetComponent<UIButton>().isEnabled = false;
        // Marks the local player as the one to act, which lets setChuPaiButtonStateAI update the
        // bury buttons.
        nextChuUid = Game.role.roleObj.uid;
    }

    /// <summary>
    /// 玩家抢庄
    /// </summary>
    /// <param name="body"></param>
    public void setXianZhu(Msg_60_2_ body) {
        // The old suit is kept only to detect a change; the hand loop further down finds shifted
        // cards by their suit code being above 5, not by comparing with oldCurXian.
        int oldCurXian = room.curXian;
        room.curXian = body.zhu;
        // A doubleXian of 0 in the message leaves the previous double value in place.
        if (body.doubleXian > 0) {
            room.doubleXian = body.doubleXian;
        }

        long xianUid = body.xianUid;
        //如果是结束抢到庄的状态 要始终改变状态 可能会有重新洗牌的过程
        if (body.gameState != 0) {
            room.gameState = body.gameState;
        }
        // When another player now holds the bid, the previous bidder's marker and shown cards are
        // removed.
        if (room.curXianUid != 0 && room.curXianUid != xianUid) {
            PlayObj cPlay = getPlayObjByUid(room.curXianUid);
            cPlay.xian.SetActive(false);
            cPlay.clearChuPai();
        }
        // State 4 is the bottom-taking phase: the "no take" markers are cleared, and only the new
        // bidder's clock runs, for body.time seconds.
        if (room.gameState == 4) {
            for (int i = 0; i < 4; i++) {
                PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
                if (play.spx_buChaoDi.gameObject.activeSelf) {
                    play.spx_buChaoDi.gameObject.SetActive(false);
                }
            }
            PlayObj xianPlay = getPlayObjByUid(xianUid);
            xianPlay.clock.SetActive(true);
            xianPlay.clock.GetComponent<Clock>().init(body.time);
        }
        room.curXianUid = xianUid;
        int zhuang = body.zhuang;

        // Re-encodes the hand for the new trump suit. Cards of the old suit lose their 500 and
        // 500000 shifts, and cards of the new suit gain them.
        if (room.curXian != oldCurXian) {
            for (int i = 0; i < list.Count; i++) {
                int cardI = list[i];
                // The two joker values carry no suit and are never shifted.
                if (cardI == 1000000 || cardI == 2000000) { continue; }
                int oldH = GameUtils.getHuaByCard(cardI);
                // A suit code above 5 marks a card that was shifted earlier. After the 500 is
                // removed, a remainder equal to curZhu means the 500000 was added as well.
                if (oldH > 5) {
                    cardI -= 500;
                    if (cardI % 100 == room.curZhu) {
                        cardI -= 500000;
                    }
                    list[i] = cardI;
                } else {
                    if (oldH == room.curXian) {
                        cardI = cardI + 500;
                        if (cardI % 100 == room.curZhu) {
                            cardI += 500000;
                        }
                        list[i] = cardI;
                    }
                }
            }
        }
        // zhuang equal to 1 means the dealer changes, so the old dealer's sprite is hidden before
        // setXianZhu on the new bidder.
        if (zhuang == 1 && room.zhuangUid != 0) {
            getPlayObjByUid(room.zhuangUid).spx_zhuang.gameObject.SetActive(false);
        }
        getPlayObjByUid(xianUid).setXianZhu(room, xianUid, zhuang, body.noXian);
        CommonUtils.listSort(list);
        setMyPokers();

        // The bid menu is refreshed only while the bottom-card viewer is closed.
        if (!seeDiObj.activeSelf) {
            if (!xianMenu.activeSelf) {
                xianMenu.SetActive(true);
            }
            if (but_tishi.activeSelf) {
                but_tishi.SetActive(false);
            }
            XianMenu menu = xianMenu.gameObject.GetComponent<XianMenu>();
            int qj = 1;
            if (room.gameState == 4) {
                qj = 2;
            }
            menu.setXianState(qj);
            menu.setXianZhu();
        }
        // In state 1, a positive time starts everyone's shared bidding countdown.
        if (body.time > 0 && room.gameState == 1) {
            setAllWaitXianTenSec(body.time);
        }

        setVSPlay();
        if (body.sound != 0) {
            SoundManager.PlaySound("chupai/" + body.sound);
        }
    }

    /// <summary>
    /// 更改玩家的站位信息
    /// </summary>
    /// <param name="site">新的站位</param>
    public void setChangeSite(int site) {
        // Every occupied seat is snapshotted into its MPlayObj, then room.roles is rebuilt and the
        // seats are redrawn from the snapshot.
        List<MPlayObj> args = new List<MPlayObj>();
        for (int i = 0; i < 4; i++) {
            PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            MPlayObj playI = play.getPlay();
            // Seat records whose index already equals the new site are not copied, so they are
            // missing from the rebuilt room.roles. The local record's index is set to the new
            // site.
            if (playI != null && playI.index != site) {
                if (playI.uid == Game.role.roleObj.uid) {
                    playI.index = site;
                }

                // Readiness is packed into ready: 1 means ready, and 10 plus n means a countdown
                // with n seconds left. For example, a clock showing 7 is stored as 17.
                if (play.spx_ready.gameObject.activeSelf) {
                    playI.ready = 1;
                } else if (play.clock.activeSelf) {
                    // The local player's countdown is restarted at the full roomReadyMaxTime
                    // instead of the remaining time.
                    playI.ready = 10 + play.clock.GetComponent<Clock>().getLenTime();
                    if (playI.uid == Game.role.roleObj.uid) {
                        playI.ready = 10 + roomReadyMaxTime;
                    }
                }
                args.Add(playI);
            }
        }
        room.roles.Clear();
        room.roles.AddRange(args);
        setPlays();
        // Unpacks the ready values stored above: 1 shows the ready sprite, a value above 10
        // restarts the clock with value minus 10 seconds, and anything else shows neither.
        for (int i = 0; i < 4; i++) {
            PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            MPlayObj playI = play.getPlay();
            if (playI != null) {
                if (playI.ready == 1) {
                    play.spx_ready.gameObject.SetActive(true);
                    play.clock.SetActive(false);
                } else if (playI.ready > 10) {
                    play.spx_ready.gameObject.SetActive(false);
                    play.clock.SetActive(true);
                    play.clock.GetComponent<Clock>().init(playI.ready - 10);
                } else {
                    play.spx_ready.gameObject.SetActive(false);
                    play.clock.SetActive(false);
                }
            }
        }
        setTips("位置切换成功！");
    }

    /// <summary>
    /// 玩家准备
    /// </summary>
    /// <param name="uid"></param>
    public void setPlayReady(long uid) {
        // Ready messages for uids without a seat are ignored.
        if (!siteMap.ContainsKey(uid)) {
            return;
        }
        int site = siteMap[uid];
        PlayObj role = getRoleTransfromBySite(site).GetComponent<PlayObj>();
        role.spx_ready.gameObject.SetActive(true);
        role.clock.SetActive(false);
        role.spx_machine.gameObject.SetActive(false);
        //如果是自己准备了 则隐藏自己的快速开房菜单 显示房间菜单
        if (uid == Game.role.roleObj.uid) {
            GameTypeManager roomType = GetComponent<GameTypeManager>();
            // If the guest button was showing and the own-room panel is open, the method returns
            // at this point: the ready button and change-seat button stay where they are, and no
            // sound plays.
            if (but_kerens.activeSelf) {
                but_kerens.SetActive(false);
                if (roomType.MyRoomObjs.activeSelf) {
                    return;
                }
            }
            // init with type 0 and false for the last argument re-runs the GameTypeManager setup
            // for the room.
            roomType.init(0, room, this, false);
            but_ready.SetActive(false);
            // After the player is ready, the change-seat button moves to the right-hand position.
            but_change.transform.localPosition = new Vector3(360, -10);
            but_change.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        SoundManager.PlaySound("ready");
    }


    /// <summary>
    /// 玩家离开
    /// </summary>
    /// <param name="uid"></param>
    public void setPlayLeave(long uid) {
        // The seat is emptied and removed from siteMap. clearGameInfo runs either way, but it
        // returns early once the game has started.
        if (siteMap.ContainsKey(uid)) {
            int site = siteMap[uid];
            PlayObj role = getRoleTransfromBySite(site).GetComponent<PlayObj>();
            role.init(this, null);
            if (role.spx_ready.gameObject.activeSelf) {
                role.spx_ready.gameObject.SetActive(false);
            }
            siteMap.Remove(uid);
        }
        clearGameInfo();
    }


    /// <summary>
    /// 设置玩家信息
    /// </summary>
    /// <param name="play"></param>
    /// <param name="sound">入场的时候是否带声音</param>
    public void setPlay(MPlayObj play, bool sound) {
        if (sound) {
            SoundManager.PlaySound("enterroom");
        }
        int serverSite = play.index;
        // Server seats are rotated so the local player is always at seat 0. For example, with
        // meSite 2, server seat 1 maps to (1 + 4 - 2) % 4 = 3, and server seat 2 maps to 0.
        int site = (serverSite + 4 - meSite) % 4;
        Transform role = getRoleTransfromBySite(site);

        int inTime = 0;
        // A uid already in siteMap means the player changed seats. Their ready state or remaining
        // countdown is saved with the same 1 or 10 + n packing as setChangeSite, before the old
        // seat is cleared.
        if (siteMap.ContainsKey(play.uid)) {// 玩家切换了站位 刷新客户端
            PlayObj pd = getPlayObjByUid(play.uid);
            if (pd != null) {
                if (pd.spx_ready.gameObject.activeSelf) {
                    inTime = 1;
                } else if (pd.clock.activeSelf) {
                    inTime = 10 + pd.clock.GetComponent<Clock>().getLenTime();
                }
            }
            // setPlayLeave removes the old siteMap key, so the Add at the end of this method does
            // not meet a duplicate.
            setPlayLeave(play.uid);
            setTips(play.name + "切换位置！");
        }

        PlayObj iPlay = role.GetComponent<PlayObj>();
        iPlay.init(this, play);
        // The ready sprite is shown for a ready player only while the room state is not 1; during
        // a game it is never shown.
        if (inTime == 1 || (play.ready == 1 && room.state != 1)) {
            iPlay.spx_ready.gameObject.SetActive(true);
            iPlay.clock.SetActive(false);
        } else if (inTime > 10) {
            iPlay.spx_ready.gameObject.SetActive(false);
            iPlay.clock.SetActive(true);
            iPlay.clock.GetComponent<Clock>().init(inTime - 10);
        } else {
            // A ready value of -1 in a room that has not started means the player still has to
            // ready up, so a full countdown starts.
            if (play.ready == -1 && room.state == 0) {
                iPlay.spx_ready.gameObject.SetActive(false);
                iPlay.clock.SetActive(true);
                iPlay.clock.GetComponent<Clock>().init(roomReadyMaxTime);
            } else {
                iPlay.spx_ready.gameObject.SetActive(false);
                iPlay.clock.SetActive(false);
            }
        }
        siteMap.Add(play.uid, site); // 玩家站位
    }

    /// <summary>
    /// Shows every card of the failed throw for `time` seconds, then clears them and replays only
    /// the cards the server enforced as a new trick start, with clear set to 1 and biger set to 0.
    /// </summary>
    private IEnumerator doShuaiPai(float time, Msg_60_11_ body) {
        PlayObj play = getPlayObjByUid(body.uid);
        play.chuPai(body.allCards);
        yield return new WaitForSeconds(time);
        play.clearPai(true);
        setChuPai(body.uid, body.nextUid, 1, 0, body.time, 0, body.cards, 0, 0);
    }

    /// <summary>
    /// 玩家甩牌失败
    /// </summary>
    /// <param name="body"></param>
    public void setShuaiFail(Msg_60_11_ body) {
        SoundManager.PlaySound("wronggive");
        setTips("甩牌失败,强制出最小的牌!");
        // The local player's play button is hidden, because the server has already chosen the
        // cards for them.
        if (body.uid == Game.role.roleObj.uid) {
            this.but_chupai.SetActive(false);
        }
        StartCoroutine(doShuaiPai(2f, body));
    }

    /// <summary>
    /// 设置最后的埋底玩家抄底
    /// </summary>
    private IEnumerator doLastChaoDi(long uid, long nextUid, int time) {
        // Marks the last player in the bottom-taking round as declining, waits one second, clears
        // every such marker, and then hands the turn to nextUid.
        PlayObj play = getPlayObjByUid(uid);
        if (play != null) {
            play.spx_buChaoDi.gameObject.SetActive(true);
            if (uid == Game.role.roleObj.uid) {
                but_buchaodi.SetActive(false);
            }
            play.clock.SetActive(false);
        }
        yield return new WaitForSeconds(1f);
        for (int i = 0; i < 4; i++) {
            getRoleTransfromBySite(i).GetComponent<PlayObj>().spx_buChaoDi.gameObject.SetActive(false);
        }
        setNextChuPai(nextUid, time);
    }

    public long getCurBigerUid() {
        return curBigerUid;
    }

    /// <summary>
    /// 设置出牌
    /// </summary>
    /// <param name="uid">玩家uid</param>
    /// <param name="nextUid">下一个玩家uid</param>
    /// <param name="clear">是否清空上一轮牌</param>
    /// <param name="score">分数</param>
    /// <param name="time">出牌倒计时</param>
    /// <param name="biger">当前出牌玩家是否出的是最大的牌</param>
    /// <param name="cards">出的牌</param>
    /// <param name="noHua">无花色</param>
    /// <param name="sound">特殊出牌效果</param>
    public void setChuPai(long uid, long nextUid, int clear, int score, int time, int biger, List<int> cards, int noHua, int sound) {
        // A play that arrives before state 5 while the hand holds exactly 25 cards, with a real
        // uid, ends the bottom-taking round. No cards are laid out; doLastChaoDi handles the
        // hand-over instead.
        if (room.gameState < 5) {
            if (list.Count == 25 && uid != 0) {
                StartCoroutine(doLastChaoDi(uid, nextUid, time));
                room.gameState = 5;
                return;
            }
            room.gameState = 5; // 不可以埋底的时候开始出牌
        }

        // The gain shown is the server score minus the value on the label, which may lag curFen
        // while an earlier gain is still animating.
        if (score > curFen) {
            int oldScore = int.Parse(lab_score.text);
            int addScore = score - oldScore;
            if (addScore > 0) {
                showAddFen(addScore);
            }
            // Point cards from every play of the trick, including this one, go into fenList;
            // chuMap does not yet hold the current cards at this point.
            foreach (List<int> items in chuMap.Values) {
                foreach (int cItem in items) {
                    if (GameUtils.getFenByCard(cItem) > 0) {
                        fenList.Add(cItem);
                    }
                }
            }
            foreach (int cItem in cards) {
                if (GameUtils.getFenByCard(cItem) > 0) {
                    fenList.Add(cItem);
                }
            }
            setFenPokers();
        }
        // A clear of 1 starts a new trick, so every seat's table cards are removed first.
        if (clear == 1) {
            for (int i = 0; i < 4; i++) {
                PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
                // While the hand still has 25 or more cards the seats use clearChuPai, and after
                // that they use clearPai(true).
                if (list.Count >= 25) {
                    play.clearChuPai();
                } else {
                    play.clearPai(true);
                }

            }
            // Only a non-empty play sets the new leader. The finished trick is kept as the
            // previous trick only when all 4 players had played.
            if (cards != null && cards.Count > 0) {
                firstChuUid = uid;
                if (chuMap.Count == 4) {
                    setBeforChuPaiMap();
                }
                chuMap.Clear();
            }
            if (xianMenu.activeSelf) {
                xianMenu.SetActive(false);
            }
            if (but_buchaodi.activeSelf) {
                but_buchaodi.SetActive(false);
            }
            if (but_maidi.activeSelf) {
                but_maidi.SetActive(false);
            }
        }

        // hasChuList and the card tracker receive the cards in server form, while chuMap stores
        // them shifted so they can be compared with entries in `list`.
        if (cards.Count > 0) {
            hasChuList.AddRange(cards);
            if (jipaiqi.gameObject.activeSelf) {
                jipaiqi.chuPai(room.curZhu, cards);
            }
            List<int> serverCards = new List<int>();
            foreach (int cardI in cards) {
                int iCard = cardI;
                if (iCard != 1000000 && iCard != 2000000) {
                    if (GameUtils.getHuaByCard(iCard) == room.curXian) {
                        iCard += 500;
                        if (iCard % 100 == room.curZhu) {
                            iCard += 500000;
                        }
                    }
                }
                serverCards.Add(iCard);
            }
            // A second play by the same uid within one trick is not recorded again.
            if (!chuMap.ContainsKey(uid)) {
                chuMap.Add(uid, serverCards);
                // When someone else leads, the local hand is greyed at once to show the
                // follow-suit constraint.
                if (clear == 1 && uid != Game.role.roleObj.uid) {
                    setDisableCards();
                }
            }

        }
        if (uid != 0) {
            PlayObj play = getPlayObjByUid(uid);
            play.chuPai(cards);
            if (uid == Game.role.roleObj.uid) {
                // Played cards are removed from the hand after the same shift is applied, because
                // `list` holds shifted values. Without the shift, trump cards would not be found.
                foreach (int cardI in cards) {
                    int iCard = cardI;
                    if (iCard != 1000000 && iCard != 2000000) {
                        if (GameUtils.getHuaByCard(iCard) == room.curXian) {
                            iCard += 500;
                            if (iCard % 100 == room.curZhu) {
                                iCard += 500000;
                            }
                        }
                    }
                    list.Remove(iCard);
                }
                setMyPokers(); // 从自己的牌里删掉打出去的牌
                but_chupai.SetActive(false);
                but_tishi.SetActive(false);
                if (xianMenu.activeSelf) {
                    xianMenu.SetActive(false);
                }
            } else if (!but_tishi.activeSelf && !chuMap.ContainsKey(Game.role.roleObj.uid)) { // 此句活扎堆打开提示功能
                but_tishi.SetActive(true);
            }
            if (uid != Game.role.roleObj.uid && noHua != 0) {
                play.setNoHuaSet(noHua);
            }
            if (play.clock.gameObject.activeSelf) {
                play.clock.gameObject.SetActive(false);
            }
            if (cards.Count > 0) {
                SoundManager.PlaySound("cardOut");
                if (sound != 0) {
                    SoundManager.PlaySound("chupai/" + sound);
                } else {
                    // A single card's voice clip is its value % 100, with the two joker values
                    // mapped to 15 and 16.
                    if (cards.Count == 1) {
                        int card = cards[0] % 100;
                        if (cards[0] == 1000000) {
                            card = 15;
                        } else if (cards[0] == 2000000) {
                            card = 16;
                        }
                        SoundManager.PlaySound(play.sex, card.ToString());
                    } else if (cards.Count == 2) {
                        // A pair of identical non-joker cards plays the "dui" clip for that rank;
                        // other multi-card plays only play the generic card-out sound.
                        if (cards[0] == cards[1] && cards[0] != 2000000 && cards[0] != 1000000) {
                            int card = cards[0] % 100;
                            if (cards[0] == 1000000) {
                                card = 15;
                            } else if (cards[0] == 2000000) {
                                card = 16;
                            }
                            SoundManager.PlaySound(play.sex, "dui" + card);
                        }
                    }
                }
            }
        }

        // The biggest-play marker moves to this player, and curBigerUid decides how many cards a
        // follower must match.
        if (biger == 1) {
            if (curBigerUid != 0) {
                PlayObj play = getPlayObjByUid(curBigerUid);
                if (play != null) {
                    play.setBigerFalse();
                }
            }
            getPlayObjByUid(uid).setBigerTrue();
            curBigerUid = uid;
        }
        if (nextUid != 0) {
            setNextChuPai(nextUid, time);
        }

        // When four plays are present the trick is complete: the play button is hidden, and
        // resetting the counter makes Update clear the table about two seconds later.
        if (chuMap.Count >= 4) {
            but_chupai.SetActive(false);
            clearChuPaiSet = 0;
        }
    }

    /// <summary>
    /// Hands the turn to nextUid with a clock of `time` seconds. Extra prompts appear only when it
    /// is the local player's turn and auto-play is off; but_canceauto being visible means auto-play
    /// is on.
    /// </summary>
    private void setNextChuPai(long nextUid, int time) {
        nextChuUid = nextUid;
        PlayObj next = getPlayObjByUid(nextUid);
        next.clock.SetActive(true);
        Clock clock = next.clock.GetComponent<Clock>();
        clock.init(time);
        if (nextUid == Game.role.roleObj.uid && !but_canceauto.activeSelf) { // 一定是自己的玩法，并且不是托管状态
            if (xianMenu.activeSelf) {
                xianMenu.SetActive(false);
            }
            clock.SetSoundTime(10);
            // With 1 to 3 plays on the table the local player is following: the play button
            // appears disabled, and setSelectPaiAI may preselect a suggestion.
            if (chuMap.Count > 0 && chuMap.Count < 4) {
                //显示出牌按钮等待玩家操作
                but_chupai.SetActive(true);
                but_chupai.GetComponent<UIButton>().isEnabled = false;
                bChuPaiTiShi = false;
                setSelectPaiAI();
            } else {
                // When the local player leads after a full trick, the button waits for the delayed
                // clear in updateClearChuCards. With exactly 25 cards, the first lead, it is shown
                // straight away.
                if (list.Count != 25) {
                    beforMeBiger = true;
                    but_chupai.SetActive(false);
                    clearChuPaiSet = 0;
                } else {
                    but_chupai.SetActive(true);
                    if (getSelectCards().Count == 0) {
                        but_chupai.GetComponent<UIButton>().isEnabled = false;
                    }
                }
                bChuPaiTiShi = false;
                but_tishi.SetActive(true);
            }
        }
        // Shows the hint button for any turn change while the local player has not played in this
        // trick, except when auto-play is on or the hand holds exactly 25 cards.
        if (!but_canceauto.activeSelf && !chuMap.ContainsKey(Game.role.roleObj.uid) && list.Count != 25) {
            but_tishi.SetActive(true);
        }
    }

    /// <summary>
    /// 设置上一轮出牌记录
    /// </summary>
    private void setBeforChuPaiMap() {
        // Copies the list references, not the cards, so beforChuMap still holds the lists after
        // chuMap.Clear.
        beforChuMap.Clear();
        if (!but_befor.activeSelf) {
            but_befor.SetActive(true);
        }
        foreach (long uid in chuMap.Keys) {
            beforChuMap.Add(uid, chuMap[uid]);
        }
    }

    /// <summary>
    /// 设置下一个埋底玩家
    /// </summary>
    public void setNextChaoDi(Msg_60_9_ body) {
        long uid = body.uid;
        int time = body.time;
        nextChuUid = uid;
        long befor = body.beforUid;
        room.gameState = 4;
        // If nobody bid a suit, curXian becomes 6, so the bottom-taking phase has a non-zero trump
        // value.
        if (room.curXian == 0) {
            room.curXian = 6; // 6=王局 防止玩家抄底刷新客户端
        }
        // beforUid, when non-zero, is the player who just declined: their marker is shown and
        // their table cards are removed.
        if (befor != 0) {
            PlayObj play = getPlayObjByUid(befor);
            play.spx_buChaoDi.gameObject.SetActive(true);
            play.clearPai(true);
            if (befor == Game.role.roleObj.uid) {
                but_buchaodi.SetActive(false);
            }
        }

        // The previous display seat's clock and cards are cleared before the next player's clock
        // starts, because the turn passes one seat at a time.
        if (uid != 0) {
            PlayObj next = getPlayObjByUid(uid);
            PlayObj befors = getBeforPlay(next);
            if (befors.clock.activeSelf) {
                befors.clock.SetActive(false);
            }
            befors.clearPai(true);

            next.clock.SetActive(true);
            next.clock.GetComponent<Clock>().init(time);
            // On the local player's turn the bid menu reopens in mode 2 together with the "no
            // take" button.
            if (uid == Game.role.roleObj.uid) {
                if (but_chupai.activeSelf) {
                    but_chupai.SetActive(false);
                }
                xianMenu.SetActive(true);
                XianMenu menu = xianMenu.GetComponent<XianMenu>();
                menu.setXianZhu();
                menu.setXianState(2);
                but_buchaodi.SetActive(true);
            }
        }
        if (but_maidi.activeSelf) {
            but_maidi.SetActive(false);
        }
        if (body.sound != 0) {
            SoundManager.PlaySound("chupai/" + body.sound);
        }
    }

    /// <summary>
    /// Steps one display seat back, wrapping seat 0 to seat 3.
    /// </summary>
    private PlayObj getBeforPlay(PlayObj play) {
        int site = play.site - 1;
        if (site < 0) {
            site = 3;
        }
        return getRoleTransfromBySite(site).GetComponent<PlayObj>();
    }

    /// <summary>
    /// 设置玩家手牌
    /// </summary>
    /// <param name="gameState"></param>
    /// <param name="cards"></param>
    public void setCards(int gameState, List<int> cards) {
        // An empty card list leaves the current hand unchanged.
        if (cards.Count > 0) {
            list.Clear();
            foreach (int i in cards) {
                int card = i;
                int hua = GameUtils.getHuaByCard(card);
                // Cards are shifted here when their suit equals curXian and is below 5; jokers are
                // not excluded by name.
                if (hua == room.curXian && hua < 5) {
                    card = card + 500;
                    if (card % 100 == room.curZhu) {
                        card += 500000;
                    }
                }
                list.Add(card);
            }
            CommonUtils.listSort(list);
            // More than 25 cards means the player holds the bottom, so the bury and fold buttons
            // appear with bury disabled. diPokerList is hidden here and reshown by setMyDiPokers.
            if (list.Count > 25) {
                room.gameState = gameState;
                diPokerList.SetActive(false);
                but_maidi.SetActive(true);
                but_shouqi.SetActive(true);
                but_shouqi.GetComponent<UIButton>().isEnabled = true;
                but_maidi.GetComponent<UIButton>().isEnabled = false;
            } else {
                this.diPokerList.SetActive(false);
            }
            setMyPokers();
            setMyDiPokers();
        }
    }

    /// <summary>
    /// 清除分数牌
    /// </summary>
    public void clearFenPokers() {
        if (fenPokerList.transform.childCount > 0) {
            // Destroy only takes effect at the end of the frame, so childCount stays fixed during
            // this loop and each child is visited.
            for (int i = 0; i < fenPokerList.transform.childCount; i++) {
                Destroy(fenPokerList.transform.GetChild(i).gameObject);
            }
        }
    }


    /// <summary>
    /// 玩家进入房间后清楚信息客户端信息
    /// </summary>
    private void clearInRoomAllRoles() {
        clearFenPokers();
        // The hand row is wiped only when it holds between 1 and 24 cards.
        if (pokerList.transform.childCount > 0 && pokerList.transform.childCount < 25) {
            NGUITools.DestroyChildren(pokerList.transform);
        }

        for (int i = 0; i < 4; i++) {
            Transform tran = getRoleTransfromBySite(i);
            if (tran != null) {
                tran.GetComponent<PlayObj>().setAllFalse();
            }
        }
        if (but_tishi.activeSelf) { but_tishi.SetActive(false); }
        if (but_befor.activeSelf) { but_befor.SetActive(false); }
        // If the local head is hidden, it is shown again and the name label is hidden.
        if (myRole != null) {
            if (but_canceauto.activeSelf) {
                but_canceauto.SetActive(false);
            }
            PlayObj play = myRole.GetComponent<PlayObj>();
            if (play != null && play.getHeadObj() != null && !play.getHeadObj().activeSelf) {
                play.lab_name.gameObject.SetActive(false);
                play.setHeadSee(true);
            }
        }
    }

    /// <summary>
    /// 玩家离开房间时候 清除当局游戏参数
    /// </summary>
    private void clearGameInfo() {
        if (room.state != 0) { return; } // 房间已经开局不能清除
        PlayObj zhuang = getPlayObjByUid(room.zhuangUid);
        if (zhuang != null) {
            zhuang.spx_zhuang.gameObject.SetActive(false);
        }
        GetComponent<GameTypeManager>().clearVSPlay();
        lab_score.text = "0";

        // Resets the dealer and sets the trump level back to 2.
        room.zhuangUid = 0;
        room.curZhu = 2;
    }

    /// <summary>
    /// 设置对战玩家的标记 主抢
    /// </summary>
    public void setVSPlay() {
        Color color1 = new Color(255f, 255f, 255f);
        Color color2 = new Color(137f / 255, 137f / 255, 137f / 255);
        // Even server seats use site1Zhu as "our" level and odd seats use site2Zhu, because seats
        // 0 and 2 or 1 and 3 form the teams.
        if (meSite % 2 == 0) {
            lab_ourPlay.text = sCard[room.site1Zhu - 2];
            lab_otherPlay.text = sCard[room.site2Zhu - 2];
        } else {
            lab_ourPlay.text = sCard[room.site2Zhu - 2];
            lab_otherPlay.text = sCard[room.site1Zhu - 2];
        }
        // The team holding the dealer is shown in the bright colour and the other team greyed.
        // With no dealer, the previous colours stay.
        if (room.zhuangUid != 0) {
            if (room.zhuangUid == Game.role.roleObj.uid || room.zhuangUid == friendUid) {
                lab_ourPlay.color = color1;
                lab_ourPlay.transform.Find("Label").GetComponent<UILabel>().color = color1;
                lab_otherPlay.color = color2;
                lab_otherPlay.transform.Find("Label").GetComponent<UILabel>().color = color2;
            } else {
                lab_otherPlay.color = color1;
                lab_otherPlay.transform.Find("Label").GetComponent<UILabel>().color = color1;
                lab_ourPlay.color = color2;
                lab_ourPlay.transform.Find("Label").GetComponent<UILabel>().color = color2;
            }
        }
    }

    public void setMenuList(bool bOpen) {
        if (bOpen) {
            if (!menuList.gameObject.activeSelf) {
                menuList.gameObject.SetActive(true);
                // The toggle arrow is rotated only when the list actually changes visibility, so
                // each open matches exactly one close.
                tranYinCang.Rotate(0, -180, 0);
            }
            if (!obj_pifu.activeSelf) { obj_pifu.SetActive(true); }
        } else {
            if (menuList.gameObject.activeSelf) {
                menuList.gameObject.SetActive(false);
                tranYinCang.Rotate(0, 180, 0);
            }
            if (obj_pifu.activeSelf) { obj_pifu.SetActive(false); }
        }
    }


    /// <summary>
    /// 设置下一轮游戏的信息
    /// </summary>
    public void setNewGameInfo(bool setVSPlay) {
        LoadingManager.StopLoading();
        GameTypeManager roomType = GetComponent<GameTypeManager>();
        // The room-type panel is refreshed only while it is showing.
        if (roomType.MyRoomObjs.activeSelf) {
            roomType.init(0, room, this, setVSPlay);
        }


        // Every dealer sprite is hidden first, and the current dealer's is then shown again, so
        // only one remains.
        for (int i = 0; i < 4; i++) {
            PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            if (play != null) {
                if (play.spx_zhuang.gameObject.activeSelf) {
                    play.spx_zhuang.gameObject.SetActive(false);
                }
            }
        }
        if (room.zhuangUid != 0) {
            PlayObj zhuang = getPlayObjByUid(room.zhuangUid);
            if (zhuang != null) {
                zhuang.spx_zhuang.gameObject.SetActive(true);
            }
        }

        this.setVSPlay();

        //清除上一轮牌
        beforChuMap.Clear(); hasChuList.Clear(); fenList.Clear();
        seeDiObj.SetActive(false);
        lab_score.text = "0";
        curFen = 0;
        but_befor.SetActive(false);

        // Bid state goes back to none and gameState to 0, the value the bidding code treats as not
        // started.
        room.doubleXian = 0; room.curXian = 0; room.curXianUid = 0; room.gameState = 0;
        curBigerUid = 0;
    }

    public void setQiYueGoldNum() {
        // A value of 0 hides the contract amount label.
        if (room.qiyueGold == 0) {
            lab_qiyueGold.gameObject.SetActive(false);
        } else {
            lab_qiyueGold.gameObject.SetActive(true);
            lab_qiyueGold.text = room.qiyueGold.ToString();
        }
    }

    /// <summary>
    /// 游戏开始
    /// </summary>
    /// <param name="eddDou">回合底分</param>
    /// <param name="cards">给我的牌</param>
    public void setStartGame(int eddDou, List<int> cards) {
        but_change.SetActive(false);
        but_ready.SetActive(false);
        but_tishi.SetActive(false);
        setMenuList(false);
        // Called with false, so the VS labels are refreshed only by the setVSPlay call inside
        // setNewGameInfo.
        setNewGameInfo(false);   // 设置游戏初始化参数
        setQiYueGoldNum();
        // The ante is shown as a negative gold change.
        dou.GetComponent<GoldObj>().ShowAddGold(-eddDou);
        SoundManager.PlaySound("start");
        room.state = 1;
        gamingUidKey = getGamingUidKey();
        // A new list instance is created; faPai then fills it one card at a time.
        list = new List<int>();
        for (int i = 0; i < 4; i++) {
            PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            play.clock.SetActive(false);
            play.setLevelSee(false);
            if (play.spx_ready.gameObject.activeSelf) {
                play.spx_ready.gameObject.SetActive(false);
            }
            if (play.spx_machine.gameObject.activeSelf) {
                play.spx_machine.gameObject.SetActive(false);
            }
            play.setSeeBefor(false); // 没有谁能看到别人的牌了
            // Seat 2 is across the table, so its uid becomes the partner.
            if (i == 2) {
                friendUid = play.getUid();
            }
        }
        but_jipaiqi.SetActive(true);
        xianMenu.SetActive(true);
        XianMenu menu = xianMenu.GetComponent<XianMenu>();
        menu.init();
        menu.setXianState(1);
        myRole.GetComponent<PlayObj>().setMyPlaySee(false);
        // Dealing is animated at 0.4 seconds per card.
        StartCoroutine(faPai(0.4f, cards));
    }

    public string getGamingUidKey() {
        List<long> uids = new List<long>();
        for (int i = 0; i < 4; i++) {
            PlayObj player = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            if (player != null) {
                uids.Add(player.getUid());
            }
        }
        // Sorting makes the key independent of seating. For example, uids 30, 7, 12 and 5 give
        // "571230".
        uids.Sort();
        string key = "";
        foreach (long uid in uids) {
            key += uid;
        }
        return key;
    }

    /// <summary>
    /// 显示抢庄时间(客户端计时)
    /// </summary>
    public void setAllWaitXianTenSec(int time) {
        // Every seat, including empty ones, gets the same countdown.
        for (int i = 0; i < 4; i++) {
            PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            play.clock.SetActive(true);
            play.clock.GetComponent<Clock>().init(time);
        }
    }

    public void setBecomeMachine(int state, long uid) {
        if (uid == Game.role.roleObj.uid) {
            // State 1 ends auto-play: the cancel button goes away and the play buttons are
            // recomputed. Any other state turns auto-play on and hides the play button.
            if (state == 1) {
                but_canceauto.SetActive(false);
                setChuPaiButtonStateAI();
            } else {
                but_canceauto.SetActive(true);
                but_chupai.SetActive(false);
            }
            // If the hand row was empty while cards remain, it is redrawn.
            if (pokerList.transform.childCount == 0 && list.Count != 0) {
                setMyPokers();
            }
        } else {
            PlayObj play = getPlayObjByUid(uid);
            if (state == 1) {
                play.spx_machine.gameObject.SetActive(false);
            } else {
                play.spx_machine.gameObject.SetActive(true);
            }
        }
    }

	public void setPlayChat(Msg_60_30_ chat)
	{
		PlayObj play = getPlayObjByUid(chat.uid);
		// A message of the form "<n>" with n from 1 to 10 is a preset phrase. Its text becomes the
		// part of UIGameChat.tells[n - 1] after the first '.', and voice clip n is played from the
		// folder for the sender's sex.
		if (chat.tell.StartsWith("<") && chat.tell.EndsWith(">")) {
			string num = chat.tell.Replace("<", "");
			num = num.Replace(">", "");
			if (num.Length > 0) {
				int n = 0;
				if (int.TryParse (num, out n) && n > 0 && n <= 10) {
					chat.tell = UIGameChat.tells [n - 1].Substring (UIGameChat.tells [n - 1].IndexOf (".") + 1);
					string playpath = "chat_nv";
					if(play.getPlay().sex == 1)
					{
						playpath ="chat_nan";
					}
					SoundManager.PlaySound(playpath + "/" + n);
				}
			}
		}
		chatJiLuList.Add(chat);
		// Only the 30 newest messages are kept; the oldest is dropped.
		if (chatJiLuList.Count > 30) { chatJiLuList.RemoveAt(0); }
		if (this.chat.activeSelf) { this.chat.GetComponent<UIGameChat>().setJiLuText(); }
		play.AddChat(chat);
		if (chat.uid != Game.role.roleObj.uid)
		{
			SoundManager.PlaySound("msgtips");
		}
	}





    private IEnumerator faPai(float time, List<int> cards) {
        XianMenu xm = xianMenu.GetComponent<XianMenu>();
        for (int i = 0; i < cards.Count; i++) {
            // At most 25 cards are animated. Each card is shifted, sorted into place, redrawn and
            // passed to the bid menu's suit counters.
            if (i == 25) { break; }
            int card = cards[i];
            if (card != 1000000 && card != 2000000) {
                if (GameUtils.getHuaByCard(card) == room.curXian) {
                    card = card + 500;
                    if (card % 100 == room.curZhu) {
                        card += 500000;
                    }
                }
            }
            list.Add(card);
            CommonUtils.listSort(list);
            setMyPokers();
            xm.addCardLogic(card);
            xm.setHuaNums();
            SoundManager.PlaySound("deal");
            yield return new WaitForSeconds(time);
        }
        // After the animation, setCards rebuilds the hand from the full card list, replacing the
        // incrementally built one, and then the 5-second bidding clock starts.
        this.setCards(1, cards);
        setAllWaitXianTenSec(5);
    }

    /// <summary>
    /// 显示手牌
    /// </summary>
    private void setMyPokers() {
        // Surplus card objects from a smaller hand are destroyed by name. Destroy is deferred, so
        // the GetChild calls below still reuse the first objects.
        if (list.Count < pokerList.transform.childCount) {
            for (int i = list.Count; i < pokerList.transform.childCount; i++) {
                Destroy(pokerList.transform.Find("poker" + i).gameObject);
            }
        }
        int size = list.Count;
        if (size > 25) { size = 25; }
        // Centres the row on x = 0. With 25 cards and ge 78 this gives -(24 * 78) / 2 = -936, so
        // the last card lands at +936.
        int leftTo = -((size - 1) * ge) / 2;
        for (int i = 0; i < list.Count; i++) {
            if (i == 25) { break; }
            int card = list[i];
            GameObject cPoker = null;
            // Existing children are reused by index, and new ones are created only when the row is
            // short.
            if (pokerList.transform.childCount <= i) {
                cPoker = GameObject.Instantiate(pokerPrefab);
                cPoker.name = "poker" + i;
            } else {
                cPoker = pokerList.transform.GetChild(i).gameObject;
            }
            // Depth rises from left to right, so each card is drawn over its left neighbour.
            cPoker.transform.GetComponent<UISprite>().depth = i + 1;
            cPoker.transform.parent = pokerList.transform;
            cPoker.transform.localPosition = new Vector3(leftTo + i * ge, 0f, 0f);
            cPoker.transform.localScale = new Vector3(1.4f, 1.4f, 1f);
            bool zhuPai = GameUtils.bZhuPai(card);
            bool lastOne = false;
            // The last visible card is flagged, whether that is slot 24 or the end of a shorter
            // hand.
            if (i == 24 || i == list.Count - 1) {
                lastOne = true;
            }
                
            cPoker.GetComponent<Poker>().init(card, i, i, 0, zhuPai, lastOne);
        }
    }

    private void setMyDiPokers() {
        if (list.Count > 25) {
            diPokerList.SetActive(true);
            // Centres the bottom row on the number of cards beyond 25. With 33 cards and ge 78:
            // -(7 * 78) / 2 = -273.
            int leftTo = -((list.Count - 1 - 25) * ge) / 2;
            // At most 8 bottom slots are drawn, matching the 8 cards to bury.
            for (int i = 0; i < 8; i++) {
                if (25 + i < list.Count) {
                    int card = list[25 + i];
                    Transform child = diPokerList.transform.Find("poker" + i);
                    GameObject cPoker = null;
                    if (child == null) {
                        cPoker = GameObject.Instantiate(pokerPrefab);
                        cPoker.name = "poker" + i;
                    } else {
                        cPoker = child.gameObject;
                    }
                    cPoker.transform.GetComponent<UISprite>().depth = i + 1;
                    cPoker.transform.parent = diPokerList.transform;
                    cPoker.transform.localPosition = new Vector3(leftTo + i * ge, 0f, 0f);
                    cPoker.transform.localScale = new Vector3(1.2f, 1.2f, 1f);
                    bool zhuPai = GameUtils.bZhuPai(card);
                    bool lastOne = false;
                    if (i == 7) {
                        lastOne = true;
                    }
                    cPoker.GetComponent<Poker>().init(card, i, i, 1, zhuPai, lastOne);
                }
            }
        }
    }

    /// <summary>
    /// 显示分数牌
    /// </summary>
    public void setFenPokers() {
        for (int i = 0; i < fenList.Count; i++) {
            int card = fenList[i];
            Transform child = fenPokerList.transform.Find("poker" + i);
            GameObject cPoker = null;
            if (child == null) {
                cPoker = GameObject.Instantiate(pokerPrefab);
                cPoker.name = "poker" + i;
            } else {
                cPoker = child.gameObject;
            }
            cPoker.transform.GetComponent<UISprite>().depth = i + 1;
            cPoker.transform.parent = fenPokerList.transform;
            // Point cards are packed tightly, at 0.45 of the hand spacing, starting from x = 0
            // instead of being centred.
            cPoker.transform.localPosition = new Vector3((float)i * ge * 0.45f, 0f, 0f);
            cPoker.transform.localScale = new Vector3(0.6f, 0.6f, 1f);
            // Disabling the collider keeps point cards from taking clicks.
            cPoker.GetComponent<BoxCollider>().enabled = false;
            bool zhuPai = false;
            // Point cards are kept in server form, so the suit is read with getHuaByServerCard and
            // compared with curXian directly.
            if (GameUtils.bNTCard(this, card) || GameUtils.getHuaByServerCard(card) == room.curXian) {
                zhuPai = true;
            }
            bool lastOne = false;
            if (i == fenList.Count - 1) {
                lastOne = true;
            }
            cPoker.GetComponent<Poker>().init(card, i, i, 1, zhuPai, lastOne);
        }
    }

    /// <summary>
    /// 获得房间玩家uid
    /// </summary>
    public List<long> getAllUids() {
        List<long> uids = new List<long>();
        for (int i = 0; i < 4; i++) {
            PlayObj play = getRoleTransfromBySite(i).GetComponent<PlayObj>();
            // Seats whose uid is 0 are left out.
            if (play.getUid() != 0) {
                uids.Add(play.getUid());
            }
        }
        return uids;
    }

    /// <summary>
    /// 通过uid找到对象
    /// </summary>
    /// <param name="uid"></param>
    public PlayObj getPlayObjByUid(long uid) {
        if (!siteMap.ContainsKey(uid)) { return null; }
        int site = siteMap[uid];
        return getRoleTransfromBySite(site).GetComponent<PlayObj>();
    }

    public void showAddFen(int fen) {
        bool show80Sound = false;
        // The gain label drifts for 100 frames before updateAddFen adds it to the score.
        showAddFenCount = 100;
        int hadFen = curFen;
        curFen += fen;
        // The 80-point sound plays only when this gain crosses 80, not on later gains.
        if (hadFen < 80 && curFen >= 80) {
            show80Sound = true;
        }

        // If a previous gain is still on screen, its amount is added to the score first, so no
        // gain is lost when the label is overwritten.
        if (lab_addFen.gameObject.activeSelf) {
            int curSCore = int.Parse(lab_score.text);
            int showScore = int.Parse(lab_addFen.text.Substring(1));
            lab_score.text = "" + (curSCore + showScore);
        } else {
            lab_addFen.gameObject.SetActive(true);
        }
        lab_addFen.text = "+" + fen;
        lab_addFen.transform.localPosition = new Vector3(0f, 0f, 0f);
        if (show80Sound) {
            SoundManager.PlaySound("up80fen"); // 提示80分
        }
    }

    private int showAddFenCount = 0;
    private int showReadyTime = 0;

    private void updateAddFen() {
        if (showAddFenCount > 0) {
            // Runs every frame, so the drift distance depends on frame rate.
            lab_addFen.transform.Translate(0, 0.0005f, 0);
            showAddFenCount--;
            if (showAddFenCount <= 0) {
                int curSCore = int.Parse(lab_score.text);
                int showScore = int.Parse(lab_addFen.text.Substring(1));
                lab_score.text = "" + (curSCore + showScore);
                lab_addFen.gameObject.SetActive(false);
            }
        }
    }

    private void updateClearChuCards() {
        // Counts only while cards remain in hand. At a value of 2, a full trick is cleared and
        // saved as the previous trick, and a pending lead refreshes the play button; the count
        // then passes 2 and stops.
        if (clearChuPaiSet <= 2) {
            if (list.Count != 0) {
                if (clearChuPaiSet == 2) {
                    if (chuMap.Count >= 4) {
                        for (int i = 0; i < 4; i++) {
                            getRoleTransfromBySite(i).GetComponent<PlayObj>().clearPai(true);
                        }

                        setBeforChuPaiMap();
                        chuMap.Clear();
                    }
                    if (beforMeBiger) {
                        beforMeBiger = false;
                        setChuPaiButtonStateAI();
                    }
                }
                clearChuPaiSet++;
            }
        }
    }

    void Update() {
        updateAddFen();
        long nowTime = DateTime.Now.Ticks;
        // Everything below runs at most once per second of wall-clock time.
        if ((int)((nowTime - beforTime) / 10000000) < 1) { return; }
        UIRoom.game.UpdateOnSecond();
        beforTime = nowTime;
        // Tells the chest whether a game is running, meaning room state 1.
        baoxiang.setGameing(room != null && room.state == 1);
        // Hides the tip after five one-second ticks.
        if (setTipsTime < 5) {
            setTipsTime++;
            if (setTipsTime >= 5) {
                lab_tips.gameObject.SetActive(false);
            }
        }

        // Counts down the delay set in init, then enables the ready button if it is still visible.
        if (showReadyTime > 0) {
            showReadyTime--;
            if (showReadyTime == 0) {
                if (but_ready.activeSelf) {
                    but_ready.GetComponent<UIButton>().isEnabled = true;
                }
            }
        }
        updateClearChuCards();
    }

    /// <summary>
    /// 获得本轮第一手牌
    /// </summary>
    public List<int> getFirstChuList() {
        if (firstChuUid == 0 || !chuMap.ContainsKey(firstChuUid)) {
            return null;
        }
        return chuMap[firstChuUid];
    }

    /// <summary>
    /// 本轮第一手牌是否是队友的牌
    /// </summary>
    public bool getFirstChuIsFriend() {
        // True only when a lead exists and it came from the partner at display seat 2.
        if (firstChuUid == 0) {
            return false;
        } else {
            if (firstChuUid != friendUid) {
                return false;
            }
        }
        return true;
    }

    private void setSelectPaiAI() {
        // A selection the player already made is kept; only the button state is refreshed.
        if (getSelectCards().Count > 0) {
            setChuPaiButtonStateAI();
            return;
        }
        bool friends = getFirstChuIsFriend();
        if (!chuMap.ContainsKey(firstChuUid)) { return; }
        // The suggestion is built from the lead cards; with no suggestion, nothing is selected.
        List<int> retCards = UIGameAI.AIGenPai(chuMap[firstChuUid], this);
        if (retCards == null || retCards.Count == 0) { return; }


        int showNum = 0;
        // Hand cards whose values appear in the suggestion are selected from left to right,
        // stopping once as many cards as the lead are selected.
        for (int i = 0; i < list.Count; i++) { // 判断自己手牌里面是否有此牌
            int card = list[i];
            //如果要管牌中没有这张牌 则pass掉
            if (!retCards.Contains(card)) { continue; }
            showNum++;
            Transform child = pokerList.transform.Find("poker" + i);
            if (child != null) {
                child.GetComponent<Poker>().setSelect(true);
            }
            if (showNum >= chuMap[firstChuUid].Count) {
                break;
            }
        }
        bChuPaiTiShi = true;
        setChuPaiButtonStateAI();
    }

    /// <summary>
    /// 显示选择埋底牌的个数
    /// </summary>
    /// <param name="num"></param>
    public void setMaiSelectNumState(int num) {
        if (lab_hasMaiNum.gameObject.activeSelf) {
            lab_hasMaiNum.text = "" + num;
        }
    }

    /// <summary>
    /// 获取没有变灰的牌
    /// </summary>
    public List<int> getUnDisableCards() {
        List<int> args = new List<int>();
        for (int i = 0; i < pokerList.transform.childCount; i++) {
            Poker cCard = pokerList.transform.GetChild(i).GetComponent<Poker>();
            // Collects cards whose bSetDisable is true; setDisableCards sets it to true for cards
            // in the led group when the hand holds more of them than required.
            if (cCard.bSetDisable) {
                args.Add(cCard.getCard());
            }
        }
        return args;
    }

    public int getUnDisableCardsNum() {
        int count = 0;
        for (int i = 0; i < pokerList.transform.childCount; i++) {
            Poker cCard = pokerList.transform.GetChild(i).GetComponent<Poker>();
            if (cCard.bSetDisable) {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// 必须出相应花色处理
    /// </summary>
    private void setDisableCards() {
        // Runs only during a trick with a recorded lead.
        if (firstChuUid != 0 && chuMap.Count > 0 && chuMap.ContainsKey(firstChuUid)) {
            int needNum = getNeedChuNum();
            int card1 = chuMap[firstChuUid][0];
            // 25 is what getNeedChuNum returns when the local player is not following, so no
            // constraint applies.
            if (needNum != 25) {
                // A trump lead uses group 5, which getHuaListFromList is asked for to get the
                // hand's trump cards.
                int hua = 5;
                if (!GameUtils.bZhuPai(card1)) {
                    hua = GameUtils.getHuaByCard(card1);
                }
                List<int> huaList = GameUtils.getHuaListFromList(hua, list); // 获取手牌中相同花色的牌
                // With more matching cards than required, the player must choose among them:
                // matching cards get setDisable(true) and all others setDisable(false).
                if (huaList.Count > needNum) { // 如果手牌张数大于要求出的张数
                    for (int i = 0; i < pokerList.transform.childCount; i++) { // 把不是此花色中的牌置灰点
                        Poker poker = pokerList.transform.GetChild(i).GetComponent<Poker>();
                        if (!huaList.Contains(poker.getCard())) {
                            poker.setDisable(false);
                        } else {
                            poker.setDisable(true);
                        }
                    }
                } else if (huaList.Count > 0 || huaList.Count == needNum) {
                    //剩下的在选择其他花色
                    for (int i = 0; i < pokerList.transform.childCount; i++) { // 把不是此花色中的牌置灰点
                        Poker poker = pokerList.transform.GetChild(i).GetComponent<Poker>();
                        if (huaList.Contains(poker.getCard())) {
                            poker.setSelect(true);
                        } else {
                            // When the matching cards exactly fill the requirement, the other
                            // cards get setDisable(false); otherwise they are only deselected, so
                            // the player can add from them.
                            if (huaList.Count == needNum) {
                                poker.setDisable(false);
                            } else {
                                poker.setSelect(false);
                            }
                        }
                    }
                }
            }
        }
    }

    public void setChuPaiButtonStateAI() {
        // Goes on when it is the local player's turn and no delayed clear is pending; otherwise it
        // goes on only if the local clock is showing.
        if (nextChuUid == Game.role.roleObj.uid && !beforMeBiger) {

        } else {
            if (!myRole.GetComponent<PlayObj>().clock.activeSelf) {
                return;
            }
        }
        int selectNum = getSelectCards().Count + getDiSelectCards().Count();
        // While burying, bury is enabled at exactly 8 selected cards and fold at one or more. For
        // example, 7 selected leaves bury disabled.
        if (list.Count > 25) {
            if (selectNum == 8) {
                but_maidi.GetComponent<UIButton>().isEnabled = true;
            } else {
                but_maidi.GetComponent<UIButton>().isEnabled = false;
            }
            if (selectNum > 0) {
                but_shouqi.GetComponent<UIButton>().isEnabled = true;
            } else {
                but_shouqi.GetComponent<UIButton>().isEnabled = false;
            }
            setMaiSelectNumState(selectNum);
        } else {
            // Play buttons are managed only in state 5 and above.
            if (room.gameState > 4) { // 在埋底牌的钱判断埋底牌个数
                but_chupai.SetActive(true);
                but_tishi.SetActive(true);
                // The number of cards to match is the size of the current biggest play; 0 means
                // the local player is leading.
                int needNum = 0;
                if (chuMap.ContainsKey(curBigerUid)) {
                    needNum = chuMap[curBigerUid].Count;
                }
                if (needNum == 0) {
                    if (selectNum <= 0) {
                        but_chupai.GetComponent<UIButton>().isEnabled = false;
                    } else {
                        but_chupai.GetComponent<UIButton>().isEnabled = true;
                    }
                } else {
                    // Following: the button enables when cards are selected with no lead recorded,
                    // or when the selection size equals the biggest play. For example, a 2-card
                    // lead with 2 selected enables it, while 1 or 3 do not.
                    if (chuMap.Count > 0 && chuMap.Count < 4) {
                        if (selectNum > 0 && !chuMap.ContainsKey(firstChuUid) || (chuMap.ContainsKey(firstChuUid) && selectNum == needNum)) {
                            but_chupai.GetComponent<UIButton>().isEnabled = true;
                        } else {
                            but_chupai.GetComponent<UIButton>().isEnabled = false;
                        }
                    } else {
                        // With an empty table any non-empty selection is valid; with a full table
                        // the selection must match the biggest play's size.
                        if (selectNum > 0 && ((chuMap.Count > 0 && selectNum == needNum) || (chuMap.Count == 0))) {
                            but_chupai.GetComponent<UIButton>().isEnabled = true;
                        } else {
                            but_chupai.GetComponent<UIButton>().isEnabled = false;
                        }
                    }

                }
            }
        }
    }



    /// <summary>
    /// 清除已选择的牌
    /// </summary>
    public void setAllSelectFalse() {
        // Only the first 25 cards can be in the hand row.
        for (int i = 0; i < list.Count; i++) {
            if (i == 25) { break; }
            int card = list[i];
            Transform child = pokerList.transform.Find("poker" + i);
            if (child != null) {
                Poker poker = child.GetComponent<Poker>();
                if (poker.isSelect) {
                    poker.setSelect(false);
                }
            }
        }
    }

    /// <summary>
    /// 设置所有埋底牌都设置为没选择
    /// </summary>
    public void setAllDiSelectFalse() {
        if (list.Count > 25) {
            for (int i = 25; i < list.Count; i++) {
                int card = list[i];
                Transform child = diPokerList.transform.Find("poker" + (i - 25));
                if (child != null) {
                    Poker poker = child.GetComponent<Poker>();
                    if (poker.isSelect) {
                        poker.setSelect(false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 获得选择的牌的集合
    /// </summary>
    public List<int> getAiSelectCards() {
        // Values stay in the shifted client encoding and are collected right to left.
        List<int> scard = new List<int>();
        int len = list.Count;
        if (len > 25) {
            len = 25;
        }
        if (pokerList.transform.childCount == 0) {
            return scard;
        }
        for (int i = len - 1; i >= 0; i--) {
            int card = list[i];
            Transform child = pokerList.transform.Find("poker" + i);
            if (child.GetComponent<Poker>().isSelect) {
                scard.Add(card);
            }
        }
        return scard;
    }

    /// <summary>
    /// 获得选择的牌的集合
    /// </summary>
    public List<int> getSelectCards() {
        List<int> scard = new List<int>();
        int len = list.Count;
        if (len > 25) {
            len = 25;
        }
        if (pokerList.transform.childCount == 0) {
            return scard;
        }
        // Walks right to left, so the result is in reverse hand order.
        for (int i = len - 1; i >= 0; i--) {
            int card = list[i];
            Transform child = pokerList.transform.Find("poker" + i);
            if (child.GetComponent<Poker>().isSelect) {
                // Reverses the trump shift. For example, 500708 minus 500 is 500208, and since
                // 500208 % 100 equals curZhu 8, subtracting 500000 gives 208.
                if (card != 2000000 && card != 1000000 && GameUtils.getHuaByCard(card) > 5) {
                    card -= 500;
                    if (card % 100 == room.curZhu) {
                        card -= 500000;
                    }
                }
                scard.Add(card);
            }
        }
        return scard;
    }

    /// <summary>
    /// 获得选择的底牌的集合
    /// </summary>
    public List<int> getDiSelectCards() {
        List<int> scard = new List<int>();
        if (list.Count > 25) {
            if (diPokerList != null) {
                // Reads bottom slots from the end of `list` down to index 25, unshifting in the
                // same way as getSelectCards.
                for (int i = list.Count - 1; i > 24; i--) {
                    int card = list[i];
                    Transform child = diPokerList.transform.Find("poker" + (i - 25));
                    if (child.GetComponent<Poker>().isSelect) {
                        if (card != 2000000 && card != 1000000 && GameUtils.getHuaByCard(card) > 5) {
                            card -= 500;
                            if (card % 100 == room.curZhu) {
                                card -= 500000;
                            }
                        }
                        scard.Add(card);
                    }
                }
            }
        }
        return scard;
    }

    /// <summary>
    /// 获得需要出牌的数量
    /// </summary>
    public int getNeedChuNum() {
        // Returns the lead's card count only while following in an unfinished trick the local
        // player has not played in; otherwise it returns 25, meaning no limit.
        if (chuMap != null && chuMap.Count < 4 && chuMap.Count > 0 && !chuMap.ContainsKey(Game.role.roleObj.uid)) {
            if (chuMap.ContainsKey(firstChuUid)) {
                return chuMap[firstChuUid].Count;
            }
        }
        return 25;
    }

    public void setMyHeadAndName() {
        // The head sprite name is "icon_nan" or "icon_nv" plus the head number, chosen by the own
        // sex value.
        string picScene = "icon_nv";
        if (Game.role.roleObj.sex == 1) {
            picScene = "icon_nan";
        }
        HeadObj head = myRole.GetComponentInChildren<HeadObj>();
        if (head != null) {
            head.spx_head.spriteName = picScene + Game.role.roleObj.head;
        }
        lab_myName.text = Game.role.roleObj.name;
    }

    public void cancelPaiDui(int type) {
        GameTypeManager gameType = GetComponent<GameTypeManager>();
        obj_paiDui.SetActive(false);
        // Leaving the queue resets the game type. Type 0 reopens the own-room panel and host
        // buttons, and any other type hides the panel.
        room.gameType = 0;
        if (type == 0) {
            gameType.MyRoomObjs.SetActive(true);
            gameType.but_fangZhus.SetActive(true);
        } else {
            gameType.MyRoomObjs.SetActive(false);
        }
    }

    public void setBGMusic() {
        // The background music starts only when openMusic is 0.
        if (Game.role.saveObj.openMusic == 0) {
            DontDestroy.dontObj.GetComponent<DontDestroy>().PlayBGMusic();
        }
    }
}
