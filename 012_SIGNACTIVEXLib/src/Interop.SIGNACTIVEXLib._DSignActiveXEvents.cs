using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//
// SIGNACTIVEXLib._DSignActiveXEvents
//
namespace SIGNACTIVEXLib
{
    /// <summary>
    /// _DSignActiveXEvents Event Handlers
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSignActiveXEvents_EventSignButtonEventHandler(short nCh);

    /// <summary>
    /// _DSignActiveXEvents Event Handlers
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSignActiveXEvents_EventPinpadEventHandler(short nType, [MarshalAs(UnmanagedType.BStr)] string sData);

    /// <summary>
    /// _DSignActiveXEvents Event Handlers
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSignActiveXEvents_EventPadStatusEventHandler(short nCh);

    /// <summary>
    /// _DSignActiveXEvents Interface
    /// </summary>
    [ComImport()]
    [Guid("12517946-BF08-4A9C-AFBE-C7BDC407B9C6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSignActiveXEvents
    {
        /// <summary>
        /// The control raises these events through this dispatch interface; the DispIds must match
        /// its type library for the sink to receive them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EventSignButton(short nCh);

        /// <summary>
        /// sData arrives as a BStr and is copied into a managed string; its meaning depends on
        /// nType.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EventPinpad(short nType, [MarshalAs(UnmanagedType.BStr)] string sData);

        /// <summary>
        /// Shares the short nCh signature with EventSignButton, so a handler of one delegate type
        /// cannot be attached to the other without converting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EventPadStatus(short nCh);
    }
}
