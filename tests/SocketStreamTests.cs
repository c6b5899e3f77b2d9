using System;
using System.IO;
using System.Runtime.InteropServices;
using Seltalio.SocketsWP8;
using UnityEngine.Internal;
using Xunit;

namespace Tests
{
    public class SocketStreamTests
    {
        [Fact]
        public void TypeIdsGiveTheStreamFactoryAndUnknownIdsZero()
        {
            var handle = UnityTypeResolver.GetUnityType(1786);
            var factory = (__n0b3ddcca6940037450863792)GCHandle.FromIntPtr(handle).Target;
            var stream = Assert.IsType<NetworkStreamWP8>(factory.CreateInstance());
            Assert.Throws<IOException>(() => stream.ReadByte());
            Assert.Equal(IntPtr.Zero, UnityTypeResolver.GetUnityType(1));
        }
    }
}
