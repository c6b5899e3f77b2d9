using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Navigation;
using Seltalio.Plugins.Utility;
using Seltalio.Plugins.Facebook;
using UnityPlayer;


namespace SubwaySurf
{
    public partial class App : Application, IAppHooks
    {
        /// <summary>
        /// Provides easy access to the root frame of the Phone Application.
        /// </summary>
        /// <returns>The root frame of the Phone Application.</returns>
        public PhoneApplicationFrame RootFrame { get; private set; }
        /// <summary>
        /// Set once InitializePhoneApplication has wired up the frame; a second call sees it and
        /// returns without adding the handlers again.
        /// </summary>
        private bool phoneApplicationInitialized = false;

        public App()
        {
            // Attached before anything else in the constructor, so a failure during component
            // setup still reaches the handler.
            UnhandledException += Application_UnhandledException;

            // Registered before InitializeComponent, so Hooks can reach this instance from any
            // code that runs during XAML setup.
            Hooks.theAppHooks = this;

            InitializeComponent();
            // The frame is built here but only becomes RootVisual on its first Navigated event,
            // which keeps the splash screen up until a page has loaded.
            InitializePhoneApplication();

            // Show graphics profiling information while debugging.
            if( Debugger.IsAttached )
            {
                // Display the current frame rate counters.
                Application.Current.Host.Settings.EnableFrameRateCounter = true;

                // Disable the application idle detection by setting the UserIdleDetectionMode property of the
                // application's PhoneApplicationService object to Disabled.
                // Caution:- Use this under debug mode only. Application that disables user idle detection will continue to run
                // and consume battery power when the user is not using the phone.
                PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
            }
        }

        // Code to execute when the application is launching (eg, from Start)
        // This code will not execute when the application is reactivated
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }

        // Code to execute when the application is activated (brought to foreground)
        // This code will not execute when the application is first launched
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
            // Copying the event to a local first would avoid the race where the last subscriber
            // leaves between the null check and the call.
            if (ApplicationActivatedHook != null) {
                ApplicationActivatedHook(sender, e);
            }
        }

        // Code to execute when the application is deactivated (sent to background)
        // This code will not execute when the application is closing
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
            // Deactivation always precedes a possible tombstone, so the engine is told to pause
            // here rather than in Closing.
            UnityApp.Deactivate();
        }

        // Code to execute when the application is closing (eg, user hit Back)
        // This code will not execute when the application is deactivated
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
            // Closing runs only on a real exit, never on a switch to the background, so Quit is
            // not called for a resume-able pause.
            UnityApp.Quit();
        }

        // Code to execute if a navigation fails
        private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            if( Debugger.IsAttached )
            {
                // A navigation has failed; break into the debugger
                Debugger.Break();
            }
        }

        // Code to execute on Unhandled Exceptions
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if( Debugger.IsAttached )
            {
                // An unhandled exception has occurred; break into the debugger
                Debugger.Break();
            }
        }

        #region Phone application initialization

        // Avoid double-initialization
        // Do not add any additional code to this method
        private void InitializePhoneApplication()
        {
            if (phoneApplicationInitialized) 
            {
                return;
            }

            // Create the frame but don't set it as RootVisual yet; this allows the splash
            // screen to remain active until the application is ready to render.
            RootFrame = new PhoneApplicationFrame();
            // Every incoming URI, including launch and login callback links, is rewritten to the
            // game page by this mapper.
            RootFrame.UriMapper = new MyUriMapper();
            // Runs once on the first navigation, then removes itself.
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // Handle navigation failures
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            // Handle reset requests for clearing the backstack
            RootFrame.Navigated += CheckForResetNavigation;

            // Obscured fires for overlays such as calls or the lock screen; IsLocked tells the
            // engine which of the two it is.
            RootFrame.Obscured += RootFrame_Obscured; 
            RootFrame.Unobscured += RootFrame_Unobscured;

            // Ensure we don't initialize again
            phoneApplicationInitialized = true;
        }

        void RootFrame_Unobscured (object sender, EventArgs e)
        {
            UnityApp.UnObscure();
        }

        void RootFrame_Obscured (object sender, ObscuredEventArgs e)
        {
            UnityApp.Obscure(e.IsLocked);
        }

        // Do not add any additional code to this method
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // Set the root visual to allow the application to render
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // Remove this handler since it is no longer needed
            RootFrame.Navigated -= CompleteInitializePhoneApplication;

    }

        #region Handling back to front screen

        public event EventHandler<ActivatedEventArgs> ApplicationActivatedHook;

        #endregion

        /// <summary>
        /// A Reset navigation only marks the next navigation; the stack is cleared there, after the
        /// new page exists.
        /// </summary>
        private void CheckForResetNavigation(object sender, NavigationEventArgs e)
        {
            // If the app has received a 'reset' navigation, then we need to check
            // on the next navigation to see if the page stack should be reset
            if (e.NavigationMode == System.Windows.Navigation.NavigationMode.Reset)
                RootFrame.Navigated += ClearBackStackAfterReset;
        }

        /// <summary>
        /// Detaches itself first so it runs at most once per reset, even when the navigation is not
        /// New and nothing is cleared.
        /// </summary>
        private void ClearBackStackAfterReset(object sender, NavigationEventArgs e)
        {
            // Unregister the event so it doesn't get called again
            RootFrame.Navigated -= ClearBackStackAfterReset;

            // Only clear the stack for 'new' (forward) navigations
            if (e.NavigationMode != System.Windows.Navigation.NavigationMode.New)
                return;

            // For UI consistency, clear the entire page stack
            while (RootFrame.RemoveBackEntry() != null)
            {
                // RemoveBackEntry returns null once the stack is empty, which ends the loop; an
                // empty stack costs one call.
                ; // do nothing
            }
        }

		#endregion
    }
}
