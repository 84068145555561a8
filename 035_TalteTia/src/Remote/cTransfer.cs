using System;

namespace Remote
{
    /// <summary>
    /// Caller-ID remoting contract: FrmRestaurant.StartListen marshals one instance as "TestService" on
    /// tcp 5005 (loopback only) and the caller-ID listener calls CallSlave with the incoming number.
    /// </summary>
    public class cTransfer : MarshalByRefObject
    {
        public delegate kResponse del_SlaveCall(kAction k_Action);
        public event del_SlaveCall ev_SlaveCall;

        //Remote
        public kResponse CallSlave(kAction k_Action)
        {
            return ev_SlaveCall(k_Action);
        }

        public override Object InitializeLifetimeService()
        {
            return null;
        }
    }
}
