using System.Collections.Generic;

public class StringUtils
{
	/// <summary>
	/// An amount as shown: below 10000 as it is, then in 万 (10^4) and 亿 (10^8) with at most one
	/// decimal, cut not rounded: 12345 gives "1.2万", 200000000 gives "2亿".
	/// </summary>
	public static string getGoodNumStr(long num)
	{
		if (num >= 100000000) {
			return (num / 10000000 / 10.0).ToString("0.#") + "亿";
		}
		if (num >= 10000) {
			return (num / 1000 / 10.0).ToString("0.#") + "万";
		}
		return num + "";
	}

	/// <summary>
	/// Reads a JSON object with number keys, e.g. {"0":"gofinish","1":"getaward","2":"hasget"}, into
	/// a map of int keys to the values as MiniJSON reads them.
	/// </summary>
	public static Dictionary<int, object> StringToDictionary(string str)
	{
		Dictionary<int, object> map = new Dictionary<int, object>();
		Dictionary<string, object> json = MiniJSON.Json.Deserialize(str) as Dictionary<string, object>;
		foreach (KeyValuePair<string, object> kvp in json) {
			map[int.Parse(kvp.Key)] = kvp.Value;
		}
		return map;
	}
}
