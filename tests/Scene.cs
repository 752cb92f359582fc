using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the engine's part for each test: a fresh start, and scripts wired as a scene would.
public abstract class Scene
{
	protected Scene()
	{
		PlayerPrefs.DeleteAll();
		Application.loadedLevelName = null;
		Time.timeScale = 1;
		Screen.width = 1000;
		Screen.height = 1000;
		GUI.click = null;
		GUI.drawn = null;
	}

	// Puts T on a GameObject of its own and gives each public GameObject, Material, Text and Camera
	// field an object named after it; a GameObject gets an Animation, as the camera rigs have.
	protected static T Make<T>() where T : Component, new()
	{
		T script = new GameObject(typeof(T).Name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				GameObject go = new GameObject(field.Name);
				go.AddComponent<Animation>();
				field.SetValue(script, go);
			}
			if (field.FieldType == typeof(Material)) field.SetValue(script, new Material());
			if (field.FieldType == typeof(Text)) field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
			if (field.FieldType == typeof(Camera)) field.SetValue(script, new GameObject(field.Name).AddComponent<Camera>());
		}
		return script;
	}

	protected static GameObject On(object script, string field)
	{
		return (GameObject)script.GetType().GetField(field).GetValue(script);
	}

	// A button's click, as the UI's event system would send it.
	protected static void Call(object script, string method)
	{
		script.GetType().GetMethod(method).Invoke(script, null);
	}

	protected static void Click(GameObject hud, float x, float y)
	{
		GUI.click = new Vector3(x, y, 0);
		hud.SendMessage("OnGUI");
	}

	protected static Collider Tagged(string tag)
	{
		GameObject go = new GameObject(tag);
		go.tag = tag;
		return go.AddComponent<Collider>();
	}

	protected static bool Playing(object script, string field, string clip)
	{
		return On(script, field).GetComponent<Animation>().IsPlaying(clip);
	}

	// Asserts that of fields prefix1..prefixCount only prefixN is active.
	protected static void OnlyActive(object script, string prefix, int count, int n)
	{
		for (int i = 1; i <= count; i++)
			Assert.True(On(script, prefix + i).active == (i == n), prefix + i + " with " + n);
	}

	protected static void Active(object script, bool value, params string[] fields)
	{
		foreach (string field in fields)
			Assert.True(On(script, field).active == value, field);
	}
}
