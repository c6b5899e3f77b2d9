/*
 * Tests the plugin utility exports, which are called with an instance handle of 0 and argument
 * slots. They cover the persisted settings store, the getters and setters for hooks and
 * dispatchers, message boxes, device figures, and the type-id lookup together with its hook
 * events. Message boxes go through the console: input carries the user's answer and output records
 * what was shown. The UI thread is held so the tests can check that the box is shown later on that
 * thread and that the answer callback runs on the engine thread. Phone.Start or Phone.Create
 * builds a fresh app for the tests that need one.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Phone.Shell;
using NSubstitute;
using Seltalio.Plugins.Utility;
using UnityEngine.Internal.Types;
using UnityPlayer;
using Windows.Phone.Devices.Power;
using Xunit;

namespace Tests
{
    public unsafe class UtilityTests
    {
        [Fact]
        public void SettingsStoreKeepsWhatWasSavedAcrossStarts()
        {
            // Fresh GUIDs keep these keys apart from anything a previous run left in the persisted
            // store.
            var key = Guid.NewGuid().ToString();
            var other = Guid.NewGuid().ToString();
            long* args = stackalloc long[2];
            args[0] = Phone.Text(key);
            args[1] = Phone.Text("value");

            // PutSettingHandle reads the key from args[0] and the value from args[1], and returns
            // -1 like the other void exports.
            Assert.Equal(-1, EncryptedStore.PutSettingHandle(0, args));
            // GetSettingHandle uses the key slot and returns a handle to the stored string.
            Assert.Equal("value", Phone.Target(EncryptedStore.GetSettingHandle(0, args)));
            // Saved now, before other is put and then removed without a save of its own.
            EncryptedStore.SaveSettingsHandle(0, args);
            EncryptedStore.Put(other, "gone");
            EncryptedStore.Remove(other);
            // Unloading drops the in-memory settings, so the Gets below read what storage holds:
            // key survived the save, and other was never saved.
            IsolatedStorageSettings.Unload();

            Assert.Equal("value", EncryptedStore.Get(key));
            Assert.Null(EncryptedStore.Get(other));
            EncryptedStore.RemoveSettingHandle(0, args);
            // A missing key gives 0, the null handle, instead of a handle to a string.
            Assert.Equal(0, EncryptedStore.GetSettingHandle(0, args));
            // Saving again stores the removal as well.
            EncryptedStore.Save();
        }

        [Fact]
        public void HookAndDispatcherHandlesGiveWhatRegisteredAndTakeOthers()
        {
            var app = Phone.Start();
            long* args = stackalloc long[1];
            // The getters hand out what the started app registered: the app itself and the page
            // shown in its root frame.
            Assert.Same(app, Phone.Target(Hooks.GetAppHooksHandle(0, args)));
            Assert.Same(app.RootFrame.Content, Phone.Target(Hooks.GetMainPageHooksHandle(0, args)));
            var onUIThread = Dispatcher.InvokeOnUIThread;
            Assert.Same(onUIThread, Phone.Target(Dispatcher.GetInvokeOnUIThreadHandle(0, args)));
            Assert.Same(Dispatcher.InvokeOnAppThread, Phone.Target(Dispatcher.GetInvokeOnAppThreadHandle(0, args)));

            var appHooks = Substitute.For<IAppHooks>();
            var pageHooks = Substitute.For<IMainPageHooks>();
            // A dispatcher that runs the action at once on the calling thread.
            Action<Action> inline = action => action();
            args[0] = Phone.Handle(appHooks);
            Hooks.SetAppHooksHandle(0, args);
            args[0] = Phone.Handle(pageHooks);
            Hooks.SetMainPageHooksHandle(0, args);
            args[0] = Phone.Handle(inline);
            Dispatcher.SetInvokeOnUIThreadHandle(0, args);
            // The same inline delegate is installed for both the UI thread and the app thread.
            Dispatcher.SetInvokeOnAppThreadHandle(0, args);

            // The setters write the static fields that the getters read, replacing what the app
            // registered.
            Assert.Same(appHooks, Hooks.theAppHooks);
            Assert.Same(pageHooks, Hooks.theMainPageHooks);
            Assert.Same(inline, Dispatcher.InvokeOnUIThread);
            Assert.Same(inline, Dispatcher.InvokeOnAppThread);
        }

        /// <summary>
        /// Shows a box through one message-box export and returns the console text written
        /// meanwhile. The answer is fed in as one console line and serves as the user's reply.
        /// </summary>
        private static string ShowBox(Export bridge, string answer, Action<string> callback)
        {
            var output = new StringWriter();
            // Console input and output are process-wide, so they are saved here and restored in
            // the finally.
            var input = Console.In;
            var screen = Console.Out;
            Console.SetIn(new StringReader(answer + "\n"));
            Console.SetOut(output);
            try
            {
                long* args = stackalloc long[3];
                args[0] = Phone.Text("Title");
                args[1] = Phone.Text("Message");
                args[2] = Phone.Handle(callback);
                var uiBusy = new ManualResetEventSlim();
                // Blocks the UI thread until uiBusy is set, so the box queued by the export cannot
                // appear yet.
                Dispatcher.InvokeOnUIThread(() => uiBusy.Wait());
                // The export returns -1 at once, and the empty output shows that nothing was
                // displayed on the caller's thread.
                Assert.Equal(-1, bridge(0, args));
                Assert.Equal("", output.ToString());
                uiBusy.Set();
                // Settle waits first for the UI thread, which now shows the box and reads the
                // answer, and then for the engine thread.
                Phone.Settle();
            }
            finally
            {
                Console.SetIn(input);
                Console.SetOut(screen);
            }
            return output.ToString();
        }

        [Fact]
        public void MessageBoxesShowOnTheUIThreadAndAnswerOnTheEngineThread()
        {
            Phone.Start();
            var answers = "";
            Thread answeredOn = null;
            // Each answer is appended as the callback receives it, together with the thread the
            // callback ran on.
            Action<string> callback = answer => { answers += answer; answeredOn = Thread.CurrentThread; };

            Assert.Contains("Title: Message [OK] [Cancel]", ShowBox(UtilWP8.ShowOKCancelMessageBoxWithCallbackBridge, "Cancel", callback));
            ShowBox(UtilWP8.ShowOKCancelMessageBoxWithCallbackBridge, "", callback);
            Assert.Contains("Title: Message [OK]", ShowBox(UtilWP8.ShowOKMessageBoxWithCallbackBridge, "", callback));
            ShowBox(UtilWP8.ShowOKMessageBoxBridge, "", null);
            ShowBox(UtilWP8.ShowOKCancelMessageBoxWithCallbackBridge, "", null);

            // "Cancel" gave 0 and each of the two empty answers with a callback gave 1, making
            // "011"; the two calls with a null callback added nothing.
            Assert.Equal("011", answers);
            // The callback ran on the engine's thread, not on the UI thread that showed the box.
            Assert.Same(UnityApp.Thread, answeredOn);
        }

        [Fact]
        public void DeviceFiguresComeBackBehindHandles()
        {
            Phone.Create();
            long* args = stackalloc long[1];
            // The battery charge is set on the default Battery object, and the percentage export
            // reads the same 42 back.
            Battery.GetDefault().RemainingChargePercent = 42;

            Assert.Equal(Environment.MachineName, Phone.Target(UtilWP8.GetDeviceNameBridge(0, args)));
            Assert.Equal("1.0.0.0", Phone.Target(UtilWP8.GetVersionBridge(0, args)));
            Assert.Equal(42, Phone.Target(UtilWP8.GetBatteryPercentageBridge(0, args)));
            var current = (long)Phone.Target(UtilWP8.GetCurrentMemoryUsageBridge(0, args));
            // Current usage must be at least 1 and no more than the peak that is read right after
            // it.
            Assert.InRange(current, 1, (long)Phone.Target(UtilWP8.GetPeakMemoryUsageBridge(0, args)));
            Assert.True((long)Phone.Target(UtilWP8.GetMemoryUsageLimitBridge(0, args)) > 0);
            // RateTheApp returns -1, as the void exports do.
            Assert.Equal(-1, UtilWP8.RateTheAppBridge(0, args));
        }

        [Fact]
        public void TypeIdsGiveNewBridgeObjectsWhoseHookEventsSubscribe()
        {
            var app = Phone.Start();
            // Each id from 3113 to 3118 gives a new bridge object on every lookup, never a shared
            // one.
            for (var id = 3113; id <= 3118; id++)
            {
                Assert.NotSame(GCHandle.FromIntPtr(UnityEngine.Internal.UnityTypeProvider.GetUnityType(id)).Target, GCHandle.FromIntPtr(UnityEngine.Internal.UnityTypeProvider.GetUnityType(id)).Target);
            }
            // 3119, one past that range, gives IntPtr.Zero.
            Assert.Equal(IntPtr.Zero, UnityEngine.Internal.UnityTypeProvider.GetUnityType(3119));

            var calls = "";
            EventHandler<ActivatedEventArgs> activated = (sender, e) => calls += "activated ";
            EventHandler<CancelEventArgs> back = (sender, e) => calls += "back ";
            EventHandler<System.Windows.Navigation.NavigationEventArgs> navigated = (sender, e) => calls += "navigated ";
            var page = app.RootFrame.Content;
            long* args = stackalloc long[1];
            args[0] = Phone.Handle(activated);
            // The add export for the activated hook returns 0, as asserted here.
            Assert.Equal(0, AppHooksEvents.AddApplicationActivatedHook(Phone.Handle(app), args));
            args[0] = Phone.Handle(back);
            MainPageHooksEvents.AddMainPageBackKeyPressHook(Phone.Handle(page), args);
            args[0] = Phone.Handle(navigated);
            MainPageHooksEvents.AddMainPageNavigatedToHook(Phone.Handle(page), args);
            // Raising activation, resuming the frame and pressing back fire each added hook once,
            // which produces the three words of calls.
            PhoneApplicationService.Current.RaiseActivated();
            app.RootFrame.Resume();
            // TakesBackButton is static on UnityApp, so it is set only around the back presses and
            // cleared at the end.
            UnityApp.TakesBackButton = true;
            app.RootFrame.PressBackKey();

            args[0] = Phone.Handle(activated);
            AppHooksEvents.RemoveApplicationActivatedHook(Phone.Handle(app), args);
            args[0] = Phone.Handle(back);
            MainPageHooksEvents.RemoveMainPageBackKeyPressHook(Phone.Handle(page), args);
            args[0] = Phone.Handle(navigated);
            MainPageHooksEvents.RemoveMainPageNavigatedToHook(Phone.Handle(page), args);
            // The events are raised again after the removals, so calls must not grow, which shows
            // that each remove export unhooked the same delegate.
            PhoneApplicationService.Current.RaiseActivated();
            app.RootFrame.Resume();
            app.RootFrame.PressBackKey();
            UnityApp.TakesBackButton = false;

            // Each handler ran exactly once, in the order its event was raised.
            Assert.Equal("activated navigated back ", calls);
        }
    }
}
