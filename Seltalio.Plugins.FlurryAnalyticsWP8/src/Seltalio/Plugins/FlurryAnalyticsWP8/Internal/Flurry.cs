/*
 * Implements IFlurryAnalyticsNative by forwarding each call to the Flurry WP8 SDK's Api on the UI
 * thread. Each public method passes a message to Log, converts any arguments that need it on the
 * calling thread, then queues the SDK call through InvokeOnUIThread. A lazily created singleton is
 * the shared instance. The static Export methods let native code reach an instance through a GC
 * handle: they read a UTF-16 string pointer or an int from the first argument slot and, where
 * needed, a GC handle from the second, and return -1L when there is no result.
 */
using FlurryWP8SDK;
using FlurryWP8SDK.Models;
using static Seltalio.Plugins.Utility.Dispatcher;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WinRTBridge;

namespace Seltalio.Plugins.FlurryAnalyticsWP8.Internal
{
	internal sealed class Flurry : IFlurryAnalyticsNative
	{
		/// <summary>
		/// Filled on the first read of instance and reused afterwards, so
		/// FlurryAnalyticsNative.Create and ExportGetInstanceHandle both reach this same object.
		/// </summary>
		private static IFlurryAnalyticsNative _instance = null;
		public static IFlurryAnalyticsNative instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new Flurry();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Being private, this constructor leaves instance and the internal UIntPtr overload as the
		/// ways other code gets a Flurry.
		/// </summary>
		Flurry ()
		{
		}

		/// <summary>
		/// FlurryInstanceFactory uses this overload; the argument is ignored.
		/// </summary>
		internal Flurry (UIntPtr dummy)
		{
		}

		public void StartSession (string apiKey)
		{
			Log("StartSession: " + apiKey);
			InvokeOnUIThread.Invoke(delegate
			{
				Api.StartSession(apiKey);
			});
		}

		public void EndSession ()
		{
			Log("EndSession");
			InvokeOnUIThread.Invoke(delegate
			{
				Api.EndSession();
			});
		}

		public void LogEvent (string eventName)
		{
			Log("LogEvent: " + eventName);
			InvokeOnUIThread.Invoke(delegate
			{
				Api.LogEvent(eventName);
			});
		}

		public void LogEventWithParams (string eventName, Dictionary<string, string> parameters)
		{
			Log("LogEventWithParams: " + eventName);
			// Copies the dictionary into SDK Parameter objects on the calling thread before
			// anything is queued; a null dictionary throws here at Count.
			var flurryParams = new List<Parameter>(parameters.Count);
			foreach (var pair in parameters)
			{
				flurryParams.Add(new Parameter(pair.Key, pair.Value));
			}
			InvokeOnUIThread.Invoke(delegate
			{
				Api.LogEvent(eventName, flurryParams);
			});
		}

		public void LogTimedEvent (string eventName)
		{
			Log("LogTimedEvent: " + eventName);
			InvokeOnUIThread.Invoke(delegate
			{
				// The true argument is what separates this from LogEvent; EndTimedEvent with the
				// same name closes the event.
				Api.LogEvent(eventName, true);
			});
		}

		public void LogTimedEventWithParams (string eventName, Dictionary<string, string> parameters)
		{
			Log("LogTimedEventWithParams: " + eventName);
			var flurryParams = new List<Parameter>(parameters.Count);
			foreach (var pair in parameters)
			{
				flurryParams.Add(new Parameter(pair.Key, pair.Value));
			}
			InvokeOnUIThread.Invoke(delegate
			{
				Api.LogEvent(eventName, flurryParams, true);
			});
		}

		public void EndTimedEvent (string eventName)
		{
			Log("EndTimedEvent: " + eventName);
			InvokeOnUIThread.Invoke(delegate
			{
				Api.EndTimedEvent(eventName);
			});
		}

		/// <summary>
		/// The null default only helps callers holding a Flurry directly; the interface declares no
		/// default, so interface callers always pass an exception argument.
		/// </summary>
		public void OnError (string message, Exception exception = null)
		{
			Log("OnError: " + message);
			InvokeOnUIThread.Invoke(delegate
			{
				Api.LogError(message, exception);
			});
		}

		public void OnPageView ()
		{
			Log("OnPageView");
			InvokeOnUIThread.Invoke(delegate
			{
				Api.LogPageView();
			});
		}

		public void SetUserId (string userId)
		{
			Log("SetUserId");
			InvokeOnUIThread.Invoke(delegate
			{
				Api.SetUserId(userId);
			});
		}

		public void SetAge (int age)
		{
			Log("SetAge: " + age);
			InvokeOnUIThread.Invoke(delegate
			{
				Api.SetAge(age);
			});
		}

		public void SetGender (int gender)
		{
			Log("SetGender: " + gender);
			InvokeOnUIThread.Invoke(delegate
			{
				// Maps the integer code: 0 gives Female, 1 gives Male, and anything else, such as
				// -1 or 2, gives Unknown.
				switch (gender)
				{
				case 0:
					Api.SetGender(FlurryWP8SDK.Models.Gender.Female);
					break;
				case 1:
					Api.SetGender(FlurryWP8SDK.Models.Gender.Male);
					break;
				default:
					Api.SetGender(FlurryWP8SDK.Models.Gender.Unknown);
					break;
				}
			});
		}

		public void SetContinueSessionMillis (int milliseconds)
		{
			Log("SetContinueSessionMillis: " + milliseconds);
			InvokeOnUIThread.Invoke(delegate
			{
				// The SDK takes whole seconds, so integer division truncates: 1500 becomes 1, and
				// anything under 1000 becomes 0.
				Api.SetSessionContinueSeconds(milliseconds / 1000);
			});
		}
		
		static void Log (string msg)
		{
		}

		/// <summary>
		/// Turns a GC handle from native code back into the object; the cast throws
		/// InvalidCastException if the handle holds anything other than a Flurry.
		/// </summary>
		static Flurry FromHandle (long handle)
		{
			return (Flurry)GCHandledObjects.GCHandleToObject(handle);
		}

		/// <summary>
		/// The first argument slot holds a pointer to a UTF-16 string, which is copied into a
		/// managed string; a zero pointer yields null.
		/// </summary>
		static unsafe string ReadString (long* args)
		{
			return Marshal.PtrToStringUni(*(IntPtr*)args);
		}

		public static unsafe long ExportEndSession (long instance, long* args)
		{
			FromHandle(instance).EndSession();
			// Every Export method without a result returns -1L to the native caller.
			return -1L;
		}

		public static unsafe long ExportEndTimedEvent (long instance, long* args)
		{
			FromHandle(instance).EndTimedEvent(ReadString(args));
			return -1L;
		}

		/// <summary>
		/// Ignores both arguments and returns a handle to the shared singleton, which native code
		/// can then pass as instance to the other Export methods.
		/// </summary>
		public static unsafe long ExportGetInstanceHandle (long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(Flurry.instance);
		}

		public static unsafe long ExportLog (long instance, long* args)
		{
			Log(ReadString(args));
			return -1L;
		}

		public static unsafe long ExportLogEvent (long instance, long* args)
		{
			FromHandle(instance).LogEvent(ReadString(args));
			return -1L;
		}

		public static unsafe long ExportLogEventWithParams (long instance, long* args)
		{
			// For parameterised calls the second slot carries a GC handle to the dictionary, while
			// the first still holds the event name pointer.
			var parameters = (Dictionary<string, string>)GCHandledObjects.GCHandleToObject(args[1]);
			FromHandle(instance).LogEventWithParams(ReadString(args), parameters);
			return -1L;
		}

		public static unsafe long ExportLogTimedEvent (long instance, long* args)
		{
			FromHandle(instance).LogTimedEvent(ReadString(args));
			return -1L;
		}

		public static unsafe long ExportLogTimedEventWithParams (long instance, long* args)
		{
			var parameters = (Dictionary<string, string>)GCHandledObjects.GCHandleToObject(args[1]);
			FromHandle(instance).LogTimedEventWithParams(ReadString(args), parameters);
			return -1L;
		}

		public static unsafe long ExportOnError (long instance, long* args)
		{
			var exception = (Exception)GCHandledObjects.GCHandleToObject(args[1]);
			FromHandle(instance).OnError(ReadString(args), exception);
			return -1L;
		}

		public static unsafe long ExportOnPageView (long instance, long* args)
		{
			FromHandle(instance).OnPageView();
			return -1L;
		}

		public static unsafe long ExportSetAge (long instance, long* args)
		{
			// Integer arguments are read from the first four bytes of the first slot.
			FromHandle(instance).SetAge(*(int*)args);
			return -1L;
		}

		public static unsafe long ExportSetContinueSessionMillis (long instance, long* args)
		{
			FromHandle(instance).SetContinueSessionMillis(*(int*)args);
			return -1L;
		}

		public static unsafe long ExportSetGender (long instance, long* args)
		{
			FromHandle(instance).SetGender(*(int*)args);
			return -1L;
		}

		public static unsafe long ExportSetUserId (long instance, long* args)
		{
			FromHandle(instance).SetUserId(ReadString(args));
			return -1L;
		}

		public static unsafe long ExportStartSession (long instance, long* args)
		{
			FromHandle(instance).StartSession(ReadString(args));
			return -1L;
		}
	}
}
