namespace phiskicc
{
    using System.Runtime.InteropServices;
    
    internal sealed partial class IphiskiccEvents_EventProvider : phiskicc.IphiskiccEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and never released here. Each connection point is looked up
        /// through it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per live subscription, across all event types. It is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by every subscription. It is released only when the last sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Sets m_ConnectionPoint and m_aEventSinkHelpers together; the remove methods null them
        /// together. Callers ensure m_ConnectionPoint is null first, so an existing list is never
        /// replaced.
        /// </summary>
        private void Init()
        {
            // Interface id of the event source, given in the Guid byte-array layout. It must match
            // the events interface the container exposes.
            System.Guid g = new System.Guid(new byte[] {
                        3,
                        223,
                        137,
                        216,
                        9,
                        190,
                        25,
                        70,
                        132,
                        252,
                        14,
                        135,
                        167,
                        32,
                        82,
                        41});
            // If the container has no connection point for this id, the failing HRESULT surfaces
            // as an exception and neither field is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            // A new, empty list, because any earlier one was dropped when the last sink was
            // removed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes eventDelegate by advising a new sink on the shared connection point. Example:
        /// with one OnClick and one OnRcvData handler, the list holds two sinks with two cookies.
        /// </summary>
        public void add_OnRcvData(phiskicc.IphiskiccEvents_OnRcvDataEventHandler eventDelegate)
        {
            // Adds and removes are serialized on this instance, so m_ConnectionPoint and
            // m_aEventSinkHelpers change together.
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    // The connection point is looked up lazily on the first subscription, and
                    // again after the last remove has released it.
                    Init();
                }
                // Each subscription gets its own sink and its own advisory connection. Adding the
                // same delegate twice creates two sinks and two cookies.
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                // Advise runs before the sink is stored. If it throws, no cookie is kept and the
                // list is unchanged.
                m_ConnectionPoint.Advise(pSink, out cookie);
                // The cookie is kept on the sink because remove_OnRcvData needs it to call
                // Unadvise.
                pSink.m_dwCookie = cookie;
                pSink.m_OnRcvDataDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose OnRcvData delegate equals eventDelegate, and tears
        /// down the connection point when no sinks remain.
        /// </summary>
        public void remove_OnRcvData(phiskicc.IphiskiccEvents_OnRcvDataEventHandler eventDelegate)
        {
            lock (this)
            {
                // The list is null before the first add and after the last remove. Removing then,
                // or removing a handler that was never added, does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only sinks created by add_OnRcvData carry this delegate. Sinks for the
                        // other events leave it null and are skipped.
                        if (((pSinkHelper.m_OnRcvDataDelegate != null) 
                                    && pSinkHelper.m_OnRcvDataDelegate.Equals(eventDelegate)))
                        {
                            // Only the first matching sink is removed, so a handler added twice
                            // needs two removes. Breaking straight after RemoveAt keeps the stale
                            // len from indexing past the shortened list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie Advise returned for this sink names its advisory
                            // connection. The sink has already left the list, so if Unadvise
                            // throws, the list no longer holds it.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // len is the count taken before RemoveAt and covers sinks of every
                            // event type. A value above 1 means other subscriptions still use the
                            // connection point, so it must stay.
                            if ((len > 1))
                            {
                                break;
                            }
                            // The last sink is gone. Release the connection point and null both
                            // fields, so the next add_ method calls Init and starts with a fresh
                            // list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnMessageDelegate is set on the new sink.
        /// </summary>
        public void add_OnMessage(phiskicc.IphiskiccEvents_OnMessageEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnMessageDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnMessageDelegate.
        /// </summary>
        public void remove_OnMessage(phiskicc.IphiskiccEvents_OnMessageEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnMessageDelegate != null) 
                                    && pSinkHelper.m_OnMessageDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnDebugDelegate is set on the new sink.
        /// </summary>
        public void add_OnDebug(phiskicc.IphiskiccEvents_OnDebugEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnDebugDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnDebugDelegate.
        /// </summary>
        public void remove_OnDebug(phiskicc.IphiskiccEvents_OnDebugEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnDebugDelegate != null) 
                                    && pSinkHelper.m_OnDebugDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnCreateDelegate is set on the new sink.
        /// </summary>
        public void add_OnCreate(phiskicc.IphiskiccEvents_OnCreateEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnCreateDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnCreateDelegate.
        /// </summary>
        public void remove_OnCreate(phiskicc.IphiskiccEvents_OnCreateEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnCreateDelegate != null) 
                                    && pSinkHelper.m_OnCreateDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnDestroyDelegate is set on the new sink.
        /// </summary>
        public void add_OnDestroy(phiskicc.IphiskiccEvents_OnDestroyEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnDestroyDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnDestroyDelegate.
        /// </summary>
        public void remove_OnDestroy(phiskicc.IphiskiccEvents_OnDestroyEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnDestroyDelegate != null) 
                                    && pSinkHelper.m_OnDestroyDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnCanResizeDelegate is set on the new sink.
        /// </summary>
        public void add_OnCanResize(phiskicc.IphiskiccEvents_OnCanResizeEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnCanResizeDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnCanResizeDelegate.
        /// </summary>
        public void remove_OnCanResize(phiskicc.IphiskiccEvents_OnCanResizeEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnCanResizeDelegate != null) 
                                    && pSinkHelper.m_OnCanResizeDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnClickDelegate is set on the new sink.
        /// </summary>
        public void add_OnClick(phiskicc.IphiskiccEvents_OnClickEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnClickDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnClickDelegate.
        /// </summary>
        public void remove_OnClick(phiskicc.IphiskiccEvents_OnClickEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnClickDelegate != null) 
                                    && pSinkHelper.m_OnClickDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnConstrainedResizeDelegate is set on the new sink.
        /// </summary>
        public void add_OnConstrainedResize(phiskicc.IphiskiccEvents_OnConstrainedResizeEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnConstrainedResizeDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnConstrainedResizeDelegate.
        /// </summary>
        public void remove_OnConstrainedResize(phiskicc.IphiskiccEvents_OnConstrainedResizeEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnConstrainedResizeDelegate != null) 
                                    && pSinkHelper.m_OnConstrainedResizeDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnDblClickDelegate is set on the new sink.
        /// </summary>
        public void add_OnDblClick(phiskicc.IphiskiccEvents_OnDblClickEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnDblClickDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnDblClickDelegate.
        /// </summary>
        public void remove_OnDblClick(phiskicc.IphiskiccEvents_OnDblClickEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnDblClickDelegate != null) 
                                    && pSinkHelper.m_OnDblClickDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRcvData; only m_OnResizeDelegate is set on the new sink.
        /// </summary>
        public void add_OnResize(phiskicc.IphiskiccEvents_OnResizeEventHandler eventDelegate)
        {
            lock (this)
            {
                phiskicc.IphiskiccEvents_SinkHelper pSink;
                int cookie = 0;
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                pSink = new phiskicc.IphiskiccEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_OnResizeDelegate = eventDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        
        /// <summary>
        /// Same steps as remove_OnRcvData, matching on m_OnResizeDelegate.
        /// </summary>
        public void remove_OnResize(phiskicc.IphiskiccEvents_OnResizeEventHandler eventDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int len = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1))
                    {
                        phiskicc.IphiskiccEvents_SinkHelper pSinkHelper = ((phiskicc.IphiskiccEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pSinkHelper.m_OnResizeDelegate != null) 
                                    && pSinkHelper.m_OnResizeDelegate.Equals(eventDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((len > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Constructs a new instance of the IphiskiccEvents_EventProvider class.
        /// </summary>
        /// <param name='container'>
        /// The COM object that exposes the connection points.
        /// </param>
        public IphiskiccEvents_EventProvider(object container)
        {
            // The cast throws if container does not implement IConnectionPointContainer. No
            // connection point is looked up until the first add_ call.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Calls this instance's nonpublic Finalize method through reflection, then suppresses
            // finalization so the garbage collector does not run it a second time.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
