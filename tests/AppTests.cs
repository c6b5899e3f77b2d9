/*
 * Drives the Windows Phone app shell through a simulated phone, covering launch, lifecycle events,
 * frame navigation, the back key, rotation and shared resources. Each test checks both what the UI
 * shows and what the engine side records. UnityApp.Log only grows, so each test notes its length
 * first and compares only the entries added after that mark.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Seltalio.Plugins.Utility;
using SubwaySurf;
using SubwaySurf.Resources;
using UnityPlayer;
using Xunit;

namespace Tests
{
    public class AppTests
    {
        /// <summary>
        /// Skips the entries logged before mark, so earlier tests and setup don't leak into the
        /// expectation.
        /// </summary>
        private static string[] EngineSince(int mark)
        {
            return UnityApp.Log.Skip(mark).ToArray();
        }

        [Fact]
        public void LaunchShowsMainPageAndStartsTheEngineOnTheScreen()
        {
            var mark = UnityApp.Log.Length;
            var app = Phone.Create();
            Assert.Same(app, Hooks.theAppHooks);
            // The root visual stays empty until the first navigation has happened.
            Assert.Null(app.RootVisual);
            var navigatedTo = 0;
            app.RootFrame.Navigated += (sender, e) => ((MainPage)e.Content).MainPageNavigatedToHook += (s, n) => navigatedTo++;

            // Any starting URI is expected to land on MainPage, here an unknown path with a tile
            // query.
            app.RootFrame.Navigate(new Uri("/Anything.xaml?from=tile", UriKind.Relative));
            // Settle lets queued dispatcher work run before the assertions.
            Phone.Settle();

            var page = Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.Same(app.RootFrame, app.RootVisual);
            Assert.Equal(1, navigatedTo);
            Assert.Same(page, Hooks.theMainPageHooks);
            Assert.Same(page.Content, UnityApp.Bridge.Control);
            // Engine setup is expected in exactly this order: bridge, loaded callback, both
            // resolutions, orientation, then loaded.
            Assert.Equal(new[] { "bridge set", "loaded callback set", "native resolution 768x1280", "render resolution 768x1280", "orientation 5", "loaded" }, EngineSince(mark));

            Thread ui = null, engine = null;
            // Work posted to the UI thread must run on the thread named UI, and app-thread work
            // must run on the engine's own thread.
            Dispatcher.InvokeOnUIThread(() => ui = Thread.CurrentThread);
            Dispatcher.InvokeOnAppThread(() => engine = Thread.CurrentThread);
            Phone.Settle();
            Assert.Equal("UI", ui.Name);
            Assert.Same(UnityApp.Thread, engine);
        }

        [Fact]
        public void LifecycleReachesTheEngineAndTheActivationHook()
        {
            var app = Phone.Start();
            var activated = 0;
            app.ApplicationActivatedHook += (sender, e) => activated++;
            var mark = UnityApp.Log.Length;

            // Deactivation is logged as paused. Activation adds no engine entry and is seen only
            // through the hook, counted once. Obscure passes its lock flag through, and closing
            // ends with quit.
            PhoneApplicationService.Current.RaiseDeactivated();
            PhoneApplicationService.Current.RaiseActivated();
            app.RootFrame.Obscure(true);
            app.RootFrame.Obscure(false);
            app.RootFrame.Unobscure();
            PhoneApplicationService.Current.RaiseClosing();

            Assert.Equal(1, activated);
            Assert.Equal(new[] { "paused", "obscured, locked: True", "obscured, locked: False", "unobscured", "quit" }, EngineSince(mark));
        }

        [Fact]
        public void ResetEmptiesTheBackStackOnlyAtTheNextNewNavigation()
        {
            var app = Phone.Start();
            var frame = app.RootFrame;
            frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            // Reset does not clear the back stack at once. The entry stays until the next forward
            // navigation, which then leaves the stack empty.
            frame.Reset();
            Assert.Single(frame.BackStack);
            frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Assert.Empty(frame.BackStack);

            frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            frame.Reset();
            // A Resume between Reset and the next navigation drops the pending clear, so the stack
            // grows to two entries.
            frame.Resume();
            frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Assert.Equal(2, frame.BackStack.Count());
        }

        [Fact]
        public void BackKeyIsCancelledExactlyWhenTheEngineTakesIt()
        {
            var app = Phone.Start();
            var first = app.RootFrame.Content;
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            var pressed = 0;
            ((MainPage)app.RootFrame.Content).MainPageBackKeyPressHook += (sender, e) => pressed++;
            var mark = UnityApp.Log.Length;
            try
            {
                UnityApp.TakesBackButton = true;
                // When the engine takes the key, the press is cancelled. The hook still runs, but
                // the page and its back-stack entry stay.
                Assert.False(app.RootFrame.PressBackKey());
                Assert.Equal(1, pressed);
                Assert.Single(app.RootFrame.BackStack);

                UnityApp.TakesBackButton = false;
                // Without the engine, the key goes back to the first page. PressBackKey returns
                // true only on the last press, when the stack is empty and the app quits.
                Assert.False(app.RootFrame.PressBackKey());
                Assert.Equal(2, pressed);
                Assert.Same(first, app.RootFrame.Content);

                Assert.True(app.RootFrame.PressBackKey());
                Assert.Equal("quit", EngineSince(mark).Last());
            }
            finally
            {
                // TakesBackButton is static, so it is reset here to keep later tests from seeing
                // it.
                UnityApp.TakesBackButton = false;
            }
        }

        [Fact]
        public void OrientationChangeReachesTheEngine()
        {
            var app = Phone.Start();
            var mark = UnityApp.Log.Length;

            app.RootFrame.Rotate(PageOrientation.LandscapeLeft);

            // Landscape left is expected to reach the engine as orientation 18.
            Assert.Equal(new[] { "orientation 18" }, EngineSince(mark));
        }

        [Fact]
        public void EveryLocalizedStringsHandsOutTheSameResources()
        {
            var app = Phone.Create();
            var resources = ((LocalizedStrings)app.Resources["LocalizedStrings"]).LocalizedResources;

            // A new LocalizedStrings must hand out the very object the app's resource uses, not a
            // copy.
            Assert.Same(resources, new LocalizedStrings().LocalizedResources);
            Assert.Equal("en-US", AppResources.ResourceLanguage);
            Assert.Equal("LeftToRight", AppResources.ResourceFlowDirection);
        }
    }
}
