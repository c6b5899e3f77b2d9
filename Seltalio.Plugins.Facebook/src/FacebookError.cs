/*
 * Holds a failure's message and, when the exception is a Graph API exception, also its error type,
 * code and subcode; the string constructor sets only the message.
 */
using System;

namespace Seltalio.Plugins.Facebook
{
	public class FacebookError
	{
		public string message;
		public string errorType;

		public int errorCode;
		public int errorSubcode;

		public FacebookError( Exception ex )
		{
			message = ex.Message;

			global::Facebook.FacebookApiException apiEx = ex as global::Facebook.FacebookApiException;
			if( apiEx != null )
			{
				errorType = apiEx.ErrorType;
				errorCode = apiEx.ErrorCode;
				errorSubcode = apiEx.ErrorSubcode;
			}
		}

		public FacebookError( string message )
		{
			this.message = message;
		}

		public FacebookError()
		{
		}
	}
}
