// Plain stand-in for the Unity engine, the vehicle packages' cameras (RCC_Camera, EVP), the ad service (AdsManager) and analytics (GoogleAnalytics).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Returns a bare GameObject with just the name and pose, unlike Unity, which clones the
		/// original's components and adds (Clone) to the name.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			Debug.Log (original.name + " placed at x " + position.x);
			return new GameObject (original.name) { transform = { position = position, rotation = rotation } };
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public bool enabled = true;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component {}

	public class GameObject : Object
	{
		List<Component> components = new List<Component> ();
		public Transform transform = new Transform ();
		public bool activeSelf = true;
		public GameObject (string name) { this.name = name; }
		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public void SetActive (bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			Debug.Log (name + (value ? " shown" : " hidden"));
			if (value) SendMessage ("OnEnable");
		}
		public void SendMessage (string method)
		{
			// Sends even to inactive objects and ignores missing receivers, unlike Unity, which
			// skips inactive objects and logs an error when there is no receiver.
			foreach (var component in components)
				if (component.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null) is IEnumerator coroutine)
					while (coroutine.MoveNext ()) {}
		}
	}

	public struct Vector3 { public float x, y, z; }
	public struct Quaternion {}
	public class Transform { public Vector3 position; public Quaternion rotation; }
	public class AudioSource : Component { public void Play () => Debug.Log ("Music playing"); }
	public class Renderer : Component { public Material material = new Material (); }
	public class BoxCollider : Component {}
	public class Material { public Texture2D mainTexture; }
	public class Texture2D {}

	public class WWW
	{
		public byte[] bytes = {};
		public string error;
		public Texture2D texture;
		public WWW (string url)
		{
			try {
				bytes = new HttpClient ().GetByteArrayAsync (url).Result;
				texture = new Texture2D ();
			} catch (System.Exception e) {
				error = e.Message;
			}
		}
	}

	public static class Debug { public static void Log (object message) => System.Console.WriteLine (message); }
	public static class Application { public static void OpenURL (string url) => Debug.Log ("Open " + url); }
	/// <summary>
	/// Only logs; unlike Unity, nothing is stored.
	/// </summary>
	public static class PlayerPrefs { public static void SetInt (string key, int value) => Debug.Log ("Saved " + key + " " + value); }
}

namespace UnityEngine.UI {}

namespace EVP { public class VehicleCameraController : UnityEngine.MonoBehaviour {} }

public class RCC_Camera : UnityEngine.MonoBehaviour { public UnityEngine.Transform playerCar; }

public class AdsManager : SingeltonBase<AdsManager> { public void LoadFullScreenAd () {} }

public class GoogleAnalytics
{
	public static GoogleAnalytics Client = new GoogleAnalytics ();
	public void SendEventHit (string category, string action, string label, int value, bool nonInteraction) {}
	public void SendScreenHit (string screen) {}
}
