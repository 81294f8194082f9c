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
		public void AddForce(Vector2 force) { velocity += force * Time.deltaTime; }
	}

	public class Collider2D : Behaviour { }

	public class Collision2D
	{
		public Collision2D(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; private set; }
	}

	// A screen-space image; HitTest tells whether a screen point (from the bottom left) falls on it.
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Texture texture;
		public bool HitTest(Vector2 screenPosition) { return enabled && pixelInset.Contains(screenPosition); }
	}

	public class SpriteRenderer : Component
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

	// There is no sound: playing and stopping do nothing.
	public class AudioSource : Behaviour
	{
		public void Play() { }
		public void Stop() { }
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
		public HeaderAttribute(string header) { }
	}
}
