/*
 * Holds one shared, per-thread slot for GGinisScopeData that any code can read or replace.
 */
using System.Runtime.Remoting.Messaging;
using System.Threading;
//using Telvovio.App.Interface.GInterfaces;
using static Telvovio.App.Interface.GProtocols;
using Telvovio.App.Server;
//using Telvovio.App.Server.GRegistration;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
//using Logger = Telvovio.Diagnostics.Logger;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
    public class GAppLogicContext
    {
        /// <summary>
        /// With trackAllValues set, Values lists the scope data stored by every thread, not only
        /// the current one.
        /// </summary>
        public static ThreadLocal<GGinisScopeData> _threadLocalGGinisScope =
            new ThreadLocal<GGinisScopeData>(trackAllValues: true);
    }
}
