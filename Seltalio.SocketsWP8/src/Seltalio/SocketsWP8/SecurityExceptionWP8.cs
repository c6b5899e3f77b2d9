/*
 * Classifies WinRT socket failures that are certificate problems. GetSecurityError reads the
 * SocketErrorStatus from an exception's HRESULT and maps each certificate status to a
 * SecurityError value, with Undefined for everything else. NetworkStreamWP8 calls IsSecurityError
 * on a failed connect before wrapping the error in SecurityExceptionWP8.
 */
using System;
using Windows.Networking;
using Windows.Networking.Sockets;
using Windows.Storage.Streams;

namespace Seltalio.SocketsWP8
{
		public enum SecurityError
		{
			Undefined,
			CertificateExpired,
			CertificateUntrustedRoot,
			CertificateCommonNameIsIncorrect,
			CertificateWrongUsage,
			CertificateRevoked,
			CertificateNoRevocationCheck,
			CertificateRevocationServerOffline,
			CertificateIsInvalid
		}

		public class SecurityExceptionWP8 : Exception
		{
			/// <summary>
			/// Undefined after the parameterless constructor, since that is the enum's default
			/// value.
			/// </summary>
			public SecurityError securityError { get; private set; }

			public SecurityExceptionWP8()
			{
			}

			/// <summary>
			/// Keeps the source exception's message and stores the source as the inner exception.
			/// </summary>
			public SecurityExceptionWP8(Exception error) : base(error.Message, error)
			{
				securityError = GetSecurityError(error);
			}

			public static bool IsSecurityError(Exception error)
			{
				return GetSecurityError(error) != SecurityError.Undefined;
			}

			private static SecurityError GetSecurityError(Exception error)
			{
				var status = SocketError.GetStatus(error.HResult);

				switch (status)
				{
					case SocketErrorStatus.CertificateExpired:
						return SecurityError.CertificateExpired;
					case SocketErrorStatus.CertificateUntrustedRoot:
						return SecurityError.CertificateUntrustedRoot;
					case SocketErrorStatus.CertificateCommonNameIsIncorrect:
						return SecurityError.CertificateCommonNameIsIncorrect;
					case SocketErrorStatus.CertificateWrongUsage:
						return SecurityError.CertificateWrongUsage;
					case SocketErrorStatus.CertificateRevoked:
						return SecurityError.CertificateRevoked;
					case SocketErrorStatus.CertificateNoRevocationCheck:
						return SecurityError.CertificateNoRevocationCheck;
					case SocketErrorStatus.CertificateRevocationServerOffline:
						return SecurityError.CertificateRevocationServerOffline;
					case SocketErrorStatus.CertificateIsInvalid:
						return SecurityError.CertificateIsInvalid;

					// Any status that is not a certificate problem, network errors included.
					default:
						return SecurityError.Undefined;
				}
			}
		}
}
