/*
 * Server thread for async tasks that runs under a cloned login taken from its parent session. On
 * its first initialization it finds, or creates through gsp_login_clon11, one clone per parent
 * LogPorCislo in a static map, counts the threads that use it, and installs session info that
 * carries the clone's number. Release lowers the count; at zero it removes the map entry and
 * forces a logout through gspg_logout12. Lookups go through a ConcurrentDictionary, while creation
 * and removal are serialized on a shared lock.
 */
using System;
using System.Collections.Concurrent;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    class GAsyncTaskServerThread : GServerThread
    {
        private static IGLogger m_oLogger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Keyed by the parent's LogPorCislo; each value holds the clone's number and how many
        /// threads share it.
        /// </summary>
        private static ConcurrentDictionary<int, GLpcInfo> m_oLpcs = new ConcurrentDictionary<int, GLpcInfo>();

        private static object m_oLpcsLock = new object();

        /// <summary>
        /// The parent's number, saved at initialization so Release can find the shared entry after
        /// the session info has been replaced.
        /// </summary>
        private int m_nParentLpc;

        public GAsyncTaskServerThread(GServerContext baseServerContext) : base(baseServerContext) { }

        protected override void Initialize()
        {
            // Captured before base.Initialize runs, so the clone setup below happens only if the
            // thread was not initialized before this call.
            var baseInitialized = IsInitialized;

            base.Initialize();

            if (!baseInitialized)
            {
                GLpcInfo lpcInfo = null;
                
                var concurrentSessionInfo = BaseServerContext.GetSessionInfo();
                m_nParentLpc = (int)concurrentSessionInfo.LogPorCislo;

                if (m_oLpcs.TryGetValue((int)concurrentSessionInfo.LogPorCislo, out var info))
                {
                    lpcInfo = info;
                }
                else
                {
                    // The lookup is repeated inside the lock, so a parent whose clone another
                    // thread made meanwhile is not cloned a second time.
                    lock (m_oLpcsLock)
                    {
                        if (!m_oLpcs.TryGetValue((int)concurrentSessionInfo.LogPorCislo, out lpcInfo))
                        {
                            gsp_login_clon11 oLoginProc = new gsp_login_clon11(ServerContext.InternalDatabase);

                            oLoginProc.a_log_por_cislo = concurrentSessionInfo.LogPorCislo;
                            oLoginProc.a_use_cache = 1;
                            oLoginProc.a_ixs_fun = concurrentSessionInfo.IxsFun;
                            oLoginProc.a_ixs_ins = concurrentSessionInfo.IxsIns;
                            oLoginProc.a_ixs_zmp = concurrentSessionInfo.IxsZmp;
                            oLoginProc.a_ixs_usr = concurrentSessionInfo.IxsUsr;

                            oLoginProc.Execute();

                            lpcInfo = new GLpcInfo()
                            {
                                LogPorCislo = (int)oLoginProc.o_log_por_cislo,
                                Counter = 0
                            };

                            // Adding happens only under the lock, after the repeated lookup, so the
                            // entry is always added.
                            m_oLpcs.TryAdd((int)concurrentSessionInfo.LogPorCislo, lpcInfo);
                        }
                    }
                }

                // The new session info takes the clone's number and is stored in this thread's
                // ServerContext.
                var newSessionInfo = new GSessionInfo(concurrentSessionInfo);
                newSessionInfo.LogPorCislo = lpcInfo.LogPorCislo;
                // Each initialized thread counts as one more user of the shared clone, and Release
                // takes it back.
                lpcInfo.Counter++;

                ServerContext.SetObject(GSessionInfo.SerializationName, newSessionInfo);
            }
        }

        protected override void Release()
        {
            GLpcInfo lpcInfo = null;

            if (m_oLpcs.TryGetValue(m_nParentLpc, out var info))
            {
                lpcInfo = info;
            }

            // Example: two threads share a clone, so the counter is 2. The first Release brings it
            // to 1 and keeps the login; the second brings it to 0 and logs the clone out.
            if (lpcInfo != null && --lpcInfo.Counter <= 0)
            {
                lock (m_oLpcsLock)
                {
                    try
                    {
                        m_oLpcs.TryRemove(m_nParentLpc, out var dummy);

                        var logout = new gspg_logout12(ServerContext.Database);
                        // The number comes from this thread's ServerContext, where Initialize
                        // stored the session info carrying the clone's number.
                        var sessionInfo = ServerContext.GetSessionInfo();
                        logout.a_log_por_cislo = sessionInfo.LogPorCislo;
                        logout.a_force = 1;
                        logout.Execute();
                    }
                    catch (Exception ex)
                    {
                        // A failed logout is only logged, so base.Release still runs, and by then
                        // the map entry is already gone.
                        m_oLogger.Error(ex, "Failed logout.");
                    }
                }
            }

            base.Release();
        }

        /// <summary>
        /// Record for one parent, shared by all of that parent's threads.
        /// </summary>
        class GLpcInfo
        {
            private int m_iCounter = 0;

            private object m_oLock = new object();

            public int LogPorCislo { get; set; }

            public int Counter
            {
                get
                {
                    lock (m_oLock)
                    {
                        return m_iCounter;
                    }
                }
                set
                {
                    lock (m_oLock)
                    {
                        // Negative values are clamped to zero.
                        m_iCounter = value < 0 ? 0 : value;
                    }
                }
            }
        }
    }
}
