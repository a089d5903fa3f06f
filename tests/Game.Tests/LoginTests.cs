using System.IO;
using GameServer;
using UnityHost;
using Xunit;

/// <summary>
/// The program from its start, against the server stand-in on free loopback ports.
/// </summary>
public class LoginTests
{
	const string Script = @"
on connect 2060 -> 80/0 {""icons"":[]}
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann""},""logicList"":[{""url"":""127.0.0.1""}],""roleLevel"":3}
";

	[Fact]
	public void GuestLogsInAndTheMainSceneShowsNameAndLevel()
	{
		Server server = new Server(0, 0, 0);
		server.Log = TextWriter.Null;
		server.Load(Script);
		server.Start();
		try
		{
			StringWriter screen = new StringWriter();
			Player player = new Player(screen, "127.0.0.1", server.LobbyPort, "http://127.0.0.1:" + server.HttpPort + "/client/user.action?");
			player.Execute("wait 10");
			player.Execute("call LoadScene/Camera/UI/login ClickOnYouKe");
			player.Execute("wait 10");
			player.Execute("show MainScene");

			Assert.Contains("lab_name label=\"Ann\"", screen.ToString());
			Assert.Contains("lab_roleLevel label=\"Lv.3\"", screen.ToString());
			Received login = server.Messages().Find(m => m.Module == 10 && m.Sub == 2);
			Assert.Equal(181, ((game.GUser.Msg_10_2)login.Body).version);
		}
		finally
		{
			server.Stop();
		}
	}
}
