/*
 * Creates a new Flurry through the internal overload on every call, separate from the shared
 * singleton.
 */
using System;
using Seltalio.Plugins.FlurryAnalyticsWP8.Internal;

namespace UnityEngine.Internal.Types
{
	public sealed class FlurryInstanceFactory : UnityType
	{
		public override object CreateInstance ()
		{
			return new Flurry(UIntPtr.Zero);
		}
	}
}
