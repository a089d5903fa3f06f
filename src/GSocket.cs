using System;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// The link to a game server. Each message on the wire is a 4-byte big-endian length, then the
/// CMsg bytes. It connects and reads on its own thread; every message read goes into
/// HandleMessage.listMsg under the lock that HandleMessage.Update takes.
/// </summary>
public class GSocket
{
	public string host;
	public int port;
	public bool isConnected;

	private HandleMessage handle;
	// Each message goes out as soon as it is written, not held back to be joined with the next.
	private TcpClient client = new TcpClient { NoDelay = true };
	private NetworkStream stream;

	public GSocket(Game game, string host, int port)
	{
		this.host = host;
		this.port = port;
		// Taken here, on the main thread; the reader only locks it.
		handle = DontDestroy.dontObj.GetComponent<HandleMessage> ();
		Thread thread = new Thread (run);
		thread.IsBackground = true;
		thread.Start ();
	}

	private void run()
	{
		try {
			client.Connect (host, port);
			stream = client.GetStream ();
			isConnected = true;
			byte[] head = new byte[4];
			while (read (head)) {
				byte[] body = new byte[(head [0] << 24) | (head [1] << 16) | (head [2] << 8) | head [3]];
				if (!read (body))
					break;
				game.GMsg.CMsg msg = ProtoBuf.Serializer.deserialize<game.GMsg.CMsg> (body);
				lock (handle) {
					HandleMessage.listMsg.Add (msg);
				}
			}
		} catch (Exception e) {
			Debug.Log ("socket " + host + ":" + port + " " + e.Message);
		}
		close ();
	}

	private bool read(byte[] buf)
	{
		int n = 0;
		while (n < buf.Length) {
			int r = stream.Read (buf, n, buf.Length - n);
			if (r <= 0)
				return false;
			n += r;
		}
		return true;
	}

	/// <summary>
	/// Sent from the main thread. Before the link is up, or after it drops, the message is lost.
	/// </summary>
	public void Send(game.GMsg.CMsg msg)
	{
		if (!isConnected)
			return;
		byte[] body = ProtoBuf.Serializer.serialize<game.GMsg.CMsg> (msg);
		byte[] data = new byte[4 + body.Length];
		data [0] = (byte)(body.Length >> 24);
		data [1] = (byte)(body.Length >> 16);
		data [2] = (byte)(body.Length >> 8);
		data [3] = (byte)body.Length;
		body.CopyTo (data, 4);
		try {
			stream.Write (data, 0, data.Length);
		} catch (Exception) {
			close ();
		}
	}

	public void close()
	{
		isConnected = false;
		client.Close ();
	}
}
