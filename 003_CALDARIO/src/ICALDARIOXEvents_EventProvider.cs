/*
 * Lets .NET code attach delegates to the eleven ICALDARIOXEvents events of a COM object through
 * one connection point, shared by all events. The state is three fields guarded by a lock on the
 * provider itself. The container is kept from construction; the connection point and the helper
 * list are both null until the first add_ of any event and become null again when the last helper
 * is removed. Every add_ must therefore test the connection point and call Init first. Removes and
 * Finalize find a helper only through the list and unadvise it by the cookie that add_ stored.
 */
namespace CALDARIO
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Connection-point bridge of the type-library import: each add_ method advises a new
    /// ICALDARIOXEvents_SinkHelper carrying the handler on the control's ICALDARIOXEvents
    /// connection point, and each remove_ method unadvises the first helper holding that handler.
    /// The connection is looked up on the first add and released with the last remove.
    /// </summary>
    internal sealed class ICALDARIOXEvents_EventProvider : ICALDARIOXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never released here, so Init can look the connection
        /// point up again after a remove has let it go.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list holds the helpers of all events. Each helper has exactly one delegate slot
        /// filled, the one for the event it was added for, plus its cookie.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. add_ methods test this field, while remove_ methods test the
        /// list; both are set together in Init and cleared together on the last remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add_, under the lock, when the connection point is null. If
        /// FindConnectionPoint fails, the COM error surfaces as an exception, both fields keep
        /// their null values and the add_ caller gets the exception after the lock is released.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // The source interface's identifier is taken from its type, as the import names none.
            Guid tmp = typeof(ICALDARIOXEvents).GUID;
            // Takes the interface identifier by reference, as the COM signature requires, which is
            // why the GUID is copied into a local first.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A fresh empty list replaces the null one left by the last remove.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes its own Advise with its own helper and cookie, even for a handler
        /// already added. The same delegate added twice gives two helpers, so it is called twice
        /// per event.
        /// </summary>
        public void add_OnActivate(ICALDARIOXEvents_OnActivateEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // lockTaken tells the finally block whether Enter actually got the lock, so Exit
                // is never called without it.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The first add of any of the eleven events connects; later adds, whatever their
                // event, reuse the connection.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the helper is not stored and the list is unchanged, but the
                // connection point looked up by Init stays held.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie from Advise is the only key Unadvise accepts later, so it is stored
                // on the helper that remove_ will find.
                helper.m_dwCookie = cookie;
                helper.m_OnActivateDelegate = h;
                // Appended at the end; remove_ scans from the front, so among equal handlers the
                // oldest helper goes first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one subscription of this handler, or does nothing when no helper holds an equal
        /// OnActivate delegate.
        /// </summary>
        public void remove_OnActivate(ICALDARIOXEvents_OnActivateEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is connected, either before any add or after the last
                // helper was removed, so there is nothing to detach.
                if ((null != m_aEventSinkHelpers))
                {
                    // count is the list size before removal, across all events, and later decides
                    // whether the removed helper was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null test skips helpers added for other events, whose OnActivate
                            // slot is empty. Equals matches any delegate with the same target and
                            // method, not only the instance that was added.
                            if (((null != helper.m_OnActivateDelegate) 
                                        && helper.m_OnActivateDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: helpers for OnClick, OnActivate and OnPaint give count
                                // 3. The match at index 1 is removed and unadvised, and since 3 >
                                // 1 the connection stays for the other two. With a single helper,
                                // count is 1 and the code below releases the connection.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Drops this runtime's reference to the COM connection point
                                // through its wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With both fields null, the next add_ of any event runs Init
                                // again and gets a new connection point from the kept container.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Only reached when the helper at this index did not match. After a
                            // RemoveAt the loop always breaks, so the shifted indices are never
                            // read.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnActivate, with the delegate stored in the OnClick slot. After an
        /// earlier add of another event, this reuses that connection and the list grows by one.
        /// </summary>
        public void add_OnClick(ICALDARIOXEvents_OnClickEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnClick slot is filled; remove_OnClick looks at this slot alone.
                helper.m_OnClickDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches only helpers whose OnClick slot equals the handler, so subscriptions of other
        /// events are never touched.
        /// </summary>
        public void remove_OnClick(ICALDARIOXEvents_OnClickEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnClickDelegate) 
                                        && helper.m_OnClickDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The size counts every event's helpers. With one OnClick and one
                                // OnPaint helper, removing the click handler gives count 2, and
                                // the connection stays open for paint.
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Because the null test, Init and Advise all run under the same lock as the removes, a
        /// remove on another thread cannot release the connection point between this test and the
        /// Advise call.
        /// </summary>
        public void add_OnCreate(ICALDARIOXEvents_OnCreateEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                // The Advise call to the COM object is made while the lock is held, so other adds
                // and removes wait for it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCreateDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scan as the other removes, over the OnCreate slot.
        /// </summary>
        public void remove_OnCreate(ICALDARIOXEvents_OnCreateEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The list can exist and be empty: when Init succeeded but the first Advise
                    // threw, it holds nothing. The do-while body is then skipped, and the
                    // connection point stays held.
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnCreateDelegate) 
                                        && helper.m_OnCreateDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The container is still held, so the next add of any event can
                                // look the connection point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, storing the handler in the OnDblClick slot.
        /// </summary>
        public void add_OnDblClick(ICALDARIOXEvents_OnDblClickEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                // Each Advise gives a distinct cookie, so two adds of one handler can later be
                // unadvised one at a time.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDblClickDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Example: the same handler added twice gives two helpers. The first call removes only the
        /// first one, since count 2 &gt; 1 and the loop breaks. A second call removes the other,
        /// sees count 1 and releases the connection.
        /// </summary>
        public void remove_OnDblClick(ICALDARIOXEvents_OnDblClickEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnDblClickDelegate) 
                                        && helper.m_OnDblClickDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reached only when this helper was the last one in the list,
                                // whatever event it served.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnDestroy slot.
        /// </summary>
        public void add_OnDestroy(ICALDARIOXEvents_OnDestroyEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDestroyDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnDestroy slot.
        /// </summary>
        public void remove_OnDestroy(ICALDARIOXEvents_OnDestroyEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnDestroyDelegate) 
                                        && helper.m_OnDestroyDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnDeactivate slot.
        /// </summary>
        public void add_OnDeactivate(ICALDARIOXEvents_OnDeactivateEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDeactivateDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnDeactivate slot.
        /// </summary>
        public void remove_OnDeactivate(ICALDARIOXEvents_OnDeactivateEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnDeactivateDelegate) 
                                        && helper.m_OnDeactivateDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnKeyPress slot.
        /// </summary>
        public void add_OnKeyPress(ICALDARIOXEvents_OnKeyPressEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnKeyPressDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnKeyPress slot.
        /// </summary>
        public void remove_OnKeyPress(ICALDARIOXEvents_OnKeyPressEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnKeyPressDelegate) 
                                        && helper.m_OnKeyPressDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnPaint slot.
        /// </summary>
        public void add_OnPaint(ICALDARIOXEvents_OnPaintEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPaintDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnPaint slot.
        /// </summary>
        public void remove_OnPaint(ICALDARIOXEvents_OnPaintEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnPaintDelegate) 
                                        && helper.m_OnPaintDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnConnect slot.
        /// </summary>
        public void add_OnConnect(ICALDARIOXEvents_OnConnectEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnConnectDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnConnect slot.
        /// </summary>
        public void remove_OnConnect(ICALDARIOXEvents_OnConnectEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnConnectDelegate) 
                                        && helper.m_OnConnectDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnError slot.
        /// </summary>
        public void add_OnError(ICALDARIOXEvents_OnErrorEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnErrorDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnError slot.
        /// </summary>
        public void remove_OnError(ICALDARIOXEvents_OnErrorEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnErrorDelegate) 
                                        && helper.m_OnErrorDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as the other adds, for the OnCallerId slot.
        /// </summary>
        public void add_OnCallerId(ICALDARIOXEvents_OnCallerIdEventHandler h)
        {
            ICALDARIOXEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICALDARIOXEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCallerIdDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same first-match removal, over the OnCallerId slot.
        /// </summary>
        public void remove_OnCallerId(ICALDARIOXEvents_OnCallerIdEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnCallerIdDelegate) 
                                        && helper.m_OnCallerIdDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only casts the object to the connection-point container; for a COM object, the cast
        /// throws InvalidCastException if the interface is missing. No connection point is looked
        /// up until the first add_.
        /// </summary>
        public ICALDARIOXEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// Unadvises every helper still attached and releases the connection point; as a cleanup
        /// step it never throws.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is tested here rather than the list. Init sets both fields
                // and the last remove clears both, so a non-null connection point comes with a
                // non-null list.
                if ((m_ConnectionPoint != null))
                {
                    // Goes through the helpers of every event, in list order, using the cookie
                    // each add_ stored.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICALDARIOXEvents_SinkHelper helper = ((ICALDARIOXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // If one Unadvise throws, the catch below ends the whole step, so
                            // later helpers and the release below are not reached.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    // The fields and the list are left as they are after the release.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            // Runs the unadvise-and-release step; GC.SuppressFinalize then tells the runtime not
            // to finalize this object.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
