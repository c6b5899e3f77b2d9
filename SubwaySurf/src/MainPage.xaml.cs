/*
 * Runs the Unity player inside the phone page. The constructor makes the page the target for
 * plugin hooks, points the plugin dispatcher delegates at Unity's app thread and the page's UI
 * dispatcher, and attaches a bridge to the drawing surface. When the surface first loads, the code
 * passes Unity the screen size in pixels and the orientation, then gives the surface Unity's
 * content provider and manipulation handler. Back key, orientation and navigation events go on to
 * Unity or to hook subscribers.
 */
using System;
using System.Windows;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Seltalio.Plugins.Utility;
using UnityPlayer;

namespace SubwaySurf
{
    public partial class MainPage : PhoneApplicationPage, IMainPageHooks
    {
        private bool _unityStartedLoading = false;
        private bool _useLocation;


        public MainPage()
        {
            Hooks.theMainPageHooks = this;

            Seltalio.Plugins.Utility.Dispatcher.InvokeOnAppThread = InvokeOnAppThread;
            Seltalio.Plugins.Utility.Dispatcher.InvokeOnUIThread = InvokeOnUIThread;

            var bridge = new WinRTBridge.WinRTBridge();
            UnityApp.SetBridge(bridge);

            InitializeComponent();

            // The surface exists only once InitializeComponent has run, so this must follow it.
            bridge.Control = DrawingSurfaceBackground;
        }

        public void InvokeOnAppThread(Action callback) {
            UnityApp.BeginInvoke(() => {
                callback();
            });
        }
        public void InvokeOnUIThread(Action callback) {
            Dispatcher.BeginInvoke(() => {
                callback();
            } );
        }

        private void DrawingSurfaceBackground_Loaded(object sender, RoutedEventArgs e)
        {
            // The flag limits Unity setup to the first Loaded event; any later one returns at
            // once.
            if (_unityStartedLoading)
                return;
            _unityStartedLoading = true;

            // Unity's loaded callback is routed onto the page's Dispatcher before Unity_Loaded
            // runs.
            UnityApp.SetLoadedCallback( () => { this.Dispatcher.BeginInvoke(new System.Action(Unity_Loaded)); } );

            int w = 0, h = 0;
            var content = Application.Current.Host.Content;
            // ScaleFactor is a percentage and adding 0.5 before flooring rounds to the nearest
            // pixel, e.g. 480 × 150 / 100 = 720.
            w = (int)Math.Floor(content.ActualWidth * content.ScaleFactor / 100.0 + 0.5);
            h = (int)Math.Floor(content.ActualHeight * content.ScaleFactor / 100.0 + 0.5);
            UnityApp.SetNativeResolution(w, h);
            UnityApp.SetRenderResolution(w, h);
            UnityApp.SetOrientation((int)Orientation);

            DrawingSurfaceBackground.SetBackgroundContentProvider(UnityApp.GetBackgroundContentProvider());
            DrawingSurfaceBackground.SetBackgroundManipulationHandler(UnityApp.GetManipulationHandler());
        }

        private void Unity_Loaded()
        {
        }

        private void PhoneApplicationPage_BackKeyPress(object sender, CancelEventArgs e)
        {
            if (MainPageBackKeyPressHook != null) {
                MainPageBackKeyPressHook(sender, e);
            }
            // Subscribers run first, but then Unity's answer replaces any Cancel value they set.
            e.Cancel = UnityApp.BackButtonPressed();
        }

        #region Handling back into running state

        public event EventHandler<CancelEventArgs> MainPageBackKeyPressHook;

        #endregion

        private void PhoneApplicationPage_OrientationChanged(object sender, OrientationChangedEventArgs e)
        {
            UnityApp.SetOrientation((int)e.Orientation);
        }

        #region Cross Promotion
        public event EventHandler<NavigationEventArgs> MainPageNavigatedToHook;

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            if(MainPageNavigatedToHook != null) {
                MainPageNavigatedToHook(this, e);
            }
        }
        #endregion

    }
}
