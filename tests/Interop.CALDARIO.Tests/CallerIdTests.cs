/*
 * Two tests drive the caller-ID control: handlers attached to its events record what reaches them
 * in lists, the interface's Connect and Start run, and Ring simulates an incoming call before the
 * lists are checked.
 */
using System.Collections.Generic;
using CALDARIO;
using CALDARIODevice;
using Xunit;

namespace Interop.CALDARIO.Tests
{
    public class CallerIdTests
    {
        // Job: connect to the control and receive a call through the import's event provider and sink.
        [Fact]
        public void ConnectAndStart_IncomingCall_ReachesHandlerThroughSink()
        {
            var device = new CALDARIOXControl();
            // Connect and Start are called through this interface variable; events and Ring are
            // used on the control itself.
            CALDARIOX cid = device;
            var connects = new List<string>();
            var calls = new List<string[]>();
            device.OnConnect += (ref short status, ref string text) => connects.Add(text);
            // Of the eleven ref arguments, only the phone and line numbers are kept, so a swap
            // between them fails the assertion.
            device.OnCallerId += (ref string callTime, ref string phoneNumber, ref string message, ref string altTime, ref string altNumber,
                ref string altMessage, ref string calledNumber, ref string lineNumber, ref string r1, ref string r2, ref string r3)
                => calls.Add(new[] { phoneNumber, lineNumber });

            cid.Connect();
            cid.Start();
            device.Ring("02125550101", "2");

            Assert.Equal(new[] { "Connected" }, connects);
            var call = Assert.Single(calls);
            Assert.Equal(new[] { "02125550101", "2" }, call);
        }

        // The sink ignores an event whose slot holds no handler: OnError reaches a sink made for OnCallerId only.
        [Fact]
        public void StartBeforeConnect_ErrorWithoutHandler_IsIgnoredBySink()
        {
            var device = new CALDARIOXControl();
            int calls = 0;
            device.OnCallerId += (ref string callTime, ref string phoneNumber, ref string message, ref string altTime, ref string altNumber,
                ref string altMessage, ref string calledNumber, ref string lineNumber, ref string r1, ref string r2, ref string r3) => calls++;

            ((CALDARIOX)device).Start();

            // Start without Connect, with only OnCallerId handled, must leave the count at 0.
            Assert.Equal(0, calls);
        }
    }
}
