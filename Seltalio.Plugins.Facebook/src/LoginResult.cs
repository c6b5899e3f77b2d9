/*
 * Outcome of one login: a session, an error, or canceled.
 */
using Facebook.Client;

namespace Seltalio.Plugins.Facebook
{
	public class LoginResult
	{
		public FacebookSession session;
		public FacebookError error;
		public bool canceled;

		public LoginResult()
		{
		}
	}
}
