using Xunit;

public class RoomTests
{
	const string Table = @"
on 50/1 -> 50/1 {""bAutoFind"":1}
on 50/21 -> 50/2 {""type"":0,""room"":{""roomId"":5,""gameType"":1,""state"":0,""roles"":[{""uid"":7,""name"":""Ann"",""index"":2},{""uid"":8,""name"":""Bob"",""index"":3,""ready"":1}]}}
";

	const string Seats = "GameScene/Camera/UI/tran_role";

	/// <summary>Logged in, then into the first zone: seated at the table the script sends.</summary>
	static Session AtTable(string script)
	{
		Session session = Session.LoggedIn(script);
		session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1 ClickOnXuanQu", "wait 8");
		return session;
	}

	[Fact]
	public void ZoneListShowsThePlayerCountsTheServerUpdates()
	{
		using (Session session = Session.LoggedIn("on 10/39 -> 10/52 {\"onlines\":[-1]}"))
		{
			Assert.Contains("lab_online label=\"空闲\"", session.Show("MainScene/Camera/UI/MainMenu/xuanQuGrid/xuanqu1"));
		}
	}

	[Fact]
	public void SwitchingServerRebuildsTheZonesAndShowsTheServer()
	{
		using (Session session = Session.LoggedIn(@"on 10/16 -> 10/16 {""logicList"":[{""online"":12,""img"":4},{""online"":0,""img"":5}],""serverId"":5}"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu/xuanQuGrid ClickOnServerName", "wait 2");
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
			session.Server.Push("room", "50/3 {\"role\":[{\"uid\":9,\"name\":\"Cid\",\"index\":0}]}");
			session.Run("wait 1");
			Assert.Contains("lab_name label=\"Cid\"", session.Show(Seats + "2"));

			session.Server.Push("room", "50/4 {\"uid\":8}");
			session.Run("wait 1");
			Assert.DoesNotContain("Bob", session.Show(Seats + "1"));
		}
	}

	[Fact]
	public void GettingReadyShowsTheReadyMark()
	{
		using (Session session = AtTable(Table + "on 50/5 -> 50/5 game.GRoom.Msg_50_4_ {\"uid\":7}"))
		{
			Assert.DoesNotContain("spx_ready", session.Show(Seats + "0"));
			session.Run("call GameScene/Camera/UI ClickOnReady", "wait 1");

			Assert.Single(session.Received(50, 5));
			Assert.Contains("spx_ready", session.Show(Seats + "0"));
		}
	}
}
