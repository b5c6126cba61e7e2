// Stand-in for the grid control's event connection point, which can't be had here (no COM): it
// keeps the sinks that are advised on it and fires the control's events into them through
// _DDfgridEvents, as the control does when a user clicks or edits. Only the members that the
// event provider calls are written.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    public class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// The IID last asked for through FindConnectionPoint.
        /// </summary>
        public Guid AskedIid;
        /// <summary>
        /// The advised sinks by cookie.
        /// </summary>
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            AskedIid = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Calls one of the control's events on every advised sink.
        /// </summary>
        public void Fire(Action<DFGRIDLib._DDfgridEvents> raise)
        {
            foreach (object sink in new List<object>(Sinks.Values))
            {
                raise((DFGRIDLib._DDfgridEvents)sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
