/*
 * Plays a four-seat card game against a scripted server and checks both the screen and the
 * requests the client sends. The script constants build up in layers. Room answers the zone entry,
 * and Deal, on the same 50/21 trigger, deals a 25-card hand. Buried adds the bid and the burying,
 * and Result or Trick add the plays of a trick. AtTable logs in as guest and enters the zone with
 * such a script, and Playing goes on through bidding suit 1 and burying; each test then taps
 * cards, presses buttons, pushes server messages and reads the outcome with Show, Received and
 * Printed. A card is written as suit × 100 + rank, and 1000000 and 2000000 are the jokers.
 */
using Xunit;

public class CardTests
{
	/// <summary>
	/// Room's 50/2 and Deal's 60/1 both answer 50/21, so a script holding Deal deals as soon as the
	/// table is entered. Ann (uid 7, index 0) is the user's own seat tran_role0, and Bob (uid 8,
	/// index 1) sits at tran_role1.
	/// </summary>
	const string Room = @"
on 50/1 -> 50/1 {}
on 50/21 -> 50/2 {""type"":0,""room"":{""roomId"":5,""gameType"":1,""state"":1,""roles"":[{""uid"":7,""name"":""Ann"",""index"":0},{""uid"":8,""name"":""Bob"",""index"":1},{""uid"":9,""name"":""Cid"",""index"":2},{""uid"":10,""name"":""Dan"",""index"":3}]}}
";
	// 25 cards: suit 1 from 2 to A, suit 2 from 2 to 6, a pair of level cards, and both jokers.
	const string Deal = @"
on 50/21 -> 60/1 {""cards"":[102,103,104,105,106,107,108,109,110,111,112,113,114,202,203,204,205,206,302,303,402,403,404,1000000,2000000],""curZhu"":2,""eddDou"":100,""site1Zhu"":2,""site2Zhu"":2}
";
	const string UI = "GameScene/Camera/UI";

	/// <summary>Logged in, entered the zone (50/1, 50/2) and, with Deal in the script, dealt (0.4 s a card).</summary>
	static Session AtTable(string script, string login = Session.Login, int plamId = 10)
	{
		// The script is the login, then Room, then the test's own rules. plamId is 10 unless
		// given, and the back-key test sets it to 32.
		Session session = new Session(login + Room + script, plamId);
		session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10");
		// The 18 s wait covers the deal at 0.4 s a card, since 25 cards take 10 s.
		session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 18");
		return session;
	}

	[Fact]
	public void DealDrawsTheHandTheBidMenuAndTheClocks()
	{
		using (Session session = AtTable(Deal))
		{
			string screen = session.Show(UI);

			// Card objects are numbered from 0, so poker24 is the 25th and last card and poker25
			// must not exist.
			Assert.Contains("poker24 sprite=", screen);
			Assert.DoesNotContain("poker25", screen);
			// one level card of each suit and one of each joker
			Assert.Contains("but_xian1\n      lab_num label=\"1\"", screen.Replace("\r", ""));
			Assert.Contains("but_xian6\n      lab_num label=\"1\"", screen.Replace("\r", ""));
			Assert.Contains("lab_time label=\"5\"", session.Show(UI + "/tran_role3/clock"));
		}
	}

	[Fact]
	public void BidSendsTheSuitAndTheReplyMarksTheBidderAsDealer()
	{
		using (Session session = AtTable(Deal + @"
on 60/2 -> 60/2 {""xianUid"":7,""zhu"":1,""zhuang"":1,""gameState"":1,""time"":5}
"))
		{
			// ClickOnXian1 bids suit 1, so the 60/2 request carries zhu 1. The reply names uid 7
			// as bidder with zhuang 1, which puts both marks on the user's seat.
			session.Run("call " + UI + "/xianMenu ClickOnXian1", "wait 2");

			Assert.Equal(1, ((game.AlteRix.Msg_60_2)session.Received(60, 2)[0].Body).zhu);
			string seat = session.Show(UI + "/tran_role0");
			Assert.Contains("spx_xian1", seat);
			Assert.Contains("spx_zhuang", seat);
		}
	}

	[Fact]
	public void TheBottomCardsComeSelectedAndBuryingSendsThem()
	{
		// Buried scripts the reply to the bid, the eight bottom cards (60/3) and the 25-card hand
		// after the bury (60/4).
		using (Session session = AtTable(Buried))
		{
			session.Run("call " + UI + "/xianMenu ClickOnXian1", "wait 2");
			// The bottom list numbers its eight cards poker0 to poker7.
			Assert.Contains("poker7", session.Show(UI + "/diPokerList"));
			// the bury button waits for a choice: 304 (first of the bottom row) is put back, 206 (fourth) taken instead
			session.Run("call " + UI + "/but_maidi ClickOnMaiDi", "wait 1");
			// Pressing bury right after the bottom cards arrive sends no 60/4.
			Assert.Empty(session.Received(60, 4));

			session.Run(Tap("diPokerList/poker0"));
			session.Run(Tap("diPokerList/poker3"));
			session.Run("call " + UI + "/but_maidi ClickOnMaiDi", "wait 2");

			game.AlteRix.Msg_60_4 bury = (game.AlteRix.Msg_60_4)session.Received(60, 4)[0].Body;
			// The cards are sorted because their send order is not asserted. 304 to 311, less the
			// put-back 304 and plus 206, leaves 206 and 305 to 311.
			Assert.Equal(new[] { 206, 305, 306, 307, 308, 309, 310, 311 }, System.Linq.Enumerable.OrderBy(bury.cards, c => c));
			// After the bury the bottom list is gone from the table.
			Assert.DoesNotContain("diPokerList", session.Show(UI));
		}
	}

	// Bid suit 1 and bury the eight bottom cards the server hands over: the hand is 25 cards, play begins.
	const string Buried = Deal + @"
on 60/2 -> 60/2 {""xianUid"":7,""zhu"":1,""zhuang"":1,""gameState"":1,""time"":5}
on 60/2 -> 60/3 {""cards"":[304,305,306,307,308,309,310,311],""time"":30}
on 60/4 -> 60/4 {""cards"":[102,103,104,105,106,107,108,109,110,111,112,113,114,202,203,204,205,206,302,303,402,403,404,1000000,2000000],""gameState"":5}
";

	/// <summary>The user's tap on a card: pressed, then the mouse button's release that selects it.</summary>
	static string[] Tap(string card)
	{
		// The three commands come back as one array, which session.Run takes as its full command
		// list.
		return new[] { "call " + UI + "/" + card + " PressOnPoker", "click", "wait 0.1" };
	}

	/// <summary>At the table, the bottom cards buried as they came (the first put back and taken again).</summary>
	static Session Playing(string script, string login = Session.Login)
	{
		// The test's own script follows Buried, so its rules add further replies to 60/4 and to
		// later requests.
		Session session = AtTable(Buried + script, login);
		session.Run("call " + UI + "/xianMenu ClickOnXian1", "wait 2");
		// Tapping poker0 twice first drops 304 from the selection and then picks it again, so the
		// eight bottom cards are buried as they came.
		session.Run(Tap("diPokerList/poker0"));
		session.Run(Tap("diPokerList/poker0"));
		session.Run("call " + UI + "/but_maidi ClickOnMaiDi", "wait 3");
		return session;
	}

	[Fact]
	public void PlayingACardSendsItAndTheReplyPutsItAtTheSeat()
	{
		// uid 0 with nextUid 7 plays no card and hands the turn to the user. The user's 202 is
		// answered with biger 1, score 10 and Bob (8) to play next.
		using (Session session = Playing(@"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":7,""clear"":1,""time"":20}
on 60/8 -> 60/8 {""uid"":7,""nextUid"":8,""clear"":1,""cards"":[202],""biger"":1,""time"":20,""score"":10}
"))
		{
			// the lowest card: suit 1 is trump now, so it is the level card of suit 2
			session.Run("call " + UI + "/but_chupai ClickOnChuPai", "wait 1");
			// With no card selected, ChuPai sends nothing.
			Assert.Empty(session.Received(60, 8));
			// poker24, the last card in the hand, is 202.
			session.Run(Tap("pokerList/poker24"));
			session.Run("call " + UI + "/but_chupai ClickOnChuPai", "wait 2");

			Assert.Equal(new[] { 202 }, ((game.AlteRix.Msg_60_8)session.Received(60, 8)[0].Body).cards);
			string seat = session.Show(UI + "/tran_role0/chuList");
			// From the reply: he2 for card 202 at the user's seat, Bob's clock starting from time
			// 20, and score 10 shown as +10.
			Assert.Contains("spx_num sprite=he2", seat);
			Assert.Contains("biger", seat);
			Assert.DoesNotContain("poker24", session.Show(UI + "/pokerList"));
			Assert.Contains("lab_time label=\"20\"", session.Show(UI + "/tran_role1/clock"));
			Assert.Contains("lab_addFen label=\"+10\"", session.Show(UI));
		}
	}

	[Fact]
	public void TheRightButtonPlaysTheSelectedCards()
	{
		using (Session session = Playing(@"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":7,""clear"":1,""time"":20}
"))
		{
			session.Run(Tap("pokerList/poker24"));
			// click 1 releases mouse button 1, which plays the selected card without ChuPai.
			session.Run("click 1", "wait 1");

			Assert.Equal(new[] { 202 }, ((game.AlteRix.Msg_60_8)session.Received(60, 8)[0].Body).cards);
		}
	}

	[Fact]
	public void TheBackKeyOfChannel32QuitsTheAppInTheMainSceneAndAsksAtTheTable()
	{
		using (Session session = AtTable(Deal, Session.Login, 32))
		{
			// At the table, back opens obj_quitTips, and its OK returns to the main scene, whose
			// menu shows the user's name.
			session.Run("back", "wait 1", "call " + UI + "/obj_quitTips ClickOnQuitOK", "wait 3");
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene/Camera/UI/MainMenu"));

			// Printed returns what these commands printed. With plamId 32, back in the main scene
			// prints a call naming currentActivity.uniQuit.
			Assert.Contains("currentActivity.uniQuit", session.Printed("back", "wait 1"));
		}
	}

	[Fact]
	public void HintFollowsTheLedSuit()
	{
		using (Session session = Playing(@"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":10,""clear"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":10,""nextUid"":7,""clear"":1,""cards"":[205],""biger"":1,""time"":20}
"))
		{
			// Dan (10) leads 205 in suit 2, and the hint picks 203. 202, though written with suit
			// 2, is the level card and is not picked, and 204 to 206 are higher.
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai", "wait 1");

			Assert.Equal(new[] { 203 }, ((game.AlteRix.Msg_60_8)session.Received(60, 8)[0].Body).cards);
		}
	}

	[Fact]
	public void HintGivesThePartnersTrickOnlyAsManyPointCardsAsWereLed()
	{
		// Cid (9), at index 2, leads the pair 107 107 and is biger, and Dan follows with 103 103.
		// The user's hint then gives two suit-1 cards, 105 and 110, which is as many point cards
		// as the two cards led.
		using (Session session = Playing(@"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":9,""clear"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":9,""nextUid"":10,""clear"":1,""cards"":[107,107],""biger"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":10,""nextUid"":7,""cards"":[103,103],""time"":20}
"))
		{
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai", "wait 1");

			Assert.Equal(new[] { 105, 110 }, System.Linq.Enumerable.OrderBy(((game.AlteRix.Msg_60_8)session.Received(60, 8)[0].Body).cards, c => c));
		}
	}

	[Fact]
	public void HintShortInTheLedSuitMakesUpWithTheLowestPair()
	{
		// A second reply to the bury gives the hand these nine cards. Dan leads three of suit 3,
		// and the hand holds only 303 of that suit. The hint makes up the other two with 203 203,
		// the lowest of the pairs 203, 204, 403 and 404.
		using (Session session = Playing(@"
on 60/4 -> 60/4 {""cards"":[303,404,404,403,403,204,204,203,203],""gameState"":5}
on 60/4 -> 60/8 {""uid"":0,""nextUid"":10,""clear"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":10,""nextUid"":7,""clear"":1,""cards"":[309,308,307],""biger"":1,""time"":20}
"))
		{
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai", "wait 1");

			Assert.Equal(new[] { 203, 203, 303 }, System.Linq.Enumerable.OrderBy(((game.AlteRix.Msg_60_8)session.Received(60, 8)[0].Body).cards, c => c));
		}
	}

	[Fact]
	public void TableChatAndEmotesAreSentAndShownAtTheSeat()
	{
		using (Session session = AtTable(@"
on 60/30 -> 60/30 {""uid"":7,""name"":""Ann"",""tell"":""hello""}
"))
		{
			// the chat opens on the emote page; the quick phrases are the first page's rows, the last one first
			session.Run("call " + UI + " ClickOnChat", "call " + UI + "/chat ClickOnPage1",
				"call " + UI + "/chat/listTran/GameChatObjPrefab(Clone)[2] ClickOnObj", "wait 1");
			// The phrase row chosen here goes out as the tell <9>.
			Assert.Equal("<9>", ((game.AlteRix.Msg_60_30)session.Received(60, 30)[0].Body).tell);

			// type fills the chat input. The 60/30 rule echoes hello back as Ann, which fills the
			// history list and the user's seat.
			session.Run("call " + UI + " ClickOnChat", "type " + UI + "/chat/input hello", "call " + UI + "/chat ClickOnSend", "wait 1");

			Assert.Equal("hello", ((game.AlteRix.Msg_60_30)session.Received(60, 30)[1].Body).tell);
			Assert.Contains("lab_tell label=\"hello\"", session.Show(UI + "/chat/listJiLuTran"));
			Assert.Contains("lab_message label=\"hello\"", session.Show(UI + "/tran_role0"));

			session.Run("call " + UI + " ClickOnBiaoQing", "call UIBiaoQing/listTran/biaoqing10 ClickOnBiaoQing", "wait 1");
			// An emote goes out as / plus its number, /10 for biaoqing10. Bob's pushed /10 then
			// shows sprite 10 at his seat, tran_role1.
			Assert.Equal("/10", ((game.AlteRix.Msg_60_30)session.Received(60, 30)[2].Body).tell);
			session.Server.Push("room", "60/30 {\"uid\":8,\"name\":\"Bob\",\"tell\":\"/10\"}");
			session.Run("wait 1");
			Assert.Contains("spx_biaoqing sprite=10", session.Show(UI + "/tran_role1"));

			// the red packet is the emote page's slot 8
			session.Run("call " + UI + " ClickOnChat", "call " + UI + "/chat ClickOnPage2", "call " + UI + "/chat/biaoqingListTran/biaoqing3 ClickOnBiaoQing",
				"type UIHongBaoSet/vInput 100", "type UIHongBaoSet/nInput 2", "type UIHongBaoSet/tInput lucky", "call UIHongBaoSet ClickOnOK", "wait 1");
			// The red packet window takes value 100, count 2 and the words lucky. The 20/14
			// request carries the words as message and 10002 as hongbao.
			game.GFriend.Msg_20_14 hongBao = (game.GFriend.Msg_20_14)session.Received(20, 14)[0].Body;
			Assert.Equal("lucky", hongBao.message);
			Assert.Equal(10002, hongBao.hongbao);
		}
	}

	[Fact]
	public void ARedPacketShowsItsWordsAtTheSendersSeatAndInTheChatHistory()
	{
		using (Session session = AtTable(""))
		{
			// Before the push, Bob's seat shows no red packet.
			Assert.DoesNotContain("obj_hongbao", session.Show(UI + "/tran_role1"));
			// A 60/30 that carries hbid is shown as a red packet.
			session.Server.Push("room", "60/30 {\"uid\":8,\"name\":\"Bob\",\"tell\":\"lucky\",\"hbid\":55}");
			session.Run("wait 1", "call " + UI + " ClickOnChat", "call " + UI + "/chat ClickOnPage3");

			// The seat spells the object obj_hongbao and the history row spells it obj_hongBao.
			// The \r is stripped here for the same line-ending reason as in the deal test.
			Assert.Contains("obj_hongbao\n    lab_tell label=\"lucky\"", session.Show(UI + "/tran_role1").Replace("\r", ""));
			string row = session.Show(UI + "/chat/listJiLuTran/GameChatJiLuObj0").Replace("\r", "");
			Assert.Contains("obj_hongBao\n    lab_tell label=\"lucky\"", row);
			Assert.Contains("lab_name label=\"Bob\"", row);
		}
	}

	// The last trick: our 203 follows Dan's lead, then the hand's result (no bottom cards to show).
	const string Result = @"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":10,""clear"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":10,""nextUid"":7,""clear"":1,""cards"":[205],""biger"":1,""time"":20}
on 60/8 -> 60/20 {""results"":[{""uid"":7,""cards"":[203],""addDou"":200,""addJiFen"":2},{""uid"":8,""cards"":[206],""addDou"":-200,""addJiFen"":-2},{""uid"":9,""cards"":[204],""addDou"":200,""addJiFen"":2},{""uid"":10,""cards"":[205],""addDou"":-200,""addJiFen"":-2}],""next"":{""curZhu"":3,""zhuangUid"":9,""site1Zhu"":3,""site2Zhu"":2},""score"":80}
";

	/// <summary>UIResult counts real seconds: the result rows come about 3 s after 60/20.</summary>
	static string ShowResult(Session session)
	{
		// The loop stops as soon as Dan's row shows, or after 100 rounds of wait 1. It then
		// returns the last screen read, so a result that never comes fails in the caller's asserts
		// and not here.
		string screen = "";
		for (int i = 0; i < 100 && !screen.Contains("lab_name label=\"Dan\""); i++)
		{
			session.Run("wait 1");
			screen = session.Show(UI + "/result");
		}
		return screen;
	}

	[Fact]
	public void TheResultListsEachPlayersWinnings()
	{
		using (Session session = Playing(Result))
		{
			// Result answers the user's play of 203 at once with 60/20, so the hint and the play
			// end the hand. Ann's +200 draws icon_win.
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai");
			string screen = ShowResult(session);

			Assert.Contains("spx_title sprite=icon_win", screen);
			Assert.Contains("lab_addDou label=\"+200\"", screen);
			Assert.Contains("lab_addDou label=\"-200\"", screen);
			Assert.Contains("lab_name label=\"Dan\"", screen);
			// the next hand's levels: our side (site1) plays 3
			Assert.Contains("lab_ourPlay label=\"3\"", session.Show(UI));
		}
	}

	[Fact]
	public void ASeventhWinInARowMarksTheRecordsRow()
	{
		// The records rule returns the same six wins each time 10/60 is asked, and this hand's win
		// makes the seventh in a row.
		using (Session session = Playing(Result + @"
on 10/60 -> 10/60 {""jilu"":{""jilvs"":[{""win"":1},{""win"":1},{""win"":1},{""win"":1},{""win"":1},{""win"":1}]}}
"))
		{
			// The records are opened once before the hand so that the client holds the six earlier
			// wins.
			session.Run("call " + UI + " ClickOnJiLu", "wait 1", "call UIRoleJiLu ClickOnClose", "wait 1");
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai");
			ShowResult(session);

			session.Run("call " + UI + " ClickOnJiLu", "wait 1");
			Assert.Contains("spx_qilian", session.Show("UIRoleJiLu/tran_list/jilu0"));
		}
	}

	[Fact]
	public void RatingAPlayerSendsItAndBeingRatedShowsATip()
	{
		using (Session session = Playing(Result))
		{
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai");
			ShowResult(session);

			// Rating row RoleResultObj1 sends uid 9 with type 2.
			session.Run("call " + UI + "/result/listTran/RoleResultObj1 ClickOnZhan", "wait 1");
			game.GFriend.Msg_20_1 rate = (game.GFriend.Msg_20_1)session.Received(20, 1)[0].Body;
			Assert.Equal(9, rate.uid);
			Assert.Equal(2, rate.type);

			session.Server.Push("lobby", "20/2 {\"uid\":8,\"num\":3}");
			// The 20/3 push names Msg_20_2_ as the type its text is read into. Bob's 20/2 becomes
			// tips0 and Cid's 20/3 becomes tips1, in push order.
			session.Server.Push("lobby", "20/3 game.GFriend.Msg_20_2_ {\"uid\":9,\"num\":1}");
			session.Run("wait 1");
			Assert.Matches("lab_tips0 label=\"Bob 评价您一个赞\"(.|\n)*lab_tips1 label=\"Cid 评价您一枚臭蛋\"", session.Show(UI + "/ZhanTips"));
		}
	}

	[Fact]
	public void PassingOnTheSnatchSendsItAndClosesTheMenu()
	{
		using (Session session = AtTable(Deal))
		{
			// Bob took the bid and buried; now it is our turn to snatch the bottom
			session.Server.Push("room", "60/2 {\"xianUid\":8,\"zhu\":2,\"zhuang\":1,\"gameState\":1,\"time\":5}");
			session.Server.Push("room", "60/9 {\"uid\":7,\"beforUid\":8,\"time\":10}");
			session.Run("wait 1");
			Assert.Contains("xianMenu", session.Show(UI));
			Assert.Contains("lab_time label=\"10\"", session.Show(UI + "/tran_role0/clock"));

			// ClickOnBuChaoDi sends a single 60/5 and hides xianMenu.
			session.Run("call " + UI + " ClickOnBuChaoDi", "wait 1");

			Assert.Single(session.Received(60, 5));
			Assert.DoesNotContain("xianMenu", session.Show(UI));
		}
	}

	/// <summary>Dan leads, Ann plays the hint, Bob and Cid follow: the trick that Dan's next lead finishes.</summary>
	const string Trick = @"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":10,""clear"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":10,""nextUid"":7,""clear"":1,""cards"":[205],""biger"":1,""time"":20}
on 60/8 -> 60/8 {""uid"":7,""nextUid"":8,""cards"":[203],""time"":20}
on 60/8 -> 60/8 {""uid"":8,""nextUid"":9,""cards"":[206],""time"":20}
on 60/8 -> 60/8 {""uid"":9,""nextUid"":10,""cards"":[204],""time"":20}
";

	[Fact]
	public void HoldingLastTrickShowsTheFinishedTrick()
	{
		// Trick is finished by Dan's lead of 210 with clear 1, which empties Bob's chuList.
		using (Session session = Playing(Trick + @"on 60/8 -> 60/8 {""uid"":10,""nextUid"":7,""clear"":1,""cards"":[210],""biger"":1,""time"":20}
"))
		{
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai", "wait 3");
			Assert.DoesNotContain("chuList", session.Show(UI + "/tran_role1"));

			// a hold lasts frames
			session.Run("call " + UI + " PressOnBefor", "wait 1");
			Assert.Contains("spx_num sprite=he6", session.Show(UI + "/tran_role1/chuList"));

			session.Run("call " + UI + " ReleaseOnBefor", "wait 1");
			Assert.DoesNotContain("he6", session.Show(UI + "/tran_role1"));
		}
	}

	[Fact]
	public void APlayMoreThanTenSecondsIntoTheLastTrickViewReplacesIt()
	{
		// Here Bob (8) plays after Dan's 210, so his 207 can arrive while the last-trick view is
		// held.
		using (Session session = Playing(Trick + @"on 60/8 -> 60/8 {""uid"":10,""nextUid"":8,""clear"":1,""cards"":[210],""biger"":1,""time"":20}
"))
		{
			session.Run("call " + UI + "/but_tishi ClickOnTiShi", "call " + UI + "/but_chupai ClickOnChuPai", "wait 3");
			session.Run("call " + UI + " PressOnBefor", "wait 1");
			// the view's 10 seconds are real time
			System.Threading.Thread.Sleep(11000);
			// Bob's play arrives after the view has been open 11 s, so his seat shows he7 and no
			// longer he6.
			session.Server.Push("room", "60/8 {\"uid\":8,\"nextUid\":9,\"cards\":[207],\"time\":20}");
			session.Run("wait 1");

			string seat = session.Show(UI + "/tran_role1/chuList");
			Assert.Contains("spx_num sprite=he7", seat);
			Assert.DoesNotContain("he6", seat);
		}
	}

	[Fact]
	public void AutoPlayFromTheSettingsShowsCancelAndCancellingItIsSent()
	{
		// The auto request 60/11 is answered with state 0 for uid 7, which shows but_canceauto.
		// The cancel 60/10 is answered with state 1, which removes it. The 50/22 rule answers a
		// 50/22 request with an address.
		using (Session session = Playing(@"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":7,""clear"":1,""time"":20}
on 50/22 -> 50/22 {""address"":""here""}
on 60/11 -> 60/10 {""state"":0,""uid"":7}
on 60/10 -> 60/10 {""state"":1,""uid"":7}
"))
		{
			// state 0 for Bob (8) puts spx_machine on his seat.
			session.Server.Push("room", "60/10 {\"state\":0,\"uid\":8}");
			session.Run("call " + UI + " ClickOnSet", "wait 1", "call UISet ClickOnTuoGuang", "wait 1");
			Assert.Single(session.Received(60, 11));
			Assert.Contains("spx_machine", session.Show(UI + "/tran_role1"));
			Assert.NotNull(UnityEngine.GameObject.Find(UI + "/but_canceauto"));

			session.Run("call " + UI + " ClickOnCancelAuto", "wait 1");

			Assert.Single(session.Received(60, 10));
			Assert.Null(UnityEngine.GameObject.Find(UI + "/but_canceauto"));
		}
	}

	[Fact]
	public void TheBottomCardsCanBeViewedUntilTheServerRemovesTheButton()
	{
		using (Session session = AtTable(Deal))
		{
			// 60/12 hands over eight bottom cards to view, and pressing shows them as poker0 to
			// poker7.
			session.Server.Push("room", "60/12 {\"diCards\":[304,305,306,307,308,309,310,311]}");
			session.Run("wait 1", "call " + UI + "/seeDiObj PressOnSee");
			Assert.Contains("poker7", session.Show(UI + "/seeDiObj/listTran"));

			session.Run("call " + UI + "/seeDiObj ReleaseOnSee");
			Assert.NotNull(UnityEngine.GameObject.Find(UI + "/seeDiObj"));
			// The release alone leaves seeDiObj in place. The 60/13 push, read as Msg_60_12_,
			// removes it.
			session.Server.Push("room", "60/13 game.AlteRix.Msg_60_12_ {\"diCards\":[304]}");
			session.Run("wait 1");
			Assert.Null(UnityEngine.GameObject.Find(UI + "/seeDiObj"));
		}
	}

	[Fact]
	public void HoldingTheCardCounterCountsThePlayedCards()
	{
		// Adds jipaiNum 3 to Ann's login entry, which shows as 剩3天. Replace changes nothing if
		// Session.Login lacks the exact text "name":"Ann"}, and the label check would then fail.
		string login = Session.Login.Replace(@"""name"":""Ann""}", @"""name"":""Ann"",""jipaiNum"":3}");
		using (Session session = Playing(@"
on 60/4 -> 60/8 {""uid"":0,""nextUid"":10,""clear"":1,""time"":20}
on 60/4 -> 60/8 {""uid"":10,""nextUid"":7,""clear"":1,""cards"":[205],""biger"":1,""time"":20}
on 60/14 -> 60/14 {""chuCards"":[205,203]}
", login))
		{
			// Pressing the counter sends 60/14 with num 1. The reply's played cards 205 and 203
			// give a count of 1 under lab_10 and under lab_12.
			session.Run("call " + UI + "/but_jipaiqi PressOnJiPaiQi", "wait 1");

			Assert.Equal(1, ((game.AlteRix.Msg_60_14)session.Received(60, 14)[0].Body).num);
			string counter = session.Show(UI + "/jipaiqi");
			Assert.Contains("lab_10 label=\"1\"", counter);
			Assert.Contains("lab_12 label=\"1\"", counter);
			Assert.Contains("lab_lenDay label=\"剩3天\"", counter);

			session.Run("call " + UI + "/but_jipaiqi ReleaseOnJiPaiQi", "wait 1");
			// Releasing the counter destroys its window.
			Assert.Null(UnityEngine.GameObject.Find(UI + "/jipaiqi"));
		}
	}

	[Fact]
	public void SnatchingTakesAPairOfLevelCards()
	{
		// the deal, with the level card of suit 3 twice instead of 303
		using (Session session = AtTable(Deal.Replace("302,303", "302,302")))
		{
			session.Server.Push("room", "60/2 {\"xianUid\":8,\"zhu\":2,\"zhuang\":1,\"gameState\":1,\"time\":5}");
			session.Server.Push("room", "60/9 {\"uid\":7,\"beforUid\":8,\"time\":10}");
			session.Run("wait 1");
			// With 302 twice, the suit-3 button counts 2 level cards.
			Assert.Contains("but_xian3\n      lab_num label=\"2\"", session.Show(UI).Replace("\r", ""));

			// a single level card cannot snatch; the pair can
			session.Run("call " + UI + "/xianMenu ClickOnXian1", "call " + UI + "/xianMenu ClickOnXian3", "wait 1");

			// Of the two clicks, only the pair under suit 3 produced a 60/2.
			Assert.Equal(new[] { 3 }, session.Received(60, 2).ConvertAll(r => ((game.AlteRix.Msg_60_2)r.Body).zhu));
		}
	}
}
