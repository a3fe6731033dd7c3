/*
 * Stand-in for the part of Unity's engine that runs a scene frame by frame, driven here by the
 * example host and the tests: Start, due Invokes, Update, then OnGUI with at most one tap, then the
 * objects destroyed in the frame are removed.
 */
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal class Pending
		{
			public readonly MonoBehaviour target;
			public readonly string methodName;
			public readonly float due;

			public Pending(MonoBehaviour target, string methodName, float due)
			{
				this.target = target;
				this.methodName = methodName;
				this.due = due;
			}
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<Object> destroyQueue = new List<Object>();

		/// <summary>
		/// What GUI drew in the last frame, in order.
		/// </summary>
		public static readonly List<GUIDraw> drawn = new List<GUIDraw>();

		/// <summary>
		/// The objects not destroyed yet, in creation order.
		/// </summary>
		public static GameObject[] Objects
		{
			get { return objects.ToArray(); }
		}

		/// <summary>
		/// Back to a fresh start: no objects, time 0, no preferences, no level loading, a new GUI.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			components.Clear();
			invokes.Clear();
			destroyQueue.Clear();
			drawn.Clear();
			Time.time = 0;
			Time.deltaTime = 0;
			PlayerPrefs.DeleteAll();
			Application.Reset();
			Screen.width = 1080;
			Screen.height = 1920;
			GUI.skin = null;
			GUI.color = Color.white;
			GUI.enabled = true;
		}

		/// <summary>
		/// Runs one frame of that many seconds; a tap is a screen point, origin top left.
		/// </summary>
		public static void Frame(float deltaTime, Vector2? tap = null)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;

			// A small margin keeps a call due at the time it was asked for despite float rounding.
			List<Pending> due = invokes.Where(p => p.due <= Time.time + 0.0001f).OrderBy(p => p.due).ToList();
			invokes.RemoveAll(due.Contains);
			foreach (Pending pending in due)
			{
				if (!pending.target.destroyed)
					pending.target.Call(pending.methodName);
			}

			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					behaviour.Call("Start");
				}
			}
			foreach (Component component in components.ToArray())
				component.Call("Update");

			drawn.Clear();
			GUI.tap = tap;
			foreach (Component component in components.ToArray())
				component.Call("OnGUI");
			GUI.tap = null;

			foreach (Object obj in destroyQueue)
				obj.MarkDestroyed();
			destroyQueue.Clear();
			components.RemoveAll(c => c.destroyed);
			objects.RemoveAll(o => o.destroyed);
		}
	}
}
