// A plain stand-in for Unity: only the members that the scripts call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private bool destroyed;

		/// <summary>
		/// Destroys at once; Unity delays destruction until after the current Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}
	}

	public class Component : Object
	{
		private Transform ownTransform;

		public GameObject gameObject = new GameObject();

		/// <summary>
		/// Each component makes its own Transform; in Unity it shares its game object's.
		/// </summary>
		public Transform transform => this.ownTransform ??= new Transform();

		public void SendMessage(string methodName)
		{
			this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
	}

	public class RectTransform : Transform
	{
	}

	public class SpriteRenderer : Component
	{
		public bool isVisible;
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}

	public static class Time
	{
		public static float time;
	}

	public static class Mathf
	{
		public static float SmoothStep(float from, float to, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return from + (to - from) * t * t * (3f - 2f * t);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
	}
}
