/*
 * Drives the Z-control client through Module1's native thunks. The constructor pins the managed
 * client with a GCHandle and stores that handle in a native CZControlClientUnmanaged block, and
 * Dispose undoes this in reverse. xUnit builds a new instance per test, so each test gets its own
 * client and block. The tests send ZMoveDone and MarkingDone by hand, then watch CurrentIndex and
 * IsBusyThread. They check that the worker advances one object per pair of signals and ends
 * cleanly.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SWPro.Tests
{
    // D4: the Z-control client, started, stopped and asked through the host's thunks (Start, Stop, IsBusyThread).
    public unsafe class ZControlClientTests : IDisposable
    {
        readonly ZControlClient client = new ZControlClient();
        readonly GCHandle handle;
        readonly CZControlClientUnmanaged* native;

        public ZControlClientTests()
        {
            handle = GCHandle.Alloc(client);
            native = (CZControlClientUnmanaged*)global::Module1.@new((uint)sizeof(CZControlClientUnmanaged));
            // The native side reaches the client only through this pointer, so the handle must
            // stay allocated while the native block lives.
            native->_handle = (void*)GCHandle.ToIntPtr(handle);
        }

        public void Dispose()
        {
            // The native block goes first, so no live native object holds a freed handle; the
            // client is disposed last.
            global::Module1.delete(native);
            handle.Free();
            client.Dispose();
        }

        // Pumps messages while waiting, in case the worker's completion was posted to this thread.
        static bool Until(Func<bool> done, int milliseconds = 10000)
        {
            // Polls every 10 ms up to the limit and returns the last check rather than throwing,
            // so a caller can assert false as well as true.
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        [Fact]
        public void Start_EachObjectWaitsForZMoveThenMarking()
        {
            global::Module1.Start(native, 3);
            for (int i = 1; i <= 3; i++)
            {
                client.ZMoveDone();
                client.MarkingDone();
                // The index must reach i only after both signals for that object. The lambda reads
                // i while the loop is still on that value.
                Assert.True(Until(() => client.CurrentIndex == i));
            }

            // After the third object, the worker must end by itself.
            Assert.True(Until(() => !global::Module1.IsBusyThread(native)));
            Assert.Equal(3, client.CurrentIndex);
        }

        [Fact]
        public void Stop_CancelsAndLeavesNoSignalForTheNextRun()
        {
            global::Module1.Start(native, 2);
            Assert.True(global::Module1.IsBusyThread(native));
            global::Module1.Stop(native);
            Assert.True(Until(() => !global::Module1.IsBusyThread(native)));
            // Stopped before any signal, so no object was counted.
            Assert.Equal(0, client.CurrentIndex);

            // These signals arrive with no run active, and the next run must not use them.
            client.ZMoveDone();
            client.MarkingDone();
            global::Module1.Start(native, 1);
            client.ZMoveDone();
            // With only ZMoveDone for this run, the worker must still be busy after 500 ms. That
            // would not hold if the earlier MarkingDone had been kept.
            Assert.False(Until(() => !global::Module1.IsBusyThread(native), 500));
            client.MarkingDone();
            Assert.True(Until(() => !global::Module1.IsBusyThread(native)));
            Assert.Equal(1, client.CurrentIndex);
        }
    }
}
