/*
 * Holds the two delegates that run an action on the app thread or on the UI thread, and lets
 * native callers read or replace each one through GC-handle bridge methods.
 */
using System;

namespace Seltalio.Plugins.Utility
{
    public static class Dispatcher
    {
		public static Action<Action> InvokeOnAppThread { get; set; }
		/// <summary>
		/// Every UtilWP8 message box method calls this without a null check, so it must be set
		/// first; InvokeOnAppThread is needed only when a callback is given.
		/// </summary>
		public static Action<Action> InvokeOnUIThread { get; set; }

		public static unsafe long GetInvokeOnAppThreadHandle(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(InvokeOnAppThread);
		}

		public static unsafe long GetInvokeOnUIThreadHandle(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(InvokeOnUIThread);
		}

		public static unsafe long SetInvokeOnAppThreadHandle(long instance, long* args)
		{
			InvokeOnAppThread = (Action<Action>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1;
		}

		public static unsafe long SetInvokeOnUIThreadHandle(long instance, long* args)
		{
			InvokeOnUIThread = (Action<Action>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
			return -1;
		}
    }
}
