// Stand-in for the Flurry analytics SDK for Windows Phone (FlurryWP8SDK). It is not Flurry and
// sends nothing: it keeps the session's log of calls, in order, with their arguments and the
// thread that each came on, and prints each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FlurryWP8SDK.Models;

namespace FlurryWP8SDK.Models
{
	public enum Gender
	{
		Unknown,
		Female,
		Male
	}

	public class Parameter
	{
		public Parameter(string name, string value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }

		public string Value { get; private set; }

		public override string ToString()
		{
			return Name + "=" + Value;
		}
	}
}

namespace FlurryWP8SDK
{
	public sealed class ApiCall
	{
		internal ApiCall(string name, object[] arguments)
		{
			Name = name;
			Arguments = arguments;
			Thread = Thread.CurrentThread;
		}

		public string Name { get; private set; }

		public object[] Arguments { get; private set; }

		public Thread Thread { get; private set; }
	}

	public static class Api
	{
		private static readonly List<ApiCall> _log = new List<ApiCall>();

		/// <summary>
		/// Host side: the session's log, in the order of the calls.
		/// </summary>
		public static ApiCall[] Log
		{
			get { lock (_log) return _log.ToArray(); }
		}

		/// <summary>
		/// Every public method of Api only comes through here. Unlike the Flurry SDK, no session is
		/// opened and no timed event is tracked, so EndTimedEvent for an event that was never
		/// started is logged like any other call.
		/// </summary>
		private static void Record(string name, params object[] arguments)
		{
			lock (_log)
			{
				_log.Add(new ApiCall(name, arguments));
			}
			Console.WriteLine("flurry: " + name + "(" + string.Join(", ", arguments.Select(a => a is List<Parameter> ? "{" + string.Join(", ", (List<Parameter>)a) + "}" : a)) + ")");
		}

		public static void StartSession(string apiKey)
		{
			Record("StartSession", apiKey);
		}

		public static void EndSession()
		{
			Record("EndSession");
		}

		public static void LogEvent(string eventName)
		{
			Record("LogEvent", eventName);
		}

		public static void LogEvent(string eventName, List<Parameter> parameters)
		{
			Record("LogEvent", eventName, parameters);
		}

		public static void LogEvent(string eventName, bool timed)
		{
			Record("LogEvent", eventName, timed);
		}

		public static void LogEvent(string eventName, List<Parameter> parameters, bool timed)
		{
			Record("LogEvent", eventName, parameters, timed);
		}

		public static void EndTimedEvent(string eventName)
		{
			Record("EndTimedEvent", eventName);
		}

		public static void LogError(string message, Exception exception)
		{
			Record("LogError", message, exception);
		}

		public static void LogPageView()
		{
			Record("LogPageView");
		}

		public static void SetUserId(string userId)
		{
			Record("SetUserId", userId);
		}

		public static void SetAge(int age)
		{
			Record("SetAge", age);
		}

		public static void SetGender(Gender gender)
		{
			Record("SetGender", gender);
		}

		public static void SetSessionContinueSeconds(int seconds)
		{
			Record("SetSessionContinueSeconds", seconds);
		}
	}
}
