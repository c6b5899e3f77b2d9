/*
 * Maps numeric type ids to newly created bridge objects wrapped in GC handles; unknown ids return
 * IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine.Internal.Types;

namespace UnityEngine.Internal
{
	public static class UnityTypeProvider
	{
		public static IntPtr GetUnityType (int id)
		{
			switch (id)
			{
			case 1700:
				return ToHandle(new FlurryPlaceholderType());
			case 1701:
				return ToHandle(new FlurryAnalyticsInterop());
			case 1702:
				return ToHandle(new FlurryInstanceFactory());
			default:
				return IntPtr.Zero;
			}
		}

		static IntPtr ToHandle (object value)
		{
			// GCHandle.Alloc makes a normal handle, which keeps the object alive until the handle
			// is freed.
			return GCHandle.ToIntPtr(GCHandle.Alloc(value));
		}
	}
}
