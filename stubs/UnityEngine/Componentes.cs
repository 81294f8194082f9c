// Stand-in for the Unity engine: the built-in components and assets the scripts use, each doing
// its work in the plainest way. Not Unity's code: only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Sprite : Object { }

	// Keeps a velocity; each frame the engine moves the transform by velocity x deltaTime.
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float mass = 1f;
		public void AddForce(Vector2 force) { velocity += force / mass * Time.deltaTime; }
	}

	public class Collider2D : Behaviour { }

	public class Collision2D
	{
		public Collision2D(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; private set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class GUIElement : Behaviour { }

	// A screen-space image; HitTest tells whether a screen point (from the bottom left) falls on it.
	public class GUITexture : GUIElement
	{
		public Rect pixelInset;
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public bool HitTest(Vector2 screenPosition) { return enabled && pixelInset.Contains(screenPosition); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	// Keeps the parameters that the scripts set, so they can be read back.
	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
	}

	// Records whether it plays: there is no sound.
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Camera : Behaviour
	{
		public int cullingMask = -1;
	}

	// Gizmos are drawn only in the editor: here they draw nothing.
	public static class Gizmos
	{
		public static Color color;
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute
	{
		public readonly string header;
		public HeaderAttribute(string header) { this.header = header; }
	}

	public class MissingComponentException : Exception
	{
		public MissingComponentException(string message) : base(message) { }
	}
}
