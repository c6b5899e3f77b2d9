/*
 * Adds more native entry points with the same handle-in, handle-out shape. They cover tournament
 * data, a tournament player manager, and test-framework interfaces for assertion configuration,
 * test components and test-runner callbacks. Every method resolves the long instance handle with
 * GCHandleToObject and casts it to the interface it serves. It then returns ObjectToGCHandle of
 * the result, or returns -1 after a call or write that has no result. Arguments come from the
 * first 8-byte slot of args, read as an int, float, single byte, UTF-16 string pointer or object
 * handle, depending on the member. The numbered EmptyBridge classes declare nothing except an
 * empty constructor.
 */
namespace UnityEngine.Internal.Types
{
	// TopRun.ITournament
	public sealed class TournamentBridge : UnityType
	{
		// Metadata: System.String country
		public static unsafe long GetCountry(long instance, long* args)
		{
			// Returns a handle to the tournament's country string. If instance does not resolve to
			// an ITournament, the cast throws.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).country );
		}
		
		// Metadata: System.DateTime endTimeUTC
		public static unsafe long GetEndTimeUtc(long instance, long* args)
		{
			// endTimeUTC is boxed, so the handle holds a copy of the DateTime as it stood at this
			// call.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).endTimeUTC );
		}
		
		// Metadata: System.Boolean hasResult
		public static unsafe long GetHasResult(long instance, long* args)
		{
			// Returns the hasResult flag as a handle to a boxed bool.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).hasResult );
		}
		
		// Metadata: System.String id
		public static unsafe long GetId(long instance, long* args)
		{
			// Returns the id string by handle; no native string buffer is created.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).id );
		}
		
		// Metadata: System.Boolean isFinished
		public static unsafe long GetIsFinished(long instance, long* args)
		{
			// Same bool-boxing path as hasResult.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).isFinished );
		}
		
		// Metadata: System.DateTime nextTournamentTimeUTC
		public static unsafe long GetNextTournamentTimeUtc(long instance, long* args)
		{
			// Boxed DateTime copy, like the other time getters in this class.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).nextTournamentTimeUTC );
		}
		
		// Metadata: System.DateTime officialEndTimeUTC
		public static unsafe long GetOfficialEndTimeUtc(long instance, long* args)
		{
			// officialEndTimeUTC is read separately from endTimeUTC; this bridge does not compare
			// or combine the two.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).officialEndTimeUTC );
		}
		
		// Metadata: System.Int32 rankCount
		public static unsafe long GetRankCount(long instance, long* args)
		{
			// Returns rankCount as a boxed int handle. The rank-taking methods below accept
			// whatever int the caller supplies, with no bound check against this count.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).rankCount );
		}
		
		// Metadata: System.String sequenceId
		public static unsafe long GetSequenceId(long instance, long* args)
		{
			// sequenceId is a string, separate from id, and is returned by handle in the same way.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).sequenceId );
		}
		
		// Metadata: System.DateTime startTimeUTC
		public static unsafe long GetStartTimeUtc(long instance, long* args)
		{
			// Boxed copy of startTimeUTC.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).startTimeUTC );
		}
		
		// Metadata: System.Int32 GetBestScoreForRank(System.Int32 rank)
		public static unsafe long GetBestScoreForRank2(long instance, long* args)
		{
			// The rank argument is the first four bytes of the first slot. For example, a slot
			// whose low half holds 3 calls GetBestScoreForRank(3); the int result is then boxed
			// and returned as a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetBestScoreForRank( *(int*)args ) );
		}
		
		// Metadata: System.Int32 GetNumberOfPlayersForRank(System.Int32 rank)
		public static unsafe long GetNumberOfPlayersForRank2(long instance, long* args)
		{
			// Same four-byte rank read as GetBestScoreForRank2. The player count comes back boxed.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetNumberOfPlayersForRank( *(int*)args ) );
		}
		
		// Metadata: System.Int32 GetNumberOfPlayersForTournament()
		public static unsafe long GetNumberOfPlayersForTournament2(long instance, long* args)
		{
			// Takes no arguments, so args is not read; only the boxed int count is returned.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetNumberOfPlayersForTournament() );
		}
		
		// Metadata: System.Collections.Generic.IEnumerable`1<TopRun.IPlayer> GetPlayers()
		public static unsafe long GetPlayers2(long instance, long* args)
		{
			// The returned handle refers to the enumerable object itself. This method does not
			// enumerate, copy or count its items.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetPlayers() );
		}
		
		// Metadata: System.Collections.Generic.IEnumerable`1<TopRun.IPlayer> GetPlayersForRank(System.Int32 rank)
		public static unsafe long GetPlayersForRank2(long instance, long* args)
		{
			// Reads the rank from the first four bytes of the slot, then returns the resulting
			// IEnumerable<IPlayer> by handle without enumerating it.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetPlayersForRank( *(int*)args ) );
		}
		
		// Metadata: System.Int32 GetRankForScore(System.Int32 score)
		public static unsafe long GetRankForScore2(long instance, long* args)
		{
			// Here the slot's int is a score, not a rank. The rank it maps to is boxed and
			// returned.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.ITournament)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetRankForScore( *(int*)args ) );
		}
	}
	/// <summary>
	/// Declares no static entry points, unlike the bridges around it.
	/// </summary>
	public sealed class EmptyBridge01 : UnityType
	{
		/// <summary>
		/// Takes no arguments and runs no code beyond the implicit parameterless base constructor
		/// of UnityType.
		/// </summary>
		public EmptyBridge01()
		{
		}
	}
	// TopRun.Internal.ITournamentPlayerManager
	public sealed class TournamentPlayerManagerBridge : UnityType
	{
		// Metadata: TopRun.Internal.ITournamentPlayer GetPlayerByPublicKey(System.String publicKey)
		// Specifier: abstract
		public static unsafe long GetPlayerByPublicKey2(long instance, long* args)
		{
			// The publicKey argument is a native UTF-16 pointer copied by PtrToStringUni, where a
			// zero pointer becomes null. The returned ITournamentPlayer is handed back as a
			// handle, just like the ints and strings elsewhere.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::TopRun.Internal.ITournamentPlayerManager)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetPlayerByPublicKey( global::System.Runtime.InteropServices.Marshal.PtrToStringUni( *(global::System.IntPtr*)args ) ) );
		}
	}
	/// <summary>
	/// Has no members besides its constructor.
	/// </summary>
	public sealed class EmptyBridge02 : UnityType
	{
		/// <summary>
		/// Empty body; constructing it only runs UnityType's parameterless constructor.
		/// </summary>
		public EmptyBridge02()
		{
		}
	}
	/// <summary>
	/// Another bridge type that declares nothing beyond a constructor.
	/// </summary>
	public sealed class EmptyBridge03 : UnityType
	{
		/// <summary>
		/// No arguments, no statements.
		/// </summary>
		public EmptyBridge03()
		{
		}
	}
	/// <summary>
	/// Only a constructor is declared.
	/// </summary>
	public sealed class EmptyBridge04 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge04()
		{
		}
	}
	/// <summary>
	/// No entry points are declared here.
	/// </summary>
	public sealed class EmptyBridge05 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge05()
		{
		}
	}
	/// <summary>
	/// Declares only a constructor.
	/// </summary>
	public sealed class EmptyBridge06 : UnityType
	{
		/// <summary>
		/// Runs no code of its own.
		/// </summary>
		public EmptyBridge06()
		{
		}
	}
	/// <summary>
	/// No members except the constructor.
	/// </summary>
	public sealed class EmptyBridge07 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge07()
		{
		}
	}
	/// <summary>
	/// Declares only a constructor.
	/// </summary>
	public sealed class EmptyBridge08 : UnityType
	{
		/// <summary>
		/// No statements in the body.
		/// </summary>
		public EmptyBridge08()
		{
		}
	}
	/// <summary>
	/// Only a constructor.
	/// </summary>
	public sealed class EmptyBridge09 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge09()
		{
		}
	}
	/// <summary>
	/// No entry points are declared.
	/// </summary>
	public sealed class EmptyBridge10 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge10()
		{
		}
	}
	/// <summary>
	/// Declares only a constructor.
	/// </summary>
	public sealed class EmptyBridge11 : UnityType
	{
		/// <summary>
		/// Runs no code of its own.
		/// </summary>
		public EmptyBridge11()
		{
		}
	}
	/// <summary>
	/// Only a constructor is declared.
	/// </summary>
	public sealed class EmptyBridge12 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge12()
		{
		}
	}
	/// <summary>
	/// No members besides the constructor.
	/// </summary>
	public sealed class EmptyBridge13 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge13()
		{
		}
	}
	// UnityTest.IAssertionComponentConfigurator
	public sealed class AssertionConfiguratorBridge : UnityType
	{
		// Metadata: Component { get; }
		public static unsafe long GetComponent(long instance, long* args)
		{
			// Component is exposed only for reading here; the rest of this class consists of
			// setters.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).Component );
		}
		
		// Metadata: System.Boolean TimeCheckRepeat { set; }
		public static unsafe long SetTimeCheckRepeat(long instance, long* args)
		{
			((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).TimeCheckRepeat = *(sbyte*)args != 0;
			// Only the first byte of the slot is examined: any nonzero byte sets TimeCheckRepeat
			// to true, and 0 sets it to false.
			return -1;
		}
		
		// Metadata: System.Single TimeCheckRepeatFrequency { set; }
		public static unsafe long SetTimeCheckRepeatFrequency(long instance, long* args)
		{
			((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).TimeCheckRepeatFrequency = *(float*)args;
			// *(float*)args reinterprets the first four bytes as an IEEE single without numeric
			// conversion. If the caller wrote the integer 1 there, the property would receive
			// about 1.4e-45, not 1.0.
			return -1;
		}
		
		// Metadata: System.Single TimeCheckStartAfter { set; }
		public static unsafe long SetTimeCheckStartAfter(long instance, long* args)
		{
			((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).TimeCheckStartAfter = *(float*)args;
			// Same raw four-byte float read as TimeCheckRepeatFrequency. No range check is made
			// here.
			return -1;
		}
		
		// Metadata: System.Boolean UpdateCheckRepeat { set; }
		public static unsafe long SetUpdateCheckRepeat(long instance, long* args)
		{
			((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).UpdateCheckRepeat = *(sbyte*)args != 0;
			// Same single-byte bool rule as SetTimeCheckRepeat.
			return -1;
		}
		
		// Metadata: System.Int32 UpdateCheckRepeatFrequency { set; }
		public static unsafe long SetUpdateCheckRepeatFrequency(long instance, long* args)
		{
			((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).UpdateCheckRepeatFrequency = *(int*)args;
			// Unlike the time frequency, this one is an int, so the same four bytes are read as an
			// integer rather than as a float.
			return -1;
		}
		
		// Metadata: System.Int32 UpdateCheckStartOnFrame { set; }
		public static unsafe long SetUpdateCheckStartOnFrame(long instance, long* args)
		{
			((global::UnityTest.IAssertionComponentConfigurator)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).UpdateCheckStartOnFrame = *(int*)args;
			// Same four-byte int read as UpdateCheckRepeatFrequency, with no range check here.
			return -1;
		}
	}
	// UnityTest.ITestComponent
	public sealed class TestComponentBridge : UnityType
	{
		// Metadata: System.Void EnableTest(System.Boolean enable)
		public static unsafe long EnableTest2(long instance, long* args)
		{
			((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).EnableTest( *(sbyte*)args != 0 );
			// The enable flag comes from the first byte of the slot, where nonzero means true. The
			// call has no result, so -1 is returned.
			return -1;
		}
		
		// Metadata: UnityEngine.GameObject gameObject { get; }
		public static unsafe long GetGameObject(long instance, long* args)
		{
			// Returns a handle to the test component's GameObject.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).gameObject );
		}
		
		// Metadata: System.String Name { get; }
		public static unsafe long GetName(long instance, long* args)
		{
			// Returns the Name string by handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).Name );
		}
		
		// Metadata: UnityTest.TestGroup GetTestGroup()
		public static unsafe long GetTestGroup2(long instance, long* args)
		{
			// The TestGroup returned by GetTestGroup is handed back as a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).GetTestGroup() );
		}
		
		// Metadata: System.Boolean IsExceptionExpected(System.String exception)
		public static unsafe long IsExceptionExpected2(long instance, long* args)
		{
			// The exception text is copied from a native UTF-16 pointer, where a zero pointer
			// becomes null. The bool answer is boxed.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).IsExceptionExpected( global::System.Runtime.InteropServices.Marshal.PtrToStringUni( *(global::System.IntPtr*)args ) ) );
		}
		
		// Metadata: System.Boolean IsExludedOnThisPlatform()
		public static unsafe long IsExcludedOnThisPlatform(long instance, long* args)
		{
			// The wrapper is named IsExcludedOnThisPlatform, but it calls IsExludedOnThisPlatform
			// exactly as the interface spells it.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).IsExludedOnThisPlatform() );
		}
		
		// Metadata: System.Boolean IsIgnored()
		public static unsafe long IsIgnored2(long instance, long* args)
		{
			// Parameterless: args is ignored and the bool result is boxed.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).IsIgnored() );
		}
		
		// Metadata: System.Boolean IsTestGroup()
		public static unsafe long IsTestGroup2(long instance, long* args)
		{
			// Returns a handle to the boxed result of IsTestGroup.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).IsTestGroup() );
		}
		
		// Metadata: System.Boolean ShouldSucceedOnAssertions()
		public static unsafe long ShouldSucceedOnAssertions2(long instance, long* args)
		{
			// Boxed bool from ShouldSucceedOnAssertions; args is not read.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).ShouldSucceedOnAssertions() );
		}
		
		// Metadata: System.Boolean ShouldSucceedOnException()
		public static unsafe long ShouldSucceedOnException2(long instance, long* args)
		{
			// Boxed bool from ShouldSucceedOnException.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle( ((global::UnityTest.ITestComponent)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).ShouldSucceedOnException() );
		}
	}
	/// <summary>
	/// Declares no entry points.
	/// </summary>
	public sealed class EmptyBridge14 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge14()
		{
		}
	}
	// UnityTest.IntegrationTestRunner.ITestRunnerCallback
	public sealed class TestRunnerCallbackBridge : UnityType
	{
		// Metadata: System.Void AllScenesFinished()
		public static unsafe long InvokeAllScenesFinished(long instance, long* args)
		{
			((global::UnityTest.IntegrationTestRunner.ITestRunnerCallback)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).AllScenesFinished();
			// AllScenesFinished takes nothing, so args is ignored and -1 is returned.
			return -1;
		}
		
		// Metadata: System.Void RunFinished(System.Collections.Generic.List`1<UnityTest.TestResult> testResults)
		public static unsafe long InvokeRunFinished(long instance, long* args)
		{
			((global::UnityTest.IntegrationTestRunner.ITestRunnerCallback)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).RunFinished( (global::System.Collections.Generic.List<global::UnityTest.TestResult>)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args ) );
			// The first slot holds a handle to the results list. A handle to any other type throws
			// at the cast to List<TestResult>.
			return -1;
		}
		
		// Metadata: System.Void TestFinished(UnityTest.TestResult t)
		public static unsafe long InvokeTestFinished(long instance, long* args)
		{
			((global::UnityTest.IntegrationTestRunner.ITestRunnerCallback)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).TestFinished( (global::UnityTest.TestResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args ) );
			// The TestResult arrives as an object handle in the first slot. Nothing is returned,
			// so the method returns -1.
			return -1;
		}
		
		// Metadata: System.Void TestRunInterrupted(System.Collections.Generic.List`1<UnityTest.ITestComponent> testsNotRun)
		public static unsafe long InvokeTestRunInterrupted(long instance, long* args)
		{
			((global::UnityTest.IntegrationTestRunner.ITestRunnerCallback)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).TestRunInterrupted( (global::System.Collections.Generic.List<global::UnityTest.ITestComponent>)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args ) );
			// Here the list holds ITestComponent items, not TestResult. A handle to a
			// List<TestResult> would fail this cast.
			return -1;
		}
		
		// Metadata: System.Void TestStarted(UnityTest.TestResult t)
		public static unsafe long InvokeTestStarted(long instance, long* args)
		{
			((global::UnityTest.IntegrationTestRunner.ITestRunnerCallback)global::WinRTBridge.GCHandledObjects.GCHandleToObject( instance )).TestStarted( (global::UnityTest.TestResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject( *args ) );
			// Same handle-to-TestResult argument as InvokeTestFinished.
			return -1;
		}
	}
	/// <summary>
	/// Declares only a constructor.
	/// </summary>
	public sealed class EmptyBridge15 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge15()
		{
		}
	}
	/// <summary>
	/// No members besides the constructor.
	/// </summary>
	public sealed class EmptyBridge16 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge16()
		{
		}
	}
	/// <summary>
	/// Only a constructor is declared.
	/// </summary>
	public sealed class EmptyBridge17 : UnityType
	{
		/// <summary>
		/// Runs no code of its own.
		/// </summary>
		public EmptyBridge17()
		{
		}
	}
	/// <summary>
	/// Declares no entry points.
	/// </summary>
	public sealed class EmptyBridge18 : UnityType
	{
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EmptyBridge18()
		{
		}
	}
	/// <summary>
	/// Only a constructor is declared.
	/// </summary>
	public sealed class EmptyBridge19 : UnityType
	{
		/// <summary>
		/// Empty constructor; construction runs only UnityType's parameterless constructor.
		/// </summary>
		public EmptyBridge19()
		{
		}
	}
}
