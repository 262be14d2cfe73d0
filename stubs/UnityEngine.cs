// Stands in for the Unity engine; it unloads no level.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public List<object> components = new List<object>();
		public bool destroyed;
	}

	public class AudioClip
	{
	}

	public class AudioSource
	{
		public AudioClip clip;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public T GetComponent<T>() { return (T)gameObject.components.Find(c => c is T); }
		public static void Destroy(GameObject obj) { obj.destroyed = true; }
		public static void DontDestroyOnLoad(GameObject obj) { }

		// As in Unity, a behaviour that no GameObject holds equals null.
		static object Live(MonoBehaviour b) { return b?.gameObject != null ? b : null; }
		public static bool operator ==(MonoBehaviour a, MonoBehaviour b) { return Live(a) == Live(b); }
		public static bool operator !=(MonoBehaviour a, MonoBehaviour b) { return !(a == b); }
	}
}
