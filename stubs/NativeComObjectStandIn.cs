// Stand-in for the native COM server, which is Windows-only (there, new HttpInterceptor() creates
// it; here COM activation throws PlatformNotSupportedException). It plays the native object as .NET
// presents it: a connection point container with one connection point for one event interface,
// which records the advised sinks and fires the server's events on them.
namespace BrowserUtil.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class NativeComObjectStandIn : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type m_EventInterface;
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private int m_LastCookie;

        public NativeComObjectStandIn(Type eventInterface)
        {
            m_EventInterface = eventInterface;
        }

        public int SinkCount
        {
            get { return m_Sinks.Count; }
        }

        /// <summary>
        /// Gives an event interface as the runtime does: creates the provider that the interface's
        /// ComEventInterface attribute names, with this object as its connection point container.
        /// </summary>
        public T GetEventInterface<T>()
        {
            ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(attribute.EventProvider, this);
        }

        /// <summary>
        /// Calls the event interface's method on every advised sink, in advise order, as the native
        /// server fires an event. Ref arguments come back in args; the last sink's answer is returned.
        /// </summary>
        public object Fire(string method, params object[] args)
        {
            MethodInfo target = m_EventInterface.GetMethod(method);
            object answer = null;
            foreach (object sink in new List<object>(m_Sinks.Values))
            {
                answer = target.Invoke(sink, args);
            }
            return answer;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_EventInterface.GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
