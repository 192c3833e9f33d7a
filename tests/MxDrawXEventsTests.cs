/*
 * Checks that Program.Raise, given a dispatch id, reaches the sink's typed handlers, and that
 * values a handler writes to a ref parameter come back in the argument array it returns.
 */
using MxDrawXEvents;
using Xunit;

namespace Tests
{
    public class MxDrawXEventsTests
    {
        [Fact]
        public void EventsRaisedByDispIdReachTheHandlersAndBringBackWhatTheyWrote()
        {
            MxDrawXEventSink sink = new MxDrawXEventSink();
            int iToolTipId = 0;
            sink.InputPointToolTip += delegate (int lId, ref string pToolTip) { iToolTipId = lId; pToolTip = pToolTip + "!"; };
            sink.Mouse += delegate (int lType, double dX, double dY, ref int lRet) { lRet = lType + (int)dX; };

            object[] toolTipArgs = Program.Raise(sink, 2, 5, "tip");
            // Id 3 reaches Mouse, which writes lType + (int)dX = 2 + 40 = 42 into lRet, the fourth
            // argument.
            object[] mouseArgs = Program.Raise(sink, 3, 2, 40.0, 1.0, 0);

            Assert.Equal(5, iToolTipId);
            Assert.Equal("tip!", toolTipArgs[1]);
            Assert.Equal(42, mouseArgs[3]);
        }
    }
}
