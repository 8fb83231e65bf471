// A plain stand-in for the Unity engine, and through AndroidJavaObject for the Android AdMob Java plug-in com.google.ads.admob.AdMob, neither of which can run here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
#pragma warning disable 660, 661
	public class MonoBehaviour
	{
		public GameObject gameObject;

		// As in Unity, a component made with new, on no game object, compares equal to null.
		public static bool operator ==(MonoBehaviour a, MonoBehaviour b)
		{
			return OnGameObject(a) || OnGameObject(b) ? ReferenceEquals(a, b) : true;
		}

		public static bool operator !=(MonoBehaviour a, MonoBehaviour b)
		{
			return !(a == b);
		}

		static bool OnGameObject(MonoBehaviour component)
		{
			return !ReferenceEquals(component, null) && component.gameObject != null;
		}
	}
#pragma warning restore 660, 661

	public class GameObject
	{
		public string name;
		public Rigidbody rigidbody;
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Send(component, "Awake", null);
			Send(component, "OnEnable", null);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour component in components)
				Send(component, methodName, value);
		}

		static void Send(MonoBehaviour component, string methodName, object value)
		{
			MethodInfo method = component.GetType().GetMethod(methodName,
				BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
			if (method != null)
				method.Invoke(method.IsStatic ? null : component, BindingFlags.DoNotWrapExceptions, null,
					method.GetParameters().Length > 0 ? new[] { value } : null, null);
		}
	}

	public class Rigidbody
	{
		public bool isKinematic;
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

		public static void LoadLevel(int index)
		{
			Console.WriteLine("LoadLevel " + index);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Kept in memory; Save writes them to one file in the working folder, which the first use reads.
	/// </summary>
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(file)
						? File.ReadLines(file).Select(line => line.Split('\t')).ToDictionary(p => p[0], p => int.Parse(p[1]))
						: new Dictionary<string, int>();
				return values;
			}
		}

		public static int GetInt(string key)
		{
			int value;
			return Values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(p => p.Key + "\t" + p.Value));
		}
	}

	/// <summary>
	/// No Java runs: each call is printed as one line, and nothing calls back.
	/// </summary>
	public class AndroidJavaObject
	{
		protected string className;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			return (T)(object)new AndroidJavaObject(className);
		}
	}
}
