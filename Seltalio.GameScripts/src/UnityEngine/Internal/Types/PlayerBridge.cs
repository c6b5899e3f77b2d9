/*
 * Lets native code read properties of a TopRun.IPlayer by GC handle. Each getter resolves the
 * instance handle, casts it to IPlayer, and returns a new handle to the property value, boxing
 * bool and int values.
 */
namespace UnityEngine.Internal.Types
{
	// TopRun.IPlayer
	public sealed class PlayerBridge : UnityType
	{
		// Metadata: System.Object facebookProfile
		public static unsafe long GetFacebookProfile(long instance, long* args)
		{
			// facebookProfile is typed as object, so the handle may refer to any type; the caller
			// must know what to cast it to.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IPlayer)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).facebookProfile );
		}
		
		// Metadata: System.Boolean isFriend
		public static unsafe long GetIsFriend(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IPlayer)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).isFriend );
		}
		
		// Metadata: System.String publicKey
		public static unsafe long GetPublicKey(long instance, long* args)
		{
			// publicKey is returned as a handle to a managed string, not as a native UTF-16
			// pointer like the publicKey arguments read elsewhere.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IPlayer)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).publicKey );
		}
		
		// Metadata: System.Int32 score
		public static unsafe long GetScore(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IPlayer)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).score );
		}
	}
}
