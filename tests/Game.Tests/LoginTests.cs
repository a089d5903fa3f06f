/*
 * Logs in with no extra script, then checks the main scene's name and level labels and the version
 * sent in the first 10/2 request.
 */
using Xunit;

public class LoginTests
{
	[Fact]
	public void GuestLogsInAndTheMainSceneShowsNameAndLevel()
	{
		using (Session session = Session.LoggedIn(""))
		{
			string screen = session.Show("MainScene");

			Assert.Contains("lab_name label=\"Ann\"", screen);
			Assert.Contains("lab_roleLevel label=\"Lv.3\"", screen);
			Assert.Equal(181, ((game.GUser.Msg_10_2)session.Received(10, 2)[0].Body).version);
		}
	}
}
