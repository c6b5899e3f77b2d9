/*
 * Exercises NetworkStreamWP8, a blocking stream over a socket, against a local TcpListener server
 * that serves one client either plain or over TLS with a self-signed certificate made during the
 * test. The tests cover echoed writes, the small and large read paths of the read buffer, a
 * refused connection, a read timeout and an untrusted certificate. They also cover the
 * engine-facing type lookup and the static Invoke exports that take a GC handle and argument
 * slots. The extern alias keeps the socket assembly's copies of the UnityEngine.Internal types
 * apart from the ones used elsewhere. A certificate is trusted only while it sits in
 * StreamSocket.TrustedRoots.
 */
extern alias Sockets;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Channels;
using System.Threading.Tasks;
using Sockets::Seltalio.SocketsWP8;
using Sockets::UnityEngine.Internal.Types;
using UnityEngine.Internal;
using StreamSocket = Windows.Networking.Sockets.StreamSocket;
using Xunit;
using SocketTypes = Sockets::UnityEngine.Internal.UnityTypeProvider;

namespace Tests
{
    public class SocketStreamTests
    {
        /// <summary>
        /// A server on 127.0.0.1 for one client, plain or over TLS with the given certificate.
        /// </summary>
        private sealed class Server : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which Port reads back after Start.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

            public Server(X509Certificate2 certificate, Func<Stream, Task> serve)
            {
                _listener.Start();
                // The task accepts exactly one client. Done completes once serve returns and the
                // client is closed, and it faults if the handshake or serve throws.
                Done = Task.Run(async () =>
                {
                    using (var client = await _listener.AcceptTcpClientAsync())
                    {
                        Stream stream = client.GetStream();
                        // A null certificate means plain TCP. Otherwise the stream is wrapped, and
                        // the TLS handshake finishes before serve sees it.
                        if (certificate != null)
                        {
                            var ssl = new SslStream(stream);
                            await ssl.AuthenticateAsServerAsync(certificate);
                            stream = ssl;
                        }
                        await serve(stream);
                    }
                });
            }

            public Task Done { get; private set; }

            public int Port
            {
                get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
            }

            public void Dispose()
            {
                // Stopping the listener does not wait for Done; tests that need the server to have
                // finished wait on Done themselves.
                _listener.Stop();
            }
        }

        private static async Task Echo(Stream stream)
        {
            var buffer = new byte[256];
            int count;
            // Echoes until ReadAsync returns 0, which happens when the client closes its side, so
            // Done completing signals that the client closed.
            while ((count = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
            {
                await stream.WriteAsync(buffer, 0, count);
            }
        }

        private static X509Certificate2 MakeCertificate()
        {
            using (var key = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var names = new SubjectAlternativeNameBuilder();
                names.AddIpAddress(IPAddress.Loopback);
                request.CertificateExtensions.Add(names.Build());
                // Valid from one day ago to one day ahead, so small clock differences around now
                // cannot make it not yet valid or expired.
                using (var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)))
                {
                    // Exported to PFX and reloaded so that the returned certificate carries its
                    // private key as loaded from PKCS#12. The in-memory original is then disposed.
                    return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
                }
            }
        }

        private static string ReadText(Stream stream, int length)
        {
            var buffer = new byte[length];
            // Read may return fewer bytes than asked for, so this loops until length bytes are in.
            for (var read = 0; read < length;)
            {
                read += stream.Read(buffer, read, length - read);
            }
            return Encoding.ASCII.GetString(buffer);
        }

        [Fact]
        public void BytesWrittenComeBackPlainAndOverTls()
        {
            var certificate = MakeCertificate();
            // Trusting the self-signed certificate lets the TLS pass validate. The finally removes
            // it again, so a later certificate check sees an untrusted root.
            StreamSocket.TrustedRoots.Add(certificate);
            try
            {
                // The same exchange runs once over plain TCP and once over TLS.
                foreach (var useSsl in new[] { false, true })
                {
                    using (var server = new Server(useSsl ? certificate : null, Echo))
                    {
                        // Constructing the stream connects at once, and the refusal test below
                        // shows that connect failures are thrown from this constructor.
                        var stream = new NetworkStreamWP8("127.0.0.1", server.Port, useSsl, 5000, 5000);
                        stream.Write(Encoding.ASCII.GetBytes("hello"), 0, 5);
                        // Flushed before reading, so the five bytes reach the echo server before
                        // ReadText waits for them to come back.
                        stream.Flush();
                        Assert.Equal("hello", ReadText(stream, 5));

                        stream.Dispose();
                        // A second Dispose must not throw.
                        stream.Dispose();
                        // Done completes only after Echo sees the connection close, so this checks
                        // that Dispose shut the socket.
                        Assert.True(server.Done.Wait(5000));
                    }
                }
            }
            finally
            {
                StreamSocket.TrustedRoots.Remove(certificate);
            }
        }

        [Fact]
        public void SmallReadsAreServedFromTheBufferLargeOnesStraight()
        {
            // The channel lets the test decide when each chunk reaches the client, so every read
            // can be checked against what has been sent so far.
            var chunks = Channel.CreateUnbounded<byte[]>();
            using (var server = new Server(null, async stream =>
            {
                await foreach (var chunk in chunks.Reader.ReadAllAsync())
                {
                    await stream.WriteAsync(chunk, 0, chunk.Length);
                }
            }))
            {
                // The trailing 8 is the read buffer's size for this stream. A read of 2 can take
                // "ab" from a fill of the buffer and leave the remaining 4 bytes for the next
                // read.
                var stream = new NetworkStreamWP8("127.0.0.1", server.Port, false, 5000, 500, 8);
                var buffer = new byte[32];
                chunks.Writer.TryWrite(Encoding.ASCII.GetBytes("abcdef"));
                Assert.Equal(2, stream.Read(buffer, 0, 2));
                Assert.Equal(4, stream.Read(buffer, 2, 4));
                Assert.Equal("abcdef", Encoding.ASCII.GetString(buffer, 0, 6));

                // What is left in the buffer comes back at once, with no wait on the network.
                chunks.Writer.TryWrite(Encoding.ASCII.GetBytes("ghij"));
                Assert.Equal(2, stream.Read(buffer, 0, 2));
                // Asking for 6 bytes with 2 left in the buffer returns just those 2, as the
                // comment above states.
                Assert.Equal(2, stream.Read(buffer, 2, 6));
                Assert.Equal("ghij", Encoding.ASCII.GetString(buffer, 0, 4));

                chunks.Writer.TryWrite(new byte[20]);
                // 16 is more than the 8-byte buffer, so this read goes straight to the socket. A
                // result of 9 or more could not have come from the buffer, and fewer than 16 is
                // allowed.
                Assert.InRange(stream.Read(buffer, 0, 16), 9, 16);
                // Completing the channel ends the server's loop, so its connection closes.
                chunks.Writer.Complete();
                stream.Dispose();
            }

            using (var server = new Server(null, stream => stream.WriteAsync(Encoding.ASCII.GetBytes("xyz"), 0, 3)))
            {
                // With a buffer size of 0 the bytes still arrive, read without the buffer.
                var stream = new NetworkStreamWP8("127.0.0.1", server.Port, false, 5000, 5000, 0);
                Assert.Equal("xyz", ReadText(stream, 3));
                stream.Dispose();
            }
        }

        [Fact]
        public void RefusalTimeoutAndUntrustedCertificateGiveTheirExceptions()
        {
            // Starting and then stopping a listener gives a port with nothing listening on it, so
            // the connect is refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            var port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            var refused = Assert.Throws<SocketException>(() => new NetworkStreamWP8("127.0.0.1", port, false, 1000, 1000));
            Assert.Equal(SocketError.ConnectionRefused, refused.SocketErrorCode);

            var silent = new TaskCompletionSource<bool>();
            // The server holds back its reply until silent is set, so the 200 ms read below has
            // nothing to return.
            using (var server = new Server(null, async stream => { await silent.Task; await stream.WriteAsync(Encoding.ASCII.GetBytes("late"), 0, 4); }))
            {
                var stream = new NetworkStreamWP8("127.0.0.1", server.Port, false, 1000, 200);
                // A read timeout surfaces as an IOException with the message "Read Error" that
                // wraps a SocketException whose code is TimedOut.
                var timedOut = Assert.Throws<IOException>(() => stream.Read(new byte[4], 0, 4));
                Assert.Equal("Read Error", timedOut.Message);
                Assert.Equal(SocketError.TimedOut, Assert.IsType<SocketException>(timedOut.InnerException).SocketErrorCode);
                // Releasing the server now lets "late" arrive after the timed-out read.
                silent.SetResult(true);

                // Bytes that arrive after a timeout go to the next read.
                var late = new byte[4];
                Assert.Equal(4, stream.Read(late, 0, 4));
                Assert.Equal("late", Encoding.ASCII.GetString(late));
            }

            // A freshly made certificate that was never added to TrustedRoots, so validation fails
            // at the root.
            using (var server = new Server(MakeCertificate(), stream => Task.CompletedTask))
            {
                var untrusted = Assert.Throws<SecurityExceptionWP8>(() => new NetworkStreamWP8("127.0.0.1", server.Port, true, 1000, 1000));
                Assert.Equal(SecurityError.CertificateUntrustedRoot, untrusted.securityError);
            }
        }

        [Fact]
        public void TypeIdsGiveTheStreamFactoryAndUnknownIdsZero()
        {
            // GetUnityType returns a GCHandle as an IntPtr. For 1786 its target is a factory for
            // NetworkStreamWP8.
            var factory = (UnityType)GCHandle.FromIntPtr(SocketTypes.GetUnityType(1786)).Target;
            // CreateInstance gives a stream that never connected, so a read from it throws
            // IOException.
            var stream = Assert.IsType<NetworkStreamWP8>(factory.CreateInstance());
            Assert.Throws<IOException>(() => stream.ReadByte());
            Assert.IsType<EmptyUnityType>(GCHandle.FromIntPtr(SocketTypes.GetUnityType(1787)).Target);
            // An id with no registered type gives IntPtr.Zero instead of a handle.
            Assert.Equal(IntPtr.Zero, SocketTypes.GetUnityType(1));
        }

        [Fact]
        public unsafe void InvokeExportsCallTheStreamBehindTheHandle()
        {
            using (var server = new Server(null, Echo))
            {
                var stream = Phone.Handle(new NetworkStreamWP8("127.0.0.1", server.Port, false, 1000, 1000));
                long* args = stackalloc long[2];
                // Getter exports return their bool boxed behind a handle.
                Assert.Equal(true, Phone.Target(NetworkStreamWP8.InvokeGetCanRead(stream, args)));
                Assert.Equal(true, Phone.Target(NetworkStreamWP8.InvokeGetCanWrite(stream, args)));
                Assert.Equal(false, Phone.Target(NetworkStreamWP8.InvokeGetCanSeek(stream, args)));
                // A void export returns -1, and Flush reaches the stream without error.
                Assert.Equal(-1, NetworkStreamWP8.InvokeFlush(stream, args));
                // Seek, length and position are unsupported, and the NotSupportedException passes
                // straight out through the export.
                Assert.Throws<NotSupportedException>(() => NetworkStreamWP8.InvokeSeek(stream, args));
                Assert.Throws<NotSupportedException>(() => NetworkStreamWP8.InvokeSetLength(stream, args));
                Assert.Throws<NotSupportedException>(() => NetworkStreamWP8.InvokeGetLength(stream, args));
                Assert.Throws<NotSupportedException>(() => NetworkStreamWP8.InvokeGetPosition(stream, args));
                Assert.Throws<NotSupportedException>(() => NetworkStreamWP8.InvokeSetPosition(stream, args));

                // The exception travels by handle together with its HResult. ThrowSocketError
                // turns this one into a SocketException whose code is ConnectionRefused.
                args[0] = Phone.Handle(new Exception("refused") { HResult = unchecked((int)0x8007274D) });
                Assert.Equal(SocketError.ConnectionRefused, Assert.Throws<SocketException>(() => NetworkStreamWP8.InvokeThrowSocketError(stream, args)).SocketErrorCode);
                // Passed the same exception, ThrowSecurityError throws nothing and returns -1.
                Assert.Equal(-1, NetworkStreamWP8.InvokeThrowSecurityError(stream, args));
                // ThrowSecurityError turns this HResult into CertificateExpired, while
                // ThrowSocketError returns -1 for it without throwing.
                args[0] = Phone.Handle(new Exception("expired") { HResult = unchecked((int)0x800B0101) });
                Assert.Equal(SecurityError.CertificateExpired, Assert.Throws<SecurityExceptionWP8>(() => NetworkStreamWP8.InvokeThrowSecurityError(stream, args)).securityError);
                Assert.Equal(-1, NetworkStreamWP8.InvokeThrowSocketError(stream, args));

                // 0x101 has a low byte of 1, so the export's bool argument reads as true. The
                // stream is disposed, and the echo server's Done then completes.
                args[0] = 0x101;
                Assert.Equal(-1, NetworkStreamWP8.InvokeDispose(stream, args));
                Assert.True(server.Done.Wait(5000));
            }
        }
    }
}
