// Stand-in for the Unity engine's player (UnityPlayer.UnityApp), which the app shell feeds. It is
// not the engine: it keeps what it is given, prints each call that tells it something as one line,
// runs what is handed to it in order on a thread of its own, and takes the Back key when the host
// says so.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace UnityPlayer
{
	public static class UnityApp
	{
		private static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
		private static readonly List<string> _log = new List<string>();
		private static Action _loadedCallback;

		static UnityApp()
		{
			Thread = new Thread(() =>
			{
				foreach (var action in _queue.GetConsumingEnumerable())
				{
					action();
				}
			}) { IsBackground = true, Name = "engine" };
			Thread.Start();
		}

		/// <summary>
		/// The engine's own thread.
		/// </summary>
		public static Thread Thread { get; private set; }

		public static WinRTBridge.WinRTBridge Bridge { get; private set; }

		/// <summary>
		/// Host side: whether the game takes the Back key (false until set).
		/// </summary>
		public static bool TakesBackButton { get; set; }

		/// <summary>
		/// Every line that the engine has printed, in order.
		/// </summary>
		public static string[] Log
		{
			get { lock (_log) return _log.ToArray(); }
		}

		private static void Print(string line)
		{
			lock (_log)
			{
				_log.Add(line);
			}
			Console.WriteLine("engine: " + line);
		}

		public static void SetBridge(WinRTBridge.WinRTBridge bridge)
		{
			Bridge = bridge;
			Print("bridge set");
		}

		public static void SetLoadedCallback(Action callback)
		{
			_loadedCallback = callback;
			Print("loaded callback set");
		}

		public static void SetNativeResolution(int width, int height)
		{
			Print("native resolution " + width + "x" + height);
		}

		public static void SetRenderResolution(int width, int height)
		{
			Print("render resolution " + width + "x" + height);
		}

		public static void SetOrientation(int orientation)
		{
			Print("orientation " + orientation);
		}

		public static object GetBackgroundContentProvider()
		{
			return new ContentProvider();
		}

		public static object GetManipulationHandler()
		{
			return new object();
		}

		public static void BeginInvoke(Action action)
		{
			_queue.Add(action);
		}

		public static bool BackButtonPressed()
		{
			Print("back button, taken: " + TakesBackButton);
			return TakesBackButton;
		}

		public static void Deactivate()
		{
			Print("paused");
		}

		public static void Quit()
		{
			Print("quit");
		}

		public static void Obscure(bool isLocked)
		{
			Print("obscured, locked: " + isLocked);
		}

		public static void UnObscure()
		{
			Print("unobscured");
		}

		/// <summary>
		/// What the engine draws with; once the drawing surface has it, the engine has loaded.
		/// </summary>
		private sealed class ContentProvider : System.Windows.Controls.IDrawingSurfaceContentProvider
		{
			public void Connect()
			{
				BeginInvoke(() =>
				{
					Print("loaded");
					var callback = _loadedCallback;
					if (callback != null)
					{
						callback();
					}
				});
			}
		}
	}
}
