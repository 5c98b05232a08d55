using Telvovio.General;
using System.Security;
using System.Web.Hosting;

namespace Telvovio.General.ApplicationServer.DbCache
{
    [SecurityCritical]
    public class GDbCachePoolRegisterObject : IRegisteredObject
    {
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

        /// <summary>
        /// <para>It is automatic registration and unregistration proccess.
        /// More exactly, GDbCachePool is only for read use in threads.</para>
        /// <para>Threads does not register themselves. Therefore GDbCachePool has to take care of unregistration
        /// during host stop proccess.</para>
        /// </summary>
        public GDbCachePoolRegisterObject()
        {
            // Registering with the hosting environment is what makes the host call Stop on
            // shutdown; without it the cache pool is never cleared when the application stops.
            HostingEnvironment.RegisterObject(this);
        }

        public void Stop(bool immediate)
        {
            // The pool is cleared before unregistering, so the clear still runs inside the host's
            // shutdown sequence; the immediate flag is ignored.
            GDbCachePool.ClearAll();
            HostingEnvironment.UnregisterObject(this);
        }
    }
}
