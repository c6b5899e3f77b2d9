// Stand-in for the phone's application model (System.Windows with its Interop, Controls,
// Navigation and Threading parts) as far as the app shell uses it. It is not the phone: the host
// creates the app, sets the screen and raises what the phone would raise.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Interop;
using System.Windows.Threading;

namespace System.Windows
{
	public class Application
	{
		public Application()
		{
			Current = this;
		}

		public static Application Current { get; private set; }

		public SilverlightHost Host { get; } = new SilverlightHost();

		public FrameworkElement RootVisual { get; set; }

		public Dictionary<string, object> Resources { get; } = new Dictionary<string, object>();

		public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

		internal void RaiseUnhandledException(Exception exception)
		{
			var handler = UnhandledException;
			if (handler != null)
			{
				handler(this, new ApplicationUnhandledExceptionEventArgs(exception));
			}
		}
	}

	public class ApplicationUnhandledExceptionEventArgs : EventArgs
	{
		public ApplicationUnhandledExceptionEventArgs(Exception ex)
		{
			ExceptionObject = ex;
		}

		public Exception ExceptionObject { get; private set; }
	}

	public class RoutedEventArgs : EventArgs
	{
	}

	public class FrameworkElement
	{
		public Dispatcher Dispatcher { get { return Dispatcher.UI; } }

		public event EventHandler<RoutedEventArgs> Loaded;

		internal void RaiseLoaded()
		{
			var handler = Loaded;
			if (handler != null)
			{
				handler(this, new RoutedEventArgs());
			}
		}
	}

	public enum MessageBoxButton
	{
		OK,
		OKCancel
	}

	public enum MessageBoxResult
	{
		OK,
		Cancel
	}

	/// <summary>
	/// The phone's screen and the person at it: the box is written to standard output and the
	/// answer read as one line from standard input; "cancel", in any case, is Cancel.
	/// </summary>
	public static class MessageBox
	{
		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
		{
			Console.WriteLine("message box: " + caption + ": " + messageBoxText + (button == MessageBoxButton.OK ? " [OK]" : " [OK] [Cancel]"));
			var answer = Console.ReadLine();
			return string.Equals(answer == null ? null : answer.Trim(), "cancel", StringComparison.OrdinalIgnoreCase) ? MessageBoxResult.Cancel : MessageBoxResult.OK;
		}
	}
}

namespace System.Windows.Interop
{
	public class SilverlightHost
	{
		public Content Content { get; } = new Content();

		public Settings Settings { get; } = new Settings();
	}

	/// <summary>
	/// The phone's screen; the host sets it.
	/// </summary>
	public class Content
	{
		public double ActualWidth { get; set; }

		public double ActualHeight { get; set; }

		public int ScaleFactor { get; set; } = 100;
	}

	public class Settings
	{
		public bool EnableFrameRateCounter { get; set; }
	}
}

namespace System.Windows.Threading
{
	/// <summary>
	/// The phone's one UI thread: a thread of its own that runs the queued actions in order. An
	/// exception that one throws goes to the application's UnhandledException.
	/// </summary>
	public sealed class Dispatcher
	{
		internal static readonly Dispatcher UI = new Dispatcher();

		private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

		private Dispatcher()
		{
			new Thread(Run) { IsBackground = true, Name = "UI" }.Start();
		}

		public void BeginInvoke(Action a)
		{
			_queue.Add(a);
		}

		private void Run()
		{
			foreach (var action in _queue.GetConsumingEnumerable())
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					var application = Application.Current;
					if (application != null)
					{
						application.RaiseUnhandledException(e);
					}
				}
			}
		}
	}
}

namespace System.Windows.Controls
{
	internal interface IDrawingSurfaceContentProvider
	{
		void Connect();
	}

	public class DrawingSurfaceBackgroundGrid : FrameworkElement
	{
		public void SetBackgroundContentProvider(object provider)
		{
			var drawing = provider as IDrawingSurfaceContentProvider;
			if (drawing != null)
			{
				drawing.Connect();
			}
		}

		public void SetBackgroundManipulationHandler(object manipulationHandler)
		{
		}
	}
}

namespace System.Windows.Navigation
{
	public enum NavigationMode
	{
		New,
		Back,
		Forward,
		Refresh,
		Reset
	}

	public class NavigationEventArgs : EventArgs
	{
		public NavigationEventArgs(object content, NavigationMode mode)
		{
			Content = content;
			NavigationMode = mode;
		}

		public object Content { get; private set; }

		public NavigationMode NavigationMode { get; private set; }
	}

	public class NavigationFailedEventArgs : EventArgs
	{
		public NavigationFailedEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }
	}

	public abstract class UriMapperBase
	{
		public abstract Uri MapUri(Uri uri);
	}

	public sealed class JournalEntry
	{
		public JournalEntry(Uri source)
		{
			Source = source;
		}

		public Uri Source { get; private set; }
	}
}
