/*
 * Each test starts a Session from a script whose "on A/B -> C/D json" lines answer a request of
 * kind A/B with a message of kind C/D. The test drives screens with "call path Method", "type path
 * text" and "wait n" steps. It then checks the screen dump from Show, the requests the client sent
 * from Received, or the text printed by a step from Printed. Session.LoggedIn has already taken
 * the client to the main scene. new Session starts at the login screen, so the test performs the
 * login steps itself.
 */
using System;
using System.IO;
using Xunit;

/// <summary>Leaderboards, achievements, jokes, guide, settings, help and the pay page.</summary>
public class MiscTests
{
	/// <summary>
	/// Shared script: the connect push gives one main-menu icon, which the tests open as the
	/// leaderboard. The 10/30 reply fills the win list, the daily list and five own-list rows, of
	/// which only the last carries a name, index and value.
	/// </summary>
	const string Top = @"
on connect 2060 -> 80/0 {""icons"":[{""id"":52,""showtype"":2}]}
on 10/30 -> 10/30 {""topVersion"":3,""winList"":[{""uid"":9,""name"":""Bob"",""index"":1,""value"":50}],""jifendayList"":[{""uid"":9,""name"":""Bob"",""index"":1,""value"":50}],""myList"":[{""uid"":7},{""uid"":7},{""uid"":7},{""uid"":7},{""uid"":7,""name"":""Ann"",""index"":2,""value"":40}],""daygives"":[100,200,300]}
";

	[Fact]
	public void LeaderboardIconShowsDailyRowsAndOwnRowAndTrophyRecords()
	{
		// Appends a 10/89 reply to the shared script, giving the trophy-record screen its title
		// sprite and rows.
		using (Session session = Session.LoggedIn(Top + @"
on 10/89 -> 10/89 {""type"":0,""titleImg"":""t_day"",""list"":[{""uid"":9,""name"":""Bob"",""index"":1}]}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton", "wait 1");
			string top = session.Show("UITop");

			Assert.Contains("lab_name label=\"Bob\"", top);
			Assert.Contains("lab_value label=\"50积分\"", top);
			Assert.Contains("lab_awrad label=\"1百豆\"", top);
			Assert.Contains("lab_awradTell label=\"奖励豆豆\"", top);
			// The first leaderboard request carries topVersion 0, even though the scripted reply
			// holds 3.
			Assert.Equal(0, ((game.GUser.Msg_10_30)session.Received(10, 30)[0].Body).topVersion);

			// Clicking the first row's trophy sends 10/89 with type 0 and opens the record screen
			// from the scripted reply.
			session.Run("call UITop/listTran/TopObj0 ClickOnJiangBei", "wait 1");
			string jilu = session.Show("UIJiangBeiJiLu");

			Assert.Equal(0, ((game.GUser.Msg_10_89)session.Received(10, 89)[0].Body).type);
			Assert.Contains("spx_title sprite=t_day", jilu);
			Assert.Contains("lab_name label=\"Bob\"", jilu);
		}
	}

	[Fact]
	public void LeaderboardShowsAnUnrankedOwnRowAndTheRows()
	{
		// Changes the own row's index from 2 to 0, so the row is unranked; its value of 40 must
		// still appear in tran_myTop.
		using (Session session = Session.LoggedIn(Top.Replace(@"""index"":2,""value"":40", @"""index"":0,""value"":40")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton", "wait 1");

			Assert.Contains("lab_value label=\"40积分\"", session.Show("UITop/tran_myTop"));
			Assert.Contains("lab_name label=\"Bob\"", session.Show("UITop/listTran"));
		}
	}

	[Fact]
	public void PartnerRankingShowsPairsAndOwnPartner()
	{
		// The partner reply holds one top pair, the player's own score and praise count, the
		// partner (other), and the pair record (qianshou), whose gameNum feeds lab_gameNum.
		using (Session session = Session.LoggedIn(@"
on 10/85 -> 10/85 {""version"":2,""myJiFen"":12,""myZan"":3,""tops"":[{""uid1"":9,""name1"":""Bob"",""uid2"":8,""name2"":""Cat"",""value"":77}],""other"":{""uid"":9,""name"":""Bob""},""qianshou"":{""uid1"":7,""uid2"":9,""jifen"":30,""gameNum"":4,""starNum"":2}}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnQianShou", "wait 1");
			string screen = session.Show("UIQianShou");

			Assert.Contains("lab_name2 label=\"Cat\"", screen);
			Assert.Contains("lab_value label=\"77\"", screen);
			Assert.Contains("lab_myJiFen label=\"12\"", screen);
			Assert.Contains("lab_name label=\"Bob\"", screen);
			Assert.Contains("lab_gameNum label=\"4\"", screen);

			session.Run("call UIQianShou/tranStarList/start0 ClickOnStar", "wait 1");
			// The star click sends 10/78 with uid 7, which is uid1 of the scripted pair record and
			// the logged-in player's id.
			Assert.Equal(7, ((game.GUser.Msg_10_78)session.Received(10, 78)[0].Body).uid);
		}
	}

	[Fact]
	public void OwnGameRecordsAreAskedOnceAndShownLatestFirst()
	{
		// Icon id 10 makes the same main-menu button open the game records. The two records are
		// listed oldest first, with times 1030 then 1145.
		using (Session session = Session.LoggedIn(@"
on connect 2060 -> 80/0 {""icons"":[{""id"":10,""showtype"":2}]}
on 10/60 -> 10/60 {""jilu"":{""jilvs"":[{""win"":1,""dou"":300,""jifen"":2,""time"":1030},{""win"":0,""dou"":-100,""jifen"":-1,""time"":1145}]}}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton", "wait 1");
			string screen = session.Show("UIRoleJiLu");

			// The records request is sent without a body.
			Assert.Null(session.Received(10, 60)[0].Body);
			// The later record, at time 1145 with -100, must come before the earlier one; positive
			// amounts are shown with a plus sign.
			Assert.True(screen.IndexOf("lab_dou label=\"-100\"") < screen.IndexOf("lab_dou label=\"+300\""));

			// Closing and reopening must reuse the stored records: the assertion below expects
			// still one 10/60 request.
			session.Run("call UIRoleJiLu ClickOnClose", "wait 1",
				"call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton", "wait 1");
			Assert.Single(session.Received(10, 60));
			Assert.Contains("lab_dou label=\"+300\"", session.Show("UIRoleJiLu"));
		}
	}

	[Fact]
	public void AchievementWallShowsMedalsAndShowThenRemoveEmptiesTheSlot()
	{
		// The chain runs leaderboard, then own row, then own profile, then achievement wall. The
		// 10/55 list holds medals 4 and 5, the 10/59 reply fills the three slots with 5, 4 and 0,
		// and 10/58 answers a removal with index 2.
		using (Session session = Session.LoggedIn(Top + @"
on 20/1 -> 20/1 {""role"":{""uid"":7,""name"":""Ann""}}
on 10/55 -> 10/55 {""cJList"":[{""id"":4,""img"":2,""velue"":1},{""id"":5,""img"":3,""velue"":0}]}
on 10/59 -> 10/59 {""cj1"":5,""cj2"":4,""cj3"":0}
on 10/58 -> 10/58 {""index"":2}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton", "wait 1",
				"call UITop/tran_myTop/TopObjPrefab(Clone) ClickOnTop", "wait 1",
				"call UISeeOther ClickOnMyChenJiu", "wait 1");
			string wall = session.Show("UIMyChengJiu");

			// The sprite names come from each medal's img field, 2 and 3.
			Assert.Contains("spx_img sprite=icon_xuzhang2", wall);
			Assert.Contains("spx_img sprite=icon_xuzhang3", wall);
			// With the starting slots 5, 4 and 0, no tran_cj2 node is in the dump.
			Assert.DoesNotContain("tran_cj2", wall);

			// Showing the first listed medal sends 10/59 with xid 4, and the wall then has a
			// tran_cj2 node.
			session.Run("call UIMyChengJiu/sysTran/CJObj ClickOnXZ", "wait 1");
			Assert.Equal(4, ((game.GUser.Msg_10_59)session.Received(10, 59)[0].Body).xid);
			Assert.Contains("tran_cj2", session.Show("UIMyChengJiu"));

			session.Run("call UIMyChengJiu ClickOnDel2", "wait 1");
			Assert.Equal(2, ((game.GUser.Msg_10_58)session.Received(10, 58)[0].Body).index);
			wall = session.Show("UIMyChengJiu");
			Assert.DoesNotContain("tran_cj2", wall);
			// Split yields one more piece than there are matches, so subtracting one counts three
			// CJObj occurrences after the removal.
			Assert.Equal(3, wall.Split("CJObj").Length - 1);
		}
	}

	[Fact]
	public void JokesShowLikeAndSubmit()
	{
		// The 10/70 reply gives the issue label and one joke with 4 likes and id 11.
		using (Session session = Session.LoggedIn(@"
on 10/39 -> 10/11 {""huanLeDou"":5000}
on 10/70 -> 10/70 {""qi"":""第3期"",""xiaoHuas"":[{""id"":11,""uid"":9,""name"":""Bob"",""content"":""a joke"",""zhan"":4}]}
"))
		{
			// Opens the jokes, likes the listed joke, then types into the input and submits; each
			// action is checked below by its request.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnKaiXin", "wait 1",
				"call UIXiaoHua/tran_list/xiaohua_prefab(Clone) ClickOnZan", "wait 1",
				"type UIXiaoHua/mInput my joke", "call UIXiaoHua ClickOnAddTiJiao", "wait 1");
			string screen = session.Show("UIXiaoHua");

			// Opening the joke list sends 10/70 with type 0.
			Assert.Equal(0, ((game.GUser.Msg_10_70)session.Received(10, 70)[0].Body).type);
			Assert.Contains("lab_content label=\"a joke\"", screen);
			// The like raises the shown count from the scripted 4 to 5.
			Assert.Contains("lab_zanNum label=\"5\"", screen);
			Assert.Contains("lab_qi label=\"第3期\"", screen);
			Assert.Equal(11, ((game.GUser.Msg_10_71)session.Received(10, 71)[0].Body).id);
			Assert.Equal("my joke", ((game.GUser.Msg_10_72)session.Received(10, 72)[0].Body).content);
		}
	}

	[Fact]
	public void GuidePromptWithoutPhoneOffersShopAndBindOpensProfile()
	{
		// The prompt appears with no click, so the 10/39 request must already be sent during
		// login. The reply 10/45 with type 1 and an empty tell selects the two-button text checked
		// below, for a player with no phone.
		using (Session session = Session.LoggedIn(@"
on 10/39 -> 10/45 {""type"":1,""tell"":""""}
"))
		{
			string prompt = session.Show("UIShowYinDao");

			Assert.Contains("but2 sprite=but_wydd", prompt);
			Assert.Contains("but3 sprite=but_bdzh", prompt);
			Assert.Contains("您的欢乐豆不足,建议您去欢乐商城兑换,您也可以为了帐号安全绑定平台帐号", prompt);

			// The third button opens the profile screen with the logged-in name.
			session.Run("call UIShowYinDao ClickOnBut3", "wait 1");
			Assert.Contains("lab_name label=\"Ann\"", session.Show("UIInfo"));
		}
	}

	[Fact]
	public void GuidePromptAtTheTableOpensTheProfileInTheMainScene()
	{
		// 50/1 gets an empty reply. One 50/21 request is answered twice: first a 50/2 room with
		// the player seated at index 0, then the 10/45 prompt.
		using (Session session = Session.LoggedIn(@"
on 50/1 -> 50/1 {}
on 50/21 -> 50/2 {""type"":0,""room"":{""roomId"":5,""gameType"":1,""state"":0,""roles"":[{""uid"":7,""name"":""Ann"",""index"":0}]}}
on 50/21 -> 10/45 {""type"":1,""tell"":""""}"))
		{
			// Choosing the first area seats the player at a table. Tapping the prompt's third
			// button there must still end with the profile open, showing the name.
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 8", "call UIShowYinDao ClickOnBut3", "wait 3");

			Assert.Contains("lab_name label=\"Ann\"", session.Show("UIInfo"));
		}
	}

	[Fact]
	public void TheAmuletCountsDownThenOffersTheStoreAndATapAsksForItsRules()
	{
		// The login reply gives an amulet time of 2 and a logic server address. The test logs in
		// as a guest itself, so the countdown starts at login.
		using (Session session = new Session(@"
on connect 2060 -> 80/0 {""icons"":[]}
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""hushenTime"":2},""logicList"":[{""url"":""127.0.0.1""}]}"))
		{
			session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 2");
			// The countdown runs on real time, so the test sleeps about one second before the next
			// frame reads it.
			System.Threading.Thread.Sleep(1100);
			session.Run("wait 1");
			Assert.Contains("lab_time label=", session.Show(Amulet));

			// After a second real-time sleep the amulet has run out. A tap then opens the
			// go-to-store prompt and sends 10/15 with type 16.
			System.Threading.Thread.Sleep(1100);
			session.Run("wait 1", "call " + Amulet + " ClickOnHuShengFu", "wait 1");
			Assert.Contains("您的护身符已失效，建议您去商城重新购买！", session.Show("UIGoStore"));
			Assert.Equal(16, ((game.GUser.Msg_10_15)session.Received(10, 15)[0].Body).type);
		}
	}

	/// <summary>
	/// Path of the amulet node in the main scene's top role bar, used both to read its time and to
	/// tap it.
	/// </summary>
	const string Amulet = "MainScene/Camera/UI/Container/Top/TopRoleInfo/RoleInfoTop/HuShengFu";

	[Fact]
	public void MoreGamesAreAskedThroughTheProxyAndListed()
	{
		// The http line answers a proxied getMoreGames call with one game, so the step must run
		// through the proxy.
		using (Session session = Session.LoggedIn(@"http handler=getMoreGames -> [{""name"":""Mahjong"",""tell"":""fun"",""iconurl"":""http://127.0.0.1/mj.png"",""downurl"":""http://dl.example/mj.apk""}]"))
		{
			session.RunThroughProxy("call MainScene/Camera/UI/MainMenu ClickOnMoreGame", "wait 2");
			Assert.Contains("lab_name label=\"Mahjong\"", session.Show("UIMoreGame"));
		}
	}

	[Fact]
	public void SettingsSendSwitchesAndKeepThemAfterClose()
	{
		using (Session session = Session.LoggedIn(""))
		{
			// Opens settings, flips world chat, invisibility, address and music, then closes and
			// reopens so the screen shows the kept state.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnSet", "wait 1",
				"call UISet ClickOnWorldChat", "call UISet ClickOnYinShen", "call UISet ClickOnAddress",
				"call UISet ClickOnMusic", "call UISet ClickOnClose", "wait 1",
				"call MainScene/Camera/UI/MainMenu ClickOnSet", "wait 1");
			string screen = session.Show("UISet");

			// Clicking world chat sends nothing. Invisibility, address and music each send one
			// 10/10, with types 0, 1 and 2, and every one carries world chat set to 1.
			var sent = session.Received(10, 10).ConvertAll(m => (game.GUser.Msg_10_10)m.Body);
			Assert.Equal(new[] { 0, 1, 2 }, sent.ConvertAll(m => m.type));
			Assert.All(sent, m => Assert.Equal(1, m.setWorldChat));
			// After reopening, music shows off and invisibility shows on.
			Assert.Contains("spx_music sprite=danxuanoff", screen);
			Assert.Contains("spx_yinshen sprite=danxuanon", screen);
		}
	}

	[Fact]
	public void HelpShowsVersionsAndSendsFeedbackRatingAndNewClient()
	{
		// The 10/44 reply gives a newest version of 190 with a name.
		using (Session session = Session.LoggedIn(@"
on 10/44 -> 10/44 {""newVersion"":190,""vername"":""v1.90""}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnHelp", "wait 1",
				"type UIHelp/input_give hello", "call UIHelp ClickOnTiJiao", "call UIHelp ClickOnPinJia",
				"call UIHelp ClickOnSeeNewClient", "wait 1");
			string screen = session.Show("UIHelp");

			// Opening help sends 10/44 with the client's version 181. The label shows it as 1.81,
			// and 190 as 1.90, so the number is shown divided by 100.
			Assert.Equal(181, ((game.GUser.Msg_10_44)session.Received(10, 44)[0].Body).curVersion);
			Assert.Contains("lab_curVersion label=\"当前版本:1.81\"", screen);
			Assert.Contains("obj_NewsetVersion label=\"最新版本:1.90\"", screen);
			// Feedback sends 10/46 with the typed text, rating sends 10/73 with plamId 10, and
			// viewing the new client sends one 10/12.
			Assert.Equal("hello", ((game.GUser.Msg_10_46)session.Received(10, 46)[0].Body).tell);
			Assert.Equal(10, ((game.GUser.Msg_10_73)session.Received(10, 73)[0].Body).plamId);
			Assert.Single(session.Received(10, 12));
		}
	}

	[Fact]
	public void AccountCenterLinkOpensWithThePhoneButNotThePassword()
	{
		// Starts at the login screen and answers the phone-login http call with code 1000 and a
		// token.
		using (Session session = new Session(Session.Login + @"
http username=13800000000 -> {""code"":""1000"",""data"":{""token"":55}}
on 10/44 -> 10/44 {""newVersion"":190}
"))
		{
			session.Run("type LoadScene/Camera/UI/login/phoneInput 13800000000", "type LoadScene/Camera/UI/login/pwInput secret1",
				"call LoadScene/Camera/UI/login ClickOnLogin", "wait 10", "call MainScene/Camera/UI/MainMenu ClickOnHelp", "wait 1");
			// Printed returns the text the help screen's link step prints, which holds the opened
			// address.
			string opened = session.Printed("call UIHelp ClickOnUrl");

			Assert.Contains("login.jsp?phone=13800000000&gameid=1", opened);
			// The saved password, typed as secret1 at login, must not be part of the address.
			Assert.DoesNotContain(Game.role.saveObj.pw, opened);
		}
	}

	/// <summary>
	/// Goods reply template: a 600-priced good of type 3 and a 20-priced good of type 0. {pay} is
	/// replaced with the androidMyPay value, where 0 gives the pay window and 5 the Alipay page.
	/// </summary>
	const string Goods = @"
on 10/20 -> 10/20 {""goods"":[{""id"":301,""name"":""60金币"",""price"":600,""type"":3,""img"":""g1""},{""id"":101,""name"":""喇叭"",""price"":20,""type"":0,""img"":""h1""}],""androidMyPay"":{pay}}
";

	[Fact]
	public void BuyingAGoodWithGoldSendsItsIdAndTheBalanceComesBack()
	{
		// The 10/21 purchase is answered by 10/11 with the new balance, gold and level.
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0") + @"
on 10/21 -> 10/11 {""huanLeDou"":4000,""gold"":80,""level"":5}
"))
		{
			// Tab title1 lists the type-0 good as StoreObj0; its buy button first opens goodInfo,
			// and only goodInfo's buy sends the request.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2",
				"call UIStore/tran_second/UISecondBG/tran_titles/title1 ClickOnTitle", "wait 1",
				"call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1");
			Assert.Contains("lab_name label=\"喇叭\"", session.Show("UIStore/goodInfo"));

			session.Run("call UIStore/goodInfo ClickOnBuy", "wait 1");

			Assert.Equal(101, ((game.GUser.Msg_10_21)session.Received(10, 21)[0].Body).goodId);
			// After the purchase the info panel is gone, and the level from the 10/11 reply is
			// already shown.
			Assert.DoesNotContain("goodInfo", session.Show("UIStore"));
			Assert.Contains("lab_roleLevel label=\"Lv.5\"", session.Show("MainScene"));
			// the top bar reads the balance once a second (real time)
			System.Threading.Thread.Sleep(1100);
			session.Run("wait 1");
			Assert.Contains("lab_gold label=\"4000\"", session.Show("MainScene/Camera/UI/Container/Top/TopRoleInfo/RoleInfoTop/Dou"));
		}
	}

	[Fact]
	public void LossClearingCardStatesTheWinRateToTheHundredth()
	{
		// The login reply gives 1025 wins and 1023 losses. The store lists only the loss-clearing
		// card.
		using (Session session = Session.LoggedIn(@"
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""winNum"":1025,""falseNum"":1023}}
on 10/20 -> 10/20 {""goods"":[{""id"":1201,""name"":""负场清洗卡"",""price"":50,""type"":0}]}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2",
				"call UIStore/tran_second/UISecondBG/tran_titles/title1 ClickOnTitle", "wait 1",
				"call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1");

			// 1025 of 2048 games is 50.048 percent, shown as 50.04, so the rate is cut to the
			// hundredth, not rounded.
			Assert.Contains("胜率为50.04%；清洗后的胜率为51.30%", session.Show("UIStore/goodInfo"));
		}
	}

	[Fact]
	public void FlashSaleTabAsksForTheOfferAndCountsDown()
	{
		// With no title click, the 10/22 flash-sale request must come from ClickOnMiaoSha. Its
		// reply runs for 3725 seconds.
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0") + @"
on 10/22 -> 10/22 {""miaosha"":{""lenTime"":3725,""goodImg"":""ms"",""tell"":""限时秒杀""}}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2",
				"call UIStore/tran_second/UISecondBG/tran_titles/title5 ClickOnTitle",
				"call UIStore ClickOnMiaoSha", "wait 40");
			string screen = session.Show("UIStore");

			// The flash-sale request is sent without a body.
			Assert.Null(session.Received(10, 22)[0].Body);
			Assert.Contains("spx_miaoShaGood sprite=ms", screen);
			Assert.Contains("lab_miaoShaTell label=\"限时秒杀\"", screen);
			// 3725 seconds is 01:02:05. Matching only the 01:02:0 prefix accepts any shown time
			// from 01:02:09 down to 01:02:00.
			Assert.Contains("lab_miaoShaLenTime label=\"01:02:0", screen);
		}
	}

	[Fact]
	public void FlashSaleOnTheShorterTitleBarCountsDownAndTakesTheNewOffer()
	{
		// Channel 5 session: here the goods reply itself carries the flash sale, and the 10/22
		// reply holds a different, shorter offer.
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0") + @"
on 10/20 -> 10/20 {""miaosha"":{""lenTime"":3725,""goodImg"":""ms"",""tell"":""限时秒杀""}}
on 10/22 -> 10/22 {""miaosha"":{""lenTime"":100,""goodImg"":""ms2"",""tell"":""新秒杀""}}
", 5))
		{
			// On this channel tab title4 shows the sale from the goods reply with no 10/22
			// request, and the countdown text is checked.
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2",
				"call UIStore/tran_second/UISecondBG/tran_titles/title4 ClickOnTitle", "wait 40");
			Assert.Contains("lab_miaoShaLenTime label=\"01:02:0", session.Show("UIStore"));

			// Tapping the sale then asks 10/22 and shows the new offer's text.
			session.Run("call UIStore ClickOnMiaoSha", "wait 1");
			Assert.Contains("lab_miaoShaTell label=\"新秒杀\"", session.Show("UIStore"));
		}
	}

	[Fact]
	public void RealMoneyGoodOpensThePayWindowUnpaidSendsNothingPaidSendsTheReceipt()
	{
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2",
				"call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1");
			// The first listed good is the 600-priced one, shown in the pay window as 6 units of
			// money.
			Assert.Contains("lab_money label=\"6元\"", session.Show("UIStore/UIIosPay"));

			// With no queued store result the payment fails. An alert appears, the window stays,
			// and no 10/80 receipt is sent.
			session.Run("call UIStore/UIIosPay ClickOnPay", "wait 1");

			Assert.Contains("tips1 label=\"支付未完成\"", session.Show("UIAlert"));
			Assert.Contains("lab_name label=\"60金币\"", session.Show("UIStore/UIIosPay"));
			Assert.Empty(session.Received(10, 80));

			// Queues a successful store purchase with transaction t1 and receipt r1, which the
			// next pay click sends in 10/80 before closing the window.
			AppStore.PayNext("t1", "r1");
			session.Run("call UIStore/UIIosPay ClickOnPay", "wait 1");
			game.GUser.Msg_10_80 paid = (game.GUser.Msg_10_80)session.Received(10, 80)[0].Body;
			Assert.Equal("t1", paid.content);
			Assert.Equal("r1", paid.receipt);
			Assert.DoesNotContain("UIIosPay", session.Show("UIStore"));
		}
	}

	[Fact]
	public void RealMoneyOnTheIPhoneOpensThePayWindowForAReviewedClientElseBuysFromTheAppStore()
	{
		// On iPhone, a login reply with curVersion 999 makes the buy open the pay window; paying
		// with nothing queued fails with the alert.
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0") + @"on 10/2 -> 10/2 {""curVersion"":999,""logicList"":[{""url"":""127.0.0.1""}]}", 10, UnityEngine.RuntimePlatform.IPhonePlayer))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2", "call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1",
				"call UIStore/UIIosPay ClickOnPay", "wait 1");

			Assert.Contains("tips1 label=\"支付未完成\"", session.Show("UIAlert"));
			Assert.Contains("lab_money label=\"6元\"", session.Show("UIStore/UIIosPay"));
		}
		// Without that version the buy skips the pay window and goes straight to the store. It
		// fails with nothing queued, then succeeds once PayNext queues a result.
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0"), 10, UnityEngine.RuntimePlatform.IPhonePlayer))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2", "call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1");

			Assert.Contains("tips1 label=\"支付未完成\"", session.Show("UIAlert"));
			Assert.DoesNotContain("UIIosPay", session.Show("UIStore"));
			Assert.Empty(session.Received(10, 80));

			AppStore.PayNext("t2", "r2");
			session.Run("call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1");
			game.GUser.Msg_10_80 paid = (game.GUser.Msg_10_80)session.Received(10, 80)[0].Body;
			Assert.Equal("t2", paid.content);
			Assert.Equal("r2", paid.receipt);
		}
	}

	[Fact]
	public void RealMoneyGoesToTheChannelSdkOrTheAlipayPageByPlatformAndSetting()
	{
		// the channel 20 build logs in through the platform
		using (Session session = new Session(Session.Login + Goods.Replace("{pay}", "0") + @"
http handler=login&plamid=20 -> {""code"":""1000"",""uid"":""88"",""token"":5}", 20))
		{
			// Feeds the platform login result to the plam_obj node, which completes login through
			// the proxied call.
			session.RunThroughProxy("call LoadScene/Camera/UI/plam_obj getLoginMessage abc", "wait 10");
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2");

			// On channel 20 the buy prints a uniPay call with 6 as the amount and opens no pay
			// window.
			Assert.Contains("currentActivity.uniPay 1 6 0", session.Printed("call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1"));
			Assert.DoesNotContain("UIIosPay", session.Show("UIStore"));
		}
		// With androidMyPay 5 the buy prints the Alipay address with money 6 and plamId 10, again
		// without the pay window.
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "5")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2");

			Assert.Contains("alipay.action?handler=pay&money=6&gameId=1&ip=0&plamId=10",
				session.Printed("call UIStore/listTran/StoreObj0 ClickOnBuy", "wait 1"));
			Assert.DoesNotContain("UIIosPay", session.Show("UIStore"));
		}
	}

	[Fact]
	public void RechargePageNeedsABoundPhoneElseTheGoldTabOpens()
	{
		using (Session session = Session.LoggedIn(Goods.Replace("{pay}", "0")))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2",
				"call UIStore/tran_second/UISecondBG/tran_titles/title1 ClickOnTitle", "wait 1");

			// Without a bound phone the recharge link opens no page, and the gold tab lists the
			// type-3 good instead.
			Assert.DoesNotContain("recharge.jsp", session.Printed("call UIStore ClickOnUrl", "wait 1"));
			Assert.Contains("lab_name label=\"60金币\"", session.Show("UIStore/listTran"));
		}
		// Adds a phone to the login reply's role and logs in as a guest, so the recharge address
		// carries that phone.
		using (Session session = new Session(Session.Login.Replace(@"""name"":""Ann""}", @"""name"":""Ann"",""phone"":13800000000}") + Goods.Replace("{pay}", "0")))
		{
			session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10", "call MainScene/Camera/UI/MainMenu ClickOnStore", "wait 2");

			Assert.Contains("recharge.jsp?ip=13800000000&gameId=1&plamId=10", session.Printed("call UIStore ClickOnUrl"));
		}
	}

	[Fact]
	public void ActivityRankingShowsRowsAndAsksForRulesAndRecords()
	{
		// The ranking arrives as an 80/3 push answering the 10/39 request made during login, with
		// two rows and the player's own row at index 9.
		using (Session session = Session.LoggedIn(@"
on 10/39 -> 80/3 {""actTop"":{""actId"":3002,""rankType"":1,""hasJilv"":1,""tops"":[{""uid"":9,""name"":""Bob"",""index"":1,""value"":50},{""uid"":8,""name"":""Cat"",""index"":4,""value"":30}],""myTop"":{""uid"":7,""name"":""Ann"",""index"":9,""value"":3}}}
"))
		{
			string screen = session.Show("UIActivityRank");

			// Index 1 is drawn as a sprite, while index 4 is shown as a plain number label.
			Assert.Contains("spx_index sprite=icon_top_1", screen);
			Assert.Contains("lab_index label=\"4\"", screen);
			Assert.Contains("lab_value label=\"30\"", screen);

			session.Run("call UIActivityRank ClickOnDesc", "call UIActivityRank/tranList/ActivityRankObj(Clone) ClickOnJilu", "wait 1");
			// The rules button and a row's record button send 80/3 with types 2 and 3, each
			// carrying the pushed actId 3002.
			var sent = session.Received(80, 3).ConvertAll(m => (game.GActivity.Msg_80_3)m.Body);
			Assert.Equal(new[] { 2, 3 }, sent.ConvertAll(m => m.type));
			Assert.All(sent, m => Assert.Equal(3002, m.actId));
		}
	}
}
