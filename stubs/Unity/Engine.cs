// Stand-in for the Unity engine's runtime (UnityEngine): objects, game objects, components, the
// maths and the screen that the game's scripts use. It is not the engine: the host builds the
// scene by hand, adding components to game objects and setting the screen.
using System;
using System.Collections.Generic;
using UnityEngine.Serialization;

namespace UnityEngine
{
	public interface IUnitySerializable
	{
		void Unity_Serialize(int depth);
		void Unity_Deserialize(int depth);
		void Unity_RemapPPtrs(int depth);
	}

	public class Object
	{
		public virtual void Unity_Serialize(int depth)
		{
		}

		public virtual void Unity_Deserialize(int depth)
		{
		}

		public virtual void Unity_RemapPPtrs(int depth)
		{
		}
	}

	public class Transform : Object
	{
		public Vector3 localPosition { get; set; }
	}

	public sealed class GameObject : Object
	{
		private readonly List<MonoBehaviour> _components = new List<MonoBehaviour>();
		private readonly Transform _transform = new Transform();

		public Transform transform { get { return _transform; } }

		/// <summary>
		/// Host side: puts a component on this object, as the engine does when it loads a scene.
		/// </summary>
		public T AddComponent<T>(T component) where T : MonoBehaviour
		{
			component.gameObject = this;
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (var component in _components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default(T);
		}
	}

	public class MonoBehaviour : Object
	{
		public MonoBehaviour()
		{
		}

		protected internal MonoBehaviour(UIntPtr dummy)
		{
		}

		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Texture2D : Object
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// The screen's height in pixels; the host sets it.
		/// </summary>
		public static int height { get; set; }
	}

	public struct Bounds
	{
		private Vector3 m_Center;
		private Vector3 m_Extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			m_Center = center;
			m_Extents = new Vector3(size.x / 2, size.y / 2, size.z / 2);
		}

		public bool Intersects(Bounds bounds)
		{
			return Overlap(m_Center.x, m_Extents.x, bounds.m_Center.x, bounds.m_Extents.x)
				&& Overlap(m_Center.y, m_Extents.y, bounds.m_Center.y, bounds.m_Extents.y)
				&& Overlap(m_Center.z, m_Extents.z, bounds.m_Center.z, bounds.m_Extents.z);
		}

		private static bool Overlap(float centerA, float extentA, float centerB, float extentB)
		{
			return centerA - extentA <= centerB + extentB && centerB - extentB <= centerA + extentA;
		}

		public void Unity_Serialize(int depth)
		{
			var writer = SerializedStateWriter.Instance;
			writer.WriteSingle(m_Center.x);
			writer.WriteSingle(m_Center.y);
			writer.WriteSingle(m_Center.z);
			writer.WriteSingle(m_Extents.x);
			writer.WriteSingle(m_Extents.y);
			writer.WriteSingle(m_Extents.z);
		}

		public void Unity_Deserialize(int depth)
		{
			var reader = SerializedStateReader.Instance;
			m_Center = new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
			m_Extents = new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
		}
	}
}
