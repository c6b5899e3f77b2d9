/*
 * Exposes the members of a TopRun.IManager object to native callers as static entry points. They
 * all take the same two arguments: a long GC handle naming the target object, and a pointer to a
 * block of 8-byte argument slots. Each method resolves the handle with
 * GCHandledObjects.GCHandleToObject, casts the object to IManager, then does one thing: subscribes
 * or unsubscribes an event, calls a method, reads a property or writes one. Reads and calls that
 * return a value box the result and return a new handle from ObjectToGCHandle. Writes, calls with
 * no result and event changes return -1. No method reads beyond the first argument slot.
 */
namespace UnityEngine.Internal.Types
{
	// TopRun.IManager
	public sealed class ManagerBridge : UnityType
	{
		// Metadata: TopRun.IManager System.EventHandler`1<TopRun.PlayerInfoChangedEventArgs> playerInfoChanged
		// Specifier: event
		// impl: System.Void playerInfoChanged::add(System.EventHandler`1<TopRun.PlayerInfoChangedEventArgs>)
		public static unsafe long AddPlayerInfoChangedHandler(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).playerInfoChanged += (global::System.EventHandler<global::TopRun.PlayerInfoChangedEventArgs>)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args );
			// The delegate comes from the handle in the first args slot and is resolved the same
			// way as the instance. If it is not an EventHandler<PlayerInfoChangedEventArgs>, the
			// cast throws before anything is subscribed.
			return -1;
		}
		
		// Metadata: TopRun.IManager System.EventHandler`1<TopRun.TournamentChangedEventArgs> tournamentChanged
		// Specifier: event
		// impl: System.Void tournamentChanged::add(System.EventHandler`1<TopRun.TournamentChangedEventArgs>)
		public static unsafe long AddTournamentChangedHandler(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).tournamentChanged += (global::System.EventHandler<global::TopRun.TournamentChangedEventArgs>)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args );
			// Same flow as the player-info subscription, but for tournamentChanged. A handle to a
			// delegate with a different event-args type throws InvalidCastException at the cast.
			return -1;
		}
		
		// Metadata: System.Void FetchNextTournament()
		public static unsafe long InvokeFetchNextTournament(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).FetchNextTournament();
			// FetchNextTournament takes no parameters, so args is not read. The call has no
			// result, so -1 is returned in place of a handle.
			return -1;
		}
		
		// Metadata: System.Boolean canSubmitScore
		public static unsafe long GetCanSubmitScore(long instance, long* args)
		{
			// The bool is boxed before ObjectToGCHandle. The caller receives a handle to a boxed
			// copy, not a raw 0 or 1, and must resolve that handle to read the flag.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).canSubmitScore );
		}
		
		// Metadata: System.String country
		public static unsafe long GetCountry(long instance, long* args)
		{
			// The managed string reference goes straight to ObjectToGCHandle. Unlike SetCountry,
			// nothing is converted to or from a native UTF-16 buffer.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).country );
		}
		
		// Metadata: System.Boolean hasFetchedTournament
		public static unsafe long GetHasFetchedTournament(long instance, long* args)
		{
			// This class has no setter entry for hasFetchedTournament, so native callers can only
			// read it through here.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).hasFetchedTournament );
		}
		
		// Metadata: System.Int32 highScore
		public static unsafe long GetHighScore(long instance, long* args)
		{
			// Returns a handle to the boxed int. The matching writer, SetHighScore, takes the raw
			// value from the slot rather than a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).highScore );
		}
		
		// Metadata: System.Boolean isRefreshing
		public static unsafe long GetIsRefreshing(long instance, long* args)
		{
			// isRefreshing has only this getter here, while pauseRefreshing has both a getter and
			// a setter.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).isRefreshing );
		}
		
		// Metadata: System.Int32 multiplier
		public static unsafe long GetMultiplier(long instance, long* args)
		{
			// Read side of multiplier. SetMultiplier writes it from the first four bytes of its
			// argument slot.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).multiplier );
		}
		
		// Metadata: System.DateTime nextTournamentFetchTime
		public static unsafe long GetNextTournamentFetchTime(long instance, long* args)
		{
			// DateTime is a struct, so boxing copies it. The returned handle holds a snapshot
			// taken at this call and does not follow later changes on the manager.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).nextTournamentFetchTime );
		}
		
		// Metadata: System.Boolean pauseRefreshing
		public static unsafe long GetPauseRefreshing(long instance, long* args)
		{
			// The value comes back as a handle to a boxed bool, not in the single-byte form that
			// SetPauseRefreshing accepts.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).pauseRefreshing );
		}
		
		// Metadata: System.Int32 rank
		public static unsafe long GetRank(long instance, long* args)
		{
			// Returns a handle to the boxed rank int. GetPlayerRank2 is the lookup that takes a
			// player key.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).rank );
		}
		
		// Metadata: System.Int32 score
		public static unsafe long GetScore(long instance, long* args)
		{
			// score has no setter entry in this class.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).score );
		}
		
		// Metadata: TopRun.ITournament tournament
		public static unsafe long GetTournament(long instance, long* args)
		{
			// The returned handle points to an ITournament. Callers can pass it as the instance
			// argument to the TournamentBridge methods.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).tournament );
		}
		
		// Metadata: System.Int32 GetPlayerRank(System.String publicKey)
		public static unsafe long GetPlayerRank2(long instance, long* args)
		{
			// The first slot holds a pointer to a null-terminated UTF-16 string, which
			// Marshal.PtrToStringUni copies into a managed string; a zero pointer yields null. The
			// int that GetPlayerRank returns is boxed and handed back as a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetPlayerRank( global::System.Runtime.InteropServices.Marshal.PtrToStringUni( *(global::System.IntPtr*)args ) ) );
		}
		
		// Metadata: System.Void RefreshTournament()
		public static unsafe long InvokeRefreshTournament(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).RefreshTournament();
			// Parameterless like InvokeFetchNextTournament: args is ignored and -1 signals that
			// there is no result.
			return -1;
		}
		
		// Metadata: TopRun.IManager System.EventHandler`1<TopRun.PlayerInfoChangedEventArgs> playerInfoChanged
		// Specifier: event
		// impl: System.Void playerInfoChanged::remove(System.EventHandler`1<TopRun.PlayerInfoChangedEventArgs>)
		public static unsafe long RemovePlayerInfoChangedHandler(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).playerInfoChanged -= (global::System.EventHandler<global::TopRun.PlayerInfoChangedEventArgs>)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args );
			// The delegate to detach is resolved from the handle in the first slot and passed to
			// the event's remove accessor. That accessor decides whether it matches an earlier
			// subscription.
			return -1;
		}
		
		// Metadata: TopRun.IManager System.EventHandler`1<TopRun.TournamentChangedEventArgs> tournamentChanged
		// Specifier: event
		// impl: System.Void tournamentChanged::remove(System.EventHandler`1<TopRun.TournamentChangedEventArgs>)
		public static unsafe long RemoveTournamentChangedHandler(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).tournamentChanged -= (global::System.EventHandler<global::TopRun.TournamentChangedEventArgs>)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args );
			// Counterpart of AddTournamentChangedHandler. A handle to a delegate of a different
			// EventHandler type throws at the cast.
			return -1;
		}
		
		// Metadata: System.String country
		public static unsafe long SetCountry(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).country = global::System.Runtime.InteropServices.Marshal.PtrToStringUni( *(global::System.IntPtr*)args );
			// Here the slot holds a native string pointer, not a handle. The text is copied, so
			// the native buffer is not referenced after the call, and a zero pointer stores null.
			return -1;
		}
		
		// Metadata: System.Int32 highScore
		public static unsafe long SetHighScore(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).highScore = *(int*)args;
			// *(int*)args reads only the first four bytes of the 8-byte slot, so the caller must
			// place the int there.
			return -1;
		}
		
		// Metadata: System.Int32 multiplier
		public static unsafe long SetMultiplier(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).multiplier = *(int*)args;
			// Same four-byte read as SetHighScore. The value is passed to multiplier with no range
			// check in this method.
			return -1;
		}
		
		// Metadata: System.Boolean pauseRefreshing
		public static unsafe long SetPauseRefreshing(long instance, long* args)
		{
			((global::TopRun.IManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).pauseRefreshing = *(sbyte*)args != 0;
			// Only the first byte of the slot is examined, and any nonzero byte means true. For
			// example, 1 and 255 both set pauseRefreshing, while 0 clears it.
			return -1;
		}
	}
}
