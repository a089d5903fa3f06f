extern alias protobufnet;
using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using UnityHost;
using Xunit;

// The engine stand-in is one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A run of the program from its start, with the player, against the server stand-in on free
/// loopback ports. "{room}" in a script stands for the room port.
/// </summary>
public class Session : IDisposable
{
	public const string Login = @"
on connect 2060 -> 80/0 {""icons"":[]}
on 10/2 -> 10/2 {""role"":{""uid"":7,""name"":""Ann""},""logicList"":[{""url"":""127.0.0.1:{room}"",""type"":1}],""roleLevel"":3}
";

	public readonly Server Server = new Server(0, 0, 0);

	/// <summary>
	/// protobuf-net builds each message's serializer on first use, which can outlast a short wait:
	/// all are built once before the first run.
	/// </summary>
	static Session()
	{
		foreach (Type type in typeof(Game).Assembly.GetTypes())
		{
			if (type.IsDefined(typeof(ProtoBuf.ProtoContractAttribute), false))
			{
				protobufnet::ProtoBuf.Meta.RuntimeTypeModel.Default.Add(type, true);
			}
		}
		protobufnet::ProtoBuf.Meta.RuntimeTypeModel.Default.CompileInPlace();
	}
	readonly StringWriter screen = new StringWriter();
	readonly Player player;

	/// <summary>A run of the build for the channel plamId on the platform.</summary>
	public Session(string script, int plamId = 10, UnityEngine.RuntimePlatform platform = UnityEngine.RuntimePlatform.WindowsPlayer)
	{
		HandleMessage.listMsg.Clear();
		Game.role = new Role();
		SysData.sysGoodMap.Clear();
		SysData.goodSysData = null;
		Server.Log = TextWriter.Null;
		Server.Start();
		Server.Load(script.Replace("{room}", Server.RoomPort.ToString()));
		player = new Player(screen, "127.0.0.1", Server.LobbyPort, "http://127.0.0.1:" + Server.HttpPort + "/client/user.action?", plamId, platform);
		Run("wait 10");
	}

	/// <summary>Logged in as a guest, in the main scene.</summary>
	public static Session LoggedIn(string script, int plamId = 10, UnityEngine.RuntimePlatform platform = UnityEngine.RuntimePlatform.WindowsPlayer)
	{
		Session session = new Session(Login + script, plamId, platform);
		session.Run("call LoadScene/Camera/UI/login ClickOnYouKe", "wait 10");
		return session;
	}

	public void Run(params string[] lines)
	{
		foreach (string line in lines)
		{
			player.Execute(line);
		}
	}

	/// <summary>Runs the lines with the player's http_proxy at the stand-in's HTTP port: addresses the code names reach it.</summary>
	public void RunThroughProxy(params string[] lines)
	{
		System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
		System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:" + Server.HttpPort);
		try
		{
			Run(lines);
		}
		finally
		{
			System.Net.WebRequest.DefaultWebProxy = proxy;
		}
	}

	/// <summary>What `show PATH` prints now.</summary>
	public string Show(string path)
	{
		screen.GetStringBuilder().Clear();
		Run("show " + path);
		return screen.ToString();
	}

	/// <summary>What the stand-ins print (the phone's activity, opened pages) while the lines run.</summary>
	public string Printed(params string[] lines)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try
		{
			Run(lines);
		}
		finally
		{
			Console.SetOut(console);
		}
		return printed.ToString();
	}

	/// <summary>What the server received as m/s, in order.</summary>
	public List<Received> Received(int module, int sub)
	{
		return Server.Messages().FindAll(m => m.Module == module && m.Sub == sub);
	}

	public void Dispose()
	{
		Server.Stop();
	}
}
