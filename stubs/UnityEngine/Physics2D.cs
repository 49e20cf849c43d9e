// Stand-in for the Unity engine's 2D physics (UnityEngine), not Unity itself: bodies move by
// their velocity, and circle triggers that overlap tell both objects when they meet, stay and part.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics2D
	{
		static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		public static void IgnoreLayerCollision(int layer1, int layer2)
		{
			ignored.Add((layer1, layer2));
			ignored.Add((layer2, layer1));
		}

		/// <summary>
		/// One physics step: each Rigidbody2D moves, then each pair that overlaps, where one of the
		/// two has a Rigidbody2D and their layers meet, gets OnTriggerEnter2D on its first step,
		/// OnTriggerStay2D after, and OnTriggerExit2D when it parts; the newer object hears first.
		/// </summary>
		internal static void Step()
		{
			HashSet<GameObject> bodies = new HashSet<GameObject>();
			foreach (Rigidbody2D body in Engine.All<Rigidbody2D>())
			{
				body.transform.position += new Vector3(body.velocity.x, body.velocity.y, 0f) * Engine.deltaTime;
				bodies.Add(body.gameObject);
			}
			List<CircleCollider2D> all = Engine.All<CircleCollider2D>();
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					CircleCollider2D newer = all[j], older = all[i];
					if (!Meet(newer, older, bodies)) continue;
					now.Add((newer, older));
					Tell(newer, older, touching.Contains((newer, older)) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
				}
			foreach ((Collider2D newer, Collider2D older) in touching)
				if (!now.Contains((newer, older)) && !newer.destroyed && !older.destroyed) Tell(newer, older, "OnTriggerExit2D");
			touching = now;
		}

		static bool Meet(CircleCollider2D a, CircleCollider2D b, HashSet<GameObject> bodies)
		{
			if (!bodies.Contains(a.gameObject) && !bodies.Contains(b.gameObject)) return false;
			if (ignored.Contains((a.gameObject.layer, b.gameObject.layer))) return false;
			Vector2 d = a.transform.position - b.transform.position;
			return d.x * d.x + d.y * d.y < (a.radius + b.radius) * (a.radius + b.radius);
		}

		/// <summary>Trigger messages reach every script on the object, enabled or not, as in Unity.</summary>
		static void Tell(Collider2D newer, Collider2D older, string message)
		{
			foreach (MonoBehaviour script in newer.gameObject.components.FindAll(c => c is MonoBehaviour))
				Engine.Send(script, message, older);
			foreach (MonoBehaviour script in older.gameObject.components.FindAll(c => c is MonoBehaviour))
				Engine.Send(script, message, newer);
		}
	}
}
