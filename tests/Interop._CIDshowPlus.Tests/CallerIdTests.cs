using System.Collections.Generic;
using _CIDshowPlus;
using CIDshowPlusDevice;
using Xunit;

namespace Interop._CIDshowPlus.Tests
{
    public class CallerIdTests
    {
        // Job: start the control and receive a call through the import's event provider and sink.
        [Fact]
        public void Start_IncomingCall_ReachesHandlerThroughSink()
        {
            var device = new CIDshowPlusControl();
            CIDshowPlus cid = device;
            var calls = new List<string[]>();
            device.OnCallerID += (a, b, c) => calls.Add(new[] { a, b, c });

            cid.Start();
            device.Ring("1", "02125550101", "14:05");

            Assert.Equal(new[] { "1", "02125550101", "14:05" }, Assert.Single(calls));
        }

        // Removing one of two handlers keeps the connection for the other (the count > 1 branch).
        [Fact]
        public void RemoveOneOfTwoHandlers_OtherStillReceives()
        {
            var device = new CIDshowPlusControl();
            var got = new List<string>();
            ICIDshowPlusEvents_OnCallerIDEventHandler first = (a, b, c) => got.Add("first");
            ICIDshowPlusEvents_OnCallerIDEventHandler second = (a, b, c) => got.Add("second");
            device.OnCallerID += first;
            device.OnCallerID += second;
            ((CIDshowPlus)device).Start();

            device.OnCallerID -= first;
            device.Ring("1", "02125550101", "14:05");

            Assert.Equal(new[] { "second" }, got);
        }
    }
}
