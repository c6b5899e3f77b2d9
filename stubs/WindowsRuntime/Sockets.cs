// Stand-in for the Windows Runtime socket API of the phone (Windows.Networking.Sockets, with the
// stream, buffer and async types that it uses). It does the real work over System.Net.Sockets and
// SslStream; a failure's ErrorCode carries the HRESULT that the phone gives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Foundation
{
	public enum AsyncStatus
	{
		Started,
		Completed,
		Error
	}

	public delegate void AsyncOperationCompletedHandler<TResult>(AsyncOperation<TResult> asyncInfo, AsyncStatus asyncStatus);

	/// <summary>
	/// A running operation. Completed runs once the operation ends, also when it is set after that.
	/// </summary>
	public sealed class AsyncOperation<TResult>
	{
		private readonly Task<TResult> _task;
		private readonly CancellationTokenSource _cancel;
		private readonly object _sync = new object();
		private AsyncOperationCompletedHandler<TResult> _completed;
		private bool _ended;

		internal AsyncOperation(Task<TResult> task, CancellationTokenSource cancel = null)
		{
			_task = task;
			_cancel = cancel;
			task.ContinueWith(t =>
			{
				AsyncOperationCompletedHandler<TResult> handler;
				lock (_sync)
				{
					_ended = true;
					handler = _completed;
				}
				if (handler != null)
				{
					handler(this, Status);
				}
			}, TaskContinuationOptions.ExecuteSynchronously);
		}

		public AsyncStatus Status
		{
			// A task that ends cancelled counts as Completed here, and GetResults then throws.
			// Windows Runtime reports such an operation as Canceled, a status this enum lacks.
			get { return !_task.IsCompleted ? AsyncStatus.Started : _task.IsFaulted ? AsyncStatus.Error : AsyncStatus.Completed; }
		}

		public Exception ErrorCode
		{
			get { return _task.IsFaulted ? _task.Exception.InnerException : null; }
		}

		/// <summary>
		/// Ends an operation that can be cancelled, the read, before it completes.
		/// </summary>
		public void Cancel()
		{
			// Only a read passes a token source. For connect, write and flush, _cancel is null and
			// this throws NullReferenceException, whereas Windows Runtime lets any of these
			// operations be cancelled.
			_cancel.Cancel();
		}

		public TResult GetResults()
		{
			return _task.GetAwaiter().GetResult();
		}

		public AsyncOperationCompletedHandler<TResult> Completed
		{
			get { return _completed; }
			set
			{
				bool ended;
				lock (_sync)
				{
					// Setting the handler again replaces it here, while Windows Runtime lets
					// Completed be set only once.
					_completed = value;
					ended = _ended;
				}
				if (ended && value != null)
				{
					value(this, Status);
				}
			}
		}
	}
}

namespace Windows.Storage.Streams
{
	public interface IBuffer
	{
		uint Capacity { get; }

		uint Length { get; set; }
	}

	public enum InputStreamOptions
	{
		Partial = 1
	}
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
	public static class WindowsRuntimeBufferExtensions
	{
		/// <summary>
		/// A view of the caller's array, not a copy.
		/// </summary>
		public static IBuffer AsBuffer(this byte[] source, int offset, int length)
		{
			return new ArrayBuffer(source, offset, length, length);
		}

		public static IBuffer AsBuffer(this byte[] source, int offset, int length, int capacity)
		{
			return new ArrayBuffer(source, offset, length, capacity);
		}

		public static void CopyTo(this IBuffer source, uint sourceIndex, byte[] destination, int destinationIndex, int count)
		{
			// Only buffers made by AsBuffer here can be copied, and any other IBuffer fails this
			// cast. Windows Runtime copies from any buffer.
			var buffer = (ArrayBuffer)source;
			Array.Copy(buffer.Array, buffer.Offset + sourceIndex, destination, destinationIndex, count);
		}
	}

	internal sealed class ArrayBuffer : IBuffer
	{
		internal ArrayBuffer(byte[] array, int offset, int length, int capacity)
		{
			Array = array;
			Offset = offset;
			Length = (uint)length;
			Capacity = (uint)capacity;
		}

		internal byte[] Array { get; private set; }

		internal int Offset { get; private set; }

		public uint Capacity { get; private set; }

		public uint Length { get; set; }
	}
}

namespace Windows.Networking
{
	public sealed class HostName
	{
		public HostName(string hostName)
		{
			RawName = hostName;
		}

		public string RawName { get; private set; }
	}
}

namespace Windows.Networking.Sockets
{
	public enum SocketProtectionLevel
	{
		PlainSocket,
		Ssl
	}

	public enum SocketErrorStatus
	{
		Unknown,
		OperationAborted,
		HttpInvalidServerResponse,
		ConnectionTimedOut,
		AddressFamilyNotSupported,
		SocketTypeNotSupported,
		HostNotFound,
		NoDataRecordOfRequestedType,
		NonAuthoritativeHostNotFound,
		ClassTypeNotFound,
		AddressAlreadyInUse,
		CannotAssignRequestedAddress,
		ConnectionRefused,
		NetworkIsUnreachable,
		UnreachableHost,
		NetworkIsDown,
		NetworkDroppedConnectionOnReset,
		SoftwareCausedConnectionAbort,
		ConnectionResetByPeer,
		HostIsDown,
		NoAddressesFound,
		TooManyOpenFiles,
		MessageTooLong,
		CertificateExpired,
		CertificateUntrustedRoot,
		CertificateCommonNameIsIncorrect,
		CertificateWrongUsage,
		CertificateRevoked,
		CertificateNoRevocationCheck,
		CertificateRevocationServerOffline,
		CertificateIsInvalid
	}

	/// <summary>
	/// Maps the HRESULTs that the phone's sockets fail with back to their status: 0x80070000 plus
	/// the Windows socket error number, or a certificate HRESULT; anything else is Unknown.
	/// </summary>
	public static class SocketError
	{
		internal const int CertificateExpired = unchecked((int)0x800B0101);
		internal const int CertificateIsInvalid = unchecked((int)0x800B0108);
		internal const int CertificateUntrustedRoot = unchecked((int)0x800B0109);
		internal const int CertificateCommonNameIsIncorrect = unchecked((int)0x800B010F);
		internal const int CertificateWrongUsage = unchecked((int)0x800B0110);
		internal const int CertificateRevoked = unchecked((int)0x80092010);
		internal const int CertificateNoRevocationCheck = unchecked((int)0x80092012);
		internal const int CertificateRevocationServerOffline = unchecked((int)0x80092013);

		private static readonly Dictionary<int, SocketErrorStatus> _statuses = new Dictionary<int, SocketErrorStatus>
		{
			{ FromSocketError(995), SocketErrorStatus.OperationAborted },
			{ FromSocketError(10060), SocketErrorStatus.ConnectionTimedOut },
			{ FromSocketError(10047), SocketErrorStatus.AddressFamilyNotSupported },
			{ FromSocketError(10044), SocketErrorStatus.SocketTypeNotSupported },
			{ FromSocketError(11001), SocketErrorStatus.HostNotFound },
			{ FromSocketError(11004), SocketErrorStatus.NoDataRecordOfRequestedType },
			{ FromSocketError(11002), SocketErrorStatus.NonAuthoritativeHostNotFound },
			{ FromSocketError(10109), SocketErrorStatus.ClassTypeNotFound },
			{ FromSocketError(10048), SocketErrorStatus.AddressAlreadyInUse },
			{ FromSocketError(10049), SocketErrorStatus.CannotAssignRequestedAddress },
			{ FromSocketError(10061), SocketErrorStatus.ConnectionRefused },
			{ FromSocketError(10051), SocketErrorStatus.NetworkIsUnreachable },
			{ FromSocketError(10065), SocketErrorStatus.UnreachableHost },
			{ FromSocketError(10050), SocketErrorStatus.NetworkIsDown },
			{ FromSocketError(10052), SocketErrorStatus.NetworkDroppedConnectionOnReset },
			{ FromSocketError(10053), SocketErrorStatus.SoftwareCausedConnectionAbort },
			{ FromSocketError(10054), SocketErrorStatus.ConnectionResetByPeer },
			{ FromSocketError(10064), SocketErrorStatus.HostIsDown },
			{ FromSocketError(10024), SocketErrorStatus.TooManyOpenFiles },
			{ FromSocketError(10040), SocketErrorStatus.MessageTooLong },
			{ CertificateExpired, SocketErrorStatus.CertificateExpired },
			{ CertificateUntrustedRoot, SocketErrorStatus.CertificateUntrustedRoot },
			{ CertificateCommonNameIsIncorrect, SocketErrorStatus.CertificateCommonNameIsIncorrect },
			{ CertificateWrongUsage, SocketErrorStatus.CertificateWrongUsage },
			{ CertificateRevoked, SocketErrorStatus.CertificateRevoked },
			{ CertificateNoRevocationCheck, SocketErrorStatus.CertificateNoRevocationCheck },
			{ CertificateRevocationServerOffline, SocketErrorStatus.CertificateRevocationServerOffline },
			{ CertificateIsInvalid, SocketErrorStatus.CertificateIsInvalid }
		};

		public static SocketErrorStatus GetStatus(int hresult)
		{
			SocketErrorStatus status;
			return _statuses.TryGetValue(hresult, out status) ? status : SocketErrorStatus.Unknown;
		}

		internal static int FromSocketError(int windowsSocketError)
		{
			return unchecked((int)0x80070000) | windowsSocketError;
		}

		/// <summary>
		/// The exception that the phone's operation fails with for this one.
		/// </summary>
		internal static Exception Failure(Exception e)
		{
			for (var inner = e; inner != null; inner = inner.InnerException)
			{
				var socketException = inner as SocketException;
				if (socketException != null)
				{
					return new Exception(socketException.Message, e) { HResult = FromSocketError((int)socketException.SocketErrorCode) };
				}
			}
			return e;
		}
	}

	public sealed class StreamSocket : IDisposable
	{
		/// <summary>
		/// Host side: roots that this phone trusts besides the system's, as certificates installed
		/// on the phone.
		/// </summary>
		public static readonly X509Certificate2Collection TrustedRoots = new X509Certificate2Collection();

		private readonly TcpClient _client = new TcpClient();
		private Stream _stream;

		public StreamSocket()
		{
			InputStream = new SocketInputStream(this);
			OutputStream = new SocketOutputStream(this);
		}

		public SocketInputStream InputStream { get; private set; }

		public SocketOutputStream OutputStream { get; private set; }

		internal Stream Stream
		{
			get { return _stream; }
		}

		public AsyncOperation<bool> ConnectAsync(HostName remoteHostName, string remoteServiceName, SocketProtectionLevel protectionLevel)
		{
			// The service name must be a port number here. Windows Runtime also takes a service
			// name such as http, which makes int.Parse throw before any operation exists.
			return new AsyncOperation<bool>(Connect(remoteHostName.RawName, int.Parse(remoteServiceName), protectionLevel == SocketProtectionLevel.Ssl));
		}

		private async Task<bool> Connect(string host, int port, bool useSsl)
		{
			try
			{
				await _client.ConnectAsync(host, port);
				Stream stream = _client.GetStream();
				if (useSsl)
				{
					var hresult = 0;
					var ssl = new SslStream(stream, false, (sender, certificate, chain, errors) => Validate(certificate, chain, errors, out hresult));
					try
					{
						await ssl.AuthenticateAsClientAsync(host);
					}
					catch (AuthenticationException e)
					{
						throw new Exception(e.Message, e) { HResult = hresult != 0 ? hresult : SocketError.CertificateIsInvalid };
					}
					stream = ssl;
				}
				_stream = stream;
				return true;
			}
			catch (Exception e)
			{
				_client.Dispose();
				throw SocketError.Failure(e);
			}
		}

		private static bool Validate(X509Certificate certificate, X509Chain chain, SslPolicyErrors errors, out int hresult)
		{
			hresult = 0;
			if (errors == SslPolicyErrors.RemoteCertificateChainErrors && TrustedRoots.Count > 0)
			{
				using (var custom = new X509Chain())
				{
					custom.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
					custom.ChainPolicy.CustomTrustStore.AddRange(TrustedRoots);
					custom.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
					if (custom.Build(new X509Certificate2(certificate)))
					{
						return true;
					}
				}
			}
			if (errors == SslPolicyErrors.None)
			{
				return true;
			}
			hresult = SocketError.CertificateIsInvalid;
			if ((errors & SslPolicyErrors.RemoteCertificateChainErrors) != 0)
			{
				foreach (var status in chain.ChainStatus)
				{
					switch (status.Status)
					{
						case X509ChainStatusFlags.UntrustedRoot:
						case X509ChainStatusFlags.PartialChain:
							hresult = SocketError.CertificateUntrustedRoot;
							return false;
						case X509ChainStatusFlags.NotTimeValid:
							hresult = SocketError.CertificateExpired;
							return false;
						case X509ChainStatusFlags.Revoked:
							hresult = SocketError.CertificateRevoked;
							return false;
						case X509ChainStatusFlags.RevocationStatusUnknown:
							hresult = SocketError.CertificateNoRevocationCheck;
							return false;
						case X509ChainStatusFlags.OfflineRevocation:
							hresult = SocketError.CertificateRevocationServerOffline;
							return false;
						case X509ChainStatusFlags.NotValidForUsage:
							hresult = SocketError.CertificateWrongUsage;
							return false;
					}
				}
			}
			else if ((errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
			{
				hresult = SocketError.CertificateCommonNameIsIncorrect;
			}
			return false;
		}

		public void Dispose()
		{
			if (_stream != null)
			{
				_stream.Dispose();
			}
			// Closing the client also ends a connect that is still running.
			_client.Dispose();
		}
	}

	public sealed class SocketInputStream
	{
		private readonly StreamSocket _socket;

		internal SocketInputStream(StreamSocket socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Completes as soon as any bytes arrive, none at the end of the stream, filling the buffer
		/// in place and handing it back with its Length.
		/// </summary>
		public AsyncOperation<IBuffer> ReadAsync(IBuffer buffer, uint count, InputStreamOptions options)
		{
			var cancel = new CancellationTokenSource();
			// The options argument is ignored, so every read completes as Partial does. With
			// InputStreamOptions.None, Windows Runtime waits for count bytes or the end of the
			// stream.
			return new AsyncOperation<IBuffer>(Read((ArrayBuffer)buffer, (int)Math.Min(count, buffer.Capacity), cancel.Token), cancel);
		}

		private async Task<IBuffer> Read(ArrayBuffer buffer, int count, CancellationToken cancel)
		{
			try
			{
				buffer.Length = (uint)await _socket.Stream.ReadAsync(buffer.Array, buffer.Offset, count, cancel);
				return buffer;
			}
			catch (Exception e)
			{
				throw SocketError.Failure(e);
			}
		}
	}

	public sealed class SocketOutputStream
	{
		private readonly StreamSocket _socket;

		internal SocketOutputStream(StreamSocket socket)
		{
			_socket = socket;
		}

		public AsyncOperation<uint> WriteAsync(IBuffer buffer)
		{
			return new AsyncOperation<uint>(Write((ArrayBuffer)buffer));
		}

		public AsyncOperation<bool> FlushAsync()
		{
			return new AsyncOperation<bool>(Flush());
		}

		private async Task<uint> Write(ArrayBuffer buffer)
		{
			try
			{
				await _socket.Stream.WriteAsync(buffer.Array, buffer.Offset, (int)buffer.Length);
				return buffer.Length;
			}
			catch (Exception e)
			{
				throw SocketError.Failure(e);
			}
		}

		private async Task<bool> Flush()
		{
			try
			{
				await _socket.Stream.FlushAsync();
				return true;
			}
			catch (Exception e)
			{
				throw SocketError.Failure(e);
			}
		}
	}
}
