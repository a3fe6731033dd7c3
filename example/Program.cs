/*
 * Host that does Unity's part for the project's scripts, so that each screen can be tried from the
 * command line: it creates the objects and components, runs frames with taps through the stand-in
 * engine and prints what each frame drew. See README.md.
 *
 * Usage: dotnet run --project example -- OBJECT... [ACTION...]
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

static class Program
{
	static readonly string[] actions = { "tap", "wait", "SetString", "SetInt", "GetString", "GetInt", "send" };

	static int Main(string[] args)
	{
		List<GameObject> created = new List<GameObject>();
		int i = 0;
		// Each argument before the first action makes one object named after the whole argument,
		// with a component for each comma-separated type.
		for (; i < args.Length && Array.IndexOf(actions, args[i]) < 0; i++)
		{
			GameObject gameObject = new GameObject(args[i]);
			foreach (string typeName in args[i].Split(','))
			{
				// A type is looked up first by full name in the project's assembly, then in
				// UnityEngine, so "Renderer" finds UnityEngine.Renderer.
				Type type = typeof(Menu).Assembly.GetType(typeName) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + typeName);
				if (type == null || !typeof(Component).IsAssignableFrom(type))
					return Fail("unknown type: " + typeName);
				gameObject.AddComponent(type);
			}
			created.Add(gameObject);
		}

		// Without any actions, one 1/30 s frame still runs, so Start, Update and OnGUI each run
		// once.
		if (i == args.Length)
			Frame(1f / 30, null);
		while (i < args.Length)
		{
			string action = args[i++];
			switch (action)
			{
			case "tap":
				Frame(1f / 30, new Vector2(Number(args[i++]), Number(args[i++])));
				break;
			case "wait":
				// One frame covers the whole wait, so "wait 1" moves Time.time on by 1 at once and
				// runs every Invoke that falls due within it.
				Frame(Number(args[i++]), null);
				break;
			case "SetString":
				PlayerPrefs.SetString(args[i++], args[i++]);
				break;
			case "SetInt":
				PlayerPrefs.SetInt(args[i++], int.Parse(args[i++]));
				break;
			case "GetString":
				// Left-to-right evaluation reads args[i] before args[i++] moves on, so the same
				// key is printed and read.
				Console.WriteLine(args[i] + " = \"" + PlayerPrefs.GetString(args[i++]) + "\"");
				break;
			case "GetInt":
				Console.WriteLine(args[i] + " = " + PlayerPrefs.GetInt(args[i++]));
				break;
			case "send":
				string message = args[i++];
				// Only a literal "true" or "false" is taken as the message's argument; anything
				// else is read as the next action.
				bool hasValue = i < args.Length && (args[i] == "true" || args[i] == "false");
				// The message goes to every live object, not only to those named on the command
				// line.
				foreach (GameObject gameObject in EngineLoop.Objects)
				{
					if (hasValue)
						gameObject.SendMessage(message, args[i] == "true");
					else
						gameObject.SendMessage(message);
				}
				if (hasValue)
					i++;
				break;
			default:
				return Fail("unknown action: " + action);
			}
		}

		// The report covers only the objects named on the command line, destroyed ones included.
		foreach (GameObject gameObject in created)
		{
			Vector3 angles = gameObject.transform.eulerAngles;
			string line = string.Format(CultureInfo.InvariantCulture, "{0}: {1}, rotation ({2}, {3}, {4})", gameObject.name, gameObject.destroyed ? "destroyed" : "live", angles.x, angles.y, angles.z);
			Renderer renderer = gameObject.GetComponent<Renderer>();
			if (renderer != null)
			{
				Color color = renderer.material.color;
				line += string.Format(CultureInfo.InvariantCulture, ", colour ({0}, {1}, {2}, {3})", color.r, color.g, color.b, color.a);
			}
			Console.WriteLine(line);
		}
		return 0;
	}

	static void Frame(float seconds, Vector2? tap)
	{
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "frame to t = {0}", Time.time + seconds));
		EngineLoop.Frame(seconds, tap);
		// These are only this frame's draws, since EngineLoop.Frame clears drawn before OnGUI.
		foreach (GUIDraw draw in EngineLoop.drawn)
			Console.WriteLine("  " + draw);
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static int Fail(string message)
	{
		Console.Error.WriteLine(message);
		return 2;
	}
}
