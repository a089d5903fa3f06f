// Stand-in for the game server and the platform's HTTP service: knows no game rules, answers from a script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using game.GMsg;
using Newtonsoft.Json;
using ProtoBuf.Meta;

namespace GameServer
{
	/// <summary>A message the stand-in received: on "lobby" or "room", its module/sub, body decoded (or null) and as JSON.</summary>
	public class Received
	{
		public string Port;
		public int Module, Sub;
		public CMsg Msg;
		public object Body;
		public string Json;
	}

	/// <summary>
	/// Listens on loopback for the lobby, the room and HTTP. Script lines (blank lines and # comments skipped):
	///   on connect PORT -> REPLY      when a client connects; PORT is the client's port: 2060 (Game.ServerPort)
	///                                 or the lobby's real port names the lobby, 2065 (LoginLogicObj.LogicPort)
	///                                 or the room's real port names the room
	///   on M/S -> REPLY               when M/S arrives, on either port
	///   http QUERYPART -> TEXT        an HTTP request whose query (or body) contains QUERYPART gets TEXT
	/// REPLY = M/S [CLASS] [JSON] [tis "TEXT"]; CLASS defaults to game.NS.Msg_M_S_; without JSON no body is sent.
	/// REPLY = close drops the client's link.
	/// Every matching line answers, in script order (HTTP: the first).
	/// </summary>
	public class Server
	{
		public const int ClientLobbyPort = 2060, ClientRoomPort = 2065;
		static readonly Dictionary<int, string> Modules = new Dictionary<int, string> {
			{ 10, "GUser" }, { 11, "GBag" }, { 20, "GFriend" }, { 30, "GFamily" }, { 50, "GRoom" }, { 60, "AlteRix" }, { 80, "GActivity" } };

		class Reply { public int Module, Sub; public Type Type; public string Json, Tis; public bool Close; }
		class Rule { public string Trigger; public Reply Reply; public string Text; }

		public int LobbyPort, RoomPort, HttpPort;
		public TextWriter Log = Console.Out;
		readonly List<Rule> rules = new List<Rule>();
		readonly List<Received> received = new List<Received>();
		readonly List<TcpListener> listeners = new List<TcpListener>();
		readonly List<TcpClient> clients = new List<TcpClient>();
		readonly Dictionary<string, NetworkStream> last = new Dictionary<string, NetworkStream>();

		/// <summary>Port 0 picks a free one; the real ports are in LobbyPort/RoomPort/HttpPort after Start.</summary>
		public Server(int lobbyPort, int roomPort, int httpPort)
		{
			LobbyPort = lobbyPort; RoomPort = roomPort; HttpPort = httpPort;
		}

		/// <summary>Adds script lines; may be called before or after Start.</summary>
		public void Load(string script)
		{
			foreach (string raw in script.Split('\n'))
			{
				string line = raw.Trim();
				if (line == "" || line.StartsWith("#")) continue;
				int arrow = line.IndexOf(" -> ");
				if (arrow < 0) throw new FormatException("no ' -> ' in: " + line);
				string left = line.Substring(0, arrow).Trim(), right = line.Substring(arrow + 4).Trim();
				Rule rule = new Rule();
				if (left.StartsWith("http ")) { rule.Trigger = left; rule.Text = right; }
				else if (left.StartsWith("on ")) { rule.Trigger = left.Substring(3).Trim(); rule.Reply = ParseReply(right); }
				else throw new FormatException("neither 'on' nor 'http': " + line);
				lock (rules) rules.Add(rule);
			}
		}

		public void Start()
		{
			LobbyPort = Listen(LobbyPort, l => Accept(l, "lobby", ClientLobbyPort));
			RoomPort = Listen(RoomPort, l => Accept(l, "room", ClientRoomPort));
			HttpPort = Listen(HttpPort, AcceptHttp);
		}

		public void Stop()
		{
			lock (listeners) foreach (TcpListener l in listeners) l.Stop();
			lock (clients) foreach (TcpClient c in clients) c.Close();
		}

		/// <summary>A copy of what was received so far, in order.</summary>
		public List<Received> Messages()
		{
			lock (received) return new List<Received>(received);
		}

		/// <summary>Sends REPLY unasked to the last client on "lobby" or "room".</summary>
		public void Push(string port, string reply)
		{
			NetworkStream stream;
			lock (last) stream = last[port];
			Send(stream, port, ParseReply(reply));
		}

		int Listen(int port, Action<TcpListener> accept)
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, port);
			l.Start();
			lock (listeners) listeners.Add(l);
			new Thread(() => accept(l)) { IsBackground = true }.Start();
			return ((IPEndPoint)l.LocalEndpoint).Port;
		}

		void Accept(TcpListener l, string name, int clientPort)
		{
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			while (true)
			{
				TcpClient c;
				try { c = l.AcceptTcpClient(); } catch (Exception) { return; }
				c.NoDelay = true;
				lock (clients) clients.Add(c);
				new Thread(() => Serve(c, name, clientPort, port)) { IsBackground = true }.Start();
			}
		}

		void Serve(TcpClient c, string name, int clientPort, int port)
		{
			NetworkStream stream = c.GetStream();
			lock (last) last[name] = stream;
			Log.WriteLine(name + " connected");
			try
			{
				Answer(stream, name, t => t == "connect " + clientPort || t == "connect " + port);
				byte[] head = new byte[4];
				while (Read(stream, head))
				{
					byte[] bytes = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
					if (!Read(stream, bytes)) break;
					CMsg msg = (CMsg)RuntimeTypeModel.Default.Deserialize(new MemoryStream(bytes), null, typeof(CMsg));
					Received r = new Received { Port = name, Module = msg.evt / 100, Sub = msg.evt % 100, Msg = msg };
					Type type = MsgType(r.Module, r.Sub, "");
					if (msg.msgbody != null && type != null)
					{
						r.Body = RuntimeTypeModel.Default.Deserialize(new MemoryStream(msg.msgbody), null, type);
						r.Json = JsonConvert.SerializeObject(r.Body);
					}
					lock (received) received.Add(r);
					Log.WriteLine((name + " <- " + r.Module + "/" + r.Sub + " " + (r.Json ?? (msg.msgbody == null ? "" : "(" + msg.msgbody.Length + " bytes, no class)"))).TrimEnd());
					Answer(stream, name, t => t == r.Module + "/" + r.Sub);
				}
			}
			catch (Exception e) { Log.WriteLine(name + " " + e.Message); }
			Log.WriteLine(name + " closed");
			c.Close();
		}

		void Answer(NetworkStream stream, string name, Func<string, bool> match)
		{
			List<Rule> all;
			lock (rules) all = new List<Rule>(rules);
			foreach (Rule rule in all)
				if (rule.Reply != null && match(rule.Trigger)) Send(stream, name, rule.Reply);
		}

		void Send(NetworkStream stream, string name, Reply reply)
		{
			if (reply.Close)
			{
				Log.WriteLine(name + " -> close");
				stream.Close();
				return;
			}
			CMsg msg = new CMsg { evt = reply.Module * 100 + reply.Sub };
			if (reply.Json != null)
			{
				MemoryStream body = new MemoryStream();
				RuntimeTypeModel.Default.Serialize(body, JsonConvert.DeserializeObject(reply.Json, reply.Type));
				msg.msgbody = body.ToArray();
			}
			if (reply.Tis != null) msg.tis = reply.Tis;
			MemoryStream data = new MemoryStream();
			RuntimeTypeModel.Default.Serialize(data, msg);
			int n = (int)data.Length;
			byte[] frame = new byte[4 + n];
			frame[0] = (byte)(n >> 24); frame[1] = (byte)(n >> 16); frame[2] = (byte)(n >> 8); frame[3] = (byte)n;
			data.ToArray().CopyTo(frame, 4);
			lock (stream) stream.Write(frame, 0, frame.Length);
			Log.WriteLine((name + " -> " + reply.Module + "/" + reply.Sub + " " + reply.Json + (reply.Tis != null ? " tis " + JsonConvert.ToString(reply.Tis) : "")).TrimEnd());
		}

		static bool Read(NetworkStream stream, byte[] buf)
		{
			int n = 0;
			while (n < buf.Length)
			{
				int r = stream.Read(buf, n, buf.Length - n);
				if (r <= 0) return false;
				n += r;
			}
			return true;
		}

		/// <summary>game.NS.Msg_M_S plus suffix ("" for a request, "_" for a reply), or null.</summary>
		static Type MsgType(int module, int sub, string suffix)
		{
			string ns;
			if (!Modules.TryGetValue(module, out ns)) return null;
			return typeof(CMsg).Assembly.GetType("game." + ns + ".Msg_" + module + "_" + sub + suffix);
		}

		static Reply ParseReply(string text)
		{
			Reply reply = new Reply();
			string rest = text.Trim();
			if (rest == "close")
			{
				reply.Close = true;
				return reply;
			}
			int sp = rest.IndexOf(' ');
			string code = sp < 0 ? rest : rest.Substring(0, sp);
			rest = sp < 0 ? "" : rest.Substring(sp).Trim();
			string[] ms = code.Split('/');
			reply.Module = int.Parse(ms[0]);
			reply.Sub = int.Parse(ms[1]);
			reply.Type = MsgType(reply.Module, reply.Sub, "_");
			if (rest != "" && rest[0] != '{' && !rest.StartsWith("tis "))
			{
				sp = rest.IndexOf(' ');
				string name = sp < 0 ? rest : rest.Substring(0, sp);
				rest = sp < 0 ? "" : rest.Substring(sp).Trim();
				reply.Type = typeof(CMsg).Assembly.GetType(name);
				if (reply.Type == null) throw new FormatException("no class " + name + " in: " + text);
			}
			if (rest.StartsWith("{"))
			{
				int end = JsonEnd(rest);
				reply.Json = rest.Substring(0, end);
				rest = rest.Substring(end).Trim();
				if (reply.Type == null) throw new FormatException("no class for " + code + " in: " + text);
				JsonConvert.DeserializeObject(reply.Json, reply.Type);
			}
			if (rest.StartsWith("tis "))
			{
				reply.Tis = JsonConvert.DeserializeObject<string>(rest.Substring(4).Trim());
				rest = "";
			}
			if (rest != "") throw new FormatException("cannot read '" + rest + "' in: " + text);
			return reply;
		}

		/// <summary>Length of the JSON object that text starts with.</summary>
		static int JsonEnd(string text)
		{
			int depth = 0;
			bool inString = false;
			for (int i = 0; i < text.Length; i++)
			{
				char ch = text[i];
				if (inString) { if (ch == '\\') i++; else if (ch == '"') inString = false; }
				else if (ch == '"') inString = true;
				else if (ch == '{' || ch == '[') depth++;
				else if ((ch == '}' || ch == ']') && --depth == 0) return i + 1;
			}
			throw new FormatException("unclosed JSON: " + text);
		}

		void AcceptHttp(TcpListener l)
		{
			while (true)
			{
				TcpClient c;
				try { c = l.AcceptTcpClient(); } catch (Exception) { return; }
				try { ServeHttp(c.GetStream()); }
				catch (Exception e) { Log.WriteLine("http " + e.Message); }
				c.Close();
			}
		}

		void ServeHttp(NetworkStream stream)
		{
			MemoryStream head = new MemoryStream();
			byte[] one = new byte[1];
			while (!Encoding.ASCII.GetString(head.ToArray()).EndsWith("\r\n\r\n") && Read(stream, one)) head.WriteByte(one[0]);
			string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split("\r\n");
			string request = lines[0];
			byte[] bytes = new byte[0];
			foreach (string header in lines)
				if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) bytes = new byte[int.Parse(header.Substring(15).Trim())];
			Read(stream, bytes);
			string body = Encoding.UTF8.GetString(bytes);
			string target = request.Split(' ')[1];
			int q = target.IndexOf('?');
			string query = Uri.UnescapeDataString(q < 0 ? "" : target.Substring(q + 1)) + (body != "" ? "&" + body : "");
			Log.WriteLine("http <- " + request + (body != "" ? " " + body : ""));
			Rule found = null;
			lock (rules) found = rules.Find(r => r.Text != null && query.Contains(r.Trigger.Substring(5).Trim()));
			byte[] text = Encoding.UTF8.GetBytes(found == null ? "" : found.Text);
			byte[] answer = Encoding.ASCII.GetBytes((found == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK")
				+ "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + text.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(answer, 0, answer.Length);
			stream.Write(text, 0, text.Length);
			Log.WriteLine("http -> " + (found == null ? "404" : found.Text));
		}
	}
}
