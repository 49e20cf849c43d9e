// Stand-in for the Unity engine's components (UnityEngine), not Unity itself: they hold what the
// scripts set and read; nothing is drawn, animated or played.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new List<Transform>();

		/// <summary>Position relative to the parent; a parent's rotation and scale are not applied.</summary>
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Vector3 position
		{
			get { return up == null ? localPosition : up.position + localPosition; }
			set { localPosition = up == null ? value : value - up.position; }
		}

		/// <summary>The world position stays when the parent changes.</summary>
		public Transform parent
		{
			get { return up; }
			set
			{
				Vector3 world = position;
				if (up != null) up.children.Remove(this);
				up = value;
				if (up != null) up.children.Add(this);
				position = world;
			}
		}

		/// <summary>The descendant at a path of child names such as "HPbar/controler", or null.</summary>
		public Transform FindChild(string path)
		{
			Transform found = this;
			foreach (string part in path.Split('/'))
			{
				found = found.children.Find(c => c.name == part);
				if (found == null) return null;
			}
			return found;
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class Collider2D : Component
	{
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
	}

	/// <summary>There is no animation here: a trigger is taken and nothing plays.</summary>
	public class Animator : Behaviour
	{
		public void SetTrigger(string name)
		{
		}
	}

	/// <summary>There is no sound here: Play only marks the source as playing.</summary>
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
	}

	/// <summary>An orthographic camera looking down the z axis.</summary>
	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		public float orthographicSize = 5f;

		/// <summary>The first camera made that is still there.</summary>
		public static Camera main
		{
			get
			{
				List<Camera> cameras = Engine.All<Camera>();
				return cameras.Count > 0 ? cameras[0] : null;
			}
		}

		/// <summary>A screen pixel inside the camera's viewport, at z units in front of it.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float left = rect.x * Screen.width, bottom = rect.y * Screen.height;
			float width = rect.width * Screen.width, height = rect.height * Screen.height;
			float x = ((p.x - left) / width * 2f - 1f) * orthographicSize * width / height;
			float y = ((p.y - bottom) / height * 2f - 1f) * orthographicSize;
			return transform.position + new Vector3(x, y, p.z);
		}
	}
}
