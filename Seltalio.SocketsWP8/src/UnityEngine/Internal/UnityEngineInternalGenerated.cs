/*
 * Hands out type-info objects by numeric id as GCHandle pointers, allocating a new handle on each
 * call and returning IntPtr.Zero for unknown ids.
 */
using System;
using System.Runtime.InteropServices;
namespace UnityEngine.Internal
{
	public static class UnityTypeProvider
	{
		public static IntPtr GetUnityType(int id)
		{
			switch (id)
			{
				case 1786: return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NetworkStreamTypeInfo()));
				case 1787: return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.EmptyUnityType()));

				default: return IntPtr.Zero;
			}
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class NetworkStreamTypeInfo : UnityEngine.Internal.UnityType
	{
		public override object CreateInstance()
		{
			// Uses the dummy constructor, so the instance starts with no socket and no read
			// buffer.
			return new Seltalio.SocketsWP8.NetworkStreamWP8(UIntPtr.Zero);
		}
	}

	public sealed class EmptyUnityType : UnityEngine.Internal.UnityType
	{
	}
}
