/*
 * Declares the COM event contract of the same object and bridges it to .NET events. The three
 * delegates give the managed handler signatures. _DSignActiveXEvents is the source interface the
 * object calls back by DispId. _DSignActiveXEvents_Event exposes those callbacks as events, and
 * its ComEventInterface attribute ties it to the provider class. The provider forwards
 * subscriptions to its add_ and remove_ methods, and Finalize detaches every sink under a lock on
 * the provider.
 */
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
        /// Each DispId must match the number the object uses when it fires the callback. The
        /// parameter types mirror the delegates declared above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EventSignButton(short nCh);

        /// <summary>
        /// sData arrives as a BSTR and reaches handlers as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EventPinpad(short nType, [MarshalAs(UnmanagedType.BStr)] string sData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EventPadStatus(short nCh);
    }

    /// <summary>
    /// _DSignActiveXEvents Events
    /// </summary>
    [ComEventInterface(typeof(_DSignActiveXEvents), typeof(_DSignActiveXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DSignActiveXEvents_Event
    {
        /// <summary>
        /// The runtime routes subscriptions on these events to the provider type named in the
        /// ComEventInterface attribute.
        /// </summary>
        event _DSignActiveXEvents_EventSignButtonEventHandler EventSignButton;

        event _DSignActiveXEvents_EventPinpadEventHandler EventPinpad;

        event _DSignActiveXEvents_EventPadStatusEventHandler EventPadStatus;
    }

    internal sealed partial class _DSignActiveXEvents_EventProvider
    {
        /// <summary>
        /// These are explicit implementations, so the events can be reached only through a
        /// _DSignActiveXEvents_Event reference. Each accessor forwards the delegate unchanged.
        /// </summary>
        event _DSignActiveXEvents_EventSignButtonEventHandler _DSignActiveXEvents_Event.EventSignButton
        {
            add { add_EventSignButton(value); }
            remove { remove_EventSignButton(value); }
        }

        event _DSignActiveXEvents_EventPinpadEventHandler _DSignActiveXEvents_Event.EventPinpad
        {
            add { add_EventPinpad(value); }
            remove { remove_EventPinpad(value); }
        }

        event _DSignActiveXEvents_EventPadStatusEventHandler _DSignActiveXEvents_Event.EventPadStatus
        {
            add { add_EventPadStatus(value); }
            remove { remove_EventPadStatus(value); }
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point; Dispose calls it directly.
        /// </summary>
        public void Finalize()
        {
            // The lock is taken on the provider instance, so teardown is serialized with any other
            // code that locks the same object.
            System.Threading.Monitor.Enter(this);
            // Any exception from Unadvise or ReleaseComObject is swallowed. A failure partway
            // through the loop skips the remaining sinks and the final release.
            try
            {
                // With no connection point there is nothing to detach or release, so the method
                // only takes and drops the lock.
                if (m_ConnectionPoint != null)
                {
                    foreach (_DSignActiveXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each sink is detached using the cookie stored on its helper. The helper
                        // list itself is not cleared here.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Runs only after the loop, so the connection point is released after every
                    // sink has been unadvised.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when an exception was swallowed, so the monitor is always exited once
                // for the single Enter.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
