// Stand-in for the Unity engine's player loop (UnityEngine), not Unity itself: the host (the
// example or a test) builds the objects a scene would hold and calls Step() once a frame.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Game time of one frame, in seconds.</summary>
		internal const float deltaTime = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string level;
		static readonly Dictionary<Object, double> doomed = new Dictionary<Object, double>();
		static readonly Dictionary<(System.Type, string), MethodInfo> messages = new Dictionary<(System.Type, string), MethodInfo>();
		static int frame;

		/// <summary>
		/// One frame: Start for each enabled behaviour not yet started, physics, Update on the
		/// enabled ones, then the destroys that are due and a pending LoadLevel.
		/// </summary>
		public static void Step()
		{
			foreach (Behaviour b in All<Behaviour>())
				if (b.enabled) Begin(b);
			Physics2D.Step();
			foreach (Behaviour b in All<Behaviour>())
				if (b.enabled)
				{
					Begin(b);
					Send(b, "Update");
				}
			frame++;
			foreach (Object o in doomed.Where(d => d.Value <= frame * (double)deltaTime + 1e-6).Select(d => d.Key).ToList())
			{
				doomed.Remove(o);
				Remove(o);
			}
			if (level == null) return;
			foreach (GameObject o in objects.Where(o => o.transform.parent == null && !o.kept).ToList())
				Remove(o);
			Application.loadedLevelName = level;
			level = null;
		}

		/// <summary>Start, once, before the first Update (so also for what physics made this frame).</summary>
		static void Begin(Behaviour b)
		{
			if (b.started) return;
			b.started = true;
			Send(b, "Start");
		}

		internal static List<T> All<T>() where T : Component
		{
			return objects.SelectMany(o => o.components).OfType<T>().ToList();
		}

		/// <summary>
		/// Calls the method of that name on the component, private or not, if it has one; what it
		/// throws is logged and the frame goes on, as in Unity.
		/// </summary>
		internal static void Send(Component c, string message, params object[] args)
		{
			System.Type type = c.GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo method))
				messages[(type, message)] = method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
			try
			{
				if (method != null) method.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			catch (System.Exception e)
			{
				Debug.Log(e);
			}
		}

		internal static void Wake(Component c)
		{
			if (!(c is Behaviour b)) return;
			Send(b, "Awake");
			b.awake = true;
			if (b.enabled) Send(b, "OnEnable");
		}

		internal static void WakeAll(GameObject o)
		{
			foreach (Component c in o.components.ToList()) Wake(c);
			foreach (Transform child in o.transform.children.ToList()) WakeAll(child.gameObject);
		}

		/// <summary>A copy of the object with its children and components, their fields copied.</summary>
		internal static GameObject Copy(GameObject original, Transform parent)
		{
			GameObject copy = new GameObject(original.name) { layer = original.layer };
			Transform from = original.transform, to = copy.transform;
			to.parent = parent;
			to.localPosition = from.localPosition;
			to.rotation = from.rotation;
			to.localScale = from.localScale;
			foreach (Component c in original.components)
			{
				if (c == from) continue;
				Component k = c.Clone(copy);
				if (k is Behaviour b) b.awake = b.started = false;
				copy.components.Add(k);
			}
			foreach (Transform child in from.children) Copy(child.gameObject, to);
			return copy;
		}

		/// <summary>Destroys the object at the end of the frame, or after t seconds; the earliest request wins.</summary>
		internal static void DestroyLater(Object obj, float t)
		{
			double due = frame * (double)deltaTime + t;
			if (!doomed.TryGetValue(obj, out double before) || due < before) doomed[obj] = due;
		}

		static void Remove(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject o)
			{
				foreach (Transform child in o.transform.children.ToList()) Remove(child.gameObject);
				foreach (Component c in o.components.ToList()) Remove(c);
				o.transform.parent = null;
				objects.Remove(o);
			}
			else
			{
				Component c = (Component)obj;
				c.gameObject.components.Remove(c);
				if (c is Behaviour b && b.awake)
				{
					if (b.enabled) Send(b, "OnDisable");
					Send(b, "OnDestroy");
				}
			}
			obj.destroyed = true;
		}
	}
}
