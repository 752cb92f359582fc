// A stand-in for Unity's scripting API: objects, GameObjects and their components.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		/// <summary>
		/// Marks the object destroyed at once, so it tests false straight away, whereas Unity
		/// destroys it only at the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}

		// As in Unity, `if (!obj)` holds for a missing or destroyed object.
		public static implicit operator bool(Object obj)
		{
			return obj is not null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		/// <summary>
		/// Any string can be set as a tag here, whereas Unity throws for a tag that is not defined.
		/// </summary>
		public string tag = "Untagged";
		public bool active { get; private set; } = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found) return found;
			return null;
		}

		// The engine's part: calls the named message (Start, Update, OnGUI, OnTriggerEnter ...) on
		// each script here, whatever its access, and hands back the coroutines it returned unstarted,
		// for the host to step with MoveNext.
		public List<IEnumerator> SendMessage(string methodName, object value = null)
		{
			List<IEnumerator> coroutines = new List<IEnumerator>();
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method == null) continue;
				object[] args = method.GetParameters().Length == 1 ? new[] { value } : null;
				if (method.Invoke(component, args) is IEnumerator coroutine) coroutines.Add(coroutine);
			}
			return coroutines;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;

		public Vector3 forward { get { return Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z) * Vector3.forward; } }

		// Turns forward toward the target, with no roll.
		public void LookAt(Transform target)
		{
			Vector3 direction = target.position - position;
			float length = direction.magnitude;
			if (length == 0) return;
			float pitch = -(float)System.Math.Asin(direction.y / length) * Mathf.Rad2Deg;
			float yaw = (float)System.Math.Atan2(direction.x, direction.z) * Mathf.Rad2Deg;
			eulerAngles = new Vector3(Mathf.Repeat(pitch, 360), Mathf.Repeat(yaw, 360), 0);
		}
	}

	public class Camera : Behaviour { }

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class GUIText : Behaviour { }

	public class Animation : Behaviour
	{
		public bool isPlaying;
		string playing;

		public bool Play()
		{
			playing = null;
			return isPlaying = true;
		}

		public bool Play(string animation)
		{
			playing = animation;
			return isPlaying = true;
		}

		public bool IsPlaying(string animation)
		{
			return isPlaying && playing == animation;
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		// The clips played, in order, for the host to read.
		public readonly List<AudioClip> played = new List<AudioClip>();

		/// <summary>
		/// The volumeScale is ignored and the clip is only recorded, whereas Unity plays it at that
		/// volume.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			played.Add(clip);
		}
	}

	public class Texture : Object { }

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class GUISkin : Object { }
}
