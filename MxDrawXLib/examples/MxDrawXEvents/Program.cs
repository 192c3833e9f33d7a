using System;
using System.Reflection;
using System.Runtime.InteropServices;
using MxDrawXLib;

namespace MxDrawXEvents
{
    /// <summary>
    /// The host's event sink: each event that the control raises goes on to the handlers of the
    /// matching delegate type, and what they leave in a by-reference parameter goes back.
    /// </summary>
    public class MxDrawXEventSink : _DMxDrawXEvents
    {
        public event _DMxDrawXEvents_ImplementCommandEventEventHandler ImplementCommand;
        public event _DMxDrawXEvents_InputPointToolTipEventEventHandler InputPointToolTip;
        public event _DMxDrawXEvents_MouseEventEventHandler Mouse;
        public event _DMxDrawXEvents_CustomEventEventHandler Custom;

        void _DMxDrawXEvents.ImplementCommandEvent(short iCommandId)
        {
            if (ImplementCommand != null)
            {
                ImplementCommand(iCommandId);
            }
        }

        void _DMxDrawXEvents.InputPointToolTipEvent(int lId, ref string pToolTip)
        {
            if (InputPointToolTip != null)
            {
                InputPointToolTip(lId, ref pToolTip);
            }
        }

        void _DMxDrawXEvents.MouseEvent(int lType, double dX, double dY, ref int lRet)
        {
            if (Mouse != null)
            {
                Mouse(lType, dX, dY, ref lRet);
            }
        }

        void _DMxDrawXEvents.CustomEvent(string sEventName)
        {
            if (Custom != null)
            {
                Custom(sEventName);
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// Does what the control does: calls the event method that carries iDispId on the sink,
        /// and returns the arguments as the sink left them.
        /// </summary>
        public static object[] Raise(_DMxDrawXEvents sink, int iDispId, params object[] args)
        {
            foreach (MethodInfo mi in typeof(_DMxDrawXEvents).GetMethods())
            {
                DispIdAttribute dispId = (DispIdAttribute)Attribute.GetCustomAttribute(mi, typeof(DispIdAttribute));
                if (dispId != null && dispId.Value == iDispId)
                {
                    mi.Invoke(sink, args);
                    return args;
                }
            }
            throw new ArgumentException("No event has DispId " + iDispId);
        }

        public static void Main()
        {
            MxDrawXEventSink sink = new MxDrawXEventSink();
            sink.ImplementCommand += delegate (short iCommandId) { Console.WriteLine("command " + iCommandId); };
            sink.InputPointToolTip += delegate (int lId, ref string pToolTip) { pToolTip = "point " + lId + ": " + pToolTip; };
            sink.Mouse += delegate (int lType, double dX, double dY, ref int lRet) { lRet = dX > dY ? 1 : 0; };
            sink.Custom += delegate (string sEventName) { Console.WriteLine("custom " + sEventName); };

            Raise(sink, 1, (short)7);
            Console.WriteLine("tooltip: " + Raise(sink, 2, 3, "pick the centre")[1]);
            Console.WriteLine("mouse answer: " + Raise(sink, 3, 1, 10.0, 2.0, 0)[3]);
            Raise(sink, 4, "redraw");
        }
    }
}
