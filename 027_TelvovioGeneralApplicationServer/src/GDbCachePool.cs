/*
 * Keeps a process-wide pool of database wrappers so that requests can reuse an open connection
 * instead of opening a new one. Running and Idle map each item to a Unix-millisecond timestamp,
 * and every read or write of them happens under _lock, while connects, rollbacks and disconnects
 * run outside it. GetRawDatabase sweeps Idle for expired or invalid items, takes one with the
 * caller's profile and user, and otherwise builds a new item through create. ReleaseRawDatabase
 * rolls back open work and then either returns the item to Idle or disconnects it. TryClear and
 * ClearAll evict idle items, and the first create call fixes the platform mode that sets sharing
 * and the idle limit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using Telvovio.Diagnostics;
using Telvovio.General.ApplicationServer.DbCache;
using Telvovio.Support.Database;
using JetBrains.Annotations;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    public static class GDbCachePool
    {
        private static readonly IGLogger              Log    = GLogManager.CurrentClassLogger();
        private static readonly IGTracer              Tracer = GTelemetry.CurrentClassTracer();
        /// <summary>
        /// Idle lifetime in milliseconds. For example, an item stamped at 1,000,000 and checked at
        /// 1,030,001 gives 30,001 &gt; 30,000 and is disconnected, while a check at 1,030,000 still
        /// keeps it.
        /// </summary>
        private static readonly long                  expirationTime = 30000;
        /// <summary>
        /// Upper bound on Idle.Count that ReleaseRawDatabase checks. SetIsWebPlatform lowers it to
        /// 0 for non-web processes, so there every released item is disconnected instead of kept.
        /// </summary>
        private static          int                   max_idle_count = 100;
        /// <summary>
        /// Null until SetIsWebPlatform has run once; after that it decides whether new databases
        /// are created with shared connect.
        /// </summary>
        private static          bool?                 _IsWebPlatform = null;
        private static          bool                  _SharedConnect = false;
        [SecurityCritical]
        private static readonly Dictionary<GDbCachePoolItem, long> Running = new Dictionary<GDbCachePoolItem, long>();
        [SecurityCritical]
        private static readonly Dictionary<GDbCachePoolItem, long> Idle = new Dictionary<GDbCachePoolItem, long>();
        /// <summary>
        /// Guards Running, Idle and the platform fields. It is held only for dictionary work, so
        /// slow database calls do not block other callers.
        /// </summary>
        private static readonly object               _lock = new object();
        private static readonly GDbCachePoolRegisterObject registerObject = new GDbCachePoolRegisterObject();
        /// <summary>
        /// High-water marks of the Idle and Running counts, updated only when GetCount is called.
        /// </summary>
        private static int                           maxIdle;
        private static int                           maxRunning;

        /// <summary>
        /// Decides once per process whether the pool runs in web mode. A blank faze makes it check
        /// the executable name against known web-server hosts, and any other executable has its
        /// faze looked up by name. A non-blank faze is then asked whether it is a web platform, and
        /// a faze that stays blank counts as web. Web mode turns on shared connect, and non-web
        /// mode sets the idle limit to zero.
        /// </summary>
        private static bool? SetIsWebPlatform(string a_faze)
        {
          lock (_lock)
          {
            // Rechecked under the lock because callers test _IsWebPlatform without it, so only the
            // first of several racing calls sets the fields.
            if (_IsWebPlatform == null)
            {
              if (string.IsNullOrWhiteSpace(a_faze))
              {
                var exeName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName).ToUpper();
                if (exeName.In("WEBDEV.WEBSERVER.EXE", "ASPNET_WP.EXE", "W3WP.EXE"))
                {
                  _IsWebPlatform = true;
                }
                else
                {
                  a_faze = GRevize.GetFazeForExeName(exeName);
                }
              }

              if (_IsWebPlatform == null && !string.IsNullOrWhiteSpace(a_faze))
              {
                if (new GFaze(a_faze).IsWebPlatform)
                {
                  _IsWebPlatform = true;
                }
                else
                {
                  _IsWebPlatform = false;
                  // Non-web processes keep no idle items, because the check Idle.Count < 0 in
                  // ReleaseRawDatabase can never hold.
                  max_idle_count = 0;
                }
              }
              else
              {
                // Reached when no faze could be found, so the process is treated as web.
                _IsWebPlatform = true;
              }
            }

            if (_IsWebPlatform.Value)
            {
              _SharedConnect = true;
            }
          }

          return _IsWebPlatform;
        }

        /// <summary>
        /// Builds a new item around a fresh raw database from the server context, using the
        /// shared-connect setting fixed by the first call. It does not register the item in
        /// Running; GetRawDatabase does that.
        /// </summary>
        [SecurityCritical]
        public static GDbCachePoolItem create([NotNull] GServerContext serverContext, [NotNull] string profile, [NotNull] string login, [NotNull] string databaseConnectString, [CanBeNull] string usingReason)
        {
          // This check runs without the lock, so once the mode is known no call takes _lock here.
          if (_IsWebPlatform == null)
            SetIsWebPlatform((string)serverContext.GetApplicationInfo().Faze);

          return new GDbCachePoolItem(serverContext.GetNewRawDatabase(_SharedConnect), profile, login, databaseConnectString, usingReason);
        }

        /// <summary>
        /// Works like the other overload, but the raw database is a clone of origDatabase and the
        /// platform mode comes from that database's faze.
        /// </summary>
        [SecurityCritical]
        public static GDbCachePoolItem create([NotNull] GDatabase origDatabase, [NotNull] string profile, [NotNull] string login, [NotNull] string databaseConnectString, [CanBeNull] string usingReason)
        {
          if (_IsWebPlatform == null)
            SetIsWebPlatform(origDatabase.Setup.Faze);

          var item = origDatabase.CloneDatabase(_SharedConnect, null, null, null, null);

          return new GDbCachePoolItem(item, profile, login, databaseConnectString, usingReason);
        }

        /// <summary>
        /// An item is reusable only while its raw database reports SQL as enabled.
        /// </summary>
        [SecurityCritical]
        public static bool validate([NotNull] GDbCachePoolItem o) => o.RawDatabase.SqlEnabled;

        [SecurityCritical]
        public static void expire([NotNull] GDbCachePoolItem o)
        {
            if (o.RawDatabase.Connected)
                o.RawDatabase.EnforceDisconnect();
        }

        /// <summary>
        /// Returns the current Running and Idle sizes plus the largest sizes seen by earlier calls.
        /// For example, counts 3 and 5 after previous peaks of 4 and 2 give (3, 5, 4, 5).
        /// </summary>
        public static (int runningCount, int idleCount, int maxRunningCount, int maxIdleCount) GetCount()
        {
            int running;
            int idle;
          
            lock (_lock)
            {
                running = Running.Count;
                idle    = Idle.Count;
            }

            if (maxIdle    < idle) 
                maxIdle    = idle;
            
            if (maxRunning < running) 
                maxRunning = running;

            return (running, idle, maxRunning, maxIdle);
        }
        
        
        [SecurityCritical]
        public static GDbCachePoolItem GetRawDatabase([NotNull] GServerContext serverContext, [CanBeNull] string usingReason = null)
        {
          using(var activity = Tracer.StartActivity("DB.GetRawDatabase" ))
          {
            if (usingReason != null)
              activity?.SetTag("db.ginis.reason", usingReason);
                                     
            var loginInfo           = serverContext.GetLoginInfo();
            var sessionInfo         = serverContext.GetSessionInfo();                                        
            var databaseConnectHash = serverContext.GetDatabaseConnectStringHashHexa();
            
            var profile             = loginInfo.Profile;
            // A null user becomes an empty string, the same way GDbCachePoolItem stores it, so a
            // null login can still match a pooled item.
            var login               = loginInfo.User ?? "";

            long unixTimestampMs    = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            GDbCachePoolItem targetT = null;

            // Removing entries while enumerating Idle.Keys would throw, so expired and invalid
            // items are collected here and removed after the loop.
            List<GDbCachePoolItem> toDispose = new List<GDbCachePoolItem>();
            
            lock (_lock)
            {
                // vezmi připojení z idle cache nebo vytvoř nové  
                if (Idle.Count > 0)
                {
                    foreach (var t in Idle.Keys)
                    {
                        // Expired items are discarded without validation. Among the live, valid
                        // items, only the first whose Profile and User equal the caller's is
                        // taken; later matches and non-matching items stay in Idle.
                        if (unixTimestampMs - Idle[t] > expirationTime)
                        {
                            toDispose.Add(t);
                        }
                        else
                        {
                            var valid = validate(t);
                            if (valid && targetT == null && t.Profile == profile && t.User == login)
                                targetT = t;
                            else if (!valid)
                            {
                                toDispose.Add(t);
                            }
                        }
                    }

                    foreach (var t in toDispose)
                    {
                        Idle.Remove(t);
                    }

                    if (targetT != null)
                    {
                        // The item is taken out of Idle inside the same lock, so no other caller
                        // can pick it.
                        Idle.Remove(targetT);
                    }
                }
            }
            
            // Disconnects run after the lock is released, and a failure is only logged, so the
            // remaining items are still processed.
            foreach (var t in toDispose)
            {
              try
              {
                expire(t);
              }
              catch (Exception e)
              {
                Log.Debug(">>>Lock-GetRawDatabase-DB-expire;error={0}", e.Message);
              }
            }                
            
            // zpracuj connection
            if (targetT != null)
            {
                lock (_lock)
                {
                    Running[targetT] = unixTimestampMs;
                }

                targetT.UsingReason = usingReason;
                targetT.LogPorCislo = sessionInfo?.LogPorCislo ?? 0;

                // An idle item may have lost its connection, so it is reconnected before use.
                if (!targetT.RawDatabase.Connected)
                {
                    targetT.RawDatabase.Connect();
                }

                // If SQL is not enabled after reconnecting, the reused item is not returned and
                // control falls through to creating a new item.
                if (targetT.RawDatabase.SqlEnabled)
                {
                    // Each handed-out item starts with a transaction open; ReleaseRawDatabase
                    // rolls back whatever is still open.
                    if (!targetT.RawDatabase.InTransaction)
                        targetT.RawDatabase.SQL.BeginWork();

                    return targetT;
                }
            }

            // The connection-string hash is what gets passed as the item's connect string.
            targetT = create(serverContext, profile, login, databaseConnectHash, usingReason);
            
            lock (_lock)
            {
                Running[targetT] = unixTimestampMs;
            }

            return targetT;
          }
        }
        [SecurityCritical]
        public static GDbCachePoolItem GetRawDatabase([NotNull] GDatabase database, [CanBeNull] string profile, int? log_por_cislo, [CanBeNull] string usingReason = null)
        {
            using(var activity = Tracer.StartActivity("DB.GetRawDatabase" ))
            {
                if (usingReason != null)
                    activity?.SetTag("db.ginis.reason", usingReason);
                                     
                // The hash comes from the given database rather than from a server context.
                var databaseConnectHash = database.SQL.DatabaseConnectStringHashHexa;
                var login               = database.Setup.User ?? "";
                long unixTimestampMs    = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                GDbCachePoolItem targetT = null;
                List<GDbCachePoolItem> toDispose = new List<GDbCachePoolItem>();
            
                lock (_lock)
                {
                    // vezmi připojení z idle cache nebo vytvoř nové  
                    if (Idle.Count > 0)
                    {
                        foreach (var t in Idle.Keys)
                        {
                            if (unixTimestampMs - Idle[t] > expirationTime)
                            {
                                toDispose.Add(t);
                            }
                            else
                            {
                                var valid = validate(t);
                                if (valid && targetT == null && t.Profile == profile && t.User == login)
                                    targetT = t;
                                else if (!valid)
                                {
                                    toDispose.Add(t);
                                }
                            }
                        }

                        foreach (var t in toDispose)
                        {
                            Idle.Remove(t);
                        }

                        if (targetT != null)
                        {
                            Idle.Remove(targetT);
                        }
                    }
                }
            
                foreach (var t in toDispose)
                {
                    try
                    {
                        expire(t);
                    }
                    catch (Exception e)
                    {
                        Log.Debug(">>>Lock-GetRawDatabase-DB-expire;error={0}", e.Message);
                    }
                }                
                
                // zpracuj connection
                if (targetT != null)
                {
                    lock (_lock)
                    {
                        Running[targetT] = unixTimestampMs;
                    }

                    targetT.UsingReason = usingReason;
                    targetT.LogPorCislo = log_por_cislo;

                    if (!targetT.RawDatabase.Connected)
                    {
                        targetT.RawDatabase.Connect();
                    }

                    if (targetT.RawDatabase.SqlEnabled)
                    {
                        if (!targetT.RawDatabase.InTransaction)
                            targetT.RawDatabase.SQL.BeginWork();

                        return targetT;
                    }

                    return targetT;
                }

                targetT = create(database, profile, login, databaseConnectHash, usingReason);
            
                lock (_lock)
                {
                    Running[targetT] = unixTimestampMs;
                }                

                return targetT;
            }
        }
        
        /// <summary>
        /// Takes an item back from a caller. Open work is rolled back and the pending command
        /// released; if either step throws, or Idle already holds max_idle_count items, the item is
        /// disconnected instead of pooled. A pooled item gets a fresh timestamp and loses its
        /// reason and log number, so the next caller does not inherit them.
        /// </summary>
        public static void ReleaseRawDatabase(GDbCachePoolItem t)
        {
            using(var activity = Tracer.StartActivity("DB.ReleaseRawDatabase" ))
            {
                if (t.UsingReason != null)
                    activity?.SetTag("db.ginis.reason", t.UsingReason);
                
                var expunge = false;
                // Rollback is attempted only when the database exists, SQL is enabled and a
                // transaction is open.
                if (t.RawDatabase != null && t.RawDatabase.SqlEnabled && t.RawDatabase.InTransaction)
                {
                    try
                    {
                            t.RawDatabase.SQL.RollbackWork(21300257);
                    }
                    catch (Exception e)
                    {
                        expunge = true;
                        Log.Debug(">>>Lock-GetRawDatabase-DB-ReleaseRawDatabase-RollbackWork;error={0}", e.Message);
                    }
                }

                try
                {
                    if (t.RawDatabase != null && t.RawDatabase.SQL != null)
                        t.RawDatabase.SQL.ReleaseDbCommand();
                }
                catch (Exception e)
                {
                    expunge = true;
                  Log.Debug(">>>Lock-GetRawDatabase-DB-ReleaseRawDatabase-ReleaseDbCommand;error={0}", e.Message);
                }

                lock (_lock)
                {
                    // The item leaves Running whatever the outcome, so GetCount stops counting it
                    // as handed out.
                    Running.Remove(t);

                    // With the default limit of 100, a release that finds 100 items already idle
                    // disconnects this item.
                    if (Idle.Count < max_idle_count && !expunge)
                    {
                        t.UsingReason = null;
                        t.LogPorCislo = null;
                        Idle[t] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    }
                    else
                    {
                        expunge = true;
                    }
                }
                
                // Disconnecting is done outside the lock, and a failure there is only logged.
                if (expunge)
                {
                    try
                    {
                        t.RawDatabase.EnforceDisconnect();
                    }
                    catch (Exception e)
                    {
                        Log.Debug(">>>Lock-GetRawDatabase-DB-ReleaseRawDatabase-EnforceDisconnect;error={0}", e.Message);
                    }
                }
            }
        }
        
        [SecurityCritical]
        public static void TryClear()
        {
            bool lockTaken = false;
            List<GDbCachePoolItem> tt = new List<GDbCachePoolItem>();
            try
            {

                Monitor.TryEnter(_lock, new TimeSpan(0, 0, 5), ref lockTaken);
                if (lockTaken)
                {
                    if (Idle.Count > 0)
                    {
                        long unixTimestampMs = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                        foreach (var t in Idle.Keys)
                        {
                            if (unixTimestampMs - Idle[t] > expirationTime)
                            {
                                tt.Add(t);
                            }
                        }
                        foreach (var t in tt)
                        {
                            Idle.Remove(t);
                        }
                    }
                }
                else
                {
                    tt = null;
                }
            }
            finally
            {
                // The lock is released only if TryEnter obtained it, because Exit on a monitor
                // that is not held throws SynchronizationLockException.
                if (lockTaken)
                    Monitor.Exit(_lock);
            }

            if (tt != null)
            {
                foreach (var t in tt)
                {
                    try
                    {
                        expire(t);
                    }
                    catch (Exception e)
                    {
                        Log.Debug(">>>Lock-TryClear-expire;error={0}", e.Message);
                    }

                }
            }

        }

        /// <summary>
        /// Evicts every idle item regardless of age and disconnects them outside the lock, ignoring
        /// any errors. Items in Running are not touched.
        /// </summary>
        public static void ClearAll()
        {
            List<GDbCachePoolItem> tt = new List<GDbCachePoolItem>();
            lock (_lock)
            {
                foreach (var t in Idle.Keys)
                {
                    tt.Add(t);
                }
                foreach (var t in tt)
                {
                    Idle.Remove(t);
                }
            }
            foreach (var t in tt)
            {
                try
                {
                    expire(t);
                }
                catch (Exception)
                {
                    
                }
            }
        }
    }
}
