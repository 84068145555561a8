// Stands in for the connection point of the CIDshowPlus caller-ID control: keeps the sinks advised
// on it, each under its own cookie.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CIDshowPlusDevice
{
    /// <summary>
    /// Advise accepts only a sink that casts to TSink and files it under the next counter value,
    /// Unadvise drops that cookie or throws, and Sinks hands out a copy ordered by cookie; all
    /// three lock the dictionary.
    /// </summary>
    internal sealed class EventConnectionPoint<TSink> : IConnectionPoint where TSink : class
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        internal const int E_NOTIMPL = unchecked((int)0x80004001);

        private readonly IConnectionPointContainer container;
        private readonly Dictionary<int, TSink> sinks = new Dictionary<int, TSink>();
        private int lastCookie;

        public EventConnectionPoint(IConnectionPointContainer container)
        {
            this.container = container;
        }

        /// <summary>The advised sinks in advise order, copied so a sink may unadvise while called.</summary>
        public IList<TSink> Sinks
        {
            get { lock (sinks) return sinks.OrderBy(s => s.Key).Select(s => s.Value).ToList(); }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(TSink).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            var sink = pUnkSink as TSink;
            if (sink == null)
                throw new COMException("The sink does not implement " + typeof(TSink).Name + ".", CONNECT_E_CANNOTCONNECT);
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, sink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under cookie " + dwCookie + ".", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new COMException("EnumConnections is not implemented.", E_NOTIMPL);
        }
    }
}
