/*
 * Creates binding objects on request by numeric id, and lets native callers attach and detach
 * handlers on the IAppHooks and IMainPageHooks events. GetUnityType wraps a new object in a
 * GCHandle and returns that handle as a pointer. Each event bridge takes the hook object from the
 * instance handle and the handler from args[0], then applies += or -=.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Internal;
using Seltalio.Plugins.Utility;

namespace UnityEngine.Internal
{
	public static class UnityTypeProvider
	{
		public static IntPtr GetUnityType(int id)
		{
			// Ids are matched exactly. For example, 3116 yields a new AppHooksEvents, while an
			// unlisted id such as 0 yields IntPtr.Zero, which callers must check for.
			switch (id)
			{
				// Each call allocates a fresh object and a normal GCHandle, which keeps the object
				// alive until the receiver frees the handle.
				case 3113: return GCHandle.ToIntPtr(GCHandle.Alloc(new Types.UnityTypeDescriptor3113()));
				case 3114: return GCHandle.ToIntPtr(GCHandle.Alloc(new Types.UnityTypeDescriptor3114()));
				case 3115: return GCHandle.ToIntPtr(GCHandle.Alloc(new Types.UnityTypeDescriptor3115()));
				case 3116: return GCHandle.ToIntPtr(GCHandle.Alloc(new Types.AppHooksEvents()));
				case 3117: return GCHandle.ToIntPtr(GCHandle.Alloc(new Types.MainPageHooksEvents()));
				case 3118: return GCHandle.ToIntPtr(GCHandle.Alloc(new Types.UnityTypeDescriptor3118()));
				
				default: return IntPtr.Zero;
			}
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Has no state of its own. The instance argument of each bridge is a handle to an IAppHooks
	/// implementation, not to this class.
	/// </summary>
	public sealed class AppHooksEvents : UnityType
	{
		/// <summary>
		/// Method binding for: add_ApplicationActivatedHook -> (Seltalio.Plugins.Utility.IAppHooks obj, System.EventHandler`1[Microsoft.Phone.Shell.ActivatedEventArgs] value, ...)
		/// </summary>
		public static unsafe long AddApplicationActivatedHook(long instance, long* args)
		{
			// Both values are fetched as plain objects and cast on the next line, so a wrong type
			// for either throws InvalidCastException there.
			object value = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(args[0]);
			object thiz = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(instance);
			((Seltalio.Plugins.Utility.IAppHooks)thiz).ApplicationActivatedHook += (System.EventHandler<Microsoft.Phone.Shell.ActivatedEventArgs>)value;
			// Returns 0 after subscribing, unlike the -1 of the Seltalio bridges.
			return 0;
		}

		/// <summary>
		/// Method binding for: remove_ApplicationActivatedHook -> (Seltalio.Plugins.Utility.IAppHooks obj, System.EventHandler`1[Microsoft.Phone.Shell.ActivatedEventArgs] value, ...)
		/// </summary>
		public static unsafe long RemoveApplicationActivatedHook(long instance, long* args)
		{
			object value = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(args[0]);
			object thiz = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(instance);
			((Seltalio.Plugins.Utility.IAppHooks)thiz).ApplicationActivatedHook -= (System.EventHandler<Microsoft.Phone.Shell.ActivatedEventArgs>)value;
			return 0;
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Follows the AppHooksEvents scheme for the two IMainPageHooks events, with the page hooks
	/// object as instance and the handler as args[0].
	/// </summary>
	public sealed class MainPageHooksEvents : UnityType
	{
		/// <summary>
		/// Method binding for: add_MainPageBackKeyPressHook -> (Seltalio.Plugins.Utility.IMainPageHooks obj, System.EventHandler`1[System.ComponentModel.CancelEventArgs] value, ...)
		/// </summary>
		public static unsafe long AddMainPageBackKeyPressHook(long instance, long* args)
		{
			// The handler must be an EventHandler<CancelEventArgs>; a navigation-type handler
			// makes the cast throw.
			object value = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(args[0]);
			object thiz = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(instance);
			((Seltalio.Plugins.Utility.IMainPageHooks)thiz).MainPageBackKeyPressHook += (System.EventHandler<System.ComponentModel.CancelEventArgs>)value;
			return 0;
		}

		/// <summary>
		/// Method binding for: add_MainPageNavigatedToHook -> (Seltalio.Plugins.Utility.IMainPageHooks obj, System.EventHandler`1[System.Windows.Navigation.NavigationEventArgs] value, ...)
		/// </summary>
		public static unsafe long AddMainPageNavigatedToHook(long instance, long* args)
		{
			// Here the handler must be an EventHandler<NavigationEventArgs> instead.
			object value = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(args[0]);
			object thiz = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(instance);
			((Seltalio.Plugins.Utility.IMainPageHooks)thiz).MainPageNavigatedToHook += (System.EventHandler<System.Windows.Navigation.NavigationEventArgs>)value;
			return 0;
		}

		/// <summary>
		/// Method binding for: remove_MainPageBackKeyPressHook -> (Seltalio.Plugins.Utility.IMainPageHooks obj, System.EventHandler`1[System.ComponentModel.CancelEventArgs] value, ...)
		/// </summary>
		public static unsafe long RemoveMainPageBackKeyPressHook(long instance, long* args)
		{
			object value = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(args[0]);
			object thiz = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(instance);
			((Seltalio.Plugins.Utility.IMainPageHooks)thiz).MainPageBackKeyPressHook -= (System.EventHandler<System.ComponentModel.CancelEventArgs>)value;
			return 0;
		}

		/// <summary>
		/// Method binding for: remove_MainPageNavigatedToHook -> (Seltalio.Plugins.Utility.IMainPageHooks obj, System.EventHandler`1[System.Windows.Navigation.NavigationEventArgs] value, ...)
		/// </summary>
		public static unsafe long RemoveMainPageNavigatedToHook(long instance, long* args)
		{
			// The instance handle must resolve to the same IMainPageHooks object the handler was
			// added to, or the removal reaches a different event.
			object value = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(args[0]);
			object thiz = WinRTBridge.GCHandledObjects.GCHandleToObject<object>(instance);
			((Seltalio.Plugins.Utility.IMainPageHooks)thiz).MainPageNavigatedToHook -= (System.EventHandler<System.Windows.Navigation.NavigationEventArgs>)value;
			return 0;
		}
	}
}
