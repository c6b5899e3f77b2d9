/*
 * Declares the events that the main page and the application expose as hooks. It keeps one
 * implementation of each in a static property, which native callers read and replace through
 * GC-handle bridges.
 */
namespace Seltalio.Plugins.Utility
{
    public interface IMainPageHooks
    {
        event System.EventHandler<System.ComponentModel.CancelEventArgs> MainPageBackKeyPressHook;
        event System.EventHandler<System.Windows.Navigation.NavigationEventArgs> MainPageNavigatedToHook;
    }

    public interface IAppHooks
    {
        event System.EventHandler<Microsoft.Phone.Shell.ActivatedEventArgs> ApplicationActivatedHook;
    }

    public static class Hooks
    {
        /// <summary>
        /// Null until set, either from managed code or through SetMainPageHooksHandle; the Get
        /// bridges pass whatever is stored to ObjectToGCHandle.
        /// </summary>
        public static IMainPageHooks theMainPageHooks { get; set; }

        public static IAppHooks theAppHooks { get; set; }

        public static unsafe long GetAppHooksHandle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(theAppHooks);
        }

        public static unsafe long GetMainPageHooksHandle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(theMainPageHooks);
        }

        public static unsafe long SetAppHooksHandle(long instance, long* args)
        {
            // args[0] must resolve to an IAppHooks object or to null; any other object makes the
            // cast throw InvalidCastException.
            theAppHooks = (IAppHooks)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
            return -1;
        }

        public static unsafe long SetMainPageHooksHandle(long instance, long* args)
        {
            theMainPageHooks = (IMainPageHooks)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
            return -1;
        }
    }
}
