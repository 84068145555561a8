#pragma warning disable 1591

namespace _CIDshowPlus
{
    using System.Runtime.InteropServices;
    using System;
    
    
    internal sealed partial class ICIDshowPlusEvents_EventProvider : ICIDshowPlusEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and read by Init, which asks it for the connection point
        /// each time the provider reconnects after the last handler was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscribed handler, whatever its event kind, in subscription
        /// order. It is null before the first add and again after the last handler is removed, so
        /// every remove_ method checks it for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Also serves as the connected flag: each add_ method calls Init while this is null, and a
        /// remove_ method sets it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface named by the GUID,
        /// then starts a new empty helper list. The add_ methods call it while holding the instance
        /// lock, so two threads cannot both connect at once.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // FindConnectionPoint takes the interface ID by reference, so it must be held in a
            // local variable and cannot be passed as a temporary.
            Guid tmp = new Guid(new byte[] { 0x81, 0x79, 0xD2, 0x99, 0x97, 0x48, 0x1B, 0x44, 0xBA, 0x0B, 0x35, 0x2B, 0x55, 0x41, 0x3A, 0x63 });
            // If the container reports failure, the interop call throws, Init exits before the
            // list is created, and the calling add_ method's finally block still releases the
            // lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A fresh list on every reconnect ensures that no helper left from an earlier
            // connection is ever unadvised against the new connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes h to OnActivate by advising a new sink helper that carries only this
        /// delegate, so adding the same handler twice gives two helpers, two cookies and two calls
        /// per event.
        /// </summary>
        public void add_OnActivate(ICIDshowPlusEvents_OnActivateEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            // Monitor.Enter with a ref flag sets lockTaken to true only once the lock is really
            // held, so the finally block knows whether it must call Exit.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null either on the first subscription or after a remove_ method released the
                // connection point, so in both cases it reconnects first.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper per handler keeps each handler's cookie separate, so a remove can
                // detach exactly one subscription and leave the others connected.
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper as an event sink and returns the cookie that
                // Unadvise needs later; if it throws, the helper never reaches the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnActivate slot is filled, and the remove_ methods for other events
                // skip this helper because their own slot in it stays null.
                helper.m_OnActivateDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Calling Exit without owning the lock would throw SynchronizationLockException,
                // which is why Exit depends on the flag.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first subscription whose OnActivate delegate equals h; if none matches, or
        /// nothing was ever added, it returns without changing anything.
        /// </summary>
        public void remove_OnActivate(ICIDshowPlusEvents_OnActivateEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // After the last handler is removed this list is null, so a later remove does
                // nothing and does not touch the released connection point.
                if ((null != m_aEventSinkHelpers))
                {
                    // The count is read before any removal; the loop stops at the first match, so
                    // the shrinking list cannot push the index past its end.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate.Equals compares the target object and method, so a new
                            // delegate built from the same instance method still matches the one
                            // added earlier.
                            if (((null != helper.m_OnActivateDelegate) 
                                        && helper.m_OnActivateDelegate.Equals(h)))
                            {
                                // The helper leaves the list first, then Unadvise with its stored
                                // cookie stops the COM object from calling it.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with two helpers, count is 2 and one is still
                                // connected, so the loop stops here; with one helper, count is 1
                                // and teardown follows.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // With no sinks left, the provider releases its reference on the
                                // connection point rather than holding it until Dispose.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields sends the next add_ call back through Init
                                // to reconnect and build a new list.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Helpers for other events, or with delegates that are not equal, are
                            // skipped until the count taken at the start is reached.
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
        /// Adds an OnCreate handler through the same lazy connect, Advise and record steps as the
        /// other add_ methods, using the OnCreate slot of the new helper.
        /// </summary>
        public void add_OnCreate(ICIDshowPlusEvents_OnCreateEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A removal of any event kind that empties the list also releases the shared
                // connection point, so this check can fire again later.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // The cookie is stored on the helper because Unadvise needs it; the delegate
                // itself cannot identify the sink to the COM object.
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
        /// Removes one OnCreate subscription per call, so a handler added twice must be removed
        /// twice before it stops receiving events.
        /// </summary>
        public void remove_OnCreate(ICIDshowPlusEvents_OnCreateEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers created for other events have a null OnCreate slot and fail
                            // this check without Equals being called.
                            if (((null != helper.m_OnCreateDelegate) 
                                        && helper.m_OnCreateDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The count includes helpers of every event kind, so other
                                // subscriptions keep the connection open even when no OnCreate
                                // handler remains.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the sole entry in the
                                // list.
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
        /// Subscribes to OnDestroy and holds the instance lock for the whole connect and Advise
        /// sequence.
        /// </summary>
        public void add_OnDestroy(ICIDshowPlusEvents_OnDestroyEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // Advise runs before the delegate is stored, so an event raised during the call
                // finds the OnDestroy slot still empty.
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
        /// Unsubscribes from OnDestroy by matching the delegate and unadvising that helper's
        /// cookie.
        /// </summary>
        public void remove_OnDestroy(ICIDshowPlusEvents_OnDestroyEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnDestroyDelegate) 
                                        && helper.m_OnDestroyDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie must be the one returned when this helper was
                                // advised, since the connection point identifies sinks by cookie.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // After this the connection point field cannot be used again until
                                // Init replaces it on the next add.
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
        /// Subscribes to OnDeactivate, connecting first if no handler of any event is currently
        /// attached.
        /// </summary>
        public void add_OnDeactivate(ICIDshowPlusEvents_OnDeactivateEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // The helper is passed directly as the sink object, so it is what the COM object
                // calls for this subscription.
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
        /// Removes the first helper, in subscription order, that holds an equal OnDeactivate
        /// delegate.
        /// </summary>
        public void remove_OnDeactivate(ICIDshowPlusEvents_OnDeactivateEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnDeactivateDelegate) 
                                        && helper.m_OnDeactivateDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: OnActivate and OnDeactivate handlers are both attached,
                                // so count is 2 and only the OnDeactivate sink is unadvised.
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
        /// Adds a caller ID handler; a handler on another event kind can share the same connection
        /// point through separate helpers.
        /// </summary>
        public void add_OnCallerID(ICIDshowPlusEvents_OnCallerIDEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // The cookie from Advise is written to the helper before the helper enters the
                // list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCallerIDDelegate = h;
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
        /// Detaches one OnCallerID handler and disconnects completely when it was the only
        /// subscription left.
        /// </summary>
        public void remove_OnCallerID(ICIDshowPlusEvents_OnCallerIDEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null h matches nothing here, so removing a null handler changes
                            // nothing.
                            if (((null != helper.m_OnCallerIDDelegate) 
                                        && helper.m_OnCallerIDDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Teardown follows only when the removed helper was the last one
                                // of any event kind.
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
        /// Adds an OnDebug handler under the instance lock, connecting lazily as needed.
        /// </summary>
        public void add_OnDebug(ICIDshowPlusEvents_OnDebugEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // Every add_ call performs its own Advise, so the COM object sees one sink per
                // subscribed handler.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDebugDelegate = h;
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
        /// Removes an OnDebug subscription; entries for other events are left in the list
        /// unchanged.
        /// </summary>
        public void remove_OnDebug(ICIDshowPlusEvents_OnDebugEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnDebugDelegate) 
                                        && helper.m_OnDebugDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers are still advised, so the connection point must
                                // stay alive for them.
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
        /// Subscribes to OnSignalA through a new helper whose OnSignalA slot holds h.
        /// </summary>
        public void add_OnSignalA(ICIDshowPlusEvents_OnSignalAEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                // A failure here leaves the connection point set up but the list unchanged, and
                // the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSignalADelegate = h;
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
        /// Unsubscribes from OnSignalA by delegate equality, stopping after the first match.
        /// </summary>
        public void remove_OnSignalA(ICIDshowPlusEvents_OnSignalAEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnSignalADelegate) 
                                        && helper.m_OnSignalADelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Releasing here drops the provider's reference; the container
                                // field stays set for a later reconnect.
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
        /// Adds an OnSignalD handler with its own helper and cookie.
        /// </summary>
        public void add_OnSignalD(ICIDshowPlusEvents_OnSignalDEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnSignalD slot is set after Advise, matching the order the other add_
                // methods use.
                helper.m_OnSignalDDelegate = h;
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
        /// Removes the first OnSignalD helper whose delegate equals h and unadvises its cookie.
        /// </summary>
        public void remove_OnSignalD(ICIDshowPlusEvents_OnSignalDEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnSignalDDelegate) 
                                        && helper.m_OnSignalDDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: three helpers exist, count is 3, so after this removal
                                // two remain connected.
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
        /// Subscribes to OnBusy, connecting first if the connection point is null.
        /// </summary>
        public void add_OnBusy(ICIDshowPlusEvents_OnBusyEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnBusy slot is filled on this helper.
                helper.m_OnBusyDelegate = h;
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
        /// Detaches an OnBusy handler and closes the connection when no other sinks remain.
        /// </summary>
        public void remove_OnBusy(ICIDshowPlusEvents_OnBusyEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnBusyDelegate) 
                                        && helper.m_OnBusyDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Break without teardown keeps the remaining helpers' cookies
                                // valid on the same connection point.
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
        /// Adds an OnReady handler; the lazy connect and per-handler Advise match the other events.
        /// </summary>
        public void add_OnReady(ICIDshowPlusEvents_OnReadyEventHandler h)
        {
            ICIDshowPlusEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new ICIDshowPlusEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Storing the delegate lets remove_OnReady find this helper later by equality.
                helper.m_OnReadyDelegate = h;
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
        /// Removes one OnReady subscription; an unknown handler leaves everything unchanged.
        /// </summary>
        public void remove_OnReady(ICIDshowPlusEvents_OnReadyEventHandler h)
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
                            ICIDshowPlusEvents_SinkHelper helper = ((ICIDshowPlusEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnReadyDelegate) 
                                        && helper.m_OnReadyDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The sole remaining sink was just unadvised, so the connection
                                // point reference is released.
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
        /// Stores the event source as a connection point container and does not connect yet; Init
        /// runs on the first add_ call. An object that does not implement the container interface
        /// makes this cast throw InvalidCastException.
        /// </summary>
        public ICIDshowPlusEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// Runs Finalize directly and then tells the runtime not to run the finalizer again during
        /// collection.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // Without this call the finalizer could run a second time after Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
