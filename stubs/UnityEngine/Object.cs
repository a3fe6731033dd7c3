/*
 * Stand-in for Unity's engine (UnityEngine), which can't be had here: objects, components and the
 * messages that Unity sends them by name. Only what the project's scripts, the example host and the
 * tests use.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Set at the end of the frame in which Destroy was called on this object.
		/// </summary>
		public bool destroyed { get; internal set; }

		public static void Destroy(Object obj)
		{
			EngineLoop.destroyQueue.Add(obj);
		}

		internal virtual void MarkDestroyed()
		{
			destroyed = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			EngineLoop.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Runs the new component's Awake at once, as Unity does.
		/// </summary>
		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			EngineLoop.components.Add(component);
			component.Call("Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T)
					return (T)component;
			}
			return null;
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
				component.Call(methodName);
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
				component.Call(methodName, value);
		}

		internal override void MarkDestroyed()
		{
			base.MarkDestroyed();
			foreach (Component component in components)
				component.MarkDestroyed();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// Calls the method of that name that takes these arguments, private ones and those of base
		/// classes too, if the component has one.
		/// </summary>
		internal void Call(string methodName, params object[] args)
		{
			for (Type type = GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (method.Name == methodName && method.GetParameters().Length == args.Length)
					{
						method.Invoke(this, args);
						return;
					}
				}
			}
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Calls the named method once that many seconds of game time have passed.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			EngineLoop.invokes.Add(new EngineLoop.Pending(this, methodName, Time.time + time));
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// The rotation in degrees about each axis.
		/// </summary>
		public Vector3 eulerAngles;

		/// <summary>
		/// Adds the turn about the given axis to the Euler angles; the project only turns about one
		/// axis of its own space.
		/// </summary>
		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			eulerAngles = new Vector3(eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Texture2D : Object
	{
	}

	public class GUISkin : Object
	{
	}
}
