/*
 * Drives the client through the room and table screens against a test server, one test per flow.
 * Each test builds a Session from a script whose lines pair a message the server receives with the
 * reply it sends. The test then runs UI calls and waits on the player, and checks two things: what
 * the server received, in order, through Received, and what show prints for an object path. Table
 * and PrivateRoom hold the zone-entry replies. AtTable and InPrivateRoom log in and click the
 * first zone, so each test starts seated or in its own room.
 */
using GameServer;
using UnityEngine;
using Xunit;

public class RoomTests
{
	/// <summary>
	/// Public table entry: 50/21 is answered with 50/2 for room 5, with Ann at index 2 and Bob at
	/// index 3, ready. The tests expect Ann on seat 0 and Bob on seat 1, so a seat is the role's
	/// index minus Ann's, wrapped over four seats: Bob 3−2 = 1, a role at index 0 gives 0−2+4 = 2.
	/// </summary>
	const string Table = @"
on 50/1 -> 50/1 {""bAutoFind"":1}
on 50/21 -> 50/2 {""type"":0,""room"":{""roomId"":5,""gameType"":1,""state"":0,""roles"":[{""uid"":7,""name"":""Ann"",""index"":2},{""uid"":8,""name"":""Bob"",""index"":3,""ready"":1}]}}
";

	/// <summary>
	/// Own-room entry: type 1, state -1, pType 4, with Ann alone at index 0; the helper prepends it
	/// so tests append only their own replies.
	/// </summary>
	const string PrivateRoom = @"
on 50/1 -> 50/1 {}
on 50/21 -> 50/2 {""type"":1,""room"":{""roomId"":5,""gameType"":1,""state"":-1,""pType"":4,""roles"":[{""uid"":7,""name"":""Ann"",""index"":0}]}}
";

	/// <summary>
	/// Seat objects are this path plus a seat number; the player's own seat is 0 in every test
	/// here.
	/// </summary>
	const string Seats = "GameScene/Camera/UI/tran_role";
	/// <summary>
	/// Holds the own-room controls the tests click: stake, game type, invite and matching.
	/// </summary>
	const string MyRoom = "GameScene/Camera/UI/MyRoomObjs";

	/// <summary>Logged in, then a room of one's own in the first zone.</summary>
	static Session InPrivateRoom(string script)
	{
		Session session = Session.LoggedIn(PrivateRoom + script);
		// Creating on the first zone leads to the room login; the wait leaves room for the room
		// connection and the 50/2 reply before the test goes on.
		session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnCreate", "wait 8");
		return session;
	}

	/// <summary>Logged in, then into the first zone: seated at the table the script sends.</summary>
	static Session AtTable(string script)
	{
		Session session = Session.LoggedIn(script);
		// Joining by zone click sends the room login with type 2, which
		// EnteringAZoneSeatsThePlayersAtTheTable checks.
		session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 8");
		return session;
	}

	[Fact]
	public void AReconnectIdAtLoginEntersItsZone()
	{
		// The login reply carries reconnId and a logicList entry on the room port, so the client
		// logs into the room with no zone click; the 50/1 it sends is expected to carry the role's
		// uid 7.
		using (Session session = new Session(@"
on connect 2060 -> 80/0 {""icons"":[]}
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann""},""reconnId"":30005,""logicList"":[{""url"":""127.0.0.1:{room}"",""type"":1,""logicId"":3}]}
on 50/1 -> 50/1 {}"))
		{
			session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10");

			Assert.Equal(7, ((game.GRoom.Msg_50_1)session.Received(50, 1)[0].Body).uid);
		}
	}

	[Fact]
	public void APropUsedOnAPlayerAtTheTableGoesToTheRoom()
	{
		// Bob's info reply lists one button, id 30 with isSendLogic set, so pressing it is
		// expected to go to the room connection as 50/24 rather than to the lobby.
		using (Session session = AtTable(Table + @"
on 20/1 -> 20/1 {""role"":{""uid"":8,""name"":""Bob"",""buts"":[{""id"":30,""isSendLogic"":1}]}}"))
		{
			// Seat 1 holds Bob, so clicking its head opens his info panel.
			session.Run("call " + Seats + "1 ClickOnHead", "wait 2", "call UISeeOther/butsTran/InfoButObj ClickOnButton", "wait 1");

			Received prop = session.Received(50, 24)[0];
			// Port tells which connection got the message; "room" is the one opened from the
			// logicList url.
			Assert.Equal("room", prop.Port);
			Assert.Equal(8, ((game.GRoom.Msg_50_24)prop.Body).uid);
			Assert.Equal(30, ((game.GRoom.Msg_50_24)prop.Body).id);
		}
	}

	[Fact]
	public void ZoneListShowsThePlayerCountsTheServerUpdates()
	{
		// The 10/39 sent on entering the main scene is answered with 10/52; an online count of -1
		// for the first zone is expected to show as 空闲 rather than as a number.
		using (Session session = Session.LoggedIn("on 10/39 -> 10/52 {\"onlines\":[-1]}"))
		{
			Assert.Contains("lab_online label=\"空闲\"", session.Show("MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1"));
		}
	}

	[Fact]
	public void SwitchingServerRebuildsTheZonesAndShowsTheServer()
	{
		// Expected labels come from this reply: icon_server5 from serverId 5, "12" from the first
		// zone's online count, icon_qu5 from the second zone's img 5.
		using (Session session = Session.LoggedIn(@"on 10/16 -> 10/16 {""logicList"":[{""online"":12,""img"":4},{""online"":0,""img"":5}],""serverId"":5}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid ClickOnServerName", "wait 3");
			string screen = session.Show("MainScene/Camera/UI/MainMenu");

			Assert.Single(session.Received(10, 16));
			Assert.Contains("spx_servername sprite=icon_server5", screen);
			Assert.Contains("lab_online label=\"12\"", screen);
			Assert.Contains("spx_title sprite=icon_qu5", screen);
		}
	}

	[Fact]
	public void EnteringAZoneSeatsThePlayersAtTheTable()
	{
		using (Session session = AtTable(Table))
		{
			// Type 2 marks entry by zone click; accepting an invitation logs in with type 1
			// instead.
			Assert.Equal(2, ((game.GRoom.Msg_50_1)session.Received(50, 1)[0].Body).type);
			Assert.Contains("lab_name label=\"Ann\"", session.Show(Seats + "0"));
			Assert.Contains("lab_name label=\"Bob\"", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void PlayersArriveAndLeave()
	{
		using (Session session = AtTable(Table))
		{
			// Push sends an unprompted message on the room connection: 50/3 adds Cid at index 0,
			// which lands on seat 0−2+4 = 2.
			session.Server.Push("room", "50/3 {\"role\":[{\"uid\":9,\"name\":\"Cid\",\"index\":0}]}");
			session.Run("wait 3");
			Assert.Contains("lab_name label=\"Cid\"", session.Show(Seats + "2"));

			// 50/4 with Bob's uid removes him, so his name must leave seat 1.
			session.Server.Push("room", "50/4 {\"uid\":8}");
			session.Run("wait 3");
			Assert.DoesNotContain("Bob", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void GettingReadyShowsTheReadyMark()
	{
		// The ready reply is read as Msg_50_4_ with Ann's uid, which puts the mark on her seat 0.
		using (Session session = AtTable(Table + "on 50/5 -> 50/5 game.GRoom.Msg_50_4_ {\"uid\":7}"))
		{
			// Ann has no ready flag in Table, so the mark must be absent before the click.
			Assert.DoesNotContain("spx_ready", session.Show(Seats + "0"));
			session.Run("call GameScene/Camera/UI ClickOnReady", "wait 3");

			Assert.Single(session.Received(50, 5));
			Assert.Contains("spx_ready", session.Show(Seats + "0"));
		}
	}

	[Fact]
	public void TheServerSendsThePlayerIntoARoom()
	{
		// No zone is clicked: 10/39 is answered with 10/77 naming the room url and type 2, and the
		// client is expected to connect and log in with type 2 by itself.
		using (Session session = Session.LoggedIn(Table + "on 10/39 -> 10/77 {\"url\":\"127.0.0.1:{room}\",\"type\":2,\"gameType\":1,\"tell\":\"to the room\"}"))
		{
			session.Run("wait 8");

			Assert.Equal(2, ((game.GRoom.Msg_50_1)session.Received(50, 1)[0].Body).type);
			Assert.Contains("lab_name label=\"Bob\"", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void ChangingTableSeatsTheNewTable()
	{
		// The change reply moves Ann to room 6 at index 0 with Dan at index 1, so Dan is expected
		// on seat 1−0 = 1.
		using (Session session = AtTable(Table + @"on 50/6 -> 50/2 {""type"":0,""room"":{""roomId"":6,""state"":0,""roles"":[{""uid"":7,""name"":""Ann"",""index"":0},{""uid"":10,""name"":""Dan"",""index"":1}]}}"))
		{
			session.Run("call GameScene/Camera/UI ClickOnChange", "wait 3");

			Assert.Single(session.Received(50, 6));
			Assert.Contains("lab_name label=\"Dan\"", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void ChangingSeatMovesThePlayersRound()
	{
		using (Session session = AtTable(Table + "on 50/8 -> 50/8 {\"site\":1}"))
		{
			// The click on seat 3 sends 50/8 with site 3; the reply puts Ann at site 1, so Bob at
			// index 3 is expected on seat 3−1 = 2.
			session.Run("call GameScene/Camera/UI/tran_role3 ClickOnChangeSite", "wait 3");

			Assert.Equal(3, ((game.GRoom.Msg_50_8)session.Received(50, 8)[0].Body).site);
			Assert.Contains("lab_tips label=\"位置切换成功！\"", session.Show("GameScene/Camera/UI"));
			Assert.Contains("lab_name label=\"Bob\"", session.Show(Seats + "2"));
		}
	}

	[Fact]
	public void LeavingOnesOwnRoomReturnsToTheMainScene()
	{
		// An empty script leaves only the Login and PrivateRoom replies; 50/7 goes unanswered
		// here.
		using (Session session = InPrivateRoom(""))
		{
			session.Run("call GameScene/Camera/UI ClickOnQuit", "wait 3");

			Assert.Single(session.Received(50, 7));
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene/Camera/UI/MainMenu"));
		}
	}

	[Fact]
	public void ChoosingTheRoomsGameTypeShowsIt()
	{
		// logicList names game types 1 and 3, and choosing "Upgrade" is expected to send 50/23
		// with gameType 3, that entry's type; the reply's gameType picks the icon_game_xuanqu3
		// sprite.
		using (Session session = InPrivateRoom(@"
on 10/2 -> 10/2 {""logicList"":[{""url"":""127.0.0.1:{room}"",""type"":1,""name"":""Classic""},{""type"":3,""name"":""Upgrade""}]}
on 50/10 -> 50/10 {""type"":2}
on 50/23 -> 50/23 {""gameType"":3}"))
		{
			// The type command enters the name into the popup list, as a player's choice would.
			session.Run("call " + MyRoom + " ClickOn2P", "type GameScene/Camera/UI/popupList Upgrade", "wait 3");

			Assert.Equal(2, ((game.GRoom.Msg_50_10)session.Received(50, 10)[0].Body).type);
			Assert.Equal(3, ((game.GRoom.Msg_50_23)session.Received(50, 23)[0].Body).gameType);
			string screen = session.Show("GameScene/Camera/UI");
			Assert.Contains("spx_gameType sprite=icon_game_xuanqu3", screen);
			Assert.Contains("Label label=\"Upgrade\"", screen);
		}
	}

	[Fact]
	public void SettingTheStakeShowsIt()
	{
		using (Session session = InPrivateRoom("on 50/9 -> 50/9 {\"qiyueGold\":200}"))
		{
			// The clicks open the stake panel, pick 200 and close it; 50/9 carries 200, and the
			// reply's qiyueGold is what the label shows.
			session.Run("call " + MyRoom + " ClickOnQiYueChoise", "call " + MyRoom + " ClickOnOpenQiYueGoldUI",
				"call " + MyRoom + "/goldSet ClickOn200", "call " + MyRoom + "/goldSet ClickOnClose", "wait 3");

			Assert.Equal(200, ((game.GRoom.Msg_50_9)session.Received(50, 9)[0].Body).qiyueGold);
			Assert.Contains("lab_qiyueGold label=\"200\"", session.Show(MyRoom));
		}
	}

	[Fact]
	public void StartingMatchingShowsTheWait()
	{
		// Go sends 50/11, answered by 50/18 whose tips text shows in the wait panel obj_paiDui.
		using (Session session = InPrivateRoom("on 50/11 -> 50/18 {\"type\":0,\"maxWaitTime\":30,\"tips\":\"matching\"}"))
		{
			session.Run("call " + MyRoom + " ClickOnGo", "wait 3");

			Assert.Single(session.Received(50, 11));
			Assert.Contains("lab_tips label=\"matching\"", session.Show("GameScene/Camera/UI/obj_paiDui"));
		}
	}

	[Fact]
	public void CancellingMatchingHidesTheWait()
	{
		// The \n joins two script lines inside one ordinary string.
		using (Session session = InPrivateRoom("on 50/11 -> 50/18 {\"type\":0,\"maxWaitTime\":30}\non 50/19 -> 50/19 {\"type\":0}"))
		{
			session.Run("call " + MyRoom + " ClickOnGo", "wait 3", "call GameScene/Camera/UI/obj_paiDui ClickOnCancel", "wait 3");

			Assert.Equal(0, ((game.GRoom.Msg_50_19)session.Received(50, 19)[0].Body).type);
			// After the 50/19 reply the wait panel must be absent from what show prints.
			Assert.DoesNotContain("obj_paiDui", session.Show("GameScene/Camera/UI"));
		}
	}

	[Fact]
	public void InvitingAFriendSendsTheInvitation()
	{
		// The friends reply lists Bob; picking his cloned entry and confirming is expected to send
		// 20/9 with his uid alone.
		using (Session session = InPrivateRoom("on 10/9 -> 10/9 {\"friends\":[{\"uid\":8,\"name\":\"Bob\"}]}"))
		{
			session.Run("call " + MyRoom + " ClickOnYaoQing", "wait 3");
			Assert.Contains("lab_name label=\"Bob\"", session.Show(MyRoom + "/UIYaoQing/tranLeft"));

			session.Run("call " + MyRoom + "/UIYaoQing/tranLeft/FriendObj(Clone) ClickOnFriend", "wait 3",
				"call " + MyRoom + "/UIYaoQing ClickOnYaoQing", "wait 3");

			Assert.Equal(new long[] { 8 }, ((game.GFriend.Msg_20_9)session.Received(20, 9)[0].Body).uids);
		}
	}

	[Fact]
	public void ZoneRulesComeAsATip()
	{
		// The rules request is expected to carry gametype 1, the room's gameType in PrivateRoom;
		// the reply text shows in UIAlert.
		using (Session session = InPrivateRoom("on 10/63 -> 10/63 tis \"zone rules\""))
		{
			session.Run("call GameScene/Camera/UI ClickOnSeeQuTell", "wait 3");

			Assert.Equal(1, ((game.GUser.Msg_10_63)session.Received(10, 63)[0].Body).gametype);
			Assert.Contains("zone rules", session.Show("UIAlert"));
		}
	}

	[Fact]
	public void ALostRoomLinkReconnectsAndRebuildsTheTable()
	{
		// The reconnect reply rebuilds room 5. curFen 40 is expected on lab_score and site1Zhu 5
		// on lab_ourPlay. Bob's lenTime 10 from chus is expected on seat 1's timer.
		using (Session session = AtTable(Table + @"on 50/14 -> 50/15 {""room"":{""roomId"":5,""gameType"":1,""state"":1,""gameState"":5,""site1Zhu"":5,""site2Zhu"":7,""curFen"":40,""roles"":[{""uid"":7,""name"":""Ann"",""index"":2},{""uid"":8,""name"":""Bob"",""index"":3}]},""chus"":[{""uid"":8,""lenTime"":10}]}"))
		{
			// Closing the room socket directly is how the link is lost here.
			UIRoom.game.socket.close();
			// The room link is left alone for its first 8 seconds (real time).
			System.Threading.Thread.Sleep(8000);
			// The sleep passes only real time; this wait lets the client run its reconnect and
			// send 50/14.
			session.Run("wait 5");

			Assert.Equal(7, ((game.GRoom.Msg_50_14)session.Received(50, 14)[0].Body).uid);
			string screen = session.Show("GameScene/Camera/UI");
			Assert.Contains("lab_score label=\"40\"", screen);
			Assert.Contains("lab_ourPlay label=\"5\"", screen);
			Assert.Contains("lab_time label=\"10\"", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void AReconnectReplyWithNoRoomKeepsTheTable()
	{
		// With no room in the 50/15 reply, the table from Table stays and only Bob's timer is set
		// from chus.
		using (Session session = AtTable(Table + "on 50/14 -> 50/15 {\"chus\":[{\"uid\":8,\"lenTime\":10}]}"))
		{
			UIRoom.game.socket.close();
			System.Threading.Thread.Sleep(8000);
			session.Run("wait 5");

			Assert.Single(session.Received(50, 14));
			Assert.Contains("lab_time label=\"10\"", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void AcceptingARoomInvitationJoinsTheFriendsRoom()
	{
		// A chat of type 2 with tid 3 from Bob is the invitation. Accepting it with ClickOnBut2 is
		// expected to log in with type 1 and yaoUid 1000008. Bob, at index 0 in the reply, is
		// expected to show as lab_fangzhu.
		using (Session session = Session.LoggedIn(@"
on 20/8 -> 20/8 {""chats"":[{""uid"":1000008,""name"":""Bob"",""tell"":""come play"",""type"":2,""tid"":3}]}
on 50/1 -> 50/1 {}
on 50/21 -> 50/2 {""type"":1,""room"":{""roomId"":5,""state"":-1,""roles"":[{""uid"":1000008,""name"":""Bob"",""index"":0},{""uid"":7,""name"":""Ann"",""index"":1}]}}"))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 1", "call UIWorldChat ClickOnTitle4", "wait 3",
				"call UIWorldChat/obj_pannel4/listTransform/messageObjPrefab(Clone) ClickOnBut2", "wait 8");

			game.GRoom.Msg_50_1 login = (game.GRoom.Msg_50_1)session.Received(50, 1)[0].Body;
			Assert.Equal(1, login.type);
			Assert.Equal(1000008, login.yaoUid);
			Assert.Contains("lab_fangzhu label=\"Bob\"", session.Show("GameScene/Camera/UI"));
		}
	}

	[Fact]
	public void AStakedRoomOfFourIsCheckedBeforeMatching()
	{
		// Four roles and a stake of 200. Go is expected to send 20/13 with the stake and all four
		// uids. Its 50/17 reply leads to one 50/11, whose 50/16 reply brings the matching tip.
		using (Session session = Session.LoggedIn(@"
on 50/1 -> 50/1 {}
on 50/21 -> 50/2 {""type"":1,""room"":{""roomId"":5,""gameType"":1,""state"":-1,""pType"":4,""qiyueGold"":200,""roles"":[{""uid"":7,""name"":""Ann"",""index"":0},{""uid"":8,""name"":""Bob"",""index"":1},{""uid"":9,""name"":""Cid"",""index"":2},{""uid"":10,""name"":""Dan"",""index"":3}]}}
on 20/13 -> 50/17 game.GRoom.Msg_50_4_ {""uid"":7}
on 50/11 -> 50/16 game.GRoom.Msg_50_4_ {""uid"":7}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnCreate", "wait 8", "call " + MyRoom + " ClickOnGo", "wait 3");

			game.GFriend.Msg_20_13 check = (game.GFriend.Msg_20_13)session.Received(20, 13)[0].Body;
			Assert.Equal(200, check.qiyueGold);
			Assert.Equal(4, check.uids.Count);
			Assert.Single(session.Received(50, 11));
			Assert.Contains("lab_tips label=\"房间开始匹配..\"", session.Show("GameScene/Camera/UI"));
		}
	}

	[Fact]
	public void LeavingAGameInPlayAsksFirstThenDropsTheRoomLink()
	{
		// State 1 in the room reply marks a game in play, which makes the first quit only ask.
		using (Session session = AtTable(Table.Replace("\"state\":0", "\"state\":1")))
		{
			session.Run("call GameScene/Camera/UI ClickOnQuit", "wait 1");
			// The root still shows GameScene, so the first quit did not leave.
			Assert.Contains("GameScene", session.Show(""));

			session.Run("call GameScene/Camera/UI ClickOnQuitOK", "wait 3");

			// Confirming is expected to close the room socket and return to the main scene.
			Assert.False(UIRoom.game.socket.isConnected);
			Assert.Empty(session.Received(50, 2).FindAll(m => m.Body == null));
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene/Camera/UI/MainMenu"));
		}
	}

	[Fact]
	public void SkinListBuysOneAndUsingAnotherChangesTheTable()
	{
		// The skin list has Blue at 100 gold, not owned, and Red, owned. Buy on entry 0 sends
		// 10/86 with pifu 1 and type 1, and use on entry 1 sends pifu 2 and type 0. The 50/20
		// reply's pifu 2 sets the table's background.
		using (Session session = AtTable(Table + @"
on 10/87 -> 10/87 {""pifuList"":[{""image"":1,""name"":""Blue"",""gold"":100},{""image"":2,""name"":""Red"",""bHas"":1}]}
on 50/20 -> 50/20 {""pifu"":2}"))
		{
			session.Run("call GameScene/Camera/UI ClickOnPiFu", "wait 2");
			string list = session.Show("UIPiFu/tran_list");
			session.Run("call UIPiFu/tran_list/pifu_obj0/but_buy ClickOnBuy", "call UIPiFu/tran_list/pifu_obj1/but_use ClickOnUse", "wait 2");

			Assert.Equal(0, ((game.GUser.Msg_10_87)session.Received(10, 87)[0].Body).type);
			Assert.Contains("lab_gold label=\"100\"", list);
			// Red's image 2 gives Texture/bg/2 in the list, the same texture the table takes
			// later.
			Assert.Contains("tex_pifu texture=Texture/bg/2", list);
			game.GUser.Msg_10_86 buy = (game.GUser.Msg_10_86)session.Received(10, 86)[0].Body, use = (game.GUser.Msg_10_86)session.Received(10, 86)[1].Body;
			Assert.Equal(new[] { 1, 1, 2, 0 }, new[] { buy.pifu, buy.type, use.pifu, use.type });
			Assert.Equal(2, ((game.GRoom.Msg_50_20)session.Received(50, 20)[0].Body).pifu);
			Assert.Contains("tex_bg texture=Texture/bg/2", session.Show("GameScene/Camera/UI"));
		}
	}
}
