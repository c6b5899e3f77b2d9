/*
 * Offers phone utilities as plain static methods and as bridge methods for native callers, such as
 * message boxes, device and app details, and memory and battery figures. Message boxes run through
 * Dispatcher.InvokeOnUIThread, and callbacks come back through Dispatcher.InvokeOnAppThread.
 * Bridges read strings as UTF-16 pointers and callbacks as GC handles from args. They return
 * results as GC handles, or -1 when there is none.
 */
using System;
using System.Runtime.InteropServices;

namespace Seltalio.Plugins.Utility
{
    #region backwards compatibility
    public static class UtilWP8
	{
		public static void ShowOKMessageBox(string title, string message)
		{
		    Dispatcher.InvokeOnUIThread(() => {
				System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.OK);
			});
		}
		
		public static void ShowOKCancelMessageBoxWithCallback(string title, string message, Action<string> callback)
		{
		    Dispatcher.InvokeOnUIThread(() => {
				// MessageBox.Show blocks this UI-thread action until the box is dismissed, so the
				// result is known before any callback is queued.
				System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.OKCancel);
				
				if (callback != null)
		        {
		            // The callback receives "0" for Cancel and "1" for any other result, so OK
		            // gives "1".
		            Dispatcher.InvokeOnAppThread(() => {
                        callback(result == System.Windows.MessageBoxResult.Cancel ? "0" : "1");
		            });
		        }
			});
		}
		
		public static void ShowOKMessageBoxWithCallback(string title, string message, Action<string> callback)
		{
		    Dispatcher.InvokeOnUIThread(() => {
				System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.OK);

				// The null check runs on the UI thread after the box closes, so a null callback
				// skips the app-thread hop entirely.
				if (callback != null)
		        {
		            Dispatcher.InvokeOnAppThread(() => {
				        // An OK-only box always reports "1", the OK code, once dismissed.
				        callback("1");
		            });
		        }
			});
		}
		
		public static string GetDeviceName()
		{
			return Microsoft.Phone.Info.DeviceStatus.DeviceName;
		}
		
		public static string GetVersion()
		{
			// Reads the Version attribute of the App element in the packaged WMAppManifest.xml; a
			// missing element or attribute throws NullReferenceException.
			return System.Xml.Linq.XDocument.Load("WMAppManifest.xml").Root.Element("App").Attribute("Version").Value;
		}
		
		public static void RateTheApp()
		{
			// Opens the store's review page for this app. Nothing reports whether the user rated
			// it.
			Microsoft.Phone.Tasks.MarketplaceReviewTask marketplaceReviewTask = new Microsoft.Phone.Tasks.MarketplaceReviewTask();
			marketplaceReviewTask.Show();
		}
		
		public static long GetCurrentMemoryUsage()
		{
			// DeviceStatus memory figures are byte counts, and the peak and limit getters below
			// work the same way.
			return Microsoft.Phone.Info.DeviceStatus.ApplicationCurrentMemoryUsage;
		}
		
		public static long GetPeakMemoryUsage()
		{
			return Microsoft.Phone.Info.DeviceStatus.ApplicationPeakMemoryUsage;
		}
		
		public static long GetMemoryUsageLimit()
		{
			return Microsoft.Phone.Info.DeviceStatus.ApplicationMemoryUsageLimit;
		}
		
		public static int GetBatteryPercentage()
		{
		    // Reads the default battery's remaining charge as a percentage from 0 to 100.
		    var battery = Windows.Phone.Devices.Power.Battery.GetDefault();
		    return battery.RemainingChargePercent;
		}

		public static unsafe long GetBatteryPercentageBridge(long instance, long* args)
		{
			// The caller gets a GC handle for the value, not the number itself, and must resolve
			// it.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetBatteryPercentage());
		}

		public static unsafe long GetCurrentMemoryUsageBridge(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetCurrentMemoryUsage());
		}

		public static unsafe long GetDeviceNameBridge(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetDeviceName());
		}

		public static unsafe long GetMemoryUsageLimitBridge(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetMemoryUsageLimit());
		}

		public static unsafe long GetPeakMemoryUsageBridge(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetPeakMemoryUsage());
		}

		public static unsafe long GetVersionBridge(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetVersion());
		}

		public static unsafe long RateTheAppBridge(long instance, long* args)
		{
			RateTheApp();
			return -1;
		}

		public static unsafe long ShowOKCancelMessageBoxWithCallbackBridge(long instance, long* args)
		{
			string title = Marshal.PtrToStringUni(*(IntPtr*)args);
			string message = Marshal.PtrToStringUni(*(IntPtr*)(args + 1));
			// args[2] is a GC handle to an Action<string>. If it resolves to null, the box is
			// shown with no callback.
			Action<string> callback = (Action<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]);
			ShowOKCancelMessageBoxWithCallback(title, message, callback);
			return -1;
		}

		public static unsafe long ShowOKMessageBoxBridge(long instance, long* args)
		{
			string title = Marshal.PtrToStringUni(*(IntPtr*)args);
			string message = Marshal.PtrToStringUni(*(IntPtr*)(args + 1));
			ShowOKMessageBox(title, message);
			return -1;
		}

		public static unsafe long ShowOKMessageBoxWithCallbackBridge(long instance, long* args)
		{
			string title = Marshal.PtrToStringUni(*(IntPtr*)args);
			string message = Marshal.PtrToStringUni(*(IntPtr*)(args + 1));
			Action<string> callback = (Action<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]);
			ShowOKMessageBoxWithCallback(title, message, callback);
			return -1;
		}
	}
    #endregion
}
