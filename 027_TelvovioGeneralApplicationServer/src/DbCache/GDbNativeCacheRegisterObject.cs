//using Telvovio.General.ApplicationServer.Connection;
//using Telvovio.General.Providers.HighScalability.PersistenceStorage;
//using Telvovio.General.Providers.HighScalability.PersistenceStorage.PropertyProvider;
using System.Security;
using System.Web.Hosting;

namespace Telvovio.General.ApplicationServer.DbCache
{
    /// <summary>
    /// <para>It is automatic registration and unregistration proccess.
    /// More exactly, GDbCachePool is only for read use in threads.</para>
    /// <para>Threads does not register themselves. Therefore GDbCachePool has to take care of unregistration
    /// during host stop proccess.</para>
    /// </summary>
    public class GDbNativeCacheRegisterObject : IRegisteredObject
    {
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

        public GDbNativeCacheRegisterObject()
        {
            // Each new instance registers itself, so creating more than one gives several Stop
            // calls, each clearing the native pool.
            HostingEnvironment.RegisterObject(this);
        }

        public void Stop(bool immediate)
        {
            Log.Debug(">>>Lock-GDbNativeCacheRegisterObject-GDbCachePool-ClearAll;");
            // Clearing happens on both the graceful and the immediate Stop call, since the flag is
            // not checked; unregistering afterwards tells the host this object has finished.
            GDbNativeCachePool.ClearAll();
            HostingEnvironment.UnregisterObject(this);
        }
    }
}
