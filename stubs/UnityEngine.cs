// Stands in for the Unity engine: only the members that src/ and Scene.cs call.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class VectorMembers {
	extension(Vector3 vector) {
		public float x => vector.X;
		public float y => vector.Y;
	}
	extension(ref Vector3 vector) {
		public void Set(float x, float y, float z) => vector = new Vector3(x, y, z);
	}
}

public static class Time {
	public static float time;
	public static float deltaTime = 1f / 30f;
}

public static class Input {
	public static Vector3 mousePosition;
	public static bool leftButtonDown;
	public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
}

public class Camera {
	public static Camera mainCamera = new Camera();
	/// <summary>
	/// A fixed mapping of 10 pixels per unit centred on pixel (400,300), unlike Unity's camera
	/// projection; pixel (400,50) gives (0,-25).
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 screen) => new Vector3((screen.X - 400f) / 10f, (screen.Y - 300f) / 10f, screen.Z);
}

public class Transform { public Vector3 position; }
public class Material { public Vector2 mainTextureOffset; }
public class Renderer { public Material material = new Material(); }

public class GameObject {
	public Transform transform = new Transform();
	public Renderer renderer = new Renderer();
	private List<MonoBehaviour> components = new();
	public void AddComponent<T>() where T : MonoBehaviour, new() => components.Add(new T { gameObject = this });
	public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(component => component is T);
	public void SendMessage(string methodName) {
		foreach (MonoBehaviour component in components) {
			// A missing receiver passes silently here, while Unity logs an error by default.
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => gameObject.renderer;
	public static void print(object message) => System.Console.WriteLine(message);
}
