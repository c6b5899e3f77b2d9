// Stand-in for the Unity engine's side of the script bridge (UnityEngine.Internal, WinRTBridge):
// the base class of the bridge types that the engine looks up by id, the GC handles through
// which it passes objects, and the bridge that ties the engine to the page's drawing surface.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Internal
{
	public class UnityType
	{
		/// <summary>
		/// The engine asks a bridge type for an instance of the class that it stands for; one that
		/// makes none gives null.
		/// </summary>
		public virtual object CreateInstance()
		{
			return null;
		}
	}
}

namespace WinRTBridge
{
	public static class GCHandledObjects
	{
		public static long ObjectToGCHandle(object value)
		{
			return value == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToInt64();
		}

		public static object GCHandleToObject(long handle)
		{
			return handle == 0 ? null : GCHandle.FromIntPtr(new IntPtr(handle)).Target;
		}

		public static T GCHandleToObject<T>(long handle)
		{
			return (T)GCHandleToObject(handle);
		}

		public static object GCHandleToPinnedArrayObject(long handle)
		{
			return GCHandleToObject(handle);
		}
	}

	public class WinRTBridge
	{
		public object Control { get; set; }
	}
}
