/*
 * Defines the analytics operations callers run against Flurry: sessions, plain, parameterised and
 * timed events, errors, page views and user attributes. Flurry implements it, and
 * FlurryAnalyticsInterop's bridge methods dispatch through it.
 */
using System.Collections.Generic;

namespace Seltalio.Plugins.FlurryAnalyticsWP8
{
	public interface IFlurryAnalyticsNative
	{
		void    StartSession        (string apiKey);
		void    EndSession          ();
		void    LogEvent            (string eventName);
		void    LogEventWithParams  (string eventName, Dictionary<string, string> parameters);
		void    LogTimedEvent       (string eventName);
		void    LogTimedEventWithParams(string eventName, Dictionary<string, string> parameters);
		void    EndTimedEvent       (string eventName);
		void    OnError             (string message, System.Exception exception);
		void    OnPageView          ();
		void    SetUserId           (string userId);
		void    SetAge              (int age);
		/// <summary>
		/// Flurry maps 0 to female, 1 to male and any other value to unknown.
		/// </summary>
		void    SetGender           (int gender);
		void    SetContinueSessionMillis(int milliseconds);
	}
}
