using UnityEngine;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

public class CommonUtils
{
	/// <summary>
	/// Copies the prefab Prefabs/name under parent, named name, at the parent's origin and the given
	/// scale. With clear, the copies of that name already under parent are destroyed first, so the
	/// parent keeps one; its other children stay.
	/// </summary>
	public static GameObject copyPrefabObj(Transform parent, string name, bool clear, float scale = 1)
	{
		if (clear) {
			for (int i = 0; i < parent.childCount; i++) {
				Transform old = parent.GetChild(i);
				if (old.name == name) {
					UnityEngine.Object.Destroy(old.gameObject);
				}
			}
		}
		GameObject obj = UnityEngine.Object.Instantiate(Resources.Load("Prefabs/" + name)) as GameObject;
		obj.name = name;
		obj.transform.parent = parent;
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.transform.localScale = new Vector3(scale, scale, 1);
		return obj;
	}

	/// <summary>
	/// timeStamp is Unix time in milliseconds ("seconds"+"000"); the result is local time.
	/// </summary>
	public static DateTime GetTime(string timeStamp)
	{
		DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		return start.AddMilliseconds(long.Parse(timeStamp)).ToLocalTime();
	}

	/// <summary>
	/// Seconds left as "HH:mm:ss", with the days in front ("2天03:04:05") from a day up.
	/// </summary>
	public static string getLenTime(long time)
	{
		if (time < 0) {
			time = 0;
		}
		long day = time / 86400;
		string str = string.Format("{0:D2}:{1:D2}:{2:D2}", time % 86400 / 3600, time % 3600 / 60, time % 60);
		if (day > 0) {
			str = day + "天" + str;
		}
		return str;
	}

	/// <summary>
	/// A message time (Unix seconds) as shown beside chat and news: "HH:mm" for today, "MM-dd HH:mm"
	/// for other days.
	/// </summary>
	public static string getShowTime(long time)
	{
		DateTime dt = GetTime(time + "000");
		if (dt.Date == DateTime.Now.Date) {
			return dt.ToString("HH:mm");
		}
		return dt.ToString("MM-dd HH:mm");
	}

	/// <summary>
	/// The long holds the colour as 0xRRGGBBAA.
	/// </summary>
	public static Color getColorByLong(long color)
	{
		float r = ((color >> 24) & 0xff) / 255f;
		float g = ((color >> 16) & 0xff) / 255f;
		float b = ((color >> 8) & 0xff) / 255f;
		float a = (color & 0xff) / 255f;
		return new Color(r, g, b, a);
	}

	/// <summary>
	/// Sorts the hand from the highest card value down, so jokers and trumps (raised by the room
	/// before the sort) come first and equal cards sit next to each other.
	/// </summary>
	public static void listSort(List<int> list)
	{
		list.Sort((a, b) => b.CompareTo(a));
	}

	/// <summary>
	/// MD5 of the UTF-8 bytes of str, as 32 lower-case hex digits.
	/// </summary>
	public static string Md5(string str)
	{
		byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(str));
		StringBuilder sb = new StringBuilder();
		foreach (byte b in hash) {
			sb.Append(b.ToString("x2"));
		}
		return sb.ToString();
	}
}
