// Stand-in for the Unity player's executable: reads the options and the commands (a script file or standard input).
using System;
using System.IO;
using UnityEngine;

namespace UnityHost
{
	public static class Program
	{
		/// <summary>
		/// Options: --host H --port P (the lobby), --plam-url URL (the platform's HTTP service), --plam-id N (the
		/// build's channel, Game.plamId), --platform NAME (Application.platform, e.g. IPhonePlayer), --script FILE.
		/// </summary>
		public static void Main(string[] args)
		{
			string host = "127.0.0.1";
			int port = Game.ServerPort;
			string plamUrl = "http://127.0.0.1:8080/client/user.action?";
			int plamId = Game.plamId;
			RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
			TextReader input = Console.In;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--host": host = args[i + 1]; break;
					case "--port": port = int.Parse(args[i + 1]); break;
					case "--plam-url": plamUrl = args[i + 1]; break;
					case "--plam-id": plamId = int.Parse(args[i + 1]); break;
					case "--platform": platform = Enum.Parse<RuntimePlatform>(args[i + 1]); break;
					case "--script": input = new StreamReader(args[i + 1]); break;
				}
			}
			Player player = new Player(Console.Out, host, port, plamUrl, plamId, platform);
			string line;
			while ((line = input.ReadLine()) != null && player.Execute(line))
			{
			}
		}
	}
}
