// Stand-in for the phone's device services: its status and memory (Microsoft.Phone.Info), the
// store's review page (Microsoft.Phone.Tasks), the battery (Windows.Phone.Devices.Power) and the
// app's settings in its isolated storage (System.IO.IsolatedStorage.IsolatedStorageSettings).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.Json;

namespace Microsoft.Phone.Info
{
	public static class DeviceStatus
	{
		public static string DeviceName
		{
			get { return Environment.MachineName; }
		}

		public static long ApplicationCurrentMemoryUsage
		{
			get { return Process.GetCurrentProcess().WorkingSet64; }
		}

		public static long ApplicationPeakMemoryUsage
		{
			get { return Process.GetCurrentProcess().PeakWorkingSet64; }
		}

		public static long ApplicationMemoryUsageLimit
		{
			get { return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes; }
		}
	}
}

namespace Microsoft.Phone.Tasks
{
	public class MarketplaceReviewTask
	{
		public void Show()
		{
			Console.WriteLine("store: the app's review page opened");
		}
	}
}

namespace Windows.Phone.Devices.Power
{
	public sealed class Battery
	{
		private static readonly Battery _default = new Battery();

		public static Battery GetDefault()
		{
			return _default;
		}

		/// <summary>
		/// The device's charge; the host sets it (100 until set).
		/// </summary>
		public int RemainingChargePercent { get; set; } = 100;
	}
}

namespace System.IO.IsolatedStorage
{
	/// <summary>
	/// The app's settings: string values kept in a file of the app's isolated storage, loaded on
	/// first use and written by Save.
	/// </summary>
	public sealed class IsolatedStorageSettings
	{
		private const string FileName = "__ApplicationSettings";
		private static readonly object _sync = new object();
		private static IsolatedStorageSettings _applicationSettings;
		private readonly Dictionary<string, string> _values;

		private IsolatedStorageSettings(Dictionary<string, string> values)
		{
			_values = values;
		}

		public static IsolatedStorageSettings ApplicationSettings
		{
			get
			{
				lock (_sync)
				{
					if (_applicationSettings == null)
					{
						using (var store = IsolatedStorageFile.GetUserStoreForApplication())
						{
							var values = new Dictionary<string, string>();
							if (store.FileExists(FileName))
							{
								using (var stream = store.OpenFile(FileName, FileMode.Open))
								{
									values = JsonSerializer.Deserialize<Dictionary<string, string>>(stream);
								}
							}
							_applicationSettings = new IsolatedStorageSettings(values);
						}
					}
					return _applicationSettings;
				}
			}
		}

		/// <summary>
		/// Host side: the app has ended; the next use loads the settings afresh, as a new start does.
		/// </summary>
		public static void Unload()
		{
			lock (_sync)
			{
				_applicationSettings = null;
			}
		}

		public object this[string key]
		{
			get { lock (_sync) return _values[key]; }
			set { lock (_sync) _values[key] = value == null ? null : value.ToString(); }
		}

		public bool Remove(string key)
		{
			lock (_sync)
			{
				return _values.Remove(key);
			}
		}

		public void Save()
		{
			lock (_sync)
			{
				using (var store = IsolatedStorageFile.GetUserStoreForApplication())
				using (var stream = store.OpenFile(FileName, FileMode.Create))
				{
					JsonSerializer.Serialize(stream, _values);
				}
			}
		}
	}
}
