using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Phone.Shell;
using SubwaySurf;
using UnityPlayer;
using WinRTBridge;
using Xunit;

namespace Tests
{
    /// <summary>
    /// An export as the engine calls it: an object handle and a block of 8-byte argument slots.
    /// </summary>
    internal unsafe delegate long Export(long instance, long* args);

    /// <summary>
    /// Plays the phone for the tests, as the example does, and packs arguments as the engine does.
    /// </summary>
    internal static class Phone
    {
        /// <summary>
        /// Creates the app on a 480 x 800 screen at 160 and launches it, in the install folder.
        /// </summary>
        public static App Create()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            var app = new App();
            app.Host.Content.ActualWidth = 480;
            app.Host.Content.ActualHeight = 800;
            app.Host.Content.ScaleFactor = 160;
            PhoneApplicationService.Current.RaiseLaunching();
            return app;
        }

        /// <summary>
        /// Creates the app and shows its start page, once the engine has loaded.
        /// </summary>
        public static App Start()
        {
            var app = Create();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Settle();
            return app;
        }

        /// <summary>
        /// Waits until the UI thread, then the engine's thread, have run all that was queued before.
        /// </summary>
        public static void Settle()
        {
            var ui = new ManualResetEventSlim();
            Seltalio.Plugins.Utility.Dispatcher.InvokeOnUIThread(ui.Set);
            Assert.True(ui.Wait(5000));
            var engine = new ManualResetEventSlim();
            UnityApp.BeginInvoke(engine.Set);
            Assert.True(engine.Wait(5000));
        }

        public static long Text(string value)
        {
            return Marshal.StringToHGlobalUni(value).ToInt64();
        }

        public static long Handle(object value)
        {
            return GCHandledObjects.ObjectToGCHandle(value);
        }

        public static object Target(long handle)
        {
            return GCHandledObjects.GCHandleToObject(handle);
        }
    }
}
