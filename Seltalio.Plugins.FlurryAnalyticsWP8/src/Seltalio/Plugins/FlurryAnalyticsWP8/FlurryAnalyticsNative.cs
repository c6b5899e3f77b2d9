/*
 * Hands out the shared Flurry singleton as IFlurryAnalyticsNative, plus two bridge entry points
 * that wrap that instance and the platform-support flag in GC handles for native callers.
 */
using Seltalio.Plugins.FlurryAnalyticsWP8.Internal;
using WinRTBridge;

namespace Seltalio.Plugins.FlurryAnalyticsWP8
{
	public static class FlurryAnalyticsNative
	{
		public static IFlurryAnalyticsNative Create ()
		{
			return Flurry.instance;
		}

		public static bool isSupportedOnPlatform {
			get {
				return true;
			}
		}

		/// <summary>
		/// Both arguments are ignored; the handle always refers to the shared singleton.
		/// </summary>
		public static unsafe long CreateInstanceHandle (long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(Create());
		}

		public static unsafe long GetSupportedOnPlatformHandle (long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(isSupportedOnPlatform);
		}
	}
}
