using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

// The phone, the engine and the plugins keep one state each per process, as on the phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class Setup
    {
        /// <summary>
        /// The socket stream blocks its caller while the operations complete on the thread pool;
        /// enough threads from the start keep a blocked test from waiting for the pool to grow.
        /// </summary>
        [ModuleInitializer]
        internal static void GiveThePoolThreads()
        {
            ThreadPool.SetMinThreads(16, 16);
        }
    }
}
