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
		/// Starts the program at its first scene with the addresses as settings, before the first frame.
		/// </summary>
		public Player(TextWriter output, string host, int port, string plamUrl)
		{
			this.output = output;
			EngineHost.Reset();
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
					string[] typed = rest.Split(' ', 2);
					Find(typed[0]).GetComponent<UIInput>().value = typed.Length > 1 ? typed[1] : "";
					return true;
				case "show":
					Show(rest);
					return true;
				case "quit":
					return false;
			}
			output.WriteLine("unknown command: " + line);
			return true;
		}

		private GameObject Find(string path)
		{
			GameObject obj = GameObject.Find(path);
			if (obj == null)
			{
				throw new ArgumentException("no active object at " + path);
			}
			return obj;
		}

		private static IEnumerable<GameObject> AllAt(string path)
		{
			string[] names = path.Trim('/').Split('/');
			IEnumerable<GameObject> found = EngineHost.Roots().Where(o => o.activeInHierarchy && o.name == names[0]);
			for (int i = 1; i < names.Length; i++)
			{
				string name = names[i];
				found = found.SelectMany(o => Enumerable.Range(0, o.transform.childCount).Select(c => o.transform.GetChild(c).gameObject))
					.Where(o => o.activeInHierarchy && o.name == name).ToList();
			}
			return found;
		}

		/// <summary>
		/// A tap: the method the prefab's button names, sent to the object's components, with the argument
		/// converted to the parameter's type.
		/// </summary>
		private void Call(string rest)
		{
			string[] parts = rest.Split(' ', 3);
			Find(parts[0]);
			// Every active object at the path, in order: a blank child that Transform.Find made under the
			// same name (rule 3) holds no button, so the tap goes to the first object whose component has it.
			foreach (Component component in AllAt(parts[0]).SelectMany(o => o.GetComponents<Component>()))
			{
				MethodInfo method = component.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method == null)
				{
					continue;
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
				return;
			}
			output.WriteLine("no method " + parts[1] + " on " + parts[0]);
		}

		private void Show(string path)
		{
			if (path.Length > 0)
			{
				Print(Find(path).transform, 0);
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
