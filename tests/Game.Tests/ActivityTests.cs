/*
 * Drives the activity window through a scripted server and checks what it shows and what it sends
 * back. Each test logs in with script rules, mostly built from Goods, Open and Body. Open answers
 * the client's 80/1 with a page whose body is a protobuf message written as JSON, and Goods
 * supplies the names, images and texts that pages look up by good id. The test then runs UI calls
 * and waits, reads the screen as text through Show, and inspects the client's requests through
 * Received, with Sent picking out the 80/2 requests that claims, spins and buttons make. Screen
 * text that later clicks would change is read first, and the asserts come after all actions.
 */
using System;
using Newtonsoft.Json;
using Xunit;

/// <summary>
/// The activity window and its pages. A page is Prefabs/Activity/Act{actType}; the numbers are the
/// project's (README, "Views of the missing prefabs"): 1 ActLottey, 3 ActTask, 4 ActMonthCard,
/// 5 ActEveryTask, 6 ActPop, 7 ActZhuang, 8 UIBag, 9 UIActMatch, 10 UIActTop.
/// </summary>
public class ActivityTests
{
	/// <summary>
	/// Rule answering the connection on 2060 with 11/0, the goods table. Pages draw a good's img as
	/// Texture/{img}, show its info as the description and fill {0} in its hasDesc with the count,
	/// so good 1508 with num 2 reads 剩2个 in the bag.
	/// </summary>
	const string Goods = @"
on connect 2060 -> 11/0 {""sysGoods"":[{""id"":1508,""name"":""护身符"",""info"":""输了不扣豆"",""img"":""g1508"",""hasDesc"":""剩{0}个""},{""id"":9,""name"":""钥匙"",""info"":""开箱用"",""img"":""g9"",""hasDesc"":""剩{0}把""}],""goodKuangName"":""kuang1"",""version"":5}
";

	/// <summary>The page's body as 80/1 carries it: the JSON of T, serialised, in base64.</summary>
	static string Body<T>(string json)
	{
		// Newtonsoft fills a fresh T from the JSON and ignores keys T lacks, so a misspelt key is
		// dropped silently and leaves that field at its default. The project's serializer then
		// gives the bytes. Base64 text holds no quote or backslash, so it can go between JSON
		// quotes without escaping.
		return Convert.ToBase64String(ProtoBuf.Serializer.serialize(JsonConvert.DeserializeObject<T>(json)));
	}

	/// <summary>The server answering 80/1 with the window on page actType of activity actId (its desc "活动说明"); more adds fields.</summary>
	static string Open(int actType, int actId, string body, string more = "")
	{
		// The rule ends in a newline so that several can be joined into one script. The more text
		// is appended right after actbody's closing quote, so it must start with a comma, as in
		// ,"jilus":[...]. The menu holds only this one activity, and an empty body gives
		// "actbody":"", as the record and banker pages use.
		return "on 80/1 -> 80/1 {\"activitys\":[{\"actId\":" + actId + ",\"title\":\"活动\"}],\"curActSys\":{\"actId\":" + actId
			+ ",\"showType\":1,\"desc\":\"活动说明\"},\"actId\":" + actId + ",\"actType\":" + actType + ",\"showType\":1,\"actbody\":\"" + body + "\"" + more + "}\n";
	}

	/// <summary>
	/// Returns the i-th 80/2 request the client sent, in send order. The list indexer throws if
	/// fewer than i+1 were sent, and the cast throws if that body is not a Msg_80_2.
	/// </summary>
	static game.GActivity.Msg_80_2 Sent(Session session, int i)
	{
		return (game.GActivity.Msg_80_2)session.Received(80, 2)[i].Body;
	}

	[Fact]
	public void RedDotsShowUnderTheMainIconsThatTheServerNames()
	{
		using (Session session = Session.LoggedIn(@"
on connect 2060 -> 80/0 {""icons"":[{""id"":7,""showtype"":2},{""id"":52,""showtype"":2}]}"))
		{
			// The push names icon 52 only, so of the two icons from 80/0 only the second may get a
			// dot.
			session.Server.Push("lobby", @"80/6 {""redpoints"":[52]}");
			// a dot looks at the list once a second of real time
			System.Threading.Thread.Sleep(1100);
			session.Run("wait 1");

			const string Icon = "MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut";
			// The [n] index counts same-named buttons from 1 in the order 80/0 listed them: [1] is
			// icon 7 and [2] is icon 52.
			Assert.DoesNotContain("spx_redpoint", session.Show(Icon + "[1]"));
			Assert.Contains("spx_redpoint sprite=redpoint", session.Show(Icon + "[2]"));
		}
	}

	[Fact]
	public void WindowShowsTheMenuAndAPageMarksRedDotsAndSwitchesActivity()
	{
		using (Session session = Session.LoggedIn(@"
on 80/1 -> 80/1 {""activitys"":[{""actId"":101,""title"":""转盘""},{""actId"":102,""title"":""赛事""}],""curActSys"":{""actId"":101,""showType"":1,""desc"":""转一转""},""actId"":101,""actType"":7,""showType"":1}"))
		{
			// The opening click sends 80/1 with actId 0, as the assert on asked shows. The reply
			// makes 101 the chosen menu entry and puts its desc on the page.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			// The 80/7 push sets a dot on 102 only, so 101, the open one, stays without.
			session.Server.Push("lobby", @"80/7 {""actId"":102,""redpoint"":1}");
			session.Run("wait 1");
			// These three are read before the switch below changes the menu and the page.
			string first = session.Show("UIActivity/tran_menuList/MenuButtonObj(Clone)[1]");
			string second = session.Show("UIActivity/tran_menuList/MenuButtonObj(Clone)[2]");
			string page = session.Show("UIActivity/tran_center");
			// The next 80/1 is answered by this rule, with 102 current and its own desc, so the
			// page after the switch can be told apart from the first.
			session.Server.Load(@"on 80/1 -> 80/1 {""activitys"":[{""actId"":101,""title"":""转盘""},{""actId"":102,""title"":""赛事""}],""curActSys"":{""actId"":102,""showType"":1,""desc"":""周赛""},""actId"":102,""actType"":7,""showType"":1}");
			session.Run("call UIActivity/tran_menuList/MenuButtonObj(Clone)[2] clickOnButton", "wait 2");

			Assert.Contains("but_chose texture=Texture/butChoise1", first);
			Assert.Contains("lab_title label=\"转盘\"", first);
			Assert.DoesNotContain("spx_redpoint", first);
			Assert.Contains("but_default texture=Texture/butDef1", second);
			Assert.Contains("spx_redpoint sprite=redpoint", second);
			Assert.Contains("lab_desc label=\"转一转\"", page);
			// The actId of each 80/1 request in send order: 0 from opening the window, then 102
			// from the menu click.
			var asked = session.Received(80, 1).ConvertAll(m => ((game.GActivity.Msg_80_1)m.Body).actId);
			Assert.Equal(new[] { 0, 102 }, asked);
			Assert.Contains("lab_desc label=\"周赛\"", session.Show("UIActivity/tran_center"));
			Assert.Contains("but_chose", session.Show("UIActivity/tran_menuList/MenuButtonObj(Clone)[2]"));
		}
	}

	[Fact]
	public void LotteryWheelShowsItsSlotsAndASpinEndsInTheAwards()
	{
		// The slots are goods[0] 1508×2 and goods[1] 9×3, and a spin costs needGood 9×1. The won
		// body holds just the 1508×2 slot, which the award window shows as x2.
		string slots = Body<game.GActivity.MActLottey>(@"{""goods"":[{""id"":1508,""num"":2},{""id"":9,""num"":3}],""needGood"":{""id"":9,""num"":1}}");
		string won = Body<game.GActivity.MActLottey>(@"{""goods"":[{""id"":1508,""num"":2}]}");
		using (Session session = Session.LoggedIn(Goods + Open(1, 101, slots) + @"
on 80/2 -> 80/1 {""actId"":101,""actType"":1,""upType"":1,""upEvent"":3,""actbody"":""" + won + @"""}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			// Read before the spin, while the page still shows its slots.
			string page = session.Show("UIActivity/tran_center/act");
			session.Run("call UIActivity/tran_center/act/pa_but ClickOnPa", "wait 2");
			// Two seconds after the spin the award window is not up yet; it appears within the
			// further five seconds.
			Assert.Null(UnityEngine.GameObject.Find("UIGetAwards"));
			session.Run("wait 5");

			// LotteyObj numbers count from 0, so LotteyObj1 is goods[1], the 9×3 slot shown as x3.
			Assert.Contains("lab_num label=\"x3\"", session.Show("UIActivity/tran_center/act/tranList/LotteyObj1"));
			Assert.Contains("lab_num label=\"1\"", session.Show("UIActivity/tran_center/act/neeTran"));
			Assert.Contains("good texture=Texture/g1508", page);
			Assert.Equal((101, 1, 0), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
			Assert.Contains("lab_num label=\"x2\"", session.Show("UIGetAwards"));
		}
	}

	[Fact]
	public void StoppingTheWheelDoublesTheSlotUnderThePointer()
	{
		string slots = Body<game.GActivity.MActLottey>(@"{""goods"":[{""id"":1508,""num"":2},{""id"":9,""num"":3}],""needGood"":{""id"":9,""num"":1}}");
		using (Session session = Session.LoggedIn(Goods + Open(2, 102, slots)))
		{
			// The second ClickOnPa comes 0.15 s after the first; the three frames of the comment
			// below are steps of 0.05 s, and 3 × 0.05 × 450 gives the 67.5 degrees.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2", "call UIActivity/tran_center/act/pa_but ClickOnPa", "wait 0.15",
				"call UIActivity/tran_center/act/pa_but ClickOnPa");

			// three frames at 450 degrees a second leave the pointer at -67.5, over slot 2 (-60)
			Assert.StartsWith("obj_double", session.Show("UIActivity/tran_center/act/zhuanpan/List/LotteyObj2/GoodObj/kuang/obj_double"));
		}
	}

	[Fact]
	public void TaskRowsShowTheirStateAndAClaimRefreshesThePage()
	{
		// HAS is replaced with 0 for the opening page and with 1 for the claim's reply, all else
		// equal, so any change in the row comes from hasGet alone. Task 1 is finished at 5 of 5,
		// while task 2 stands at 3 of 10.
		string tasks = @"{""tasks"":[{""id"":1,""text"":""赢5局"",""goods"":[{""id"":1508,""num"":1}],""hasFinish"":5,""needFinish"":5,""hasGet"":HAS},{""id"":2,""text"":""打10局"",""hasFinish"":3,""needFinish"":10}]}";
		using (Session session = Session.LoggedIn(Goods + Open(3, 103, Body<game.GActivity.MActTask>(tasks.Replace("HAS", "0"))) + @"
on 80/2 -> 80/1 {""actId"":103,""actType"":3,""actbody"":""" + Body<game.GActivity.MActTask>(tasks.Replace("HAS", "1")) + @"""}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			string before = session.Show("UIActivity/tran_center/act/listTran");
			// Row [1] is the first task. Its button is the claim because hasFinish has reached
			// needFinish and hasGet is 0.
			session.Run("call UIActivity/tran_center/act/listTran/ActTask3BlankObj[1]/getButTran/ActTaskGetButObj/button ClickOnButton", "wait 2");
			string after = session.Show("UIActivity/tran_center/act/listTran/ActTask3BlankObj[1]");

			// Each row shows its text followed by (hasFinish/needFinish).
			Assert.Contains("lab_text label=\"赢5局(5/5)\"", before);
			Assert.Contains("button texture=Texture/button/getaward", before);
			Assert.Contains("lab_text label=\"打10局(3/10)\"", before);
			Assert.Contains("button texture=Texture/button/gofinish", before);
			// The claim sends type 1 with the task's id 1. The 80/1 reply redraws the page, and
			// row 1 trades the claim button for the hasget mark.
			Assert.Equal((103, 1, 1), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
			Assert.Contains("hasGet texture=Texture/hasget", after);
			Assert.DoesNotContain("getaward", after);
		}
	}

	[Fact]
	public void MonthCardShowsItsGoldAndDayAndClaims()
	{
		string cards = Body<game.GActivity.MActMonthCard>(@"{""months"":[{""id"":4,""icon"":""yueka"",""firstGet"":300,""onedayGet"":100,""maxDay"":30,""curDay"":5,""butStatus"":1,""goodId"":1508}]}");
		using (Session session = Session.LoggedIn(Goods + Open(4, 104, cards)))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			string row = session.Show("UIActivity/tran_center/act/listTran/ActMonthCardBlankObj");
			session.Run("call UIActivity/tran_center/act/listTran/ActMonthCardBlankObj/tran_but/ActTaskGetButObj/button ClickOnButton", "wait 1");

			// The three numbers are firstGet 300, onedayGet 100 and the total 300 + 100 × maxDay
			// 30 = 3300. The day label shows curDay over maxDay.
			Assert.Contains("lab_num label=\"300\"", row);
			Assert.Contains("lab_num label=\"100\"", row);
			Assert.Contains("lab_num label=\"3300\"", row);
			Assert.Contains("lab_curDay label=\"(第5/30天)\"", row);
			// The claim sends type 1 with the card's id 4.
			Assert.Equal((104, 1, 4), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
		}
	}

	[Fact]
	public void MatchesSignUpAndAfterTheCountdownEnter()
	{
		// Match 5 is open for sign-up at a cost of one good 9. Match 6 is already signed up
		// (isBaoMing 1) with lenTime 5, so its countdown ends within the test's own waits. No
		// Goods rule is loaded here.
		string matchs = Body<game.MMatchUI>(@"{""matchs"":[{""id"":5,""title"":""周赛"",""needGoodId"":9,""needNum"":1,""pepNum"":12,""lenTime"":600},{""id"":6,""title"":""日赛"",""lenTime"":5,""nextLenTime"":600,""isBaoMing"":1}]}");
		using (Session session = Session.LoggedIn(Open(9, 109, matchs)))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			string signedUp = session.Show("UIActivity/tran_center/act/listTran/ActMatchBlankObj[2]");
			// Signing up for row 1 sends type 0 with match id 5. The five-second wait also runs
			// out match 6's lenTime of 5, which turns row 2 to the running state with a go button.
			session.Run("call UIActivity/tran_center/act/listTran/ActMatchBlankObj[1]/tran_but ClickOnButton", "wait 5");
			string running = session.Show("UIActivity/tran_center/act/listTran/ActMatchBlankObj[2]");
			session.Run("call UIActivity/tran_center/act/listTran/ActMatchBlankObj[2]/tran_but ClickOnButton", "wait 1");

			Assert.Contains("lab_status label=\"火热报名中\"", signedUp);
			Assert.Contains("lab_but label=\"已报名\"", signedUp);
			Assert.Contains("lab_status label=\"比赛进行中\"", running);
			Assert.Contains("lab_but label=\"前往\"", running);
			Assert.Equal((109, 0, 5), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
			// Pressing go on the running match sends type 1 with its id 6, after the sign-up's
			// type 0.
			Assert.Equal((109, 1, 6), (Sent(session, 1).actId, Sent(session, 1).type, Sent(session, 1).id));
		}
	}

	[Fact]
	public void BagShowsItsGoodsAndAButtonActsOnTheChosenOne()
	{
		// The page opens describing useGoodId 1508. Good 9 still gets a slot and its name although
		// its num is 0.
		string bag = Body<game.GBag.MBagObj>(@"{""goods"":[{""id"":1508,""num"":2},{""id"":9,""num"":0}],""useGoodId"":1508,""isSuo"":1,""buttons"":[""使用"",""赠送""]}");
		using (Session session = Session.LoggedIn(Goods + Open(8, 108, bag)))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			string page = session.Show("UIActivity/tran_center/act");
			// BagComGoodObj counts from 1 here, so [2] chooses good 9 and the description turns to
			// its info.
			session.Run("call UIActivity/tran_center/act/goodList/BagComGoodObj[2] ClickOnGood", "wait 1");
			string desc = session.Show("UIActivity/tran_center/act/lab_goodDesc");
			session.Run("call UIActivity/tran_center/act/buttonsTran/button[2] ClickOnButton", "wait 1");

			Assert.Contains("lab_goodDesc label=\"输了不扣豆\"", page);
			Assert.Contains("lab_num label=\"剩2个\"", page);
			Assert.Contains("lab_name label=\"钥匙\"", page);
			Assert.Contains("lab_text label=\"赠送\"", page);
			Assert.Contains("label=\"开箱用\"", desc);
			// After choosing good 9 and pressing button[2], 赠送, the request carries 9 in type and
			// 1 in id.
			Assert.Equal((108, 9, 1), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
		}
	}

	[Fact]
	public void RecordsShowAndAskForNewOnesOnTheirTime()
	{
		// The page opens with one record from Bob at time 1700000000 and jiluSetTime 1. The 80/4
		// rule answers the page's later request with Cat's newer record.
		using (Session session = Session.LoggedIn(Open(7, 107, "", @",""jilus"":[{""uid"":8,""name"":""Bob"",""time"":1700000000,""jilu"":""赢了500""}],""jiluSetTime"":1") + @"
on 80/4 -> 80/4 {""jilus"":[{""uid"":9,""name"":""Cat"",""time"":1700000060,""jilu"":""赢了900""}]}"))
		{
			// With jiluSetTime 1, the 30 seconds are enough for the page to ask 80/4, and both
			// records then show together.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 30");
			string records = session.Show("UIActivity/tran_center/act/jiluTran");

			Assert.Contains("lab_jilu label=\"赢了500\"", records);
			Assert.Contains("lab_name label=\"Cat\"", records);
			game.GActivity.Msg_80_4 asked = (game.GActivity.Msg_80_4)session.Received(80, 4)[0].Body;
			// lastTime carries the time of the record the page already holds, 1700000000.
			Assert.Equal((107, 1700000000), (asked.actId, asked.lastTime));
		}
	}

	[Fact]
	public void RecordsWaitTheServersMinutesBeforeAskingAgain()
	{
		// The same page as above with jiluSetTime 300 and no 80/4 rule: within the 30 seconds the
		// page keeps its record and sends no 80/4 at all.
		using (Session session = Session.LoggedIn(Open(7, 107, "", @",""jilus"":[{""uid"":8,""name"":""Bob"",""time"":1700000000,""jilu"":""赢了500""}],""jiluSetTime"":300")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 30");

			Assert.Contains("lab_jilu label=\"赢了500\"", session.Show("UIActivity/tran_center/act/jiluTran"));
			Assert.Empty(session.Received(80, 4));
		}
	}

	[Fact]
	public void BankerPageShowsTheCommonPartsWithItsHelpAndGoButtons()
	{
		// lenTime 3725 s is 1 h 2 min 5 s, and it counts down during the two-second wait. The
		// assert therefore checks only up to the tens of seconds, 01:02:0, which holds for
		// anything from 01:02:00 to 01:02:09.
		using (Session session = Session.LoggedIn(Goods + Open(7, 107, "", @",""lenTime"":3725,""awards"":[{""id"":1508,""num"":1}],""goBut"":""gotop""")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHuoDong", "wait 2");
			string page = session.Show("UIActivity/tran_center/act");
			// Both clicks run in order in one call, so the two 80/2 requests keep that order: type
			// 100 from the help icon, then 101 from the go button, both with id 0.
			session.Run("call UIActivity/tran_center/act/wenHaoTran/ActWenHaoObj ClickOnWenHao", "call UIActivity/tran_center/act/goButTran/button ClickOnButton", "wait 1");

			Assert.Contains("lab_desc label=\"活动说明\"", page);
			Assert.Contains("lab_time label=\"倒计时:01:02:0", page);
			Assert.Contains("good texture=Texture/g1508", page);
			// goBut names the go button's texture, here Texture/button/gotop.
			Assert.Contains("button texture=Texture/button/gotop", page);
			Assert.Equal((107, 100, 0), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
			Assert.Equal((107, 101, 0), (Sent(session, 1).actId, Sent(session, 1).type, Sent(session, 1).id));
		}
	}

	[Fact]
	public void PopUpActivityOpensAndTheLobbyGoesOn()
	{
		// Both rules answer 10/39, so one such request gets two replies. The first is a showType
		// 100 page, which opens in UIPopActivity rather than UIActivity. The second is a 10/75
		// notice, which shows in UIHuoDong. No command is run, so both replies come from the login
		// alone.
		using (Session session = Session.LoggedIn(@"
on 10/39 -> 80/1 {""curActSys"":{""actId"":201,""showType"":100,""desc"":""首充送豆""},""actId"":201,""actType"":6,""showType"":100}
on 10/39 -> 10/75 {""tell"":""周末双倍积分""}"))
		{
			Assert.Contains("lab_desc label=\"首充送豆\"", session.Show("UIPopActivity/tran_center/act"));
			Assert.Contains("lab_tell label=\"周末双倍积分\"", session.Show("UIHuoDong"));
		}
	}

	[Fact]
	public void DailyTasksPageShowsTheTasksAndOnceAllAreDoneAsksForTheRankReward()
	{
		// The body is the GUser Msg_10_31_ type, with one task whose finishNum equals its reqNum,
		// so every task is done.
		string tasks = Body<game.GUser.Msg_10_31_>(@"{""tasks"":[{""id"":1,""title"":""打10局"",""info"":""完成10局游戏"",""award"":500,""reqNum"":10,""finishNum"":10}]}");
		using (Session session = Session.LoggedIn(Open(5, 105, tasks)))
		{
			// Opened through ClickOnTask rather than ClickOnHuoDong, the window asks 80/1 with
			// showType 10.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnTask", "wait 2");
			string page = session.Show("UIActivity/tran_center/act/listTran");
			// ClickOnRank sends the 80/2 with type 1 and id 0, and ClickOnVip sends exactly one
			// 10/20.
			session.Run("call UIActivity/tran_center/act/goButTran/but_rank ClickOnRank", "call UIActivity/tran_center/act/obj_vipTips ClickOnVip", "wait 1");

			Assert.Equal(10, ((game.GActivity.Msg_80_1)session.Received(80, 1)[0].Body).showType);
			Assert.Contains("lab_title label=\"打10局\"", page);
			Assert.Contains("lab_award label=\"奖励500豆\"", page);
			Assert.Equal((105, 1, 0), (Sent(session, 0).actId, Sent(session, 0).type, Sent(session, 0).id));
			Assert.Single(session.Received(10, 20));
		}
	}

	[Fact]
	public void RankingPageShowsTheRowsAndTheMiniRankWhichAsksForTheWholeRanking()
	{
		string top = Body<game.GActivity.MActTop>(@"{""actId"":110,""rankType"":1,""tops"":[{""uid"":9,""name"":""Bob"",""index"":1,""value"":50}],""myTop"":{""uid"":7,""name"":""Ann"",""index"":9,""value"":3}}");
		// miniRank sits beside actbody at the top level of the reply, not inside the MActTop body.
		using (Session session = Session.LoggedIn(Open(10, 110, top, @",""miniRank"":{""myIndex"":9,""myValue"":3,""tops"":[{""uid"":9,""name"":""Bob"",""value"":50}]}")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnTop", "wait 2");
			string page = session.Show("UIActivity/tran_center/act");
			// ClickSeeAllRank and then ClickOnDesc send the two 80/3 requests in that order, type
			// 1 and then type 2, both for activity 110.
			session.Run("call UIActivity/tran_center/act/miniRankTran/UIMiniRank ClickSeeAllRank", "call UIActivity/tran_center/act ClickOnDesc", "wait 1");

			Assert.Contains("lab_name1 label=\"Bob\"", session.Show("UIActivity/tran_center/act/miniRankTran"));
			// Bob, at index 1, gets his name plate as Texture/topname1.
			Assert.Contains("name texture=Texture/topname1", page);
			Assert.Contains("lab_value label=\"50\"", session.Show("UIActivity/tran_center/act/tranList"));
			Assert.Contains("lab_name label=\"Ann\"", session.Show("UIActivity/tran_center/act/tranMyRank"));
			var sent = session.Received(80, 3).ConvertAll(m => (game.GActivity.Msg_80_3)m.Body);
			Assert.Equal(new[] { 1, 2 }, sent.ConvertAll(m => m.type));
			Assert.All(sent, m => Assert.Equal(110, m.actId));
		}
	}
}
