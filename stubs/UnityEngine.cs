// Stands in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> scene = new List<Object> ();

		public Object () {
			scene.Add (this);
		}

		public static Object FindObjectOfType (Type type) {
			return scene.Find (type.IsInstanceOfType);
		}

		/// <summary>
		/// Does nothing here, unlike Unity, which keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
		}
	}

	public class GameObject : Object
	{
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;

		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}

		public void Invoke (string methodName, float time) {
			Task.Delay ((int)(time * 1000)).ContinueWith (t => SendMessage (methodName));
		}

		public static void print (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.UI
{
}
