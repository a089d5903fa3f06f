// Stand-in for the Unity player: starts the program, runs its frames and plays the user's part (taps, typing)
// from commands, printing the screen on `show`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace UnityHost
{
	public class Player
	{
		private readonly TextWriter output;

		/// <summary>
		/// Starts the program at its first scene with the settings: the build's channel and platform, then
		/// the addresses, before the first frame.
		/// </summary>
		public Player(TextWriter output, string host, int port, string plamUrl, int plamId = 10, RuntimePlatform platform = RuntimePlatform.WindowsPlayer)
		{
			this.output = output;
			EngineHost.Reset();
			EngineHost.Platform = platform;
			Game.plamId = plamId;
			EngineHost.Boot("LoadScene");
			DontDestroy.game.host = host;
			Game.ServerPort = port;
			Game.plamUrl = plamUrl;
			Game.plamResUrl = plamUrl;
			Game.plamResXmlUrl = plamUrl;
		}

		/// <summary>Runs one command line; returns false on quit.</summary>
		public bool Execute(string line)
		{
			string[] words = line.Trim().Split(' ', 2);
			string rest = words.Length > 1 ? words[1].Trim() : "";
			switch (words[0])
			{
				case "":
				case "#":
					return true;
				case "wait":
					EngineHost.Run(float.Parse(rest, CultureInfo.InvariantCulture));
					return true;
				case "call":
					Call(rest);
					return true;
				case "type":
					Type(rest);
					return true;
				case "show":
					Show(rest);
					return true;
				case "click":
					EngineHost.Click(rest.Length > 0 ? int.Parse(rest) : 0);
					return true;
				case "back":
					EngineHost.Back();
					return true;
				case "quit":
					return false;
			}
			output.WriteLine("unknown command: " + line);
			return true;
		}

		/// <summary>The first active object at path, or null, said to the output.</summary>
		private GameObject Find(string path)
		{
			GameObject obj = AllAt(path).FirstOrDefault();
			if (obj == null)
			{
				output.WriteLine("no active object at " + path);
			}
			return obj;
		}

		/// <summary>
		/// The active objects at a path as GameObject.Find takes it (a single name anywhere, else root first);
		/// "name[N]" picks the Nth active object of that name, counted from 1.
		/// </summary>
		private static IEnumerable<GameObject> AllAt(string path)
		{
			string[] names = path.Trim('/').Split('/');
			IEnumerable<GameObject> found = null;
			foreach (string part in names)
			{
				int index = 0;
				string name = part;
				if (part.EndsWith("]") && part.LastIndexOf('[') > 0)
				{
					name = part.Substring(0, part.LastIndexOf('['));
					index = int.Parse(part.Substring(name.Length + 1, part.Length - name.Length - 2));
				}
				found = found == null ? (names.Length == 1 ? Everything() : EngineHost.Roots())
					: found.SelectMany(o => Enumerable.Range(0, o.transform.childCount).Select(c => o.transform.GetChild(c).gameObject));
				found = found.Where(o => o.activeInHierarchy && o.name == name).ToList();
				if (index > 0)
				{
					found = found.Skip(index - 1).Take(1).ToList();
				}
			}
			return found;
		}

		private static IEnumerable<GameObject> Everything()
		{
			List<GameObject> all = new List<GameObject>();
			foreach (GameObject root in EngineHost.Roots())
			{
				all.AddRange(root.GetComponentsInChildren<Transform>().Select(t => t.gameObject));
			}
			return all;
		}

		/// <summary>Typing into the UIInput at path, or choosing a UIPopupList's value there.</summary>
		private void Type(string rest)
		{
			string[] typed = rest.Split(' ', 2);
			GameObject obj = Find(typed[0]);
			if (obj == null)
			{
				return;
			}
			string text = typed.Length > 1 ? typed[1] : "";
			UIPopupList list = obj.GetComponents<UIPopupList>().FirstOrDefault();
			if (list != null)
			{
				list.value = text;
			}
			else
			{
				obj.GetComponent<UIInput>().value = text;
			}
		}

		/// <summary>
		/// A tap on the object at PATH: the method its prefab's button names, sent to the first component that
		/// has it on that object or its nearest parent (the window the button belongs to), with the argument
		/// converted to the parameter's type. A disabled button takes no tap.
		/// </summary>
		private void Call(string rest)
		{
			string[] parts = rest.Split(' ', 3);
			if (Find(parts[0]) == null)
			{
				return;
			}
			// Every active object at the path, in order: a blank child that Transform.Find made under the
			// same name holds no button, so the tap goes to the first object that has the method,
			// else to the first whose parents have it.
			foreach (bool parents in new[] { false, true })
			{
				foreach (GameObject obj in AllAt(parts[0]))
				{
					for (Transform tran = obj.transform; tran != null; tran = parents ? tran.parent : null)
					{
						foreach (Component component in tran.GetComponents<Component>())
						{
							MethodInfo method = component.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
							if (method != null)
							{
								Tap(obj, component, method, parts);
								return;
							}
						}
					}
				}
			}
			output.WriteLine("no method " + parts[1] + " on " + parts[0]);
		}

		private void Tap(GameObject obj, Component component, MethodInfo method, string[] parts)
		{
			// as in NGUI, a disabled button, or a switched-off collider, takes no tap
			if (obj.GetComponents<UIButton>().Any(b => !b.isEnabled) || obj.GetComponents<Collider>().Any(c => !c.enabled))
			{
				output.WriteLine("disabled button at " + parts[0]);
				return;
			}
			ParameterInfo[] parameters = method.GetParameters();
			object[] args = parameters.Length == 0 ? new object[0]
				: new object[] { Convert.ChangeType(parts.Length > 2 ? parts[2] : "", parameters[0].ParameterType, CultureInfo.InvariantCulture) };
			try
			{
				method.Invoke(component, args);
			}
			catch (TargetInvocationException e)
			{
				output.WriteLine("exception in " + parts[1] + ": " + e.InnerException);
			}
		}

		private void Show(string path)
		{
			if (path.Length > 0)
			{
				GameObject obj = Find(path);
				if (obj != null)
				{
					Print(obj.transform, 0);
				}
				return;
			}
			foreach (GameObject root in EngineHost.Roots())
			{
				if (root.activeSelf)
				{
					Print(root.transform, 0);
				}
			}
		}

		/// <summary>Prints an active object and what it shows; blank subtrees are left out.</summary>
		private void Print(Transform tran, int depth)
		{
			output.Write(Lines(tran, depth) ?? (tran.name + Environment.NewLine));
		}

		private string Lines(Transform tran, int depth)
		{
			string state = State(tran.gameObject);
			string children = "";
			for (int i = 0; i < tran.childCount; i++)
			{
				Transform child = tran.GetChild(i);
				if (child.gameObject.activeSelf)
				{
					children += Lines(child, depth + 1);
				}
			}
			if (state.Length == 0 && children.Length == 0)
			{
				return null;
			}
			return new string(' ', depth * 2) + tran.name + state + Environment.NewLine + children;
		}

		private static string State(GameObject obj)
		{
			string state = "";
			foreach (Component component in obj.GetComponents<Component>())
			{
				if (component is UILabel)
				{
					state += " label=\"" + ((UILabel)component).text + "\"";
				}
				else if (component is UISprite)
				{
					state += " sprite=" + ((UISprite)component).spriteName;
				}
				else if (component is UIInput)
				{
					state += " input=\"" + ((UIInput)component).value + "\"";
				}
				else if (component is UITexture && ((UITexture)component).mainTexture != null)
				{
					state += " texture=" + ((UITexture)component).mainTexture.name;
				}
				else if (component is UISlider)
				{
					state += " slider=" + ((UISlider)component).value.ToString(CultureInfo.InvariantCulture);
				}
			}
			return state;
		}
	}
}
