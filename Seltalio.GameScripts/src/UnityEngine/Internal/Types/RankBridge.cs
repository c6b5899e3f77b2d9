/*
 * Read-only bridge for TopRun.IRank: each method resolves the instance handle and returns a handle
 * to either the country string or the boxed rank int.
 */
namespace UnityEngine.Internal.Types
{
	// TopRun.IRank
	public sealed class RankBridge : UnityType
	{
		// Metadata: System.String country
		public static unsafe long GetCountry(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IRank)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).country );
		}
		
		// Metadata: System.Int32 rank
		public static unsafe long GetRank(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IRank)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).rank );
		}
	}
}
