/*
 * Wraps a WinRT StreamSocket as a blocking System.IO.Stream. The constructor connects, and Read,
 * Write and Flush each start one WinRT async operation, then block on a ManualResetEventSlim until
 * its Completed callback fires or a CancellationTokenSource built from the send or receive timeout
 * cancels the wait. A timeout becomes SocketException(TimedOut), and WinRT error statuses are
 * turned into SecurityExceptionWP8 or SocketException. Read, Write and Flush wrap whatever they
 * throw in IOException. Reads pass through an optional private buffer tracked by _readOffset and
 * _readLength, and the static Invoke methods reach members through an instance handle and a
 * pointer to packed arguments.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;

using Windows.Networking;
using Windows.Networking.Sockets;
using Windows.Storage.Streams;

using WinRTBridge;

using SocketError = System.Net.Sockets.SocketError;

namespace Seltalio.SocketsWP8
{
    /// <summary>
    /// Not seekable. An instance made by the public constructor holds a connected socket and
    /// releases it in Dispose.
    /// </summary>
    public class NetworkStreamWP8 : Stream
    {
        /// <summary>
        /// Set only after a connect finishes without throwing, and set back to null by Dispose.
        /// </summary>
        internal StreamSocket _streamSocket;
        /// <summary>
        /// Timeouts in milliseconds, used as the delay of a CancellationTokenSource. A value of -1
        /// means the wait has no limit.
        /// </summary>
        internal int _sendTimeout;
        internal int _receiveTimeout;

        /// <summary>
        /// Holds bytes fetched from the socket but not yet returned. Bytes from _readOffset up to
        /// _readLength are pending, and both are 0 when nothing is pending. The buffer is null when
        /// readBufferSize is 0 or less.
        /// </summary>
        private readonly byte[] _readBuffer;
        private int _readOffset;
        private int _readLength;

        /// <summary>
        /// Connects before returning. With a readBufferSize of 0 or less, buffering is off and
        /// every Read goes straight to the socket.
        /// </summary>
        public NetworkStreamWP8(string hostname, int port, bool useSsl, int sendTimeout, int receiveTimeout, int readBufferSize = 4 * 1024)
        {
            // A timeout of 0 becomes -1 (no limit), because a CancellationTokenSource with delay 0
            // would cancel at once.
            _sendTimeout = sendTimeout == 0 ? -1 : sendTimeout;
            _receiveTimeout = receiveTimeout == 0 ? -1 : receiveTimeout;

            if (readBufferSize > 0)
            {
                _readBuffer = new byte[readBufferSize];
            }

            var socket = new StreamSocket();
            try
            {
                var waitHandle = new ManualResetEventSlim(false);
                // The port is passed as a service-name string; the invariant culture keeps it
                // plain digits. useSsl picks an SSL or a plain connection.
                var asyncAction = socket.ConnectAsync(new HostName(hostname), port.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), useSsl ? SocketProtectionLevel.Ssl : SocketProtectionLevel.PlainSocket);

                // Completed fires for success, error and cancel alike, so the event only signals
                // that Status is final.
                asyncAction.Completed = (i, s) =>
                {
                    waitHandle.Set();
                };

                // The connect is bounded by the receive timeout. When it expires,
                // OperationCanceledException is thrown and rethrown below as
                // SocketException(TimedOut).
                waitHandle.Wait(new CancellationTokenSource(_receiveTimeout).Token);
                var status = asyncAction.Status;
                if (status == Windows.Foundation.AsyncStatus.Error)
                {
                    // Certificate statuses are tested first and raise SecurityExceptionWP8; any
                    // other status goes on to the socket mapping.
                    ThrowSecurityExceptionIfSecurityError(asyncAction.ErrorCode);
                    ThrowSocketExceptionIfSocketError(asyncAction.ErrorCode);
                }

                // Reached only when nothing was thrown, so the finally block keeps this socket.
                _streamSocket = socket;
            }
            catch (OperationCanceledException)
            {
                throw new SocketException((int)SocketError.TimedOut);
            }
            finally
            {
                // A connect that failed or timed out releases its socket, which also ends the connect.
                if (_streamSocket == null)
                {
                    socket.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds an instance without connecting: no socket, no read buffer, and both timeouts left
        /// at 0 rather than mapped to -1. NetworkStreamTypeInfo creates instances this way.
        /// </summary>
        protected internal NetworkStreamWP8(UIntPtr dummy)
        {
        }

        /// <summary>
        /// Throws only for certificate statuses. For anything else it returns and the caller
        /// continues.
        /// </summary>
        private void ThrowSecurityExceptionIfSecurityError(Exception exception)
        {
            if (SecurityExceptionWP8.IsSecurityError(exception))
            {
                throw new SecurityExceptionWP8(exception);
            }
        }

        /// <summary>
        /// Maps a WinRT socket status to the matching System.Net SocketError and throws it as a
        /// SocketException.
        /// </summary>
        private void ThrowSocketExceptionIfSocketError(Exception exception)
        {
            // Stays Success for statuses not listed, such as the certificate ones, and then the
            // method returns without throwing.
            var socketError = SocketError.Success;

            var hResult = exception.HResult;
            // The full name is needed because SocketError here is the System.Net alias. GetStatus
            // turns the HRESULT into a SocketErrorStatus.
            var status = Windows.Networking.Sockets.SocketError.GetStatus(hResult);

            switch (status)
            {
                // Statuses with no close System.Net counterpart fall back to the generic
                // SocketError.SocketError. For example, HostNotFound maps to
                // SocketError.HostNotFound, while NoAddressesFound maps to
                // SocketError.SocketError.
                case SocketErrorStatus.Unknown:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.OperationAborted:
                    socketError = SocketError.OperationAborted;
                    break;
                case SocketErrorStatus.HttpInvalidServerResponse:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.ConnectionTimedOut:
                    socketError = SocketError.TimedOut;
                    break;
                case SocketErrorStatus.AddressFamilyNotSupported:
                    socketError = SocketError.AddressFamilyNotSupported;
                    break;
                case SocketErrorStatus.SocketTypeNotSupported:
                    socketError = SocketError.SocketNotSupported;
                    break;
                case SocketErrorStatus.HostNotFound:
                    socketError = SocketError.HostNotFound;
                    break;
                case SocketErrorStatus.NoDataRecordOfRequestedType:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.NonAuthoritativeHostNotFound:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.ClassTypeNotFound:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.AddressAlreadyInUse:
                    socketError = SocketError.AddressAlreadyInUse;
                    break;
                case SocketErrorStatus.CannotAssignRequestedAddress:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.ConnectionRefused:
                    socketError = SocketError.ConnectionRefused;
                    break;
                case SocketErrorStatus.NetworkIsUnreachable:
                    socketError = SocketError.NetworkUnreachable;
                    break;
                case SocketErrorStatus.UnreachableHost:
                    socketError = SocketError.HostUnreachable;
                    break;
                case SocketErrorStatus.NetworkIsDown:
                    socketError = SocketError.NetworkDown;
                    break;
                case SocketErrorStatus.NetworkDroppedConnectionOnReset:
                    socketError = SocketError.NetworkReset;
                    break;
                case SocketErrorStatus.SoftwareCausedConnectionAbort:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.ConnectionResetByPeer:
                    socketError = SocketError.ConnectionReset;
                    break;
                case SocketErrorStatus.HostIsDown:
                    socketError = SocketError.HostDown;
                    break;
                case SocketErrorStatus.NoAddressesFound:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.TooManyOpenFiles:
                    socketError = SocketError.SocketError;
                    break;
                case SocketErrorStatus.MessageTooLong:
                    socketError = SocketError.MessageSize;
                    break;
            }

            if (socketError != SocketError.Success)
            {
                // The integer value of the System.Net enum becomes the SocketException error code.
                throw new SocketException((int)socketError);
            }
        }

        /// <summary>
        /// Pushes pending output to the network and blocks up to the send timeout.
        /// </summary>
        public override void Flush()
        {
            try
            {
                try
                {
                    var waitHandle = new ManualResetEventSlim(false);

                    var writeAsync = _streamSocket.OutputStream.FlushAsync();
                    writeAsync.Completed = (i, s) =>
                    {
                        waitHandle.Set();
                    };

                    waitHandle.Wait(new CancellationTokenSource(_sendTimeout).Token);

                    var status = writeAsync.Status;
                    if (status == Windows.Foundation.AsyncStatus.Error)
                    {
                        ThrowSocketExceptionIfSocketError(writeAsync.ErrorCode);
                    }
                }
                catch (OperationCanceledException)
                {
                    // This SocketException is caught by the outer catch too, so callers get an
                    // IOException with the timeout as its inner exception.
                    throw new SocketException((int)SocketError.TimedOut);
                }
            }
            catch (Exception e)
            {
                throw new IOException("Flush Error", e);
            }
        }

        /// <summary>
        /// Performs exactly one socket read into buffer[offset..offset+count) and blocks up to the
        /// receive timeout. It returns the byte count received, which can be less than count.
        /// </summary>
        private int FetchBytes(Byte[] buffer, int offset, int count)
        {
            try
            {
                var waitHandle = new ManualResetEventSlim(false);

                // Wraps the caller's region with length 0 and capacity count, so WinRT can fill it
                // in place.
                var storageBuffer = buffer.AsBuffer(offset, 0, count);
                // Partial lets the read complete as soon as any bytes arrive, up to count, instead
                // of waiting for all count bytes.
                var readAsync = _streamSocket.InputStream.ReadAsync(storageBuffer, (UInt32) count, InputStreamOptions.Partial);
                readAsync.Completed = (i, s) =>
                {
                    waitHandle.Set();
                };

                try
                {
                    waitHandle.Wait(new CancellationTokenSource(_receiveTimeout).Token);
                }
                catch (OperationCanceledException)
                {
                    // A read left running would later take bytes that the next read is waiting for.
                    readAsync.Cancel();
                    throw;
                }

                var status = readAsync.Status;
                if (status == Windows.Foundation.AsyncStatus.Error)
                {
                    ThrowSocketExceptionIfSocketError(readAsync.ErrorCode);
                }

                // The result may be the same buffer, already filled in place, or a different one.
                // Only a different one needs copying into the caller's array.
                var result = readAsync.GetResults();
                var length = (Int32) result.Length;

                if (storageBuffer != result)
                {
                    result.CopyTo(0, buffer, offset, length);
                }

                // Can be fewer than count; a 0 is passed up as is.
                return length;
            }
            catch (OperationCanceledException)
            {
                // The timeout leaves as SocketException(TimedOut), and Read wraps it in
                // IOException.
                throw new SocketException((int)SocketError.TimedOut);
            }
        }

        /// <summary>
        /// Serves buffered bytes if there are any, else performs one network read. The result can be
        /// less than count, so callers must loop.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                // Enough bytes are pending, so they are served without a network read. E.g.
                // _readOffset 100, _readLength 1500, count 200 copies bytes 100..299 and moves
                // _readOffset to 300.
                if (_readLength - _readOffset >= count)
                {
                    Array.Copy(_readBuffer, _readOffset, buffer, offset, count);
                    _readOffset += count;
                    return count;
                }

                var total = 0;
                
                // Hands over what is left and empties the buffer. No network read follows, as the
                // peer may send nothing more until the caller replies.
                if (_readOffset < _readLength)
                {
                    total = _readLength - _readOffset;
                    Array.Copy(_readBuffer, _readOffset, buffer, offset, total);
                    _readOffset = 0;
                    _readLength = 0;
                    return total;
                }

                if (count > 0)
                {
                    // Requests at least as large as the private buffer, or any request when
                    // buffering is off, read straight into the caller's array. E.g. count 8192
                    // with a 4096 buffer.
                    if (_readBuffer == null || count >= _readBuffer.Length)
                    {
                        total += FetchBytes(buffer, offset, count);
                    }
                    else
                    {
                        // Otherwise the private buffer is refilled and a prefix handed out. E.g.
                        // with size 4096 and count 100, if 1500 bytes arrive, 100 are copied,
                        // leaving _readOffset 100 and _readLength 1500 for later calls.
                        _readLength = FetchBytes(_readBuffer, 0, _readBuffer.Length);
                        _readOffset = 0;

                        // If fewer bytes arrive than asked, all of them are returned.
                        var length = _readLength < count ? _readLength : count;
                        Array.Copy(_readBuffer, _readOffset, buffer, offset, length);
                        _readOffset += length;
                        total += length;
                    }
                }

                return total;
            }
            catch (Exception e)
            {
                // Every failure, timeouts included, reaches the caller as IOException with the
                // cause as its inner exception.
                throw new IOException("Read Error", e);
            }
        }

        /// <summary>
        /// A socket connection has no position, so seeking and length changes throw.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sends buffer[offset..offset+count) in one WriteAsync call and blocks until it completes
        /// or the send timeout passes. Errors and timeouts reach the caller as IOException.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                try
                {
                    var waitHandle = new ManualResetEventSlim(false);

                    var writeAsync = _streamSocket.OutputStream.WriteAsync(buffer.AsBuffer(offset, count));
                    writeAsync.Completed = (i, s) =>
                    {
                        waitHandle.Set();
                    };

                    waitHandle.Wait(new CancellationTokenSource(_sendTimeout).Token);

                    var status = writeAsync.Status;
                    if (status == Windows.Foundation.AsyncStatus.Error)
                    {
                        ThrowSocketExceptionIfSocketError(writeAsync.ErrorCode);
                    }
                }
                catch (OperationCanceledException)
                {
                    // As in Flush, the outer catch wraps this SocketException in IOException.
                    throw new SocketException((int)SocketError.TimedOut);
                }
            }
            catch (Exception e)
            {
                throw new IOException("Write Error", e);
            }
        }

        /// <summary>
        /// Fixed values for a readable, writable, non-seekable stream; they stay the same after
        /// Dispose.
        /// </summary>
        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        /// <summary>
        /// Length and Position have no meaning on a socket and throw.
        /// </summary>
        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }

            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Output is flushed before the socket is released, which happens even when the flush fails.
        /// The null check and the reset make a second Dispose skip both steps.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_streamSocket != null)
            {
                try
                {
                    Flush();
                }
                finally
                {
                    // Runs even if Flush threw; that exception still propagates after the socket
                    // is released.
                    _streamSocket.Dispose();
                    _streamSocket = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each static entry point turns the instance handle back into a NetworkStreamWP8 through
        /// GCHandledObjects and calls one member. Calls with no result return -1, and getters
        /// return their result passed through ObjectToGCHandle. Here the disposing flag is the
        /// first byte of args, with nonzero meaning true.
        /// </summary>
        public static unsafe long InvokeDispose(long instance, long* args)
        {
            ((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).Dispose(*(sbyte*)args != 0);
            return -1L;
        }

        public static unsafe long InvokeFlush(long instance, long* args)
        {
            ((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).Flush();
            return -1L;
        }

        public static unsafe long InvokeGetCanRead(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).CanRead);
        }

        public static unsafe long InvokeGetCanSeek(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).CanSeek);
        }

        public static unsafe long InvokeGetCanWrite(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).CanWrite);
        }

        /// <summary>
        /// Length and Position throw NotSupportedException, so these calls end in that exception.
        /// </summary>
        public static unsafe long InvokeGetLength(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).Length);
        }

        public static unsafe long InvokeGetPosition(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).Position);
        }

        /// <summary>
        /// args[0] is the offset, and the origin is read from the first four bytes of args[1]. Seek
        /// always throws, so no handle is ever returned.
        /// </summary>
        public static unsafe long InvokeSeek(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).Seek(*args, (SeekOrigin)(*(int*)(args + 1))));
        }

        /// <summary>
        /// The new value comes from args[0]; the setter throws NotSupportedException.
        /// </summary>
        public static unsafe long InvokeSetPosition(long instance, long* args)
        {
            ((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).Position = *args;
            return -1L;
        }

        public static unsafe long InvokeSetLength(long instance, long* args)
        {
            ((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).SetLength(*args);
            return -1L;
        }

        /// <summary>
        /// args[0] is a handle to the Exception to test.
        /// </summary>
        public static unsafe long InvokeThrowSecurityError(long instance, long* args)
        {
            ((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).ThrowSecurityExceptionIfSecurityError((Exception)GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        public static unsafe long InvokeThrowSocketError(long instance, long* args)
        {
            ((NetworkStreamWP8)GCHandledObjects.GCHandleToObject(instance)).ThrowSocketExceptionIfSocketError((Exception)GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }
    }
}
