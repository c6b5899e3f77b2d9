/*
 * Exposes members of game-side interfaces to native callers through static thunks that share one
 * shape: a long handle naming the target object and a pointer to a block of 64-bit argument slots.
 * Each thunk turns the handle back into an object with
 * WinRTBridge.GCHandledObjects.GCHandleToObject and casts it to the interface it serves: ad
 * constants, analytics, HTTP request and response, Inmobi callbacks or offer-wall offers. It then
 * reads a property, assigns one, calls a method, or adds or removes an event handler. Getters pass
 * their result back as a handle from ObjectToGCHandle, and every thunk with no result returns -1L.
 * No bridge type has fields, so any state lives in the objects behind the handles.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using Seltalio.Common.FlurryAnalytics;
using Seltalio.Common.FlurryAnalytics.Internal;
using Seltalio.Common.Performance;
using Seltalio.HTTP;
using Seltalio.Monetization.Inmobi.Internal;
using Seltalio.Monetization.Offerwall;
using Seltalio.AdConstants.Internal;


#region INTERNAL AUTO GENERATED TYPES

namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Declares no members of its own, so all its behaviour comes from
	/// UnityEngine.Internal.UnityType. Every NativeBridgeProxy class in this namespace is empty in
	/// the same way.
	/// </summary>
	public sealed class NativeBridgeProxy01 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy02 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy03 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy04 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy05 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy06 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy07 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy08 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy09 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy10 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy11 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy12 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy13 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy14 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy15 : UnityEngine.Internal.UnityType
	{
	}
	/// <summary>
	/// Reads ad-network identifiers from an IAdConstants object. Every method here is a getter with
	/// no arguments, so the args pointer is never dereferenced and may be anything, null included.
	/// </summary>
	public sealed class AdConstantsBridge : UnityEngine.Internal.UnityType
	{

		/// <summary>
		/// The instance handle must resolve to an object implementing IAdConstants. A handle to any
		/// other object makes the cast throw InvalidCastException before the property is read.
		/// </summary>
		public static unsafe long GetAdColonyAppId (long instance, long* args)
		{
			// The property value is not returned as is; it goes through ObjectToGCHandle, so the
			// caller receives a long that it must resolve again to reach the value.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AdColonyAppId);
		}

		public static unsafe long GetAdColonyZoneId (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AdColonyZoneId);
		}

		public static unsafe long GetChartboostAppId (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ChartboostAppId);
		}

		public static unsafe long GetChartboostAppSignature (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ChartboostAppSignature);
		}

		public static unsafe long GetFlurryAdSpace (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlurryAdSpace);
		}

		public static unsafe long GetFlurryApiKey (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlurryApiKey);
		}

		public static unsafe long GetInmobiAppIdInterstitial (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InmobiAppIdInterstitial);
		}

		public static unsafe long GetInmobiAppIdRewardedVideo (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InmobiAppIdRewardedVideo);
		}

		public static unsafe long GetMdotmAppId (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MdotmAppId);
		}

		public static unsafe long GetTapJoyAppId (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TapJoyAppId);
		}

		public static unsafe long GetTapJoyAppKey (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TapJoyAppKey);
		}

		public static unsafe long GetTapJoyEventName (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TapJoyEventName);
		}

		public static unsafe long GetVungleAppId (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.AdConstants.Internal.IAdConstants)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).VungleAppId);
		}
	}
	public sealed class NativeBridgeProxy16 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy17 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy18 : UnityEngine.Internal.UnityType
	{
	}
	/// <summary>
	/// Forwards analytics calls to an IFlurryAnalyticsBridge. Each method here passes no result
	/// back, so all of them end by returning -1L. Any argument sits in the first 8-byte slot of
	/// args and is reinterpreted by type: pointer, int, byte or the full long.
	/// </summary>
	public sealed class FlurryAnalyticsBridge : UnityEngine.Internal.UnityType
	{

		/// <summary>
		/// Reads nothing from args, so the caller need not fill any slot before calling.
		/// </summary>
		public static unsafe long EndSession2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EndSession();
			// The -1L carries no value: every thunk in this file that has no result returns the
			// same constant, whatever the call did.
			return -1L;
		}

		/// <summary>
		/// Slot 0 holds a pointer to a zero-terminated UTF-16 string, which Marshal.PtrToStringUni
		/// copies into a managed string. A zero pointer becomes null, and the native memory stays
		/// with the caller.
		/// </summary>
		public static unsafe long EndTimedEvent2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EndTimedEvent(Marshal.PtrToStringUni(((IntPtr*)args)[0]));
			return -1L;
		}

		public static unsafe long LogEvent2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LogEvent(Marshal.PtrToStringUni(((IntPtr*)args)[0]));
			return -1L;
		}

		public static unsafe long LogPageView2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LogPageView();
			return -1L;
		}

		public static unsafe long LogTimedEvent2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LogTimedEvent(Marshal.PtrToStringUni(((IntPtr*)args)[0]));
			return -1L;
		}

		/// <summary>
		/// Only the first 4 bytes of slot 0 are read, as an int. For example, a caller that writes
		/// the int 25 there gets SetAge(25), and the upper half of the slot is ignored.
		/// </summary>
		public static unsafe long SetAge2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetAge(((int*)args)[0]);
			return -1L;
		}

		/// <summary>
		/// The flag is the first byte of slot 0 read as sbyte. 0 gives false, and any other value,
		/// such as 1 or -1, gives true. The other 7 bytes of the slot are not looked at.
		/// </summary>
		public static unsafe long SetCaptureUncaughtExceptions2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetCaptureUncaughtExceptions(((sbyte*)args)[0] != 0);
			return -1L;
		}

		/// <summary>
		/// Unlike the other numeric setters, this one reads all 8 bytes of slot 0 as a long, so the
		/// caller must write a full 64-bit value there.
		/// </summary>
		public static unsafe long SetContinueSessionMillis2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetContinueSessionMillis(args[0]);
			return -1L;
		}

		public static unsafe long SetDebugLogsEnabled2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetDebugLogsEnabled(((sbyte*)args)[0] != 0);
			return -1L;
		}

		/// <summary>
		/// The int in slot 0 is cast straight to Gender. C# enum casts do no range check, so a
		/// value that matches no Gender member is passed on unchanged.
		/// </summary>
		public static unsafe long SetGender2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetGender((Seltalio.Common.FlurryAnalytics.Gender)((int*)args)[0]);
			return -1L;
		}

		public static unsafe long SetUserId2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetUserId(Marshal.PtrToStringUni(((IntPtr*)args)[0]));
			return -1L;
		}

		public static unsafe long StartSession2 (long instance, long* args)
		{
			((Seltalio.Common.FlurryAnalytics.Internal.IFlurryAnalyticsBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartSession(Marshal.PtrToStringUni(((IntPtr*)args)[0]));
			return -1L;
		}

	}
	/// <summary>
	/// Has no thunks and only overrides CreateInstance, so that a CategoryThresholds can be
	/// produced without any arguments.
	/// </summary>
	public sealed class CategoryThresholdsBridge : UnityEngine.Internal.UnityType
	{

		/// <summary>
		/// To create a struct, just return an empty CategoryThresholds object.
		/// </summary>
		public override object CreateInstance ()
		{
			// A new value is made on each call and returned as object, so no two callers share one
			// instance.
			return new Seltalio.Common.Performance.CategoryThresholds();
		}

	}
	public sealed class NativeBridgeProxy19 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy20 : UnityEngine.Internal.UnityType
	{
	}
	/// <summary>
	/// Gives native callers access to an IRequest. headers, isFinished, isSuccessful, method,
	/// protocol and statusMessage have getters only. The remaining properties have both getters and
	/// setters, and two thunks start a fetch.
	/// </summary>
	public sealed class RequestBridge : UnityEngine.Internal.UnityType
	{

		/// <summary>
		/// Nothing from the call is passed back, because the thunk returns -1L. A caller that wants
		/// the outcome has to read it with the getters below, such as GetResponse or GetState.
		/// </summary>
		public static unsafe long FetchResponse2 (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FetchResponse();
			return -1L;
		}

		/// <summary>
		/// Returns -1L as soon as FetchResponseAsync returns and gives no sign of completion.
		/// Progress must be polled through getters such as GetIsFinished or GetState.
		/// </summary>
		public static unsafe long FetchResponseAsync2 (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FetchResponseAsync();
			return -1L;
		}

		/// <summary>
		/// Even a flag like this goes through ObjectToGCHandle, so the caller gets a handle back
		/// rather than a raw 0 or 1.
		/// </summary>
		public static unsafe long GetAcceptGzip (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).acceptGzip);
		}

		public static unsafe long GetException (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).exception);
		}

		public static unsafe long GetHeaders (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).headers);
		}

		public static unsafe long GetIgnoreCertificateErrors (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ignoreCertificateErrors);
		}

		public static unsafe long GetIgnoreContentMD5 (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ignoreContentMD5);
		}

		public static unsafe long GetIsFinished (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).isFinished);
		}

		public static unsafe long GetIsSuccessful (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).isSuccessful);
		}

		public static unsafe long GetMaxBackOffTime (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).maxBackOffTime);
		}

		public static unsafe long GetMethod (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).method);
		}

		public static unsafe long GetMinBackOffTime (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).minBackOffTime);
		}

		public static unsafe long GetProtocol (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).protocol);
		}

		public static unsafe long GetResponse (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).response);
		}

		public static unsafe long GetSimulatedRequestLatency (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).simulatedRequestLatency);
		}

		public static unsafe long GetSimulatedRequestResults (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).simulatedRequestResults);
		}

		public static unsafe long GetState (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).state);
		}

		public static unsafe long GetStatusMessage (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).statusMessage);
		}

		public static unsafe long GetTimeout (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).timeout);
		}

		public static unsafe long GetUri (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).uri);
		}

		/// <summary>
		/// Uses the same flag convention as the Flurry setters: the first byte of slot 0 is tested,
		/// zero meaning false and anything else true.
		/// </summary>
		public static unsafe long SetAcceptGzip (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).acceptGzip = ((sbyte*)args)[0] != 0;
			return -1L;
		}

		/// <summary>
		/// Slot 0 holds a handle, not a pointer. It is resolved through GCHandleToObject and cast
		/// to Exception, so a handle to any non-Exception object throws InvalidCastException.
		/// </summary>
		public static unsafe long SetException (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).exception = (System.Exception)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long SetIgnoreCertificateErrors (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ignoreCertificateErrors = ((sbyte*)args)[0] != 0;
			return -1L;
		}

		public static unsafe long SetIgnoreContentMD5 (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ignoreContentMD5 = ((sbyte*)args)[0] != 0;
			return -1L;
		}

		/// <summary>
		/// The first 4 bytes of slot 0 are reinterpreted as a float with no conversion, so the
		/// caller must write a float there. Writing the integer 5 instead would read as a tiny
		/// denormal near 7e-45, not as 5.0.
		/// </summary>
		public static unsafe long SetMaxBackOffTime (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).maxBackOffTime = ((float*)args)[0];
			return -1L;
		}

		/// <summary>
		/// Set on its own, apart from SetMaxBackOffTime. Neither thunk compares the minimum with
		/// the maximum, so any ordering between them has to be kept by the caller.
		/// </summary>
		public static unsafe long SetMinBackOffTime (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).minBackOffTime = ((float*)args)[0];
			return -1L;
		}

		public static unsafe long SetResponse (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).response = (Seltalio.HTTP.IResponse)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long SetSimulatedRequestLatency (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).simulatedRequestLatency = ((float*)args)[0];
			return -1L;
		}

		/// <summary>
		/// The handle must resolve to an object implementing
		/// IEnumerable&lt;SimulatedRequestResult&gt;. An array or List of that element type passes
		/// the cast, and anything else throws.
		/// </summary>
		public static unsafe long SetSimulatedRequestResults (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).simulatedRequestResults = (System.Collections.Generic.IEnumerable<Seltalio.HTTP.SimulatedRequestResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		/// <summary>
		/// As with SetGender, the int is cast to RequestState with no range check, so undefined
		/// values reach the request unchanged.
		/// </summary>
		public static unsafe long SetState (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).state = (Seltalio.HTTP.RequestState)((int*)args)[0];
			return -1L;
		}

		public static unsafe long SetTimeout (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).timeout = ((float*)args)[0];
			return -1L;
		}

		/// <summary>
		/// Expects a handle to a System.Uri object, not a string pointer. The caller must build the
		/// Uri and pass its handle, unlike the Flurry and Inmobi thunks, which take strings as
		/// UTF-16 pointers.
		/// </summary>
		public static unsafe long SetUri (long instance, long* args)
		{
			((Seltalio.HTTP.IRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).uri = (System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

	}
	/// <summary>
	/// Read-only view of an IResponse with four getters and no setters. Native code can inspect a
	/// response, but it can only swap one in as a whole through RequestBridge.SetResponse.
	/// </summary>
	public sealed class ResponseBridge : UnityEngine.Internal.UnityType
	{

		public static unsafe long GetCategory (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IResponse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).category);
		}

		public static unsafe long GetHeaders (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IResponse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).headers);
		}

		public static unsafe long GetMessage (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IResponse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).message);
		}

		public static unsafe long GetStatus (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.HTTP.IResponse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).status);
		}

	}
	public sealed class NativeBridgeProxy21 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy22 : UnityEngine.Internal.UnityType
	{
	}
	public sealed class NativeBridgeProxy23 : UnityEngine.Internal.UnityType
	{
	}
	/// <summary>
	/// Lets native code subscribe and unsubscribe InmobiCallback delegates on five
	/// IInmobiPlatformBridge events, through matching add and remove thunks, and call Init with a
	/// string.
	/// </summary>
	public sealed class InmobiPlatformBridge : UnityEngine.Internal.UnityType
	{

		/// <summary>
		/// Slot 0 must be a handle to an InmobiCallback delegate. A plain Action or any other
		/// delegate type fails the cast before the event is touched.
		/// </summary>
		public static unsafe long AddDidCacheAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCacheAd += (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long AddDidCompleteIncentiveHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCompleteIncentive += (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long AddDidDismissAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didDismissAd += (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long AddDidFailToLoadAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didFailToLoadAd += (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long AddWillShowAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).willShowAd += (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		/// <summary>
		/// The string read from slot 0 is passed to Init, and a zero pointer arrives there as null.
		/// </summary>
		public static unsafe long Init2 (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Init(Marshal.PtrToStringUni(((IntPtr*)args)[0]));
			return -1L;
		}

		/// <summary>
		/// To take a handler off, pass a handle to the same delegate that was added. The remove
		/// thunks mirror the add thunks one for one, with the same cast from slot 0.
		/// </summary>
		public static unsafe long RemoveDidCacheAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCacheAd -= (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long RemoveDidCompleteIncentiveHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCompleteIncentive -= (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long RemoveDidDismissAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didDismissAd -= (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long RemoveDidFailToLoadAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didFailToLoadAd -= (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long RemoveWillShowAdHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Inmobi.Internal.IInmobiPlatformBridge)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).willShowAd -= (Seltalio.Monetization.Inmobi.Internal.InmobiCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

	}
	public sealed class NativeBridgeProxy24 : UnityEngine.Internal.UnityType
	{
	}
	/// <summary>
	/// Exposes an offer-wall IDisplayableOffer. It has getters for the offer's display fields and
	/// add and remove thunks for textureChanged. texture is the only property with a setter.
	/// </summary>
	public sealed class DisplayableOfferBridge : UnityEngine.Internal.UnityType
	{

		/// <summary>
		/// Unlike the Inmobi events, textureChanged takes a System.Action, so the handle in slot 0
		/// must resolve to an Action; an InmobiCallback would fail the cast.
		/// </summary>
		public static unsafe long AddTextureChangedHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).textureChanged += (System.Action)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		public static unsafe long GetActionUrl (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).actionURL);
		}

		public static unsafe long GetCostForInstall (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).costForInstall);
		}

		public static unsafe long GetIconToDisplayUrl (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).iconToDisplayURL);
		}

		public static unsafe long GetOfferType (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).offerType);
		}

		public static unsafe long GetPayoutAmount (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).payoutAmount);
		}

		public static unsafe long GetTexture (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).texture);
		}

		public static unsafe long GetTitle (long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).title);
		}

		public static unsafe long RemoveTextureChangedHandler (long instance, long* args)
		{
			((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).textureChanged -= (System.Action)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

		/// <summary>
		/// Slot 0 is a handle that is resolved and cast to Texture2D. A handle to another Texture
		/// subclass, such as RenderTexture, throws InvalidCastException.
		/// </summary>
		public static unsafe long SetTexture (long instance, long* args)
		{
			((Seltalio.Monetization.Offerwall.IDisplayableOffer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).texture = (UnityEngine.Texture2D)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1L;
		}

	}
}

#endregion
