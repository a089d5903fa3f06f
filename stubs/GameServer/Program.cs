// Stand-in for the game server and the platform's HTTP service: the command that runs it.
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
	/// <summary>
	/// dotnet run --project stubs/GameServer -- [--lobby 2060] [--room 2065] [--http 8080] [--script FILE]
	/// Port 0 picks a free one. Each line typed on standard input, "lobby REPLY" or "room REPLY", is sent unasked.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			int lobby = Server.ClientLobbyPort, room = Server.ClientRoomPort, http = 8080;
			string script = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--lobby") lobby = int.Parse(args[i + 1]);
				else if (args[i] == "--room") room = int.Parse(args[i + 1]);
				else if (args[i] == "--http") http = int.Parse(args[i + 1]);
				else if (args[i] == "--script") script = args[i + 1];
				else throw new ArgumentException("unknown option " + args[i]);
			}
			Server server = new Server(lobby, room, http);
			if (script != null) server.Load(File.ReadAllText(script));
			server.Start();
			Console.WriteLine("lobby " + server.LobbyPort + " room " + server.RoomPort + " http " + server.HttpPort);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line == "") continue;
				int sp = line.IndexOf(' ');
				if (sp < 0) { Console.WriteLine("type: lobby REPLY or room REPLY"); continue; }
				try { server.Push(line.Substring(0, sp), line.Substring(sp + 1)); }
				catch (Exception e) { Console.WriteLine(e.Message); }
			}
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
