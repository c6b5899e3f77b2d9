/*
 * Lets native callers drive any IFlurryAnalyticsNative through GC handles, in the same way as
 * Flurry's Export methods but casting to the interface rather than to Flurry. Each Bridge method
 * resolves the instance handle, reads a UTF-16 string pointer or an int from the first argument
 * slot and, for parameters or an exception, a GC handle from the second. It then calls the
 * matching interface method and returns -1L.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Seltalio.Plugins.FlurryAnalyticsWP8;
using WinRTBridge;

namespace UnityEngine.Internal.Types
{
	public sealed class FlurryAnalyticsInterop : UnityType
	{
		/// <summary>
		/// The cast is to the interface, so any implementation works; a handle to an object that
		/// does not implement it throws InvalidCastException.
		/// </summary>
		static IFlurryAnalyticsNative Target (long handle)
		{
			return (IFlurryAnalyticsNative)GCHandledObjects.GCHandleToObject(handle);
		}

		/// <summary>
		/// Copies the UTF-16 string whose pointer sits in the first slot; a zero pointer yields
		/// null.
		/// </summary>
		static unsafe string ReadString (long* args)
		{
			return Marshal.PtrToStringUni(*(IntPtr*)args);
		}

		public static unsafe long BridgeEndSession (long instance, long* args)
		{
			Target(instance).EndSession();
			return -1L;
		}

		public static unsafe long BridgeEndTimedEvent (long instance, long* args)
		{
			Target(instance).EndTimedEvent(ReadString(args));
			return -1L;
		}

		public static unsafe long BridgeLogEvent (long instance, long* args)
		{
			Target(instance).LogEvent(ReadString(args));
			return -1L;
		}

		public static unsafe long BridgeLogEventWithParams (long instance, long* args)
		{
			// Slot 0 holds the event name pointer and slot 1 a GC handle to the dictionary.
			var parameters = (Dictionary<string, string>)GCHandledObjects.GCHandleToObject(args[1]);
			Target(instance).LogEventWithParams(ReadString(args), parameters);
			return -1L;
		}

		public static unsafe long BridgeLogTimedEvent (long instance, long* args)
		{
			Target(instance).LogTimedEvent(ReadString(args));
			return -1L;
		}

		public static unsafe long BridgeLogTimedEventWithParams (long instance, long* args)
		{
			var parameters = (Dictionary<string, string>)GCHandledObjects.GCHandleToObject(args[1]);
			Target(instance).LogTimedEventWithParams(ReadString(args), parameters);
			return -1L;
		}

		public static unsafe long BridgeOnError (long instance, long* args)
		{
			// The exception arrives as a GC handle in slot 1 and is always passed explicitly,
			// since the interface method has no default.
			var exception = (Exception)GCHandledObjects.GCHandleToObject(args[1]);
			Target(instance).OnError(ReadString(args), exception);
			return -1L;
		}

		public static unsafe long BridgeOnPageView (long instance, long* args)
		{
			Target(instance).OnPageView();
			return -1L;
		}

		public static unsafe long BridgeSetAge (long instance, long* args)
		{
			Target(instance).SetAge(*(int*)args);
			return -1L;
		}

		public static unsafe long BridgeSetContinueSessionMillis (long instance, long* args)
		{
			// Milliseconds pass through unchanged; the conversion to seconds happens in the
			// implementation.
			Target(instance).SetContinueSessionMillis(*(int*)args);
			return -1L;
		}

		public static unsafe long BridgeSetGender (long instance, long* args)
		{
			// The raw int is forwarded; the implementation decides which values mean which gender.
			Target(instance).SetGender(*(int*)args);
			return -1L;
		}

		public static unsafe long BridgeSetUserId (long instance, long* args)
		{
			Target(instance).SetUserId(ReadString(args));
			return -1L;
		}

		public static unsafe long BridgeStartSession (long instance, long* args)
		{
			Target(instance).StartSession(ReadString(args));
			return -1L;
		}
	}
}
