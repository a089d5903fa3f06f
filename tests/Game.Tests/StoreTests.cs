/*
 * Drives the store, sign-in, award, task and treasure box screens against a test server. Each test
 * logs in with scripted replies, clicks through the UI, and checks what show prints and what the
 * server received. Several screens open by themselves from the reply to 10/39, the message sent on
 * entering the main scene.
 */
using Xunit;

public class StoreTests
{
	/// <summary>
	/// Three goods of types 3, 0 and 2: the gold tab lists type 3, title1 switches to type 0, and
	/// good 3's info feeds goodInfo.
	/// </summary>
	const string Goods = @"
on 10/20 -> 10/20 {""goods"":[{""id"":1,""name"":""60金币"",""price"":600,""img"":""g1"",""type"":3},{""id"":2,""name"":""1万豆"",""price"":10,""img"":""d1"",""type"":0},{""id"":3,""name"":""经验卡"",""info"":""双倍经验"",""price"":5,""img"":""i1"",""type"":2}]}
";

	[Fact]
	public void StoreOpensOnTheGoldTabAndATitleSwitchesTheTab()
	{
		using (Session session = Session.LoggedIn(Goods))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2");
			string gold = session.Show("UIStore/listTran");
			session.Run("call UIStore/tran_second/UISecondBG/tran_titles/title1 ClickOnTitle", "wait 1");
			string beans = session.Show("UIStore/listTran");

			// The first store request goes out with no body.
			Assert.Null(session.Received(10, 20)[0].Body);
			Assert.Contains("lab_name label=\"60金币\"", gold);
			// Price 600 shows as 6 on the gold tab: 600 / 100.
			Assert.Contains("lab_gold label=\"6\"", gold);
			Assert.DoesNotContain("1万豆", gold);
			Assert.Contains("lab_name label=\"1万豆\"", beans);
			Assert.DoesNotContain("60金币", beans);
		}
	}

	[Fact]
	public void ReopenedStoreAsksOnlyForTheFlashSale()
	{
		// The reply with only miaosha fills the flash-sale fields.
		using (Session session = Session.LoggedIn(Goods + @"on 10/20 -> 10/20 {""miaosha"":{""lenTime"":3725,""tell"":""半价喇叭"",""goodImg"":""g7""}}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2", "call UIStore/tran_second/UISecondBG ClickOnClose", "wait 1");
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnAddGold", "wait 2", "call UIStore/tran_second/UISecondBG/tran_titles/title5 ClickOnTitle", "wait 1");
			string screen = session.Show("UIStore");

			// Reopening sends a second 10/20 with type 1; the flash-sale tab leaves listTran out
			// of what show prints.
			Assert.Equal(1, ((game.GUser.Msg_10_20)session.Received(10, 20)[1].Body).type);
			Assert.Contains("lab_miaoShaTell label=\"半价喇叭\"", screen);
			Assert.Contains("spx_miaoShaGood sprite=g7", screen);
			Assert.DoesNotContain("listTran", screen);
		}
	}

	[Fact]
	public void GoStorePromptOpensTheStoreAtTheGood()
	{
		// Clicking level sends 10/15 with type 5; the reply's type 2 and goodId 3 offer the store,
		// and Go opens it with 经验卡 listed and its info shown.
		using (Session session = Session.LoggedIn(Goods + @"on 10/15 -> 10/15 {""type"":2,""goodId"":3,""tips"":""去商城看看？""}"))
		{
			session.Run("call MainScene/Camera/UI ClickOnLevel", "wait 1");
			string prompt = session.Show("UIGoStore");
			session.Run("call UIGoStore ClickOnGo", "wait 2");

			Assert.Equal(5, ((game.GUser.Msg_10_15)session.Received(10, 15)[0].Body).type);
			Assert.Contains("lab_tips label=\"去商城看看？\"", prompt);
			Assert.Contains("lab_name label=\"经验卡\"", session.Show("UIStore/listTran"));
			Assert.Contains("lab_tell label=\"双倍经验\"", session.Show("UIStore/goodInfo"));
		}
	}

	[Fact]
	public void GoodsCatalogueVersionGoesBackOnEnteringTheMainScene()
	{
		// The 11/0 catalogue pushed on connect has version 5; the 10/39 sent on entering the main
		// scene is expected to carry it back.
		using (Session session = Session.LoggedIn(@"on connect 2060 -> 11/0 {""sysGoods"":[{""id"":7,""name"":""喇叭""}],""type"":0,""version"":5}"))
		{
			Assert.Equal(5, ((game.GUser.Msg_10_39)session.Received(10, 39)[0].Body).version);
		}
	}

	[Fact]
	public void NoticeBoardShowsTheServersText()
	{
		// 10/75 answers 10/39, and its tell text fills UIHuoDong.
		using (Session session = Session.LoggedIn(@"on 10/39 -> 10/75 {""tell"":""周末双倍积分""}"))
		{
			Assert.Contains("lab_tell label=\"周末双倍积分\"", session.Show("UIHuoDong"));
		}
	}

	[Fact]
	public void SigningInMarksTodayAndTellsTheServer()
	{
		// curday 20261204 is expected to show as 2026年12月4日; signing in raises lab_lishiDay from
		// 12 to 13 and sends 10/4 with type 0.
		using (Session session = Session.LoggedIn(@"on 10/39 -> 10/4 {""date"":""1010000"",""curday"":20261204,""allhas"":12070,""shuangSet"":1020304}"))
		{
			string before = session.Show("UIQianDao");
			session.Run("call UIQianDao ClickOnQianDao", "wait 1");

			Assert.Contains("lab_curDay label=\"2026年12月4日\"", before);
			Assert.Contains("lab_lishiDay label=\"12\"", before);
			Assert.Contains("lab_jiang2 label=\"送1万豆、2张双倍积分卡\"", before);
			Assert.Contains("lab_lishiDay label=\"13\"", session.Show("UIQianDao"));
			Assert.Equal(0, ((game.GUser.Msg_10_4)session.Received(10, 4)[0].Body).type);
		}
	}

	[Fact]
	public void SigningInIsOpenOnANewMonthsFirstDay()
	{
		// An empty date on a month's first day must still let the button send 10/4 with type 0.
		using (Session session = Session.LoggedIn(@"on 10/39 -> 10/4 {""date"":"""",""curday"":20270101,""allhas"":12310,""shuangSet"":1020304}"))
		{
			session.Run("call UIQianDao/but_qiandao ClickOnQianDao", "wait 1");

			Assert.Equal(0, ((game.GUser.Msg_10_4)session.Received(10, 4)[0].Body).type);
		}
	}

	[Fact]
	public void LoginAwardShowsSevenDaysUpToToday()
	{
		// With has 3, day 3 shows icon_login0 and day 4 icon_login1. Claiming closes the panel and
		// adds the third amount, list[2] = 300, to the beans display as +300.
		using (Session session = Session.LoggedIn(@"on 10/39 -> 10/7 {""has"":3,""list"":[100,200,300,400,500,600,700]}"))
		{
			string screen = session.Show("UILoginAward");
			session.Run("call UILoginAward ClickOnGet", "wait 1");

			Assert.Contains("lab_day label=\"第7天\"", screen);
			// \r is stripped so the two-line match holds whatever line ending show uses.
			Assert.Contains("spx_bg sprite=icon_login0\n      lab_day label=\"第3天\"", screen.Replace("\r", ""));
			Assert.Contains("spx_bg sprite=icon_login1\n      lab_day label=\"第4天\"", screen.Replace("\r", ""));
			Assert.Null(UnityEngine.GameObject.Find("UILoginAward"));
			Assert.Contains("lab_addGold label=\"+300\"", session.Show("MainScene/Camera/UI/Container/Top/TopRoleInfo/RoleInfoTop/Dou"));
		}
	}

	[Fact]
	public void DailyTasksOpenFromTheTableWithProgressAndRewards()
	{
		using (Session session = Session.LoggedIn(@"
on 50/1 -> 50/1 {""bAutoFind"":1}
on 10/31 -> 10/31 {""tasks"":[{""id"":1,""title"":""打10局"",""info"":""完成10局游戏"",""award"":500,""reqNum"":10,""finishNum"":3},{""id"":20,""title"":""新手礼包"",""info"":""充值送会员""}]}"))
		{
			// Tasks open from the table, so the test first takes a seat.
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 8");
			session.Run("call GameScene/Camera/UI ClickOnTask", "wait 2");
			string screen = session.Show("UITask");

			// The task request goes with no body; task 1 shows its award 500 and progress
			// finishNum/reqNum, 3/10, and task 20, with no award, a fixed label.
			Assert.Null(session.Received(10, 31)[0].Body);
			Assert.Contains("lab_award label=\"奖励500豆\"", screen);
			Assert.Contains("lab_award label=\"送会员啦！\"", screen);
			Assert.Contains("lab_tell label=\"3/10\"", screen);
		}
	}

	[Fact]
	public void RewardsShowTheGoodsAndATapExplainsOne()
	{
		using (Session session = Session.LoggedIn(@"
on connect 2060 -> 11/0 {""sysGoods"":[{""id"":1508,""name"":""护身符"",""info"":""输了不扣豆"",""img"":""g1508""}],""goodKuangName"":""kuang1"",""version"":5}
on 10/39 -> 11/10 {""goods"":[{""id"":1508,""num"":1},{""id"":7,""num"":3}]}"))
		{
			// Good 1508 takes its texture from the 11/0 catalogue img and its frame from
			// goodKuangName; good 7 is not in the catalogue yet still shows its count x3.
			string awards = session.Show("UIGetAwards");
			// The asserts show this clone path reaches good 1508, whose tip gives its catalogue
			// name and info.
			session.Run("call UIGetAwards/goodListTran/GoodListObj/tranList/GoodObj(Clone) ClickOnGood", "wait 1");
			string tips = session.Show("UIGetAwards/goodListTran/GoodListObj/tranList/GoodObj(Clone)/UIGoodInfoTips");

			Assert.Contains("good texture=Texture/g1508", awards);
			Assert.Contains("kuang texture=Texture/kuang1", awards);
			Assert.Contains("lab_num label=\"x3\"", awards);
			Assert.Contains("lab_name label=\"护身符\"", tips);
			Assert.Contains("lab_desc label=\"输了不扣豆\"", tips);
		}
	}

	[Fact]
	public void TreasureBoxShowsItsRoundsAndATapClaimsIt()
	{
		using (Session session = Session.LoggedIn(@"
on 50/1 -> 50/1 {""bAutoFind"":1}
on 10/38 -> 80/51 {""boxset"":300512}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 8");
			string box = session.Show("GameScene/Camera/Container/Right/baoxiang");
			session.Run("call GameScene/Camera/Container/Right/baoxiang ClickOnBaoXiang", "wait 1");

			Assert.Contains("lab_text label=\"3/5\"", box);
			Assert.Contains("tex_box texture=Texture/mainicon/box2", box);
			game.GActivity.Msg_80_51 sent = (game.GActivity.Msg_80_51)session.Received(80, 51)[0].Body;
			Assert.Equal(2, sent.boxid);
			Assert.Equal(1, sent.type);
		}
	}
}
