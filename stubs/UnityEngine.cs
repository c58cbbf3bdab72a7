// Stand-in for the Unity engine: only what the scripts, the start and the tests call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public class Collider
	{
		public bool enabled = true;
	}

	public class GameObject
	{
		public Collider collider = new();
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new();

		public static void DontDestroyOnLoad(GameObject target)
		{
		}

		/// <summary>
		/// Runs the routine on its own thread, sleeping for each WaitForSeconds, whereas Unity
		/// steps coroutines on the main thread.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			new Thread(() =>
			{
				while(routine.MoveNext())
					if(routine.Current is WaitForSeconds wait)
						Thread.Sleep((int)(wait.seconds * 1000));
			}).Start();
		}

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}
}
