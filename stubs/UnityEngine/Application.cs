// Plain stand-in for the Unity engine: no rendering, physics or sound. Scene loads, time, keys,
// volume, saved ints (in memory) and vibration; each change a player would notice is a line on
// standard output.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Application
	{
		internal static string pending;

		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName { get; internal set; }

		public static event Action quitting;

		public static void LoadLevel(int index)
		{
			pending = SceneManager.buildList[index];
		}

		public static void LoadLevel(string name)
		{
			pending = name;
		}

		public static void OpenURL(string url)
		{
			Object.Say("url: " + url);
		}

		public static void Quit()
		{
			Object.Say("quit");
			quitting?.Invoke();
		}
	}

	public static class Time
	{
		static float scale = 1;
		internal static float now;

		public static float timeScale
		{
			get { return scale; }
			set
			{
				if (scale != value)
					Object.Say("timeScale: " + value);
				scale = value;
			}
		}
	}

	public static class AudioListener
	{
		static float level = 1;

		public static float volume
		{
			get { return level; }
			set
			{
				if (level != value)
					Object.Say("volume: " + value);
				level = value;
			}
		}
	}

	public static class Input
	{
		static HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();

		// Host side: the key counts as pressed down during the next frame.
		public static void Press(KeyCode key)
		{
			pressed.Add(key);
		}

		internal static void NextFrame()
		{
			down = pressed;
			pressed = new HashSet<KeyCode>();
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Object.Say("vibrate");
		}
	}
}
