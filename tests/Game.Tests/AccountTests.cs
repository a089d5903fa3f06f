/*
 * Drives the client through its account flows end to end. Each test builds a Session from a script
 * of server replies: lines "on <trigger> -> <module>/<command> <body>" for the lobby link, and
 * "http <query part> -> <body>" for the platform's HTTP service. It then plays the user's taps,
 * typing, back key and waits as Player commands, and checks two things: the printed screen, and
 * the messages the client sent, read back by module and command. Session.LoggedIn starts past the
 * login, in the main scene, while a new Session starts at the loading scene.
 */
using System.Collections.Generic;
using GameServer;
using Xunit;

public class AccountTests
{
	[Fact]
	public void LoadingEndsOnTheLoginForm()
	{
		// No user step runs here, so the form must be showing without any login message having
		// gone out; the empty 10/2 list below checks that.
		using (Session session = new Session(Session.Login))
		{
			string screen = session.Show("LoadScene");

			Assert.Contains("phoneInput", screen);
			Assert.Contains("slider slider=", screen);
			Assert.Empty(session.Received(10, 2));
		}
	}

	[Fact]
	public void AMenuUpdateOnTheLoginFormDoesNotHoldUpTheLogin()
	{
		// The reply pushed on connect must not stall the login: the check passes only if the main
		// scene shows the role's name.
		using (Session session = Session.LoggedIn(@"on connect 2060 -> 80/53 {""icons"":[]}"))
		{
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene"));
		}
	}

	[Fact]
	public void ServerAsksForANewClientAndDownloadOpensItsLink()
	{
		// The connect reply carries a link and a text; the update window under LoadScene shows the
		// text in Lab_tell.
		using (Session session = new Session(@"on connect 2060 -> 10/0 {""url"":""http://dl.example/new.apk"",""tell"":""请更新""}"))
		{
			Assert.Contains("Lab_tell label=\"请更新\"", session.Show("LoadScene/Camera/UI/updateApp"));
		}
	}

	[Fact]
	public void PlatformAccountLogsInWithTheTokenThePlatformAnswers()
	{
		// The second argument builds the client as channel 20, and the HTTP rule only matches a
		// request with plamid=20. The platform's uid 88 and token 5 come back in the login message
		// as phone 88 and rand 5.
		using (Session session = new Session(Session.Login + @"http handler=login&plamid=20 -> {""code"":""1000"",""uid"":""88"",""token"":5}", 20))
		{
			// the channel build asks its platform's own address
			session.RunThroughProxy("call LoadScene/Camera/UI/plam_obj getLoginMessage abc", "wait 10");

			// Index 0 is the first 10/2 the client sent, i.e. the login this tap started.
			game.GUser.Msg_10_2 login = (game.GUser.Msg_10_2)session.Received(10, 2)[0].Body;
			Assert.Equal(88, login.phone);
			Assert.Equal(5, login.rand);
			Assert.Equal(20, login.plamId);
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene"));
			// the server's version (0) is older than the build's: the more-games entry is hidden
			Assert.Contains("no active object", session.Show("MainScene/Camera/UI/obj_moregame"));
		}
	}

	[Fact]
	public void PhoneAccountLogsInWithThePlatformToken()
	{
		// The rule matches on the typed number, so a different number gets no platform answer.
		// Token 55 then travels as rand 55.
		using (Session session = new Session(Session.Login + @"http username=13800000000 -> {""code"":""1000"",""data"":{""token"":55}}"))
		{
			session.Run("type LoadScene/Camera/UI/login/phoneInput 13800000000", "type LoadScene/Camera/UI/login/pwInput secret1",
				"call LoadScene/Camera/UI/login ClickOnLogin", "wait 10");

			game.GUser.Msg_10_2 login = (game.GUser.Msg_10_2)session.Received(10, 2)[0].Body;
			Assert.Equal(13800000000, login.phone);
			Assert.Equal(55, login.rand);
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene"));
		}
	}

	[Fact]
	public void AFailedPhoneCheckOffersTheGuestLogin()
	{
		// Code 1002 is not the success code 1000 used by the other tests, so no login message goes
		// out and the two-button tip shows the code.
		using (Session session = new Session(Session.Login + @"http username=13900000000 -> {""code"":""1002""}"))
		{
			session.Run("type LoadScene/Camera/UI/login/phoneInput 13900000000", "type LoadScene/Camera/UI/login/pwInput secret1",
				"call LoadScene/Camera/UI/login ClickOnLogin", "wait 2");
			Assert.Contains("登录失败,code:1002", session.Show("UITipsTwoButs"));
			Assert.Empty(session.Received(10, 2));

			// OK on that tip falls back to the guest login, which sends phone 0.
			session.Run("call UITipsTwoButs ClickOnOk", "wait 10");
			Assert.Equal(0, ((game.GUser.Msg_10_2)session.Received(10, 2)[0].Body).phone);
			Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene"));
		}
	}

	[Fact]
	public void RegisteringSendsTheNameAndTheHashedPassword()
	{
		// ClickOnNan runs before ClickOnRegister so the register message carries sex 1. The
		// password is compared with its Md5, not the typed text.
		using (Session session = new Session(Session.Login + @"on 10/1 -> 10/1 tis ""注册成功"""))
		{
			session.Run("type LoadScene/Camera/UI/login/nameInput Ann", "type LoadScene/Camera/UI/login/pwInput secret1",
				"call LoadScene/Camera/UI/login ClickOnNan", "call LoadScene/Camera/UI/login ClickOnRegister", "wait 2");

			game.GUser.Msg_10_1 register = (game.GUser.Msg_10_1)session.Received(10, 1)[0].Body;
			Assert.Equal("Ann", register.name);
			Assert.Equal(1, register.sex);
			Assert.Equal(CommonUtils.Md5("secret1"), register.pw);
			Assert.Contains("注册成功", session.Show(""));
		}
	}

	[Fact]
	public void KickedOutShowsTheReasonAndLoginReturnsToTheForm()
	{
		// The finally clears a static flag of UILoading. Static fields outlive the session, so
		// leaving it set would carry into later tests in the same process.
		try
		{
			using (Session session = Session.LoggedIn(@"on 10/39 -> 10/3 {""tell"":""在别处登录""}"))
			{
				Assert.Contains("lab_tell label=\"在别处登录\"", session.Show("UITiChu"));

				// Logging in again from the kick-out window leads to the login scene with its
				// phone input.
				session.Run("call UITiChu ClickOnLogin", "wait 2");
				Assert.Contains("phoneInput", session.Show("LoginScene"));
			}
		}
		finally
		{
			UILoading.bZhuXiao = false;
		}
	}

	[Fact]
	public void ForcedReturnLeavesTheTableForTheMainScene()
	{
		try
		{
			// The table reply carries bAutoFind 1; the test relies on this to land in GameScene
			// after tapping the first area.
			using (Session session = Session.LoggedIn(@"on 50/1 -> 50/1 {""bAutoFind"":1}"))
			{
				session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 10");
				Assert.NotNull(UnityEngine.GameObject.Find("GameScene"));

				// The first forced return, 10/51, shows UIQiangQuit and only leaves the table once
				// its OK is tapped. The second, 10/74, below, leaves without any tap.
				session.Server.Push("lobby", @"10/51 game.GUser.Msg_10_3_ {""tell"":""x""}");
				session.Run("wait 2", "call UIQiangQuit ClickOnOK", "wait 2");
				Assert.Null(UnityEngine.GameObject.Find("GameScene"));
				Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene"));

				session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 10");
				Assert.NotNull(UnityEngine.GameObject.Find("GameScene"));
				session.Server.Push("lobby", @"10/74 game.GUser.Msg_10_3_ {""tell"":""x""}");
				session.Run("wait 2");
				Assert.Contains("lab_name label=\"Ann\"", session.Show("MainScene"));
			}
		}
		finally
		{
			// Game.isQiangQuit is static and is cleared for the same reason as UILoading.bZhuXiao
			// above.
			Game.isQiangQuit = false;
		}
	}

	[Fact]
	public void LoggingOutOfABoundAccountReturnsToTheLoginForm()
	{
		try
		{
			// The role comes back with a phone bound, so the profile's phone button logs out
			// instead of opening the binding form.
			using (Session session = Session.LoggedIn(@"on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""phone"":13800000000}}"))
			{
				session.Run("call MainScene/Camera/UI/MainMenu ClickOnInfo", "wait 1", "call UIInfo/Camera/UI/MainInfo ClickOnPhone", "wait 2");

				Assert.Null(UnityEngine.GameObject.Find("MainScene"));
				Assert.Contains("phoneInput", session.Show("LoginScene"));
			}
		}
		finally
		{
			UILoading.bZhuXiao = false;
		}
	}

	[Fact]
	public void TheLobbyLinkBeatsEvery15SecondsAndLogsInAgainAfterADrop()
	{
		// An empty script keeps only what LoggedIn sets up. Fifteen engine seconds must hold at
		// least one 10/5.
		using (Session session = Session.LoggedIn(""))
		{
			session.Run("wait 15");
			Assert.NotEmpty(session.Received(10, 5));

			session.Server.Push("lobby", "close");
			// The test thread sleeps 8 s of wall-clock time before six more engine seconds run;
			// the engine's wait alone does not stand in for it.
			System.Threading.Thread.Sleep(8000);
			session.Run("wait 6");

			// Index 1 is the second 10/2, after the first login. It carries isReconn 1 and uid 7.
			game.GUser.Msg_10_2 relogin = (game.GUser.Msg_10_2)session.Received(10, 2)[1].Body;
			Assert.Equal(1, relogin.isReconn);
			Assert.Equal(7, relogin.uid);
		}
	}

	[Fact]
	public void BindingAnExistingPhoneAccountSendsItsToken()
	{
		// Here the HTTP rule matches on sid=1 together with the number. Its token 55 goes out in
		// the 10/43 bind as rand 55.
		using (Session session = Session.LoggedIn(@"http handler=login&sid=1&username=13800000000 -> {""code"":""1000"",""data"":{""token"":55}}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnInfo", "wait 1", "call UIInfo/Camera/UI/MainInfo ClickOnPhone", "wait 1",
				"call UIInfo/Camera/UI/MainInfo/infoPhone ClickOnHas",
				"type UIInfo/Camera/UI/MainInfo/infoPhone/phoneInput 13800000000", "type UIInfo/Camera/UI/MainInfo/infoPhone/pwInput secret1",
				"call UIInfo/Camera/UI/MainInfo/infoPhone ClickOnOK", "wait 2");

			game.GUser.Msg_10_43 bind = (game.GUser.Msg_10_43)session.Received(10, 43)[0].Body;
			Assert.Equal(13800000000, bind.phone);
			Assert.Equal(55, bind.rand);
			Assert.Contains("lab_phone label=\"13800000000\"", session.Show("UIInfo"));
		}
	}

	[Fact]
	public void ChangingTheAccountNumberAsksTheServerThenSendsTheNewOne()
	{
		// Two rules: the first makes the role's phone bound, the second answers the change request
		// with its cost text.
		using (Session session = Session.LoggedIn(@"
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""phone"":13800000000}}
on 10/88 -> 10/88 {""tips"":""修改一次需要100金币""}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnInfo", "wait 1", "call UIInfo/Camera/UI/MainInfo ClickOnUpdatePhone", "wait 2");
			Assert.Contains("修改一次需要100金币", session.Show("UIInfo/Camera/UI/MainInfo/infoUpdatePhone"));

			session.Run("type UIInfo/Camera/UI/MainInfo/infoUpdatePhone/input 13900000000", "call UIInfo/Camera/UI/MainInfo/infoUpdatePhone ClickOnChange", "wait 2");
			// Two 10/88 messages are expected in order. First comes type 1, the question sent by
			// ClickOnUpdatePhone. Then type 0 carries the typed number 13900000000.
			List<Received> sent = session.Received(10, 88);
			Assert.Equal(1, ((game.GUser.Msg_10_88)sent[0].Body).type);
			Assert.Equal(13900000000, ((game.GUser.Msg_10_88)sent[1].Body).phone);
			Assert.Equal(0, ((game.GUser.Msg_10_88)sent[1].Body).type);
		}
	}

	/// <summary>
	/// The profile window's path, shared by the tests below that work inside it.
	/// </summary>
	const string Profile = "UIInfo/Camera/UI/MainInfo";

	/// <summary>
	/// Puts a 10/2 rule for the given role JSON ahead of the test's own script, then opens the
	/// profile and waits one engine second. The caller owns the returned session and disposes of it
	/// with using.
	/// </summary>
	static Session InProfile(string role, string script)
	{
		Session session = Session.LoggedIn(@"on 10/2 -> 10/2 {""role"":" + role + "}\n" + script);
		session.Run("call MainScene/Camera/UI/MainMenu ClickOnInfo", "wait 1");
		return session;
	}

	[Fact]
	public void TheMainSceneShowsOwnHeadAndLevelAndTellsTheServerItEntered()
	{
		// A guest login through ClickOnYouKe: sex 1 with head 3 gives sprite icon_nan3, and
		// roleLevel 3 gives the label "Lv.3". Entering the main scene sends 10/39 with type 1.
		using (Session session = new Session(@"on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""sex"":1,""head"":3},""logicList"":[{""url"":""127.0.0.1""}],""roleLevel"":3}"))
		{
			session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10");
			string screen = session.Show("MainScene");

			Assert.Contains("spx_head sprite=icon_nan3", screen);
			Assert.Contains("lab_roleLevel label=\"Lv.3\"", screen);
			Assert.Equal(1, ((game.GUser.Msg_10_39)session.Received(10, 39)[0].Body).type);
		}
	}

	[Fact]
	public void BalanceUpdateRaisesTheLevelAndTheProfileCounters()
	{
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann""}", ""))
		{
			// The pushed 10/11 raises the level to 4, giving "Lv.4". Its lenDoubleNum 3 appears in
			// the profile as "剩3局".
			session.Server.Push("lobby", @"10/11 {""huanLeDou"":500,""level"":4,""expMax"":20,""expJindu"":5,""lenDoubleNum"":3}");
			session.Run("wait 1");

			Assert.Contains("lab_roleLevel label=\"Lv.4\"", session.Show("MainScene"));
			Assert.Contains("lab_doublelen label=\"剩3局\"", session.Show(Profile));
		}
	}

	[Fact]
	public void OwnProfileShowsGamesWinRateLikesAgeAndVip()
	{
		// Worked numbers: winNum 3 and falseNum 1 give 4 games and 3/4 = 75.00%. Sex 0 is shown as
		// 女, vipLev 2 picks icon_vip2, and vipLenTime 30 reads "剩30天".
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann"",""sex"":0,""age"":20,""winNum"":3,""falseNum"":1,""zhanNum"":5,""chouNum"":2,""vipLev"":2,""vipLenTime"":30}", ""))
		{
			string screen = session.Show(Profile);

			Assert.Contains("lab_pan label=\"4\"", screen);
			Assert.Contains("lab_winRet label=\"75.00%\"", screen);
			Assert.Contains("lab_zhan label=\"5\"", screen);
			Assert.Contains("lab_chou label=\"2\"", screen);
			Assert.Contains("lab_sex label=\"女\"", screen);
			Assert.Contains("label label=\"20\"", screen);
			Assert.Contains("spx_vip sprite=icon_vip2", screen);
			Assert.Contains("lab_vipLenTime label=\"剩30天\"", screen);
			// The sex sub-window is not shown until its button is tapped.
			Assert.DoesNotContain("infoSex", screen);

			// Both the back key and ClickOnClose must remove UIInfo. Reopening in between must
			// rebuild the same counters.
			session.Run("back", "wait 1");
			Assert.Null(UnityEngine.GameObject.Find("UIInfo"));
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnInfo", "wait 1");
			Assert.Contains("lab_pan label=\"4\"", session.Show(Profile));
			session.Run("call " + Profile + " ClickOnClose", "wait 1");
			Assert.Null(UnityEngine.GameObject.Find("UIInfo"));
		}
	}

	[Fact]
	public void ChangingTheNicknameShowsTheNewName()
	{
		// The 10/41 reply's state 1 and name Bob are what rename the main scene's label. The
		// request itself goes out with type 0.
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann""}", @"on 10/41 -> 10/41 {""state"":1,""name"":""Bob""}"))
		{
			session.Run("call " + Profile + " ClickOnChangeName", "wait 1", "type " + Profile + "/infoName/input Bob", "call " + Profile + "/infoName ClickOnChangeName", "wait 2");

			game.GUser.Msg_10_41 sent = (game.GUser.Msg_10_41)session.Received(10, 41)[0].Body;
			Assert.Equal("Bob", sent.name);
			Assert.Equal(0, sent.type);
			Assert.Contains("lab_name label=\"Bob\"", session.Show("MainScene"));
			Assert.Contains("修改成功!", session.Show(""));
		}
	}

	[Fact]
	public void ChangingSexTurnsTheHeadsOver()
	{
		// Starting from sex 0 and head 2, choosing Nan sends sex 1. The reply keeps head number 2
		// but switches the sprite to icon_nan2 and ticks spx_nan.
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann"",""sex"":0,""head"":2}", @"on 10/42 -> 10/42 {""state"":1,""sex"":1}"))
		{
			session.Run("call " + Profile + " ClickOnSex", "wait 1", "call " + Profile + "/infoSex ClickOnNan", "call " + Profile + "/infoSex/spx_but ClickOnXiuGai", "wait 2");

			Assert.Equal(1, ((game.GUser.Msg_10_42)session.Received(10, 42)[0].Body).sex);
			Assert.Contains("spx_head sprite=icon_nan2", session.Show("MainScene"));
			Assert.Contains("spx_nan sprite=icon_xuanon", session.Show(Profile + "/infoSex"));
		}
	}

	[Fact]
	public void ChoosingAnotherHeadChangesIt()
	{
		// With sex 1, the reply's head 0 gives icon_nan0. The first HeadObjPrefab(Clone) under
		// tranList is the one tapped.
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann"",""sex"":1,""head"":3}", @"on 10/40 -> 10/40 {""state"":1,""head"":0}"))
		{
			session.Run("call " + Profile + " ClickOnHead", "wait 1", "call " + Profile + "/infoHead/tranList/HeadObjPrefab(Clone) ClickOnHead",
				"call " + Profile + "/infoHead/but_xiugai ClickOnChangeHead", "wait 2");

			Assert.Equal(0, ((game.GUser.Msg_10_40)session.Received(10, 40)[0].Body).head);
			Assert.Contains("spx_head sprite=icon_nan0", session.Show("MainScene"));
		}
	}

	[Fact]
	public void AgeInviterAndInvitingFriendsGoToTheServer()
	{
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann"",""age"":20}", ""))
		{
			// Three requests in one run: age 25 as 10/49, the inviter's number 123456 as 10/62,
			// and exactly one 10/64 for inviting friends.
			session.Run("type " + Profile + "/mInput 25", "call " + Profile + " submit",
				"type " + Profile + "/input_yaoqing 123456", "call " + Profile + " submityaoqing", "call " + Profile + " ClickOnYaoPenYou", "wait 2");

			Assert.Equal(25, ((game.GUser.Msg_10_49)session.Received(10, 49)[0].Body).age);
			Assert.Equal(123456, ((game.GUser.Msg_10_62)session.Received(10, 62)[0].Body).phone);
			Assert.Single(session.Received(10, 64));
			Assert.Contains("修改年龄成功!", session.Show(""));
		}
	}

	[Fact]
	public void VipButtonAsksForOwnVipInfo()
	{
		// ClickOnVIP asks with the role's own uid 7. ClickOnBecomeVIP closes the profile and opens
		// the store, which lists the 10/20 goods.
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann""}", @"on 10/47 -> 10/47 tis ""VIP特权说明""
on 10/20 -> 10/20 {""goods"":[{""id"":4,""name"":""VIP月卡"",""price"":30,""img"":""v1"",""type"":1}]}"))
		{
			session.Run("call " + Profile + " ClickOnVIP", "wait 2");
			Assert.Equal(7, ((game.GUser.Msg_10_47)session.Received(10, 47)[0].Body).uid);
			Assert.Contains("VIP特权说明", session.Show(""));

			session.Run("call " + Profile + " ClickOnBecomeVIP", "wait 2");
			Assert.Null(UnityEngine.GameObject.Find("UIInfo"));
			Assert.Contains("lab_name label=\"VIP月卡\"", session.Show("UIStore/listTran"));
		}
	}

	[Fact]
	public void AServerMenuEventOpensTheWindowItNames()
	{
		using (Session session = Session.LoggedIn(""))
		{
			// An 80/5 event with openuiid 20 must open the profile window.
			session.Server.Push("lobby", @"80/5 {""openuiid"":20}");
			session.Run("wait 1");

			Assert.Contains("lab_name label=\"Ann\"", session.Show(Profile));
		}
	}

	[Fact]
	public void ServerDialogOkAnswersTheServerAndTheServerClosesWindows()
	{
		using (Session session = InProfile(@"{""uid"":7,""name"":""Ann""}", ""))
		{
			// A 10/17 prompt with id 9 opens the two-button tip. Its OK sends the same id 9 back
			// and closes the tip. An 80/54 naming UIInfo then closes the profile.
			session.Server.Push("lobby", @"10/17 {""id"":9,""type"":4,""tell"":""天降五人""}");
			session.Run("wait 1");
			Assert.Contains("lab_tell label=\"天降五人\"", session.Show("UITipsTwoButs"));

			session.Run("call UITipsTwoButs ClickOnOk", "wait 1");
			Assert.Equal(9, ((game.GUser.Msg_10_17)session.Received(10, 17)[0].Body).id);
			Assert.Null(UnityEngine.GameObject.Find("UITipsTwoButs"));

			session.Server.Push("lobby", @"80/54 {""name"":""UIInfo""}");
			session.Run("wait 1");
			Assert.Null(UnityEngine.GameObject.Find("UIInfo"));
		}
	}

	[Fact]
	public void ATextureListSentAgainReplacesItsNames()
	{
		// The login answer lists texture "a". The later push lists "a" with nadd 1 plus "b", and
		// the map must take the new value for "a" and add "b".
		using (Session session = Session.LoggedIn(@"on 10/2 -> 10/91 {""downs"":[{""name"":""a""}]}"))
		{
			session.Server.Push("lobby", @"10/91 {""downs"":[{""name"":""a"",""nadd"":1},{""name"":""b""}]}");
			session.Run("wait 1");

			Assert.Equal(1, Game.role.textureDownMap["a"].nadd);
			Assert.True(Game.role.textureDownMap.ContainsKey("b"));
		}
	}

	[Fact]
	public void TappingTheMascotAsksForItsTip()
	{
		// A guest login whose role reply also carries curVersion 181. The mascot tap must send
		// 10/15 with type 19 and show the tip text.
		using (Session session = new Session(@"
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann""},""logicList"":[{""url"":""127.0.0.1""}],""curVersion"":181}
on 10/15 -> 10/15 tis ""管家小悠为您服务"""))
		{
			session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10", "call MainScene/Camera/UI/MainMenu ClickOnMeiNv", "wait 2");

			Assert.Equal(19, ((game.GUser.Msg_10_15)session.Received(10, 15)[0].Body).type);
			Assert.Contains("管家小悠为您服务", session.Show(""));
		}
	}

	[Fact]
	public void SwitchingToAnotherRoleShowsItsName()
	{
		// The role list has four entries, the last with uid 0, and the card text counts 3 roles. A
		// 10/68 switch is answered twice: 10/2 with the new role Bob and his friends, then 10/68
		// with the tip.
		using (Session session = Session.LoggedIn(@"
on 10/67 -> 10/67 {""roles"":[{""uid"":8,""name"":""Bob"",""level"":5},{""uid"":7,""name"":""Ann"",""level"":3},{""uid"":9,""name"":""Cid""},{""uid"":0}]}
on 10/68 -> 10/2 {""role"":{""uid"":8,""name"":""Bob""},""friends"":[{""uid"":11,""name"":""T1""},{""uid"":12,""name"":""T2""},{""uid"":13,""name"":""T3""},{""uid"":14,""name"":""T4""},{""uid"":1000025,""name"":""G1""}]}
on 10/68 -> 10/68 {""tips"":""切换成功""}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnInfo", "wait 1", "call UIInfo/Camera/UI/MainInfo ClickOnChangeRole", "wait 2");
			string cards = session.Show("UIInfo/Camera/UI/MainInfo/infoChangeRole");
			Assert.Contains("lab_name label=\"Bob\"", cards);
			Assert.Contains("您当前拥有3个角色,还可以创建一个角色", cards);

			// "[3]" picks the third active card counted from 1, here Cid with uid 9, whose uid the
			// delete message must carry.
			session.Run("call UIInfo/Camera/UI/MainInfo/infoChangeRole/tranList/changeRole_prefab(Clone)[3]/obj_del ClickOnDel", "wait 1");
			Assert.Contains("删除角色【Cid】吗", session.Show("UIInfo/Camera/UI/MainInfo/infoChangeRole/obj_delTips"));
			session.Run("call UIInfo/Camera/UI/MainInfo/infoChangeRole/obj_delTips ClickOnDelOk", "wait 1");
			Assert.Equal(9, ((game.GUser.Msg_10_69)session.Received(10, 69)[0].Body).uid);

			// With no index the first card, Bob with uid 8, is used. After the switch UIInfo is
			// gone and the main scene shows Bob and his friend list.
			session.Run("call UIInfo/Camera/UI/MainInfo/infoChangeRole/tranList/changeRole_prefab(Clone) ClickOnLogin", "wait 2");
			Assert.Equal(8, ((game.GUser.Msg_10_68)session.Received(10, 68)[0].Body).uid);
			Assert.Null(UnityEngine.GameObject.Find("UIInfo"));
			Assert.Contains("lab_name label=\"Bob\"", session.Show("MainScene"));
			Assert.Contains("\"T1\"", session.Show("MainScene/Camera/UI/UIFriend"));
		}
	}
}
