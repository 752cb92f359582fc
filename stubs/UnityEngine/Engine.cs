// A stand-in for Unity's scripting API: saved state, scenes, time, the screen and the immediate-mode GUI.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Kept in memory; a key never set reads 0.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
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

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class GUI
	{
		public static GUISkin skin;
		// The host's click, in screen points from the top left; the first button that holds it takes it.
		public static Vector3? click;
		// The last texture drawn, for the host to read.
		public static Texture drawn;

		public static bool Button(Rect position, string text)
		{
			if (click == null || !position.Contains(click.Value)) return false;
			click = null;
			return true;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn = image;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
