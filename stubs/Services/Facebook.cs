// Stand-in for the Facebook SDK for Windows Phone (Facebook, Facebook.Client), the Facebook app
// that signs the player in and the social server behind it. It is not Facebook: the graph is a
// small one in memory, and the Facebook app's reply is the host's part.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Facebook
{
	public class FacebookApiException : Exception
	{
		public FacebookApiException(string message, string errorType, int errorCode, int errorSubcode)
			: base(message)
		{
			ErrorType = errorType;
			ErrorCode = errorCode;
			ErrorSubcode = errorSubcode;
		}

		public string ErrorType { get; private set; }

		public int ErrorCode { get; private set; }

		public int ErrorSubcode { get; private set; }
	}

	public class FacebookOAuthException : FacebookApiException
	{
		public FacebookOAuthException(string message, string errorType, int errorCode, int errorSubcode)
			: base(message, errorType, errorCode, errorSubcode)
		{
		}
	}

	public static class HttpUtility
	{
		public static string UrlDecode(string input)
		{
			return WebUtility.UrlDecode(input);
		}
	}

	/// <summary>
	/// The graph, shared by every client: POST stores its parameters as a new object, whose path is
	/// its new id; GET gives what a path holds; DELETE removes it.
	/// </summary>
	public class FacebookClient
	{
		private static readonly Dictionary<string, Dictionary<string, object>> _graph = new Dictionary<string, Dictionary<string, object>>();
		private static int _lastId;

		public string AppId { get; set; }

		public string AccessToken { get; set; }

		public Task<object> GetTaskAsync(string path, object parameters)
		{
			return Run(() => new Dictionary<string, object>(Find(path)));
		}

		public Task<object> PostTaskAsync(string path, object parameters)
		{
			return Run(() =>
			{
				var created = new Dictionary<string, object>();
				if (parameters is IDictionary<string, object> dictionary)
				{
					foreach (var pair in dictionary)
					{
						created[pair.Key] = pair.Value;
					}
				}
				else if (parameters != null)
				{
					foreach (var property in parameters.GetType().GetProperties())
					{
						created[property.Name] = property.GetValue(parameters);
					}
				}
				var id = (++_lastId).ToString();
				created["id"] = id;
				_graph[id] = created;
				return new Dictionary<string, object>(created);
			});
		}

		public Task<object> DeleteTaskAsync(string path, object parameters, CancellationToken cancellationToken)
		{
			return Run(() =>
			{
				Find(path);
				return _graph.Remove(path.Trim('/'));
			});
		}

		private Task<object> Run(Func<object> request)
		{
			var token = AccessToken;
			return Task.Run(() =>
			{
				if (string.IsNullOrEmpty(token))
				{
					throw new FacebookOAuthException("An active access token must be used to query this resource.", "OAuthException", 2500, 0);
				}
				lock (_graph)
				{
					return request();
				}
			});
		}

		private static Dictionary<string, object> Find(string path)
		{
			Dictionary<string, object> found;
			if (!_graph.TryGetValue((path ?? "").Trim('/'), out found))
			{
				throw new FacebookApiException("Unsupported request: nothing exists at '" + path + "'.", "GraphMethodException", 100, 33);
			}
			return found;
		}
	}
}

namespace Facebook.Client
{
	public class FacebookSession
	{
		public string AccessToken { get; set; }

		public DateTime Expires { get; set; }

		public string State { get; set; }
	}

	public class FacebookSessionClient
	{
		public FacebookSessionClient(string appId)
		{
			AppId = appId;
		}

		public string AppId { get; private set; }

		/// <summary>
		/// Host side: the URI with which the phone last opened the Facebook app to sign in; null
		/// once the Facebook app has logged out.
		/// </summary>
		public static Uri LoginUri { get; private set; }

		public void LoginWithApp(string permissions, string state)
		{
			LoginUri = new Uri("fbconnect://authorize?client_id=" + Uri.EscapeDataString(AppId ?? "") + "&scope=" + Uri.EscapeDataString(permissions ?? "")
				+ "&state=" + Uri.EscapeDataString(state ?? "") + "&redirect_uri=" + Uri.EscapeDataString("msft-" + AppId + "://authorize"));
			Console.WriteLine("facebook: opened " + LoginUri);
		}

		public void Logout()
		{
			LoginUri = null;
			Console.WriteLine("facebook: logged out");
		}
	}

	/// <summary>
	/// Reads the Facebook app's reply: a URI whose query or fragment carries access_token,
	/// expires_in and state, or an error with error_code and error_description.
	/// </summary>
	public static class AppAuthenticationHelper
	{
		public static bool IsFacebookLoginResponse(Uri uri)
		{
			var fields = Fields(WebUtility.UrlDecode(uri.ToString()));
			return fields.ContainsKey("access_token") || fields.ContainsKey("error");
		}

		public static void ParseQueryString(FacebookSession session, string text)
		{
			var fields = Fields(text);
			string value;
			if (fields.TryGetValue("error", out value))
			{
				int code, subcode;
				int.TryParse(Field(fields, "error_code"), out code);
				int.TryParse(Field(fields, "error_subcode"), out subcode);
				throw new FacebookOAuthException(Field(fields, "error_description") ?? value, value, code, subcode);
			}
			int seconds;
			session.AccessToken = Field(fields, "access_token");
			session.Expires = int.TryParse(Field(fields, "expires_in"), out seconds) ? DateTime.Now.AddSeconds(seconds) : DateTime.MaxValue;
			session.State = Field(fields, "state");
		}

		private static string Field(Dictionary<string, string> fields, string key)
		{
			string value;
			return fields.TryGetValue(key, out value) ? value : null;
		}

		private static Dictionary<string, string> Fields(string text)
		{
			var fields = new Dictionary<string, string>();
			foreach (var part in (text ?? "").Split('?', '&', '#'))
			{
				var equals = part.IndexOf('=');
				if (equals > 0)
				{
					fields[part.Substring(0, equals)] = part.Substring(equals + 1);
				}
			}
			return fields;
		}
	}
}
