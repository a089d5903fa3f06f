/*
 * Covers friend lists, private, world, horn and family chat, and red packets, with every session
 * starting at the login screen. Open appends each test's script to Login and clicks through the
 * login before any test step runs. Tests then call UI methods by path, read screens with Show, and
 * check what the server got with Received. When a request has no scripted answer, nothing on
 * screen changes to wait for, so they poll with Await instead. History builds repeated answer
 * lines for the main scene's 10/39, which the trimming tests use to overfill a chat list.
 */
using System.Collections.Generic;
using System.Linq;
using GameServer;
using game.GFriend;
using game.GUser;
using UnityEngine;
using Xunit;

/// <summary>Friends, private chat, world chat and red packets, from the program's start.</summary>
public class FriendTests
{
	// Login with six friends: the first four become the recommended list, the other two my friends.
	const string Login = @"
on connect 2060 -> 80/0 {""icons"":[]}
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann"",""labaNum"":4,""vipLev"":2,""vipLenTime"":5},""logicList"":[{""url"":""127.0.0.1:{room}"",""type"":1}],""roleLevel"":3,""friends"":[{""uid"":11,""name"":""T1"",""level"":2},{""uid"":12,""name"":""T2"",""level"":5},{""uid"":13,""name"":""T3"",""level"":1},{""uid"":14,""name"":""T4"",""level"":1},{""uid"":1000021,""name"":""F1"",""level"":3},{""uid"":1000022,""name"":""F2"",""level"":9}]}
";

	const string Friends = "MainScene/Camera/UI/UIFriend";
	/// <summary>
	/// Tab 4 of the world chat window, where private messages are listed.
	/// </summary>
	const string SiLiao = "UIWorldChat/obj_pannel4";

	static Session Open(string script)
	{
		Session session = new Session(Login + script);
		// ClickOnYouKe logs in from LoadScene, and the ten-second wait lets the main scene and its
		// friend lists load before the caller's steps.
		session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10");
		return session;
	}

	/// <summary>What the server received as m/s once count have come (none is answered, so none is waited on).</summary>
	static List<Received> Await(Session session, int module, int sub, int count)
	{
		// At most 40 half-second waits, 20 seconds of game time. The list is returned even if
		// fewer than count arrived, so a caller that indexes [0] fails there when nothing came.
		for (int i = 0; i < 40 && session.Received(module, sub).Count < count; i++)
		{
			session.Run("wait 0.5");
		}
		return session.Received(module, sub);
	}

	static GameObject Row(string list, int index)
	{
		// Takes the child at index under the object found by path, index 0 being the first row.
		return GameObject.Find(list).transform.GetChild(index).gameObject;
	}

	/// <summary>Script lines that answer the main scene's 10/39 with n messages, reply formatted with i.</summary>
	static string History(int n, string reply)
	{
		// Each line goes through string.Format, so callers double the JSON braces. History(2,
		// "20/7 {{...\"w{0}\"}}") yields two lines, for w0 and w1, and each line answers the same
		// 10/39 once more.
		return string.Concat(Enumerable.Range(0, n).Select(i => "on 10/39 -> " + string.Format(reply, i) + "\n"));
	}

	static int Count(string screen, string text)
	{
		// Splitting on text gives one more piece than there are non-overlapping matches: "a x b x"
		// split on "x" gives three pieces, so the count is 2.
		return screen.Split(text).Length - 1;
	}

	[Fact]
	public void FriendListsShowMyAndRecommendedFriendsAndFollowTheRefresh()
	{
		using (Session session = Open(""))
		{
			string mine = session.Show(Friends);
			// The expected recommended order matches falling level: T2 at 5, T1 at 2, then T3 and
			// T4, both at 1, in either order. The 20/19 push of type 1 then replaces that list
			// with T5.
			session.Run("call " + Friends + " ClickOnTuiFriend", "wait 3");
			string recommended = session.Show(Friends);
			session.Server.Push("lobby", "20/19 {\"type\":1,\"friends\":[{\"uid\":15,\"name\":\"T5\",\"level\":1}]}");
			session.Run("wait 3");
			string refreshed = session.Show(Friends);

			Assert.Matches("FriendObj0(.|\n)*\"F2\"(.|\n)*FriendObj1(.|\n)*\"F1\"", mine);
			Assert.DoesNotContain("T1", mine);
			Assert.Matches("\"T2\"(.|\n)*\"T1\"(.|\n)*\"T[34]\"(.|\n)*\"T[34]\"", recommended);
			Assert.Contains("\"T5\"", refreshed);
			Assert.DoesNotContain("\"T2\"", refreshed);
		}
	}

	[Fact]
	public void SwitchingTabsWhileRowsAreStillAddedShowsOnlyTheNewTab()
	{
		using (Session session = Open(""))
		{
			// Both tab clicks run in one batch before any wait, so the recommended rows may still
			// be being added when my friends' tab opens.
			session.Run("call " + Friends + " ClickOnTuiFriend", "call " + Friends + " ClickOnMyFriend", "wait 3");
			string mine = session.Show(Friends);

			Assert.Contains("\"F2\"", mine);
			Assert.DoesNotContain("\"T1\"", mine);
		}
	}

	[Fact]
	public void AddingAFriendByNameSendsTheNameAndTheNewFriendIsListed()
	{
		// The 20/6 is answered with a 20/4 carrying the new friend at level 4, who is expected
		// between F2 (level 9) and F1 (level 3). The name input is then cleared.
		using (Session session = Open(@"on 20/6 -> 20/4 {""role"":{""uid"":1000023,""name"":""Bob"",""level"":4}}"))
		{
			session.Run("type " + Friends + "/mInput Bob", "call " + Friends + " ClickOnAddFriend", "wait 3");

			Assert.Equal("Bob", ((Msg_20_6)session.Received(20, 6)[0].Body).name);
			Assert.Matches("\"F2\"(.|\n)*\"Bob\"(.|\n)*\"F1\"", session.Show(Friends));
			Assert.Contains("input=\"\"", session.Show(Friends + "/mInput"));
		}
	}

	[Fact]
	public void AgreeingToAFriendRequestSendsType4AndListsTheFriend()
	{
		using (Session session = Open(@"
on 20/8 -> 20/8 {""chats"":[{""uid"":1000031,""name"":""Cat"",""type"":1,""tell"":""add me""}]}
on 20/1 -> 20/4 {""role"":{""uid"":1000031,""name"":""Cat"",""level"":4}}"))
		{
			// The 20/8 history holds one row of type 1 whose second button reads as the agree
			// label. Agreeing sends 20/1 with type 4, answered with a 20/4 that adds Cat to the
			// friend list.
			session.Run("call MainScene/Camera/UI/SiLiaoObj ClickOnSiLiao", "wait 3");
			string row = session.Show(SiLiao + "/listTransform");
			session.Run("call " + SiLiao + "/listTransform/messageObjPrefab(Clone) ClickOnBut2", "wait 3");

			Assert.Contains("but_but2 label=\"同意\"", row);
			Msg_20_1 sent = (Msg_20_1)session.Received(20, 1)[0].Body;
			Assert.Equal(1000031, sent.uid);
			Assert.Equal(4, sent.type);
			Assert.Contains("\"Cat\"", session.Show(Friends));
		}
	}

	[Fact]
	public void RemovingAFriendSendsType5AndTheRowGoes()
	{
		using (Session session = Open(@"
on 10/57 -> 10/57 {""friends"":[{""uid"":1000021,""name"":""F1"",""level"":3},{""uid"":1000022,""name"":""F2"",""level"":9}]}
on 20/1 -> 20/5 {""uid"":1000021}"))
		{
			// the second row: F1 (F2 is listed first)
			session.Run("call " + Friends + " ClickOnEddFriend", "wait 3",
				"call UIDelFriend/tranList/delObjPrefab(Clone)[2] ClickOnDel", "call UIDelFriend ClickOnTipsOk", "wait 3");

			// The removal goes out as 20/1 type 5 with F1's uid and is answered by 20/5. F1 must
			// then be gone from both the delete list and the friend list, while F2 stays.
			Msg_20_1 sent = (Msg_20_1)session.Received(20, 1)[0].Body;
			Assert.Equal(1000021, sent.uid);
			Assert.Equal(5, sent.type);
			Assert.DoesNotContain("\"F1\"", session.Show("UIDelFriend/tranList"));
			Assert.DoesNotContain("\"F1\"", session.Show(Friends));
			Assert.Contains("\"F2\"", session.Show(Friends));
		}
	}

	[Fact]
	public void ManagingFriendsListsThemWithTheVipCapacityAndAsksForTheCapRules()
	{
		using (Session session = Open(@"
on 10/57 -> 10/57 {""friends"":[{""uid"":1000021,""name"":""F1"",""level"":3,""state"":1},{""uid"":1000022,""name"":""F2"",""level"":9,""state"":3}],""roleFriend"":{""friends"":[{""uid"":1000021,""beizhu"":""old pal""}]}}"))
		{
			// The 10/15 sent by ClickOnNumTell has no scripted answer, so it is read through
			// Await.
			session.Run("call " + Friends + " ClickOnEddFriend", "wait 3", "call UIDelFriend ClickOnNumTell", "wait 3");
			string screen = session.Show("UIDelFriend");

			// The manager must ask 10/57 exactly once. In 2/70, 2 is the two friends the answer
			// returns. Their state values 3 and 1 are expected as the two day labels in the rows,
			// and the note from roleFriend shows in brackets on F1's row.
			Assert.Single(session.Received(10, 57));
			Assert.Contains("lab_num label=\"2/70\"", screen);
			Assert.Matches("\"F2\"(.|\n)*\"3天前\"(.|\n)*\"F1\"(.|\n)*\"昨天\"(.|\n)*\"\\(old pal\\)\"", screen);
			Assert.Equal(2, ((Msg_10_15)Await(session, 10, 15, 1)[0].Body).type);
		}
	}

	[Fact]
	public void ANoteOnAFriendIsSentAndShownOnItsRow()
	{
		using (Session session = Open(@"
on 10/57 -> 10/57 {""friends"":[{""uid"":1000024,""name"":""F4"",""level"":3}]}"))
		{
			session.Run("call " + Friends + " ClickOnEddFriend", "wait 3",
				"call UIDelFriend/tranList/delObjPrefab(Clone) ClickOnBeiZhu",
				"type UIDelFriend/mInput buddy", "call UIDelFriend ClickOnTips_bzOk", "wait 3");

			// 20/15 has no scripted answer, so Await polls for it. The note then shows in brackets
			// on the single row.
			Msg_20_15 sent = (Msg_20_15)Await(session, 20, 15, 1)[0].Body;
			Assert.Equal(1000024, sent.uid);
			Assert.Equal("buddy", sent.beizhu);
			Assert.Contains("lab_beizhu label=\"(buddy)\"", session.Show("UIDelFriend/tranList"));
		}
	}

	[Fact]
	public void ChatFromAFriendRowAsksForHistoryAndShowsItWithTheFriendAsTarget()
	{
		using (Session session = Open(@"
on 20/8 -> 20/8 {""chats"":[{""uid"":1000031,""name"":""Cat"",""head"":103,""type"":10,""tell"":""hello""}]}"))
		{
			// FriendObj0 is F2, the first row, so F2 becomes the target while the 20/8 history is
			// asked once and lists Cat's line.
			session.Run("call " + Friends + "/listTransfrom/FriendObj0 ClickOnFriendState", "wait 3");
			string screen = session.Show(SiLiao);

			Assert.Single(session.Received(20, 8));
			Assert.Contains("lab_other label=\"Cat\"", screen);
			Assert.Contains("lab_message label=\"hello\"", screen);
			Assert.Contains("spx_head sprite=icon_nan3", screen);
			Assert.Contains("lab_curName label=\"F2\"", screen);
		}
	}

	[Fact]
	public void PrivateMessagesAreSentToTheTargetAndIncomingOnesRaiseTheBadge()
	{
		using (Session session = Open(@"
on 10/39 -> 20/7 {""uid"":1000031,""name"":""Cat"",""type"":1,""tell"":""psst""}
on 20/8 -> 20/8 {""chats"":[]}
on 20/7 -> 20/7 {""uid"":1000022,""name"":""F2"",""type"":200,""tell"":""hi F2""}"))
		{
			// Read before any click: the 10/39 answer is Cat's type 1 message, which raises the
			// private badge on the main scene to 1.
			string badge = session.Show("MainScene/Camera/UI/SiLiaoObj/num");
			session.Run("call " + Friends + "/listTransfrom/FriendObj0 ClickOnFriendState", "wait 3",
				"type " + SiLiao + "/mInput hi F2", "call " + SiLiao + " ClickOnSend", "wait 3");
			string screen = session.Show(SiLiao + "/listTransform");

			Assert.Contains("lab_num label=\"1\"", badge);
			// The send targets the friend row's uid with hongbao 0. The 20/7 answer echoes it, so
			// it lists after Cat's line under the send label.
			Msg_20_7 sent = (Msg_20_7)session.Received(20, 7)[0].Body;
			Assert.Equal(1000022, sent.uid);
			Assert.Equal("hi F2", sent.tell);
			Assert.Equal(0, sent.hongbao);
			Assert.Matches("\"psst\"(.|\n)*lab_type label=\"发送给\"(.|\n)*\"hi F2\"", screen);
		}
	}

	[Fact]
	public void AfterTheHistoryIsTrimmedReopeningThePrivateTabShowsItsMessagesOnce()
	{
		// Fifty history lines, p0 to p49, plus one pushed. The list keeps p6 onward and drops p5,
		// and new must show once after the tab is left and reopened.
		string chats = string.Join(",", Enumerable.Range(0, 50).Select(i => "{\"uid\":1000031,\"name\":\"Cat\",\"type\":10,\"tell\":\"p" + i + "\"}"));
		using (Session session = Open("on 20/8 -> 20/8 {\"chats\":[" + chats + "]}"))
		{
			session.Run("call MainScene/Camera/UI/SiLiaoObj ClickOnSiLiao", "wait 3");
			session.Server.Push("lobby", @"20/7 {""uid"":1000031,""name"":""Cat"",""type"":10,""tell"":""new""}");
			session.Run("wait 3", "call UIWorldChat/obj_title1 ClickOnTitle1", "call UIWorldChat/obj_title4 ClickOnTitle4", "wait 3");
			string list = session.Show(SiLiao + "/listTransform");

			Assert.Contains("label=\"p6\"", list);
			Assert.DoesNotContain("label=\"p5\"", list);
			Assert.Equal(1, Count(list, "label=\"new\""));
		}
	}

	[Fact]
	public void ServerButtonsOnASystemRowSendTheirLabels()
	{
		using (Session session = Open(@"
on 20/8 -> 20/8 {""chats"":[{""uid"":5,""name"":""Sys"",""type"":5,""tell"":""gift"",""buts"":""Take&Drop""}]}"))
		{
			session.Run("call MainScene/Camera/UI/SiLiaoObj ClickOnSiLiao", "wait 3",
				"call " + SiLiao + "/listTransform/messageObjPrefab(Clone) ClickOnBut1",
				"call " + SiLiao + "/listTransform/messageObjPrefab(Clone) ClickOnBut2", "wait 3");

			var sent = Await(session, 20, 10, 2).Select(r => (Msg_20_10)r.Body).ToList();
			Assert.Equal(new[] { "Take", "Drop" }, sent.Select(m => m.but));
			Assert.All(sent, m => { Assert.Equal(5, m.uid); Assert.Equal(5, m.type); });
		}
	}

	[Fact]
	public void PickingAnOnlineFriendMakesThemTheTarget()
	{
		using (Session session = Open(@"
on 20/8 -> 20/8 {""chats"":[]}
on 10/56 -> 10/56 {""type"":1,""onlines"":[{""uid"":1000022,""name"":""F2"",""level"":9},{""uid"":1000023,""name"":""F3"",""level"":2}]}"))
		{
			// The online picker shows F3 above F2, the reverse of the reply. Picking the first row
			// makes F3 the target and closes the picker, and 10/56 is asked once.
			session.Run("call MainScene/Camera/UI/SiLiaoObj ClickOnSiLiao", "wait 3", "call " + SiLiao + " ClickOnOnlines", "wait 3");
			string list = session.Show("UISiLiaoOnline");
			session.Run("call UISiLiaoOnline/tranList/onlineObjPrefab(Clone) ClickOnFriend", "wait 3");

			Assert.Single(session.Received(10, 56));
			Assert.Matches("\" @ F3\"(.|\n)*\" @ F2\"", list);
			Assert.Contains("lab_curName label=\"F3\"", session.Show(SiLiao));
			Assert.Null(GameObject.Find("UISiLiaoOnline"));
		}
	}

	[Fact]
	public void ClearingPrivateHistoryEmptiesTheListAndTellsTheServer()
	{
		using (Session session = Open(@"
on 20/8 -> 20/8 {""chats"":[{""uid"":1000031,""name"":""Cat"",""type"":10,""tell"":""hello""}]}"))
		{
			// The 10/65 has no answer, so Await polls for it. The list empties and an alert
			// confirms the clearing.
			session.Run("call MainScene/Camera/UI/SiLiaoObj ClickOnSiLiao", "wait 3", "call " + SiLiao + " ClickOnClear", "wait 3");

			Assert.Single(Await(session, 10, 65, 1));
			Assert.DoesNotContain("hello", session.Show(SiLiao));
			Assert.Contains("成功清除了您的聊天纪录", session.Show("UIAlert"));
		}
	}

	[Fact]
	public void APrivateMessageNoticeShowsInTheCornerAndOpensTheSendersProfile()
	{
		// 10/39 is answered with a 10/50 notice shown in the SiLiaoObj corner. Tapping it opens
		// the sender's profile with 20/1 type 1.
		using (Session session = Open(@"on 10/39 -> 10/50 {""uid"":1000031,""name"":""Cat"",""tips"":""psst""}"))
		{
			string screen = session.Show("MainScene/Camera/UI/SiLiaoObj");
			session.Run("call MainScene/Camera/UI/SiLiaoObj ClickOnTips", "wait 3");

			Assert.Contains("lab_name label=\"Cat\"", screen);
			Assert.Contains("lab_tips label=\"psst\"", screen);
			Msg_20_1 sent = (Msg_20_1)Await(session, 20, 1, 1)[0].Body;
			Assert.Equal(1000031, sent.uid);
			Assert.Equal(1, sent.type);
		}
	}

	[Fact]
	public void TheChatWindowShowsWorldHistoryAndUnreadCountsWithoutAsking()
	{
		using (Session session = Open(@"
on 10/39 -> 20/7 {""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""world hi""}
on 10/39 -> 20/7 {""uid"":1000031,""name"":""Cat"",""type"":1,""tell"":""psst""}"))
		{
			// Counts every message except 10/5 before and after opening the window. Equal counts
			// mean opening the window sent nothing else.
			int before = session.Server.Messages().Count(m => !(m.Module == 10 && m.Sub == 5));
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3");
			string screen = session.Show("UIWorldChat");

			Assert.Matches("listTransform(.|\n)*MessageObj0(.|\n)*lab_name label=\"Dan\"(.|\n)*\"world hi\"", screen);
			// 4 is labaNum from Login, and 1 is Cat's unread private line from the second 10/39
			// answer.
			Assert.Contains("lab_labanum label=\"4\"", screen);
			Assert.Contains("lab_siliaoTisNum label=\"1\"", screen);
			Assert.Equal(before, session.Server.Messages().Count(m => !(m.Module == 10 && m.Sub == 5)));
		}
	}

	[Fact]
	public void WorldMessagesAreSentWithUid0AndShowInTheWindowAndTheTicker()
	{
		using (Session session = Open(@"
on 20/7 -> 20/7 {""uid"":7,""name"":""Ann"",""type"":100,""tell"":""me too""}"))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3",
				"type UIWorldChat/mInput me too", "call UIWorldChat ClickOnSend", "wait 3");

			// World sends carry uid 0. The echoed 20/7 of type 100 shows both in the window list
			// and in the ticker on the main scene.
			Msg_20_7 sent = (Msg_20_7)session.Received(20, 7)[0].Body;
			Assert.Equal(0, sent.uid);
			Assert.Equal("me too", sent.tell);
			Assert.Contains("lab_message label=\"me too\"", session.Show("UIWorldChat/listTransform"));
			Assert.Contains("lab_message label=\"me too\"", session.Show("MainScene/Camera/UI/LowWorldChat"));
		}
	}

	[Fact]
	public void AfterTheHistoryIsTrimmedReopeningTheAllTabShowsItsMessagesOnce()
	{
		// Ninety-five history lines, w0 to w94, plus one pushed. w6 onward stays, w5 is dropped,
		// and new shows once after switching to tab 2 and back.
		using (Session session = Open(History(95, @"20/7 {{""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""w{0}""}}")))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3");
			session.Server.Push("lobby", @"20/7 {""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""new""}");
			session.Run("wait 3", "call UIWorldChat/obj_title2 ClickOnTitle2", "call UIWorldChat/obj_title1 ClickOnTitle1", "wait 3");
			string list = session.Show("UIWorldChat/listTransform");

			Assert.Contains("label=\"w6\"", list);
			Assert.DoesNotContain("label=\"w5\"", list);
			Assert.Equal(1, Count(list, "label=\"new\""));
		}
	}

	[Fact]
	public void ReopeningTheHornTabAfterTheHistoryIsTrimmedShowsOnlyItsHornMessages()
	{
		// Six of Dan's lines and 89 system lines make 95 lines of history. The pushed h6 must show
		// once on the horn tab after it is left and reopened, with h5 dropped.
		using (Session session = Open(History(6, @"20/7 {{""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""h{0}""}}")
			+ History(89, @"20/7 {{""uid"":5,""name"":""Sys"",""type"":100,""tell"":""s{0}""}}")))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3", "call UIWorldChat/obj_title2 ClickOnTitle2");
			session.Server.Push("lobby", @"20/7 {""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""h6""}");
			session.Run("wait 3", "call UIWorldChat/obj_title1 ClickOnTitle1", "call UIWorldChat/obj_title2 ClickOnTitle2", "wait 3");
			string list = session.Show("UIWorldChat/listLabaTransform");

			Assert.Equal(1, Count(list, "label=\"h6\""));
			Assert.DoesNotContain("label=\"h5\"", list);
		}
	}

	[Fact]
	public void TheHornButtonAsksForTheRulesAndTheCountFollowsBalanceUpdates()
	{
		// Both lines answer the single 10/15 the horn button sends: first the rules alert, then a
		// 10/11 that raises the horn count to 9.
		using (Session session = Open(@"
on 10/15 -> 10/15 tis ""horn tip""
on 10/15 -> 10/11 {""labaNum"":9}"))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3", "call UIWorldChat ClickOnLaba", "wait 3");

			Assert.Equal(1, ((Msg_10_15)session.Received(10, 15)[0].Body).type);
			Assert.Contains("horn tip", session.Show("UIAlert"));
			Assert.Contains("lab_labanum label=\"9\"", session.Show("UIWorldChat"));
		}
	}

	[Fact]
	public void MentioningAPlayerFromHistoryAppendsTheirNameToTheHornInput()
	{
		using (Session session = Open(@"
on 10/39 -> 20/7 {""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""world hi""}
on 10/39 -> 20/7 {""uid"":7,""name"":""Ann"",""type"":100,""tell"":""mine""}"))
		{
			// The picker opened from the horn tab lists Dan from history but not the role's own
			// Ann, uid 7. Picking appends "@Dan " to the horn input.
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3", "call UIWorldChat ClickOnTitle2",
				"call UIWorldChat ClickOnOnlines", "wait 3");
			string list = session.Show("UISiLiaoOnline");
			session.Run("call UISiLiaoOnline/tranList/onlineObjPrefab(Clone) ClickOnFriend", "wait 3");

			Assert.Contains("\" @ Dan\"", list);
			Assert.DoesNotContain("Ann", list);
			Assert.Contains("input=\"@Dan \"", session.Show("UIWorldChat/labaInput"));
		}
	}

	[Fact]
	public void FamilyLinesCountAsUnreadThenShowOnTheFamilyTab()
	{
		// The family line only counts as unread, 1 on lab_familyTisNum, until tab 3 opens and
		// lists it.
		using (Session session = Open(@"
on 10/39 -> 20/16 {""msg"":{""uid"":1000041,""name"":""Dan"",""tell"":""fam hi""}}"))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3");
			string unread = session.Show("UIWorldChat/lab_familyTisNum");
			session.Run("call UIWorldChat ClickOnTitle3", "wait 3");

			Assert.Contains("label=\"1\"", unread);
			Assert.Contains("lab_message label=\"fam hi\"", session.Show("UIWorldChat/listFamilyTransform"));
		}
	}

	[Fact]
	public void AfterTheFamilyHistoryIsTrimmedReopeningTheFamilyTabShowsItsMessagesOnce()
	{
		// Fifty family lines, f0 to f49, plus new. f6 onward stays, and new shows once after
		// leaving and reopening tab 3.
		using (Session session = Open(History(50, @"20/16 {{""msg"":{{""uid"":1000041,""name"":""Dan"",""tell"":""f{0}""}}}}")))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3", "call UIWorldChat/obj_title3 ClickOnTitle3");
			session.Server.Push("lobby", @"20/16 {""msg"":{""uid"":1000041,""name"":""Dan"",""tell"":""new""}}");
			session.Run("wait 3", "call UIWorldChat/obj_title1 ClickOnTitle1", "call UIWorldChat/obj_title3 ClickOnTitle3", "wait 3");
			string list = session.Show("UIWorldChat/listFamilyTransform");

			Assert.Contains("label=\"f6\"", list);
			Assert.DoesNotContain("label=\"f5\"", list);
			Assert.Equal(1, Count(list, "label=\"new\""));
		}
	}

	[Fact]
	public void AMiniMessageShowsInTheGameScene()
	{
		using (Session session = Open(@"
on 50/1 -> 50/1 {}
on 10/38 -> 20/18 {""type"":""系统"",""name"":""Sys"",""text"":""mini hello""}"))
		{
			// xuanqu1 enters the game scene. Its 10/38 is answered with a 20/18 whose type, name
			// and text make up the miniMsg label, with colour tags around type and name.
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 10");

			Assert.Contains("lab_text label=\"[E0CA41]系统 [-][07ACE3]Sys[-] : mini hello\"", session.Show("GameScene/Camera/UI/miniMsg"));
		}
	}

	[Fact]
	public void ARedPacketInWorldChatSendsAmountAndCountAndShowsAsAPacketRow()
	{
		using (Session session = Open(@"
on 20/7 -> 20/7 {""uid"":7,""name"":""Ann"",""type"":100,""tell"":""lucky"",""hbuid"":77}"))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3", "call UIWorldChat ClickOnBiaoQing",
				"call UIBiaoQing/listPTTran/biaoqing3 ClickOnBiaoQing", "wait 3",
				"type UIHongBaoSet/vInput 100", "type UIHongBaoSet/nInput 2", "type UIHongBaoSet/tInput lucky",
				"call UIHongBaoSet ClickOnOK", "wait 3");
			string row = session.Show("UIWorldChat/listTransform");

			Msg_20_7 sent = (Msg_20_7)session.Received(20, 7)[0].Body;
			Assert.Equal(0, sent.uid);
			Assert.Equal("lucky", sent.tell);
			// 10002 is 100 × 100 + 2, the amount and the count typed. The row shows the packet's
			// text in lab_hbTell and has no plain message label.
			Assert.Equal(10002, sent.hongbao);
			Assert.Contains("lab_hbTell label=\"lucky\"", row);
			Assert.DoesNotContain("lab_message", row);
		}
	}

	[Fact]
	public void ARedPacketOf100SharesOrAnAmountPastTheIntIsNotSent()
	{
		using (Session session = Open(""))
		{
			// 30000000 × 100 is 3,000,000,000, past int's 2,147,483,647. Neither attempt, this one
			// nor the 100 shares before it, sends a 20/7, and the dialog stays open.
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3", "call UIWorldChat ClickOnBiaoQing",
				"call UIBiaoQing/listPTTran/biaoqing3 ClickOnBiaoQing", "wait 3",
				"type UIHongBaoSet/vInput 100", "type UIHongBaoSet/nInput 100", "call UIHongBaoSet ClickOnOK", "wait 1",
				"type UIHongBaoSet/vInput 30000000", "type UIHongBaoSet/nInput 2", "call UIHongBaoSet ClickOnOK", "wait 3");

			Assert.Empty(session.Received(20, 7));
			Assert.NotNull(GameObject.Find("UIHongBaoSet"));
		}
	}

	[Fact]
	public void OpeningAndGrabbingARedPacketShowsTheWinnings()
	{
		using (Session session = Open(@"
on 10/39 -> 20/7 {""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""lucky"",""hbuid"":77}
on 10/35 -> 10/35 {""hbuid"":77,""state"":0,""uid"":1000041,""head"":2,""sex"":1,""name"":""Dan""}
on 10/37 -> 10/37 {""gold"":430,""getGold"":30}"))
		{
			// The packet row from 10/39 carries hbuid 77. ClickOnHongBao asks 10/35 with that id
			// in uid, and with state 0 in the answer the window offers ClickOnChaiKai, which sends
			// 10/37.
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3",
				"call UIWorldChat/listTransform/MessageObj0 ClickOnHongBao", "wait 3");
			string opened = session.Show("UIHongBao");
			session.Run("call UIHongBao ClickOnChaiKai", "wait 3");

			Assert.Equal(77, ((Msg_10_35)session.Received(10, 35)[0].Body).uid);
			Assert.Contains("lab_tell label=\"【Dan】的红包\"", opened);
			Assert.Contains("spx_head sprite=icon_nan2", opened);
			Assert.Equal(77, ((Msg_10_37)session.Received(10, 37)[0].Body).hbuid);
			Assert.Contains("lab_getGold label=\"获得30币\"", session.Show("UIHongBao"));
			// The 10/37 answer's gold 430 becomes the role's gold, and its getGold 30 fills the
			// winnings label.
			Assert.Equal(430, Game.role.roleObj.gold);
		}
	}

	[Fact]
	public void WhoGrabbedWhatMarksTheLuckiestAndLeastLucky()
	{
		// Each number in hb.gets matches uid × 10000 + value from the gets list: 70030 is uid 7
		// with 30, 80050 is uid 8 with 50, and 90020 is uid 9 with 20.
		using (Session session = Open(@"
on 10/39 -> 20/7 {""uid"":1000041,""name"":""Dan"",""type"":100,""tell"":""lucky"",""hbuid"":77}
on 10/35 -> 10/35 {""hbuid"":77,""state"":1,""uid"":1000041,""head"":2,""sex"":1,""name"":""Dan"",""igetgold"":30}
on 10/36 -> 10/36 {""hb"":{""uid"":77,""gold"":100,""num"":3,""gets"":[70030,80050,90020]},""gets"":[{""uid"":7,""name"":""Ann"",""value"":30},{""uid"":8,""name"":""Bo"",""value"":50},{""uid"":9,""name"":""Cy"",""value"":20}]}"))
		{
			session.Run("call MainScene/Camera/UI/LowWorldChat ClickOnLaba", "wait 3",
				"call UIWorldChat/listTransform/MessageObj0 ClickOnHongBao", "wait 3", "call UIHongBao ClickOnSeeMore", "wait 3");
			string screen = session.Show("UIHongBaoMore");

			Assert.Equal(77, ((Msg_10_36)session.Received(10, 36)[0].Body).hbuid);
			// Seeing more closes UIHongBao as UIHongBaoMore opens.
			Assert.Null(GameObject.Find("UIHongBao"));
			Assert.Contains("lab_tell label=\"【Dan】的红包\"", screen);
			Assert.Contains("lab_moreTell label=\"共3个名额已被抢光\"", screen);
			Assert.Matches("\"Ann\"(.|\n)*\"30币\"(.|\n)*\"Bo\"(.|\n)*\"50币\"(.|\n)*\"Cy\"(.|\n)*\"20币\"", screen);
			// Reads each row's obj_max and obj_min flags. Bo's 50 is the largest, Cy's 20 the
			// smallest, and Ann's 30 is neither.
			string[] marks = Enumerable.Range(0, 3).Select(i => Row("UIHongBaoMore/tran_list", i).transform)
				.Select(t => (t.Find("obj_max").gameObject.activeSelf ? "max" : "") + (t.Find("obj_min").gameObject.activeSelf ? "min" : "")).ToArray();
			Assert.Equal(new[] { "", "max", "min" }, marks);
		}
	}
}
