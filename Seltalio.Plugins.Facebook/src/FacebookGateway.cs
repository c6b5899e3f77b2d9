/*
 * Keeps one shared Graph client for the app. Init sets the app id and restores a stored token and
 * expiry, and GraphRequest sends calls with that client. LoginAsync starts an app-switch login by
 * storing a completion delegate and an unstarted task. The reply arrives later through MapUri, or
 * a back or new navigation to the main page triggers Cancel; either path ends in FinishLogin,
 * which records the result and starts the task so the awaiter receives it. A changed token is
 * written to the encrypted store, and LogoutAsync clears both the client and the store.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Navigation;
using Facebook;
using Facebook.Client;
using Seltalio.Plugins.Utility;

namespace Seltalio.Plugins.Facebook
{
	public sealed class FacebookGateway
	{
		#region Variables

		private const string STORAGE_ACCESS_TOKEN_KEY = "ATK";
		private const string STORAGE_ACCESS_TOKEN_EXPIRY_KEY = "ATKE";

		private readonly FacebookClient _fb;
		private static readonly object _sync = new object();
		private static FacebookGateway _instance;
		/// <summary>
		/// Static so that the static MapUri can reach the pending login; non-null means a login is
		/// in progress.
		/// </summary>
		private static LoginCompleteHandler _loginCompleted = null;
		/// <summary>
		/// Created unstarted by CreateTask; starting it in FinishLogin runs GetLoginResult, which
		/// hands LastLoginResult to whoever awaits LoginAsync.
		/// </summary>
		private Task<LoginResult> _callbackHook;

		#endregion Variables


		public static FacebookGateway Instance
		{
			get
			{
				// Creation happens inside the lock, so concurrent first reads all get the same
				// instance.
				lock( _sync )
				{
					if( _instance == null )
					{
						_instance = new FacebookGateway();
					}
				}

				return _instance;
			}
		}


		public string permissionsString { get; set; }
		public string defaultAudience { get; set; }
		public bool lastOAuthResultUpdatedToken { get; private set; }
		public FacebookRequest CurrentRequest { get; private set; }
		public LoginResult LastLoginResult { get; private set; }


		#region Properties

		public bool IsLoggedIn { get { return _fb != null && !string.IsNullOrWhiteSpace( _fb.AccessToken ); } }

		public string AccessToken
		{
			get { return _fb.AccessToken; }
		}

		public DateTime AccessTokenExpiry { get; private set; }

		#endregion Properties

		private FacebookGateway()
		{
			_fb = new FacebookClient();
			permissionsString = "public_profile";
		}


		public void Init( string appId )
		{
			_fb.AppId = appId;
			try
			{
				// Any store exception is swallowed, so Init never fails on storage; an expiry that
				// does not parse leaves AccessTokenExpiry unchanged.
				_fb.AccessToken = EncryptedStore.Get( STORAGE_ACCESS_TOKEN_KEY );
				string expiryString = EncryptedStore.Get( STORAGE_ACCESS_TOKEN_EXPIRY_KEY );
				if( expiryString != null )
				{
					DateTime expiry;
					if( DateTime.TryParse( expiryString, CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry ) )
					{
						AccessTokenExpiry = expiry;
					}
				}
			}
			catch( Exception )
			{ }
		}

		#region GraphRequest

		public async Task<object> GraphRequest( string path, object parameters, string httpMethod )
		{
			// The method name is matched case-insensitively, so "get" works too; any other value
			// throws.
			if( "GET".Equals( httpMethod, StringComparison.OrdinalIgnoreCase ) )
			{
				return await _fb.GetTaskAsync( path, parameters );
			}
			else if( "POST".Equals( httpMethod, StringComparison.OrdinalIgnoreCase ) )
			{
				return await _fb.PostTaskAsync( path, parameters );
			}
			else if( "DELETE".Equals( httpMethod, StringComparison.OrdinalIgnoreCase ) )
			{
				return await _fb.DeleteTaskAsync( path, parameters, System.Threading.CancellationToken.None );
			}
			else
			{
				throw( new ArgumentNullException( "httpMethod" ) );
			}
		}

		#endregion GraphRequest

		private static void SaveToken( string token, DateTime expiry )
		{
			try
			{
				EncryptedStore.Put( STORAGE_ACCESS_TOKEN_KEY, token );
				// Uses the invariant culture so Init's invariant TryParse reads the value back
				// whatever the device locale.
				EncryptedStore.Put( STORAGE_ACCESS_TOKEN_EXPIRY_KEY, expiry.ToString( CultureInfo.InvariantCulture ) );
				EncryptedStore.Save();
			}
			catch( Exception )
			{ }
		}


		#region Login / Logout

		public Task<LoginResult> LoginAsync()
		{
			LastLoginResult = null;
			lastOAuthResultUpdatedToken = false;
			CurrentRequest = FacebookRequest.Login;

			// A new login is refused while the task or delegate from an earlier call is still
			// pending.
			if( _callbackHook != null || _loginCompleted != null || _fb == null )
			{
				return Task.FromResult( new LoginResult { error = new FacebookError( "Already logging in or not initialized" ) } );
			}

			// With a token already loaded, no app switch happens and the session is built from the
			// stored token and expiry.
			if( IsLoggedIn )
			{
				return Task.FromResult( new LoginResult { session = new FacebookSession { AccessToken = AccessToken, Expires = AccessTokenExpiry } } );
			}

			CreateTask();

			// A back or new navigation to the main page while waiting is treated as the user
			// abandoning the login.
			Utility.Hooks.theMainPageHooks.MainPageNavigatedToHook += OnMainPageNavigatedTo;

			// The tick count is sent as the state value and compared in the callback, so a reply
			// carrying a different state is handled as a failure, not as a session.
			string fbStateCookie = DateTime.Now.Ticks.ToString( CultureInfo.InvariantCulture );
			_loginCompleted = ( FacebookSession session, FacebookApiException exception, bool canceled ) =>
			{
				// Clearing the delegate and unhooking navigation first means a later Cancel or
				// MapUri takes its no-pending branch.
				_loginCompleted = null;
				Utility.Hooks.theMainPageHooks.MainPageNavigatedToHook -= OnMainPageNavigatedTo;

				if( session != null && session.State == fbStateCookie )
				{
					string token = session.AccessToken;

					//If we already had a token and it's different than the one we just received store it and set the flag that says the token just updated
					if( !token.Equals( _fb.AccessToken ) )
					{
						lastOAuthResultUpdatedToken = true;
						_fb.AccessToken = token;
						AccessTokenExpiry = session.Expires;

						SaveToken( token, session.Expires );
					}

					FinishLogin( new LoginResult { session = session, canceled = canceled } );
					return;
				}
				else
				{
					// A mismatched state or a missing session with no exception yields a result
					// with neither a session nor an error.
					FacebookError error = exception != null ? new FacebookError( exception ) : null;
					FinishLogin( new LoginResult { error = error, canceled = canceled } );
					return;
				}
			};

			var fc = new FacebookSessionClient( _fb.AppId );
			fc.LoginWithApp( permissionsString, fbStateCookie );
			// This task completes only when FinishLogin starts it.
			return _callbackHook;
		}

		private void OnMainPageNavigatedTo( object sender, NavigationEventArgs navigationEventArgs )
		{
			var navigationMode = navigationEventArgs.NavigationMode;
			if( navigationMode == NavigationMode.Back || navigationMode == NavigationMode.New )
			{
				Cancel();
			}
		}

		public static bool MapUri( Uri uri )
		{
			bool wasFbAuthUri;
			FacebookSession session = null;
			FacebookApiException exception = null;
			bool wasCanceled = false;

			// Any URI that is not a login response counts as canceled, and returning false tells
			// the caller the URI was not handled here.
			if( AppAuthenticationHelper.IsFacebookLoginResponse( uri ) )
			{
				session = new FacebookSession();
				try
				{
					AppAuthenticationHelper.ParseQueryString( session, HttpUtility.UrlDecode( uri.ToString() ) );
				}
				catch( FacebookOAuthException ex )
				{
					session = null;
					exception = ex;
				}

				wasFbAuthUri = true;
			}
			else
			{
				wasFbAuthUri = false;
				wasCanceled = true;
			}

			LoginCompleteHandler handler = _loginCompleted;
			if( handler != null )
			{
				handler( session, exception, wasCanceled );
			}
			else if( session != null )
			{
				string token = session.AccessToken;
				if( !string.IsNullOrEmpty( token ) )
				{
					//if the UI isn't running because we came from a background tombstone make sure we persist the state
					SaveToken( token, session.Expires );
				}
			}

			return wasFbAuthUri;
		}


		public Task<bool> LogoutAsync()
		{
			var fc = new FacebookSessionClient( _fb.AppId );
			fc.Logout();

			// The in-memory token is cleared even if the store operations below fail.
			_fb.AccessToken = null;
			try
			{
				EncryptedStore.Remove( STORAGE_ACCESS_TOKEN_KEY );
				EncryptedStore.Remove( STORAGE_ACCESS_TOKEN_EXPIRY_KEY );
				EncryptedStore.Save();
			}
			catch( Exception )
			{ }

			return Task.FromResult( true );
		}

		public void Cancel()
		{
			LoginCompleteHandler cb = _loginCompleted;
			if( cb != null )
			{
				// Going through the pending delegate unhooks navigation before finishing with
				// canceled set.
				cb( null, null, true );
			}
			else
			{
				// With no login pending, a canceled result is still recorded as LastLoginResult.
				FinishLogin( new LoginResult { canceled = true } );
			}
		}

		#endregion Login / Logout

		#region Callback

		private void FinishLogin( LoginResult result )
		{
			LastLoginResult = result;

			if( _callbackHook != null )
			{
				// Start runs GetLoginResult, which reads LastLoginResult, so the assignment above
				// must come first.
				_callbackHook.Start();
				_callbackHook = null;
			}
		}

		private void CreateTask()
		{
			_callbackHook = new Task<LoginResult>( GetLoginResult );
		}

		private LoginResult GetLoginResult()
		{
			return LastLoginResult;
		}
		#endregion Callback

		/// <summary>
		/// Pending-login callback: a session on success, the exception when parsing fails, and
		/// canceled for a cancel or a URI that is not a login reply.
		/// </summary>
		private delegate void LoginCompleteHandler( FacebookSession session, FacebookApiException Exception, bool canceled );
	}

}
