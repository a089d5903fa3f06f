/*
 * Drives the family screens end to end through a logged-in Session. Each test builds a script of
 * server answers, runs UI calls and waits by object path and method name, then checks the rendered
 * text from Show and the bodies the server got from Received. FamilyIcon answers the connect with
 * icon 7, which Icon7 presses, and OwnFamily makes the role a member of family 5 with a loaded
 * member list. Tests join these with their own lines. Indexes into Received, and expected lists
 * such as { 1, 3, 4 }, follow the order of the clicks that came before them. Waits after pushes
 * and clicks give the game time to handle replies before a screen is read.
 */
using System.Collections.Generic;
using Xunit;

public class FamilyTests
{
	/// <summary>
	/// Answers the connect with an icon list holding id 7, the icon that Icon7's path presses in
	/// most tests.
	/// </summary>
	const string FamilyIcon = @"
on connect 2060 -> 80/0 {""icons"":[{""id"":7,""showtype"":2}]}
";
	const string Icon7 = "call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton";

	[Fact]
	public void WithoutAFamilyTheIconOpensTheSearchWithTheRecommendedFamily()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + @"
on 30/1 -> 30/1 {""type"":1,""familyId"":12,""familyName"":""Tigers"",""level"":3,""builderName"":""Bob"",""createNeedGold"":500}
"))
		{
			// Without OwnFamily the role has no family, so opening the icon sends 30/1 with
			// familyId 0. The reply's createNeedGold 500 and builderName Bob are what the labels
			// below expect.
			session.Run(Icon7, "wait 2");
			string screen = session.Show("UIFamily");

			Assert.Contains("lab_tips label=\"推荐家族\"", screen);
			Assert.Contains("lab_createNeed label=\"（花费500欢乐币创建家族）\"", screen);
			Assert.Contains("lab_builder label=\"Bob\"", screen);
			Assert.Equal(0, ((game.GFamily.Msg_30_1)session.Received(30, 1)[0].Body).familyId);
		}
	}

	[Fact]
	public void SearchingByIdShowsTheFoundFamilyAndAskingToJoinOrCreatingSendsIt()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + @"
on 30/2 -> 30/2 tis ""created""
"))
		{
			session.Run(Icon7, "wait 1");
			// Both 30/1 replies in this test are pushed by hand instead of scripted, so each
			// arrives at its own step: this one after the icon opens, the next after the id is
			// submitted.
			session.Server.Push("lobby", @"30/1 {""type"":1,""familyId"":0}");
			session.Run("wait 1", "type UIFamily/obj_find/input 12345", "call UIFamily/obj_find ClickOnSubmit", "wait 1");
			session.Server.Push("lobby", @"30/1 {""type"":0,""familyId"":12345,""familyName"":""Lions"",""level"":4,""builderName"":""Cat""}");
			session.Run("wait 2");
			string screen = session.Show("UIFamily");
			Assert.Contains("lab_tips label=\"查找到家族【Lions】\"", screen);
			Assert.Contains("lab_level label=\"4\"", screen);
			// Index 1 is the second 30/1: the first came from opening the icon, and this one from
			// submitting the typed 12345.
			Assert.Equal(12345, ((game.GFamily.Msg_30_1)session.Received(30, 1)[1].Body).familyId);

			// Asking to join and creating run in one batch. The 30/4 carries the found family's id
			// with type 0, and the 30/2 carries the name typed into input_c; its tis answer shows
			// as an alert.
			session.Run("call UIFamily/obj_find ClickOnAskAdd", "type UIFamily/obj_find/input_c Bears", "call UIFamily/obj_find ClickOnCreate", "wait 2");
			game.GFamily.Msg_30_4 ask = (game.GFamily.Msg_30_4)session.Received(30, 4)[0].Body;
			Assert.Equal(12345, ask.familyId);
			Assert.Equal(0, ask.type);
			Assert.Equal("Bears", ((game.GFamily.Msg_30_2)session.Received(30, 2)[0].Body).name);
			Assert.Contains("label=\"created\"", session.Show("UIAlert"));
		}
	}

	[Fact]
	public void FamilyWarListsTodaysFamiliesAndSignsUp()
	{
		// The war list answer lists two families, so a second row, zhanobj2, must exist. The
		// sign-up 30/16 has no scripted answer and is only counted.
		using (Session session = Session.LoggedIn(@"
on 30/15 -> 30/15 {""zhan"":{""version"":3,""baoMingDou"":1000,""jiangjin"":5000,""todays"":[{""familyId"":5,""familyName"":""Tigers"",""jifen"":90},{""familyId"":6,""familyName"":""Lions"",""jifen"":70}]}}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnFamiyZhan", "wait 2");
			string screen = session.Show("UIFamilyZhan");

			Assert.Contains("lab_tell label=\"(报名费用：1000豆,由家族仓库扣除)\"", screen);
			Assert.Contains("zhanobj2", screen);
			Assert.Contains("lab_name label=\"Lions\"", screen);
			Assert.Contains("lab_jiangjin label=\"5000\"", screen);

			session.Run("call UIFamilyZhan ClickOnBaoMing", "wait 1");
			Assert.Single(session.Received(30, 16));
		}
	}

	/// <summary>
	/// Replaces the login answer so the role, uid 7, belongs to family 5. It answers 30/3 with that
	/// family: Ann with zhiwei 1, Bob with zhiwei 4, one pending request from Cat, one chat line
	/// and an onlines list.
	/// </summary>
	const string OwnFamily = @"
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""familyId"":5},""logicList"":[{""url"":""127.0.0.1:{room}"",""type"":1}],""roleLevel"":3}
on 30/3 -> 30/3 {""family"":{""familyId"":5,""familyName"":""Tigers"",""level"":2,""jifen"":40,""maxPersNum"":30,""familys"":[{""uid"":7,""name"":""Ann"",""zhiwei"":1},{""uid"":8,""name"":""Bob"",""zhiwei"":4}],""adds"":[{""uid"":9,""name"":""Cat""}],""chats"":[{""uid"":8,""name"":""Bob"",""tell"":""hi all""}]},""onlines"":[80]}
";
	const string Page = "UIFamily/Camera/UI/Family";
	/// <summary>
	/// Row FamilyObj1 of the member list, the row the tests use for Bob.
	/// </summary>
	const string Bob = Page + "/listTran/FamilyObj1";

	[Fact]
	public void OwnFamilyListsMembersAndTheLeaderSeesRequestsAcceptsKicksAndPromotes()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 30/11 -> 30/11 {""role"":{""uid"":9,""name"":""Cat"",""zhiwei"":4}}
on 30/13 -> 30/13 tis ""level rules""
"))
		{
			session.Run(Icon7, "wait 2");
			string screen = session.Show("UIFamily");
			// 2 counts the two entries in familys, and 30 is maxPersNum.
			Assert.Contains("lab_chengyuan label=\"成员(2/30)\"", screen);
			Assert.Contains("lab_zw label=\"族长\"", screen);
			Assert.Contains("spx_online sprite=icon_gamestate0", screen);
			// With familyId 5 on the role, the 30/3 sent on opening names that family.
			Assert.Equal(5, ((game.GFamily.Msg_30_3)session.Received(30, 3)[0].Body).familyId);

			session.Run("call " + Page + " ClickOnSeeLevel", "wait 1");
			Assert.Contains("label=\"level rules\"", session.Show("UIAlert"));

			session.Run("call " + Page + " ClickOnBut3", "wait 1");
			Assert.Contains("lab_name label=\"Cat\"", session.Show(Page + "/panel3"));
			// Accepting Cat's request and then returning to tab 0 is expected to add a third row,
			// FamilyObj2, from the 30/11 answer that carries Cat.
			session.Run("call " + Page + "/panel3/listTran/MessageObj ClickOnTongYi", "call " + Page + " ClickOnBut0", "wait 2");
			Assert.Contains("FamilyObj2", session.Show(Page + "/listTran"));

			session.Run("call " + Bob + " ClickOnTiChu", "wait 1");
			Assert.Contains("【Bob】", session.Show("UITipsTwoButs"));
			// The confirmation must be pressed before the promotion. The three 30/11 sends are
			// then expected as types 1, 3 and 4, in the order of the accept, the confirmed kick
			// and the promotion.
			session.Run("call UITipsTwoButs ClickOnOk", "call " + Bob + " ClickOnTiSheng", "wait 1");
			List<int> types = session.Received(30, 11).ConvertAll(m => ((game.GFamily.Msg_30_11)m.Body).type);
			Assert.Equal(new List<int> { 1, 3, 4 }, types);
		}
	}

	[Fact]
	public void JoinRequestsRaiseTheUnreadMarkOrReachTheOpenRequestsTab()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily))
		{
			session.Run(Icon7, "wait 2");
			// A request pushed while the requests tab is closed only raises the count on
			// askNoSeeObj, here to 1.
			session.Server.Push("lobby", @"30/5 {""add"":{""uid"":10,""name"":""Dan""}}");
			session.Run("wait 5");
			Assert.Contains("lab_num label=\"1\"", session.Show(Page + "/familyMsgTips/askNoSeeObj"));

			session.Run("call " + Page + " ClickOnBut3", "wait 1");
			// Dan must appear exactly once after the tab opens, so the request that arrived while
			// the tab was closed is not listed twice when the tab loads.
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(session.Show(Page + "/panel3"), "\"Dan\""));
			session.Server.Push("lobby", @"30/5 {""add"":{""uid"":11,""name"":""Eve""}}");
			session.Run("wait 5");
			// A request arriving while the tab is open goes straight into the list, and the unread
			// count disappears from familyMsgTips.
			Assert.Contains("lab_name label=\"Eve\"", session.Show(Page + "/panel3"));
			Assert.DoesNotContain("lab_num", session.Show(Page + "/familyMsgTips"));
		}
	}

	[Fact]
	public void FamilyChatReachesTheOpenChatTabAndOtherwiseRaisesTheUnreadMark()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 30/7 -> 30/7 {""chat"":{""uid"":7,""name"":""Ann"",""tell"":""hello""}}
"))
		{
			session.Run(Icon7, "wait 2", "call " + Page + " ClickOnBut1", "wait 1");
			// Tab 1 starts with the chat line from the 30/3 answer.
			Assert.Contains("lab_tell label=\"hi all\"", session.Show(Page + "/panel1"));

			// The sent text comes back through the scripted 30/7 answer, which names Ann as the
			// speaker, and is then listed.
			session.Run("type " + Page + "/panel1/input hello", "call " + Page + "/panel1 ClickOnSend", "wait 2");
			Assert.Equal("hello", ((game.GFamily.Msg_30_7)session.Received(30, 7)[0].Body).tell);
			Assert.Contains("lab_tell label=\"hello\"", session.Show(Page + "/panel1"));

			// Leaving tab 1 first means Bob's pushed line only counts as unread in chatNoSeeObj
			// instead of being listed.
			session.Run("call " + Page + " ClickOnBut0");
			session.Server.Push("lobby", @"30/7 {""chat"":{""uid"":8,""name"":""Bob"",""tell"":""yo""}}");
			session.Run("wait 5");
			Assert.Contains("lab_num label=\"1\"", session.Show(Page + "/familyMsgTips/chatNoSeeObj"));
		}
	}

	[Fact]
	public void ChatThatCameBeforeTheChatTabFirstOpensShowsOnce()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily))
		{
			session.Run(Icon7, "wait 2");
			session.Server.Push("lobby", @"30/7 {""chat"":{""uid"":8,""name"":""Bob"",""tell"":""yo""}}");
			session.Run("wait 5", "call " + Page + " ClickOnBut1", "wait 1");
			string chat = session.Show(Page + "/panel1");

			// The 30/3 line must come before the pushed one, and yo must appear once even though
			// it arrived before the chat tab was first built.
			Assert.Matches("\"hi all\"(.|\n)*\"yo\"", chat);
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(chat, "\"yo\""));
		}
	}

	[Fact]
	public void AMemberHasNoManageButtonAndLeavingAsksToConfirmAndTheRemovalClosesTheWindow()
	{
		// Setting Ann's zhiwei to 4 makes her a plain member. The 30/6 leave request is answered
		// with a 30/11 of type 1 naming her own uid 7.
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily.Replace(@"""Ann"",""zhiwei"":1", @"""Ann"",""zhiwei"":4") + @"
on 30/6 -> 30/11 {""type"":1,""uid"":7}
"))
		{
			session.Run(Icon7, "wait 2", "call " + Page + "/buts_our/but_ZZManger ClickOnZZSet", "wait 1");
			// For a member, the manage button must open no UIFamilyManager window.
			Assert.DoesNotContain(UnityEngine.EngineHost.Roots(), r => r.name == "UIFamilyManager");

			session.Run("call " + Page + "/buts_our ClickOnQuitFamily", "wait 1");
			Assert.Contains("FamilyQuitTips", session.Show("FamilyQuitTips"));

			session.Run("call FamilyQuitTips ClickOnTrueQuitFamily", "wait 2");
			Assert.Single(session.Received(30, 6));
			// The 30/11 naming the role itself is expected to close both the family window and the
			// quit prompt.
			Assert.DoesNotContain(UnityEngine.EngineHost.Roots(), r => r.name == "UIFamily" || r.name == "FamilyQuitTips");
		}
	}

	[Fact]
	public void TheLeaderRenamesSetsTheMottoAndAutoApprovalThenDisbands()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 30/19 -> 30/19 {""name"":""Lions""}
on 30/22 -> 30/22 {""onlines"":[]}
"))
		{
			// Rename, motto and auto approval run in one batch. The 30/19 answer echoes the new
			// name, so the reopened page shows Lions, and the auto toggle shows its on sprite.
			session.Run(Icon7, "wait 2", "call " + Page + "/buts_our/but_ZZManger ClickOnZZSet", "wait 1",
				"type UIFamilyManager/mInput Lions", "call UIFamilyManager submit", "type UIFamilyManager/mInputQianMing roar",
				"call UIFamilyManager submitQianMing", "call UIFamilyManager ClickOnAuto", "wait 1");
			Assert.Contains("spx_auto sprite=icon_xuanon", session.Show("UIFamilyManager"));
			Assert.Equal("Lions", ((game.GFamily.Msg_30_19)session.Received(30, 19)[0].Body).name);
			Assert.Equal("roar", ((game.GFamily.Msg_30_25)session.Received(30, 25)[0].Body).qianming);
			Assert.Equal(1, ((game.GFamily.Msg_30_24)session.Received(30, 24)[0].Body).auto);

			session.Run(Icon7, "wait 2");
			Assert.Contains("lab_name label=\"Lions\"", session.Show(Page));

			// Disbanding needs ClickOnJC and then ClickOnJCOK. A single 30/18 goes out with no
			// scripted answer, and both windows close.
			session.Run("call UIFamilyManager ClickOnJC", "call UIFamilyManager ClickOnJCOK", "wait 1");
			Assert.Single(session.Received(30, 18));
			Assert.DoesNotContain(UnityEngine.EngineHost.Roots(), r => r.name == "UIFamily" || r.name == "UIFamilyManager");
		}
	}

	[Fact]
	public void TheNoticeTabShowsTheNewsAndTheLeaderPostsANotice()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily))
		{
			session.Run(Icon7, "wait 2");
			// News pushed with 30/9 before tab 2 opens must still be listed there. The notice
			// label shows its default text until a notice is posted, and after posting it shows
			// the text sent in 30/12.
			session.Server.Push("lobby", @"30/9 {""dongtai"":{""tell"":""Cat left""}}");
			session.Run("wait 1", "call " + Page + " ClickOnBut2", "wait 1");
			string screen = session.Show(Page + "/panel2");
			Assert.Contains("lab_gonggao label=\"暂时还没有公告\"", screen);
			Assert.Contains("lab_tell label=\"Cat left\"", screen);

			session.Run("type " + Page + "/panel2/input meet at 8", "call " + Page + "/panel2 submit", "wait 1");
			Assert.Equal("meet at 8", ((game.GFamily.Msg_30_12)session.Received(30, 12)[0].Body).gonggao);
			Assert.Contains("lab_gonggao label=\"meet at 8\"", session.Show(Page + "/panel2"));
		}
	}

	[Fact]
	public void WelfareBarTellsTheRulesClaimsAndRestartsTheCountdown()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 30/13 -> 30/13 tis ""hourly beans""
on 30/8 -> 30/23 {""fuLiLenTime"":125}
"))
		{
			string bar = Page + "/buts_our";
			session.Run(Icon7, "wait 2", "call " + bar + " ClickOnFuLi", "wait 1");
			Assert.Contains("label=\"hourly beans\"", session.Show("UIAlert"));
			// ClickOnFuLi sends 30/13 of type 1, answered with the rules alert.
			Assert.Equal(1, ((game.GFamily.Msg_30_13)session.Received(30, 13)[0].Body).type);

			session.Run("call " + bar + "/but_lingqu ClickOnLingQu", "wait 1");
			Assert.Single(session.Received(30, 8));
			Assert.Contains("lab_lenTime label=\"02:0", session.Show(bar));
		}
	}

	[Fact]
	public void TheRankingTabListsTheFamilies()
	{
		// Inserts a top list before the onlines key of OwnFamily's 30/3 answer. The Tigers entry
		// carries uid 5, the same as the role's familyId, and the list is expected to show the
		// self sprite.
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily.Replace(@"""onlines""", @"""top"":{""tops"":[{""uid"":6,""name"":""Lions"",""index"":1},{""uid"":5,""name"":""Tigers"",""index"":2}]},""onlines""")))
		{
			session.Run(Icon7, "wait 2", "call " + Page + " ClickOnBut4", "wait 1");
			string screen = session.Show(Page + "/panelTop/tran_list");
			Assert.Contains("lab_name label=\"Lions\"", screen);
			Assert.Contains("spx_self sprite=icon_topself", screen);
			Assert.Contains("lab_none", session.Show(Page + "/panelTop"));
		}
	}

	[Fact]
	public void TheWarehouseShowsItsBeansTakesDonationsAndWithdrawals()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 30/26 -> 30/26 {""dou"":500,""gold"":20,""showGet"":1}
on 30/14 -> 30/14 {""num"":900}
"))
		{
			session.Run(Icon7, "wait 2", "call " + Page + "/buts_our ClickOnCangKu", "wait 1");
			Assert.Contains("lab_dou label=\"欢乐豆:500\"", session.Show("UIFamilyCangKu"));

			// The 30/14 carries the 400 typed, and its answer's num 900 shows on the family page.
			// The two 30/26 types, 1 then 2, come from opening the warehouse and from
			// ClickOnTiQuGold, in that order.
			session.Run("type UIFamilyCangKu/mInput 400", "call UIFamilyCangKu submit", "call UIFamilyCangKu ClickOnTiQuGold", "wait 2");
			Assert.Equal(400, ((game.GFamily.Msg_30_14)session.Received(30, 14)[0].Body).num);
			Assert.Contains("lab_jifen label=\"积分:900\"", session.Show(Page));
			List<int> types = session.Received(30, 26).ConvertAll(m => ((game.GFamily.Msg_30_26)m.Body).type);
			Assert.Equal(new List<int> { 1, 2 }, types);
		}
	}

	[Fact]
	public void AnotherFamilyFromTheWarListOpensInViewModeAndTakesAnApplication()
	{
		// Starts without FamilyIcon: the family here is reached from the war list, and its 30/3
		// answer is family 6 with the role not among its members.
		using (Session session = Session.LoggedIn(@"
on 30/15 -> 30/15 {""zhan"":{""version"":1,""todays"":[{""familyId"":6,""familyName"":""Lions"",""jifen"":70}]}}
on 30/3 -> 30/3 {""family"":{""familyId"":6,""familyName"":""Lions"",""qianming"":""roar"",""familys"":[{""uid"":8,""name"":""Bob"",""zhiwei"":1}]}}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnFamiyZhan", "wait 2", "call UIFamilyZhan/tranList/zhanobj1 ClickOnFamily", "wait 2");
			Assert.Contains("lab_qianming label=\"roar\"", session.Show("UIFamily"));

			session.Run("call " + Page + " ClickOnAskAdd", "wait 1");
			// Asking to join from the viewed page sends the viewed family's id, 6.
			Assert.Equal(6, ((game.GFamily.Msg_30_4)session.Received(30, 4)[0].Body).familyId);
		}
	}

	[Fact]
	public void ProfileFromAFamilyRowShowsTheStatsAndItsButtonsSend()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 20/1 -> 20/1 {""role"":{""uid"":8,""name"":""Bob"",""winNum"":3,""falseNum"":1,""level"":5,""vipLevel"":2,""online"":2,""guizu"":3,""familyName"":""Tigers"",""buts"":[{""id"":30,""len"":2}]}}
"))
		{
			session.Run(Icon7, "wait 2", "call " + Bob + " ClickOnHead", "wait 2");
			string screen = session.Show("UISeeOther");
			// 3 wins and 1 loss give 3 / (3 + 1) = 75%.
			Assert.Contains("lab_win label=\"胜率:75%\"", screen);
			Assert.Contains("spx_vip texture=Texture/vip/2", screen);
			Assert.Contains("spx_online sprite=icon_gamestate1", screen);
			// The count shown is len 2 of the button with id 30, and that id is what the
			// InfoButObj click later sends in 20/20.
			Assert.Contains("lab_num label=\"剩余:2\"", screen);
			game.GFriend.Msg_20_1 see = (game.GFriend.Msg_20_1)session.Received(20, 1)[0].Body;
			// Opening a profile from a family row sends 20/1 with the row's uid 8, type 1 and
			// buttype 3.
			Assert.Equal(new long[] { 8, 1, 3 }, new long[] { see.uid, see.type, see.buttype });

			session.Run("call UISeeOther/butsTran/InfoButObj ClickOnButton", "call UISeeOther ClickOnOnline",
				"call UISeeOther ClickOnSeeJifenName", "call UISeeOther ClickOnManJi", "wait 1");
			Assert.Equal(30, ((game.GFriend.Msg_20_20)session.Received(20, 20)[0].Body).id);
			// The four clicks run in one batch, and each adds one of the asserted sends: a second
			// 20/1 of type 11, a 20/20, a 10/13 and a 10/15.
			Assert.Equal(11, ((game.GFriend.Msg_20_1)session.Received(20, 1)[1].Body).type);
			Assert.Equal(8, ((game.GUser.Msg_10_13)session.Received(10, 13)[0].Body).uid);
			Assert.Equal(20, ((game.GUser.Msg_10_15)session.Received(10, 15)[0].Body).type);
		}
	}

	[Fact]
	public void GiftsToAPlayerSendGoldLikesAndEggs()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily + @"
on 20/1 -> 20/1 {""role"":{""uid"":8,""name"":""Bob""}}
"))
		{
			session.Run(Icon7, "wait 2", "call " + Bob + " ClickOnHead", "wait 2", "call UISeeOther ClickOnSong", "wait 1");
			Assert.Contains("lab_name2 label=\"Bob\"", session.Show("UISongGold"));
			// Gold is typed and sent, and the window is closed before the next profile opens, so
			// each gift window is read on its own.
			session.Run("type UISongGold/mInput 100", "call UISongGold ClickOnSong", "call UISongGold ClickOnClose");

			session.Run("call " + Bob + " ClickOnHead", "wait 2", "call UISeeOther ClickOnZan", "wait 1",
				"call UISongZan ClickOnXin9", "call UISongZan ClickOnPay2");
			// The label quotes 90 for the nine likes picked with ClickOnXin9.
			Assert.Contains("lab_tell label=\"使用90欢乐币给她点9个赞\"", session.Show("UISongZan"));
			session.Run("call UISongZan ClickOnOK", "call " + Bob + " ClickOnHead", "wait 2", "call UISeeOther ClickOnDan", "wait 1",
				"call UISongDan ClickOnXin99", "call UISongDan ClickOnOK", "wait 1");

			game.GFriend.Msg_20_11 gold = (game.GFriend.Msg_20_11)session.Received(20, 11)[0].Body;
			Assert.Equal(new long[] { 8, 100 }, new long[] { gold.uid, gold.num });
			List<game.GFriend.Msg_20_12> gifts = session.Received(20, 12).ConvertAll(m => (game.GFriend.Msg_20_12)m.Body);
			// Each gift reads as paytype/num/type: the likes give 1/9/0, and the eggs picked with
			// ClickOnXin99 give 1/5/1.
			Assert.Equal(new[] { "1/9/0", "1/5/1" }, gifts.ConvertAll(g => g.paytype + "/" + g.num + "/" + g.type).ToArray());
		}
	}

	[Fact]
	public void TappingAProfileHeadShowsTheFullSizeWeChatAvatar()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + OwnFamily))
		{
			// The avatar URL points at the test server's HTTP port. The profile gives it ending in
			// 132, and the only HTTP answer scripted is for the same path ending in 0, which the
			// full-size view is expected to load.
			string url = "http://127.0.0.1:" + session.Server.HttpPort + "/img?h=a/";
			session.Server.Load("on 20/1 -> 20/1 {\"role\":{\"uid\":8,\"name\":\"Bob\",\"wxHeadUrl\":\"" + url + "132\"}}\nhttp h=a/0 -> big");
			session.Run(Icon7, "wait 2", "call " + Bob + " ClickOnHead", "wait 2", "call UISeeOther/tran_head/prefab_head(Clone) ClickOnHead");

			// The download runs in real time: a new process's first one can take a second.
			string screen = "";
			// Polls with up to 100 one-second waits and stops as soon as a texture is set on
			// texObj.
			for (int i = 0; i < 100 && !screen.Contains("texObj texture="); i++)
			{
				session.Run("wait 1");
				screen = session.Show("UISeeWXHead");
			}
			Assert.Contains("texObj texture=" + url + "0", screen);
		}
	}
}
