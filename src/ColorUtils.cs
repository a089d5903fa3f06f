using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Colours the server names by id (Msg_80_0_.colors), for the activity screens.
/// </summary>
public class ColorUtils
{
	private static Dictionary<int, Color> colorMap = new Dictionary<int, Color>();

	/// <summary>
	/// value is the colour as hex text, "RRGGBB" or "RRGGBBAA", with or without '#'. A later colour
	/// of the same id replaces the earlier one.
	/// </summary>
	public static void addColorToMap(int id, string value)
	{
		string hex = value.TrimStart('#');
		float r = System.Convert.ToInt32(hex.Substring(0, 2), 16) / 255f;
		float g = System.Convert.ToInt32(hex.Substring(2, 2), 16) / 255f;
		float b = System.Convert.ToInt32(hex.Substring(4, 2), 16) / 255f;
		float a = 1f;
		if (hex.Length >= 8) {
			a = System.Convert.ToInt32(hex.Substring(6, 2), 16) / 255f;
		}
		colorMap[id] = new Color(r, g, b, a);
	}

	/// <summary>
	/// An id the server has not sent gives white.
	/// </summary>
	public static Color getColor(int id)
	{
		if (colorMap.ContainsKey(id)) {
			return colorMap[id];
		}
		return Color.white;
	}
}
