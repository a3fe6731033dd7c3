/*
 * Stand-in for Unity's engine services: the application, screen, time, preferences, resources and
 * log. The stand-in has no scenes, no browser and no window, so it prints what it was asked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		/// <summary>
		/// True from the first LoadLevel on, since there is no scene to finish loading.
		/// </summary>
		public static bool isLoadingLevel { get; private set; }

		public static RuntimePlatform platform { get; set; }

		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
				case "fr":
					return SystemLanguage.French;
				case "en":
					return SystemLanguage.English;
				default:
					return SystemLanguage.Unknown;
				}
			}
		}

		static Application()
		{
			Reset();
		}

		internal static void Reset()
		{
			loadedLevelName = "";
			isLoadingLevel = false;
			platform = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : RuntimePlatform.LinuxPlayer;
		}

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			isLoadingLevel = true;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1080;
		public static int height { get; set; } = 1920;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	/// <summary>
	/// Kept in memory; int and string values are kept apart, and a key never saved reads 0 or "".
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetString(string key, string value)
		{
			strings[key] = value;
		}

		public static string GetString(string key)
		{
			string value;
			return strings.TryGetValue(key, out value) ? value : "";
		}

		public static void DeleteAll()
		{
			ints.Clear();
			strings.Clear();
		}
	}

	public static class Resources
	{
		/// <summary>
		/// A texture named after the path when a file of that name lies in the Resources folder beside
		/// the running program, else null.
		/// </summary>
		public static Object Load(string path)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
				return null;
			return new Texture2D { name = path };
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}
}
