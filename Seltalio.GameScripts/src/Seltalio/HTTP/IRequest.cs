/*
 * Contract for one HTTP request: callers set the URI, body bytes, timeout, back-off bounds,
 * redirect limit, gzip, MD5 and certificate options, then call FetchResponse or
 * FetchResponseAsync. The outcome is read from response, state, exception, isFinished and
 * isSuccessful.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;


namespace Seltalio.HTTP
{
	public interface IRequest
	{
		string method { get; }

		string protocol { get; }

		byte[] bytes { get; set; }

		Uri uri { get; set; }

		IResponse response { get; set; }

		uint maxRedirectCount { get; set; }

		bool acceptGzip { get; set; }

		Exception exception { get; set; }

		RequestState state { get; set; }

		bool ignoreContentMD5 { get; set; }

		bool ignoreCertificateErrors { get; set; }

		float timeout { get; set; }

		float minBackOffTime { get; set; }

		float maxBackOffTime { get; set; }

		/// <summary>
		/// Get-only, so callers change the existing Headers object rather than replacing it.
		/// </summary>
		Headers headers { get; }

		bool isFinished { get; }

		bool isSuccessful { get; }

		[NotNull]
		string statusMessage { get; }

		void FetchResponse();

		void FetchResponseAsync();

		float simulatedRequestLatency { get; set; }

		IEnumerable<SimulatedRequestResult> simulatedRequestResults { get; set; }
	}
}
