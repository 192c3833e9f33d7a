/*
 * Declares a dispatch-only COM event interface and one delegate for each of its four events, with
 * matching parameter lists. The control invokes the interface methods by DispId. Each delegate
 * carries the same arguments, including the by-reference ones, so a managed handler can receive an
 * event and write values back to the caller.
 */
namespace MxDrawXLib
{

    /// <summary>
    /// COM dispatch-only event interface, so the control raises each event by DispId and these
    /// numbers must not be renumbered or reused.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("637CFBD4-D442-4F1D-8857-BBC4EFCA1589")]
    public interface _DMxDrawXEvents
    {

        /// <summary>
        /// PreserveSig keeps the declared void signature, so no HRESULT is turned into an
        /// exception. InternalCall means the runtime, not managed code, provides the body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ImplementCommandEvent(System.Int16 iCommandId);

        /// <summary>
        /// The BSTR tooltip is passed by reference, so a handler can replace the string and the new
        /// text is marshaled back to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void InputPointToolTipEvent(int lId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String pToolTip);

        /// <summary>
        /// The coordinates arrive as doubles, and lRet is by reference, so whatever a handler
        /// stores there is returned to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void MouseEvent(int lType, double dX, double dY, ref int lRet);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void CustomEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sEventName);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library. Each one copies
    /// its interface method's parameters and marshaling attributes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DMxDrawXEvents_CustomEventEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sEventName);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DMxDrawXEvents_ImplementCommandEventEventHandler(System.Int16 iCommandId);

    /// <summary>
    /// The ref parameter is kept so a handler's change to the tooltip flows back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DMxDrawXEvents_InputPointToolTipEventEventHandler(int lId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String pToolTip);

    /// <summary>
    /// lRet stays by reference here for the same write-back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DMxDrawXEvents_MouseEventEventHandler(int lType, double dX, double dY, ref int lRet);
}
