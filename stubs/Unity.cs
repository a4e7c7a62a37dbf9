// Stands in for the Unity engine, which no registry serves: only the members that src/ and Garden.cs call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
	public enum KeyCode { F }
	public record struct Vector2(float x, float y);
	public class Transform { public Vector2 position; }
	public static class Time { public static float deltaTime; }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
	public static class Input
	{
		// The keys held this frame, set by the start.
		public static string keys = "";
		public static float GetAxisRaw(string axis) => axis == "Horizontal" ? Axis('d', 'a') : Axis('w', 's');
		static float Axis(char plus, char minus) => (keys.Contains(plus) ? 1 : 0) - (keys.Contains(minus) ? 1 : 0);
		/// <summary>
		/// True on every frame the key's letter is held, unlike Unity, which is true only on the
		/// frame of the press.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString().ToLower());
	}
	public class Object
	{
		/// <summary>
		/// The copy starts at the origin, unlike Unity, which keeps the original's position.
		/// </summary>
		public static GameObject Instantiate(GameObject original) => new(original.tag, original.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
	}
	public class GameObject
	{
		public static List<GameObject> scene = new();
		public string tag;
		public Transform transform = new();
		public Component[] components;
		public GameObject(string tag, params Component[] components)
		{
			this.tag = tag;
			this.components = components;
			foreach (var c in components) c.gameObject = this;
			scene.Add(this);
			SendMessage("Start");
		}
		public void SendMessage(string methodName, params object[] args)
		{
			foreach (var c in components) c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
		}
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}
	public class MonoBehaviour : Component { }
	public class Collider2D : Component { }
	public class Rigidbody2D : Component { public Vector2 velocity; }
	// A struct, so that a copied treesript holds renderers of its own.
	public struct SpriteRenderer { public bool enabled; }
}
namespace Unity.Mathematics
{
	public struct Random
	{
		System.Random rng;
		public Random(uint seed) => rng = new((int)seed);
		public float NextFloat(float min, float max) => min + rng.NextSingle() * (max - min);
	}
}
