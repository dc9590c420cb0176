// Stand-in for the Unity engine: only the members that src/, the start and the tests call.
using System.Reflection;
namespace UnityEngine {
	public class GameObject {
		public bool activeSelf = true;
		public Transform transform;
		public GameObject() {
			transform = AddComponent<Transform>();
		}
		public void SetActive(bool value) {
			activeSelf = value;
		}
		public T AddComponent<T>() where T : Component, new() {
			return new T { gameObject = this };
		}
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		// Calls the named method, private or not, as the engine calls Awake and Update.
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public class Transform : Component {
		public Transform parent;
	}
	public class MonoBehaviour : Component {}
	public class Canvas : Component {}
	public static class Mathf {
		public static int FloorToInt(float f) { return (int)System.Math.Floor(f); }
	}
	public static class Time {
		public static float deltaTime;
	}
}
namespace UnityEngine.UI {
	public class Button : Component {}
	public class Text : Component {
		public string text;
	}
	public class Image : Component {}
}
