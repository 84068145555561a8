/*
 * Implements the event interface that CIDshowPlusClass names as its COM event source, and passes
 * each incoming event on to a .NET delegate. Every callback reads its matching public delegate
 * field. When that field is set, the callback invokes the delegate with its arguments unchanged
 * and in the same order. When the field is null, the event is ignored. The delegates and the
 * cookie are public fields, so the code that builds this sink through the internal constructor
 * must fill them in. The sink keeps no other state.
 */
using System.Runtime.InteropServices;
namespace _CIDshowPlus

{
    [TypeLibType(TypeLibTypeFlags.FHidden)]

    [ClassInterface(ClassInterfaceType.None)]

    public sealed class ICIDshowPlusEvents_SinkHelper : ICIDshowPlusEvents

    {

        /// <summary>
        /// Each of these fields holds the handler for one event. Null means no subscriber.
        /// </summary>
        public ICIDshowPlusEvents_OnActivateEventHandler m_OnActivateDelegate;

        public ICIDshowPlusEvents_OnCreateEventHandler m_OnCreateDelegate;

        public ICIDshowPlusEvents_OnDestroyEventHandler m_OnDestroyDelegate;

        public ICIDshowPlusEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;

        public ICIDshowPlusEvents_OnCallerIDEventHandler m_OnCallerIDDelegate;

        public ICIDshowPlusEvents_OnDebugEventHandler m_OnDebugDelegate;

        public ICIDshowPlusEvents_OnSignalAEventHandler m_OnSignalADelegate;

        public ICIDshowPlusEvents_OnSignalDEventHandler m_OnSignalDDelegate;

        public ICIDshowPlusEvents_OnBusyEventHandler m_OnBusyDelegate;

        public ICIDshowPlusEvents_OnReadyEventHandler m_OnReadyDelegate;

        /// <summary>
        /// Set to 0 in the constructor; nothing in this class reads it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// With no handler attached, the activation event is silently dropped, and no error goes
        /// back to the control.
        /// </summary>
        public void OnActivate()
        {
            if (m_OnActivateDelegate != null)
            {
                m_OnActivateDelegate();
                return;
            }
        }


        public void OnCreate()
        {
            if (m_OnCreateDelegate != null)
            {
                m_OnCreateDelegate();
                return;
            }
        }


        public void OnDestroy()
        {
            if (m_OnDestroyDelegate != null)
            {
                m_OnDestroyDelegate();
                return;
            }
        }


        public void OnDeactivate()
        {
            if (m_OnDeactivateDelegate != null)
            {
                m_OnDeactivateDelegate();
                return;
            }
        }


        /// <summary>
        /// The three caller-ID strings go to the handler unchanged, with no null or format checks.
        /// </summary>
        public void OnCallerID(string a, string b, string c)
        {
            if (m_OnCallerIDDelegate != null)
            {
                m_OnCallerIDDelegate(a, b, c);
                return;
            }
        }


        public void OnDebug(string a)
        {
            if (m_OnDebugDelegate != null)
            {
                m_OnDebugDelegate(a);
                return;
            }
        }


        /// <summary>
        /// All eight strings are forwarded unchanged, in order a through h.
        /// </summary>
        public void OnSignalA(string a, string b, string c, string d, string e, string f, string g, string h)
        {
            if (m_OnSignalADelegate != null)
            {
                m_OnSignalADelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }


        public void OnSignalD(string a, string b, string c, string d, string e, string f, string g, string h)
        {
            if (m_OnSignalDDelegate != null)
            {
                m_OnSignalDDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }


        public void OnBusy(string a)
        {
            if (m_OnBusyDelegate != null)
            {
                m_OnBusyDelegate(a);
                return;
            }
        }


        public void OnReady(string a)
        {
            if (m_OnReadyDelegate != null)
            {
                m_OnReadyDelegate(a);
                return;
            }
        }


        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every handler starts null, so
        /// all events are ignored until delegates are assigned.
        /// </summary>
        internal ICIDshowPlusEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnActivateDelegate = null;
            m_OnCreateDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnDeactivateDelegate = null;
            m_OnCallerIDDelegate = null;
            m_OnDebugDelegate = null;
            m_OnSignalADelegate = null;
            m_OnSignalDDelegate = null;
            m_OnBusyDelegate = null;
            m_OnReadyDelegate = null;
        }

    }
}
