// A plain stand-in for the Unity engine: only the members that the game's scripts call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		private bool destroyed;
		
		public static implicit operator bool(Object o)
		{
			return o != null && !o.destroyed && (!(o is Component c) || c.gameObject);
		}
		
		public static void Destroy(Object o)
		{
			// This stub marks the object destroyed at once, while Unity delays destruction until
			// after the current Update loop.
			o.destroyed = true;
		}
	}
	
	public class GameObject : Object
	{
		public Transform transform;
		public bool activeSelf = true;
		private List<Component> components = new List<Component>();
		
		public GameObject()
		{
			transform = AddComponent<Transform>();
		}
		
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
		
		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}
		
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
		
		public void SendMessage(string method)
		{
			if (!this || !activeSelf)
			{
				return;
			}
			foreach (var c in components)
			{
				// Only public methods are found here, and on any component type. Unity's
				// SendMessage also calls private methods, and only on MonoBehaviours.
				c.GetType().GetMethod(method, Type.EmptyTypes)?.Invoke(c, null);
			}
		}
	}
	
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		
		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}
	
	public class MonoBehaviour : Component { }
	public class TextMesh : Component { public string text; }
	public class BoxCollider : Component { public bool enabled = true; }
	public class AudioClip : Object { }
	public class Texture : Object { }
	
	public class AudioSource : Component
	{
		public AudioClip played;
		
		public void PlayOneShot(AudioClip clip)
		{
			played = clip;
		}
	}
	
	public class Material : Object
	{
		public Texture mainTexture;
		public Color color;
		
		public void SetTexture(string name, Texture texture)
		{
			mainTexture = texture;
		}
	}
	
	public class Transform : Component
	{
		public Vector3 position, localPosition;
	}
	
	public struct Vector3 { public float x, y; }
	public struct Color { public float a; }
	public static class Time { public static float deltaTime; }
	
	public static class Resources
	{
		public static Object Load(string path)
		{
			var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			return File.Exists(file) ? new Texture() : null;
		}
	}
}
