// Stand-in for the Windows Phone SDK's app frame, pages and lifecycle (Microsoft.Phone.Controls,
// Microsoft.Phone.Shell). It is not the phone: the host drives it through the members marked
// "host side" (navigations, the Back key, rotation, the lock screen, the app's lifecycle).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
	public enum PageOrientation
	{
		None = 0,
		Portrait = 1,
		Landscape = 2,
		PortraitUp = 5,
		PortraitDown = 9,
		LandscapeLeft = 18,
		LandscapeRight = 34
	}

	public class ObscuredEventArgs : EventArgs
	{
		public ObscuredEventArgs(bool isLocked)
		{
			IsLocked = isLocked;
		}

		public bool IsLocked { get; private set; }
	}

	public class OrientationChangedEventArgs : EventArgs
	{
		public OrientationChangedEventArgs(PageOrientation orientation)
		{
			Orientation = orientation;
		}

		public PageOrientation Orientation { get; private set; }
	}

	public class PhoneApplicationPage : FrameworkElement
	{
		public FrameworkElement Content { get; set; }

		public PageOrientation Orientation { get; private set; } = PageOrientation.PortraitUp;

		public event EventHandler<CancelEventArgs> BackKeyPress;

		public event EventHandler<OrientationChangedEventArgs> OrientationChanged;

		protected virtual void OnNavigatedTo(NavigationEventArgs e)
		{
		}

		protected virtual void OnBackKeyPress(CancelEventArgs e)
		{
			var handler = BackKeyPress;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected virtual void OnOrientationChanged(OrientationChangedEventArgs e)
		{
			Orientation = e.Orientation;
			var handler = OrientationChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		internal void NavigatedTo(NavigationEventArgs e)
		{
			OnNavigatedTo(e);
		}

		internal void BackKeyPressed(CancelEventArgs e)
		{
			OnBackKeyPress(e);
		}

		internal void Rotated(PageOrientation orientation)
		{
			OnOrientationChanged(new OrientationChangedEventArgs(orientation));
		}
	}

	/// <summary>
	/// The app's frame. A navigation maps its URI through UriMapper, makes the page that the
	/// mapped URI names from the app's assembly, keeps the page left behind on the back stack,
	/// raises Navigated, runs the page's OnNavigatedTo, then the page's content raises Loaded.
	/// </summary>
	public class PhoneApplicationFrame : FrameworkElement
	{
		private readonly Stack<KeyValuePair<JournalEntry, PhoneApplicationPage>> _backStack = new Stack<KeyValuePair<JournalEntry, PhoneApplicationPage>>();
		private Uri _source;

		public UriMapperBase UriMapper { get; set; }

		public PhoneApplicationPage Content { get; private set; }

		public IEnumerable<JournalEntry> BackStack
		{
			get { return _backStack.Select(entry => entry.Key).ToArray(); }
		}

		public event EventHandler<NavigationEventArgs> Navigated;

		public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

		public event EventHandler<ObscuredEventArgs> Obscured;

		public event EventHandler Unobscured;

		public JournalEntry RemoveBackEntry()
		{
			return _backStack.Count == 0 ? null : _backStack.Pop().Key;
		}

		/// <summary>
		/// Host side: a new navigation, as when the phone starts or opens the app with a URI.
		/// </summary>
		public void Navigate(Uri source)
		{
			var mapped = UriMapper != null ? UriMapper.MapUri(source) : source;
			PhoneApplicationPage page;
			try
			{
				var name = Path.GetFileNameWithoutExtension(mapped.OriginalString.Split('?')[0]);
				var type = Application.Current.GetType().Assembly.GetTypes().First(t => t.Name == name && typeof(PhoneApplicationPage).IsAssignableFrom(t));
				page = (PhoneApplicationPage)Activator.CreateInstance(type);
			}
			catch (Exception e)
			{
				var handler = NavigationFailed;
				if (handler != null)
				{
					handler(this, new NavigationFailedEventArgs(e));
				}
				return;
			}
			if (Content != null)
			{
				_backStack.Push(new KeyValuePair<JournalEntry, PhoneApplicationPage>(new JournalEntry(_source), Content));
			}
			Show(page, mapped, NavigationMode.New);
		}

		/// <summary>
		/// Host side: the current page is shown again after the app was away, as the phone does on
		/// reactivation (a Back navigation to it).
		/// </summary>
		public void Resume()
		{
			Show(Content, _source, NavigationMode.Back);
		}

		/// <summary>
		/// Host side: a Reset navigation, as the phone makes before it resumes the app afresh.
		/// </summary>
		public void Reset()
		{
			Show(Content, _source, NavigationMode.Reset);
		}

		/// <summary>
		/// Host side: the Back key. Unless the page cancels it, the frame goes back, or from the
		/// first page the app closes; gives true when the app has closed.
		/// </summary>
		public bool PressBackKey()
		{
			var e = new CancelEventArgs();
			Content.BackKeyPressed(e);
			if (e.Cancel)
			{
				return false;
			}
			if (_backStack.Count > 0)
			{
				var entry = _backStack.Pop();
				Show(entry.Value, entry.Key.Source, NavigationMode.Back);
				return false;
			}
			Shell.PhoneApplicationService.Current.RaiseClosing();
			return true;
		}

		/// <summary>
		/// Host side: the phone turned to another orientation.
		/// </summary>
		public void Rotate(PageOrientation orientation)
		{
			Content.Rotated(orientation);
		}

		/// <summary>
		/// Host side: something covers the app; isLocked when it is the lock screen.
		/// </summary>
		public void Obscure(bool isLocked)
		{
			var handler = Obscured;
			if (handler != null)
			{
				handler(this, new ObscuredEventArgs(isLocked));
			}
		}

		/// <summary>
		/// Host side: the app is no longer covered.
		/// </summary>
		public void Unobscure()
		{
			var handler = Unobscured;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		private void Show(PhoneApplicationPage page, Uri source, NavigationMode mode)
		{
			Content = page;
			_source = source;
			var e = new NavigationEventArgs(page, mode);
			var handler = Navigated;
			if (handler != null)
			{
				handler(this, e);
			}
			page.NavigatedTo(e);
			if (page.Content != null)
			{
				page.Content.RaiseLoaded();
			}
		}
	}
}

namespace Microsoft.Phone.Shell
{
	public enum IdleDetectionMode
	{
		Enabled,
		Disabled
	}

	public class LaunchingEventArgs : EventArgs
	{
	}

	public class ActivatedEventArgs : EventArgs
	{
	}

	public class DeactivatedEventArgs : EventArgs
	{
	}

	public class ClosingEventArgs : EventArgs
	{
	}

	public class PhoneApplicationService
	{
		public PhoneApplicationService()
		{
			Current = this;
		}

		public static PhoneApplicationService Current { get; private set; }

		public IdleDetectionMode UserIdleDetectionMode { get; set; }

		public event EventHandler<LaunchingEventArgs> Launching;

		public event EventHandler<ActivatedEventArgs> Activated;

		public event EventHandler<DeactivatedEventArgs> Deactivated;

		public event EventHandler<ClosingEventArgs> Closing;

		/// <summary>
		/// Host side: the app is started afresh.
		/// </summary>
		public void RaiseLaunching()
		{
			var handler = Launching;
			if (handler != null)
			{
				handler(this, new LaunchingEventArgs());
			}
		}

		/// <summary>
		/// Host side: the app comes back to the foreground.
		/// </summary>
		public void RaiseActivated()
		{
			var handler = Activated;
			if (handler != null)
			{
				handler(this, new ActivatedEventArgs());
			}
		}

		/// <summary>
		/// Host side: the app is sent to the background.
		/// </summary>
		public void RaiseDeactivated()
		{
			var handler = Deactivated;
			if (handler != null)
			{
				handler(this, new DeactivatedEventArgs());
			}
		}

		/// <summary>
		/// Host side: the app closes.
		/// </summary>
		public void RaiseClosing()
		{
			var handler = Closing;
			if (handler != null)
			{
				handler(this, new ClosingEventArgs());
			}
		}
	}
}
