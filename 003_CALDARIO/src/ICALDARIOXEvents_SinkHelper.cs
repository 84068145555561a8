/*
 * Receives events from the COM control through the ICALDARIOXEvents interface and hands each one
 * to a delegate kept in a matching public field. Every event method checks its field for null and,
 * if a handler is set, calls it with the same arguments in the same order. With no handler the
 * event is dropped and any ref arguments go back unchanged. The fields are public and start out
 * null, so code outside this class must assign them before any handler runs.
 */
namespace CALDARIO
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///SinkHelper class definition.  The class implements the source interface and forwards
    ///each event it receives from the COM control to the delegate registered for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICALDARIOXEvents_SinkHelper : ICALDARIOXEvents
    {
        
        /// <summary>
        /// One delegate per event method below; each stays null until assigned from outside, and
        /// while it is null its event does nothing.
        /// </summary>
        public ICALDARIOXEvents_OnActivateEventHandler m_OnActivateDelegate;
        public ICALDARIOXEvents_OnClickEventHandler m_OnClickDelegate;
        public ICALDARIOXEvents_OnCreateEventHandler m_OnCreateDelegate;
        public ICALDARIOXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public ICALDARIOXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public ICALDARIOXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public ICALDARIOXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public ICALDARIOXEvents_OnPaintEventHandler m_OnPaintDelegate;
        public ICALDARIOXEvents_OnConnectEventHandler m_OnConnectDelegate;
        public ICALDARIOXEvents_OnErrorEventHandler m_OnErrorDelegate;
        public ICALDARIOXEvents_OnCallerIdEventHandler m_OnCallerIdDelegate;
        public int m_dwCookie;
        
        #region ICALDARIOXEvents Members
        
        public void OnActivate()
        {
            if (m_OnActivateDelegate != null)
            {
                m_OnActivateDelegate();
            }
        }
        
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
            }
        }
        
        public void OnCreate()
        {
            if (m_OnCreateDelegate != null)
            {
                m_OnCreateDelegate();
            }
        }
        
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
            }
        }
        
        public void OnDestroy()
        {
            if (m_OnDestroyDelegate != null)
            {
                m_OnDestroyDelegate();
            }
        }
        
        public void OnDeactivate()
        {
            if (m_OnDeactivateDelegate != null)
            {
                m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// KeyAscii is passed by reference, so a value the handler writes into it is what the COM
        /// caller sees after this returns; with no handler it goes back as received.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref KeyAscii);
            }
        }
        
        public void OnPaint()
        {
            if (m_OnPaintDelegate != null)
            {
                m_OnPaintDelegate();
            }
        }
        
        /// <summary>
        /// Status and Text are forwarded by reference, so the handler can read and overwrite them
        /// and the caller receives the updated values.
        /// </summary>
        public void OnConnect(ref short Status, ref string Text)
        {
            if (m_OnConnectDelegate != null)
            {
                m_OnConnectDelegate(ref Status, ref Text);
            }
        }
        
        /// <summary>
        /// Same ref pass-through as OnConnect, applied to the error event's Status and Text.
        /// </summary>
        public void OnError(ref short Status, ref string Text)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(ref Status, ref Text);
            }
        }
        
        /// <summary>
        /// All eleven strings go to the handler by reference in the declared order, so reordering
        /// parameters here or in the delegate would hand values to the wrong names.
        /// </summary>
        public void OnCallerId(ref string CallTime, ref string PhoneNumber, ref string Message, ref string AlternateDateTime, ref string AlternatePhoneNumber, ref string AlternateMessage, ref string CalledNumber, ref string LineNumber, ref string Reserved, ref string Reserved2, ref string Reserved3)
        {
            if (m_OnCallerIdDelegate != null)
            {
                m_OnCallerIdDelegate(ref CallTime, ref PhoneNumber, ref Message, ref AlternateDateTime, ref AlternatePhoneNumber, ref AlternateMessage, ref CalledNumber, ref LineNumber, ref Reserved, ref Reserved2, ref Reserved3);
            }
        }
        #endregion
        
        #region Sink helper constructor
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every delegate starts null,
        /// so no event reaches a handler until one is assigned.
        /// </summary>
        internal ICALDARIOXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnActivateDelegate = null;
            m_OnClickDelegate = null;
            m_OnCreateDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnDeactivateDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnPaintDelegate = null;
            m_OnConnectDelegate = null;
            m_OnErrorDelegate = null;
            m_OnCallerIdDelegate = null;
        }
        #endregion
    }
}
