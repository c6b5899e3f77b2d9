/*
 * Device queries gathered behind one internal interface, with one implementation expected per
 * platform: storage paths, identifiers, versions and locale as strings, and memory, battery and
 * disk figures as ints. It also covers keyboard, clipboard and native popup calls, plus Android-,
 * iOS- and device-family checks. ShowNativePopup returns nothing; its Action<string> callback
 * receives the dismissal.
 */
using System;


namespace Seltalio.Plugins.DeviceUtility.Internal
{
	internal interface IDeviceUtilityPlatformBridge
	{
		void SetDeviceUtilityDebugEnabled(bool val);

		string GetUserDataPath();

		string GetCachePath();

		string GetDeviceIdentifier();

		string GetBundleVersion();

		string GetLocale();

		string GetOSVersion();

		string GetOSIdentifier();

		string GetBuildIdentifier();

		void SetKeyboardReturnType(int returnKeyType);

		void ShowNativePopup(string title, string message, string dismissButton, string optionalButton1, string optionalButton2, Action<string> onDismissed);

		void SetDeviceClipBoard(string text);

		int GetDeviceFreeMemory();

		int GetCurrentMemoryUsage();

		int GetPeakMemoryUsage();

		int GetMemoryUsageLimit();

		int GetBatteryLevel();

		int GetFreeDiskSpace();

		int GetTotalDiskSpace();

		int GetFreeSDCardSpace();

		int GetTotalSDCardSpace();

		bool hasPhysicalBackButton { get; }

		string GetAndroidExternalSavePath();

		int GetAndroidApiLevel();

		int GetAndroidVersionCode();

		string GetAndroidAdvertisingID();

		bool isKindleDevice { get; }

		bool isFlexionDevice { get; }

		bool GetIOSOtherAudioPlaying();
	}
}
