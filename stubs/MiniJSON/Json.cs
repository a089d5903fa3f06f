// Stand-in for MiniJSON's Json: parsing is Newtonsoft.Json's; the result is given in MiniJSON's plain objects.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
	public static class Json
	{
		/// <summary>
		/// As MiniJSON gives it: an object is a Dictionary&lt;string, object&gt;, an array a List&lt;object&gt;, a
		/// whole number a long, another number a double, then string, bool and null. Text that is not JSON
		/// gives null, as MiniJSON does.
		/// </summary>
		public static object Deserialize(string json)
		{
			if (json == null)
			{
				return null;
			}
			JToken token;
			try
			{
				using (JsonTextReader reader = new JsonTextReader(new StringReader(json)))
				{
					reader.DateParseHandling = DateParseHandling.None;
					reader.FloatParseHandling = FloatParseHandling.Double;
					token = JToken.ReadFrom(reader);
				}
			}
			catch (JsonReaderException)
			{
				return null;
			}
			return ToObject(token);
		}

		static object ToObject(JToken token)
		{
			switch (token.Type)
			{
				case JTokenType.Object:
					Dictionary<string, object> dict = new Dictionary<string, object>();
					foreach (JProperty property in ((JObject)token).Properties())
					{
						dict[property.Name] = ToObject(property.Value);
					}
					return dict;
				case JTokenType.Array:
					List<object> list = new List<object>();
					foreach (JToken item in (JArray)token)
					{
						list.Add(ToObject(item));
					}
					return list;
				case JTokenType.Integer:
					return token.Value<long>();
				case JTokenType.Float:
					return token.Value<double>();
				case JTokenType.String:
					return token.Value<string>();
				case JTokenType.Boolean:
					return token.Value<bool>();
				default:
					return null;
			}
		}
	}
}
