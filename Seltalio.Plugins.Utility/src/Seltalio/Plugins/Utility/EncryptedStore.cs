/*
 * Stores string settings by key in the application's isolated-storage settings, with static
 * bridges so native code can get, put, remove and save them. Put and Remove change the settings
 * collection, and Save persists it.
 */
using System;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;

namespace Seltalio.Plugins.Utility
{
    public static class EncryptedStore
    {
		public static void Put(string key, string setting)
        {
			IsolatedStorageSettings.ApplicationSettings[key] = setting;
		}
		
		public static string Get(string key)
        {
            // Any exception from the lookup or from ToString, such as an absent key or a stored
            // null, yields null instead.
            try
            {
                return (IsolatedStorageSettings.ApplicationSettings[key]).ToString();
            }
            catch (System.Exception)
            {
                return null;
            }
		}
		
		public static void Remove(string key)
        {
			IsolatedStorageSettings.ApplicationSettings.Remove(key);
		}
		
		public static void Save()
        {
			IsolatedStorageSettings.ApplicationSettings.Save();
		}

		public static unsafe long GetSettingHandle(long instance, long* args)
		{
			// args[0] points to a null-terminated UTF-16 key string. The value it finds, possibly
			// null, is returned as a GC handle.
			string key = Marshal.PtrToStringUni(*(IntPtr*)args);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Get(key));
		}

		public static unsafe long PutSettingHandle(long instance, long* args)
		{
			string key = Marshal.PtrToStringUni(*(IntPtr*)args);
			// The second args slot holds the setting's string pointer, read the same way as the
			// key.
			string setting = Marshal.PtrToStringUni(*(IntPtr*)(args + 1));
			Put(key, setting);
			return -1;
		}

		public static unsafe long RemoveSettingHandle(long instance, long* args)
		{
			string key = Marshal.PtrToStringUni(*(IntPtr*)args);
			Remove(key);
			return -1;
		}

		public static unsafe long SaveSettingsHandle(long instance, long* args)
		{
			Save();
			return -1;
		}
	}
}
