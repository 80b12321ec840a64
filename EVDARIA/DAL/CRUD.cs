using System;
using System.Linq;
using System.Reflection;
using EVDARIA.Core;

namespace EVDARIA.DAL
{
    /// <summary>
    /// Where the DAL reads and writes: Local is this machine's store, Network a SylaRix service.
    /// </summary>
    public class CRUDSession
    {
        private EVDARIAConnectionEnum _Connection;
        public EVDARIAConnectionEnum Connection
        {
            get { return _Connection; }
            set { _Connection = value; }
        }

        private EVDARIAEnvironment _Environment;
        public EVDARIAEnvironment Environment
        {
            get { return _Environment; }
            set { _Environment = value; }
        }
    }

    public static class CRUD
    {
        [ThreadStatic]
        private static CRUDSession _Session;

        /// <summary>
        /// The session of the current thread; a thread that set none works on the local store.
        /// </summary>
        public static CRUDSession Session
        {
            get { return _Session ?? (_Session = new CRUDSession { Connection = EVDARIAConnectionEnum.Local }); }
            set { _Session = value; }
        }

        /// <summary>
        /// The address of the editor action that carries the calling method's name; the posted
        /// object travels in the body.
        /// </summary>
        public static string GetCallingWebMethodUri(MethodBase nMethod, object[] nArgs)
        {
            return GenerateRequestURIString(nMethod, nArgs);
        }

        /// <summary>
        /// "&lt;environment Url&gt;/EVDARIAEditor/&lt;method&gt;?&lt;parameter&gt;=&lt;value&gt;…",
        /// the query keys being the method's own parameter names, in order.
        /// </summary>
        public static string GenerateRequestURIString(MethodBase nMethod, object[] nArgs)
        {
            string lUri = string.Format("{0}/EVDARIAEditor/{1}", Session.Environment.Url.TrimEnd('/'), nMethod.Name);
            if (nArgs == null || nArgs.Length == 0)
                return lUri;
            ParameterInfo[] lParameters = nMethod.GetParameters();
            return lUri + "?" + string.Join("&", nArgs.Select((arg, i) => lParameters[i].Name + "=" + Uri.EscapeDataString(Convert.ToString(arg))));
        }
    }
}
