using System;
using System.Reflection;
using System.Security;
using System.Threading;
using Telvovio.General;
//using Telvovio.General.Context;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer {
    /// <summary>
    /// Pomocná třída pro práci s databázovým časem.
    /// </summary>
    [SecuritySafeCritical]
    public static class GDatabaseDateTime {
        /// <summary>
        /// After this interval the next time request re-reads the database clock.
        /// </summary>
        private static readonly TimeSpan m_ctsSynchronizationInterval = TimeSpan.FromMinutes(30);

        private static readonly Object    m_coStaticLock       = new object();
        private static readonly Object    m_coSynchronizeLock  = new object();
        private static          DateTime  m_dtLastLocalTime    = DateTime.MinValue;
        private static          GDateTime m_gdtLastDatabaseTime= new GDateTime();

        /// <summary>
        /// Vrátí true pokud je datumový čas s databázi udržován v synchronizaci.
        /// </summary>
        public static Boolean  IsSynchronized {
            get {
                lock (m_coStaticLock) return !m_gdtLastDatabaseTime.IsNull;
            }
        }

        /// <summary>
        /// Vrátí relativní čas synchronizace s databází.
        /// </summary>
        public static TimeSpan SynchronizedBefore {
            get {
                lock (m_coStaticLock) return m_gdtLastDatabaseTime.IsNull ? TimeSpan.Zero : DateTime.Now - m_dtLastLocalTime;
            }
        }

        /// <summary>
        /// Vrací aktuální datumový čas se správným offsetem (synchronizovaný s databázovým serverem).
        /// </summary>
        public static DateTimeOffset NowWithOffset {
            get {
                return GetNowWithOffset(null);
            }
        }

        /// <summary>
        /// Vrací aktuální datumový čas (synchronizovaný s databázovým serverem).
        /// </summary>
        public static DateTime Now {
            get {
                return GDatabaseDateTime.GetNowWithOffset(null).DateTime;
            }
        }

        /// <summary>
        /// Vrací aktuální lokální datumový čas (synchronizovaný s databázovým serverem).
        /// </summary>
        public static DateTime LocalNow {
            get {
                return GetNowWithOffset(null).LocalDateTime;
            }
        }

        /// <summary>
        /// Vrací aktuální UTC datumový čas (synchronizovaný s databázovým serverem).
        /// </summary>
        public static DateTime UtcNow {
            get {
                return GetNowWithOffset(null).UtcDateTime;
            }
        }

        /// <summary>Skutečný assembly, ve kterém je třída deklarována.</summary>
        private static Assembly ThisAssembly {
            get {
                return typeof(GDatabaseDateTime).Assembly;
            }
        }

        /// <summary>
        /// Vrací aktuální datumový čas (synchronizovaný s databázovým serverem).
        /// </summary>
        /// <param name="database">Databáze. NULL jak bude použita aktuální vlákno.</param>
        public static DateTimeOffset GetNowWithOffset(GDatabase database) {
            //Kontroluj synchronizaci?
            if (m_dtLastLocalTime < DateTime.Now - m_ctsSynchronizationInterval) {
                Synchronize(database);
            }
            //Vrať datumový čas z databáze
            lock (m_coStaticLock) {
                // Elapsed local time is added to the last database reading. Example: database read
                // 10:00:00, local clock advanced 12 minutes since, result 10:12:00 with the
                // database offset. Until a reading succeeds, the local clock is returned.
                return m_gdtLastDatabaseTime.IsNull ? DateTimeOffset.Now : m_gdtLastDatabaseTime.OffsetValue + (DateTime.Now - m_dtLastLocalTime);
            }
        }

        /// <summary>
        /// Vrací aktuální datumový čas (synchronizovaný s databázovým serverem).
        /// </summary>
        /// <param name="database">Databáze. NULL jak bude použita aktuální vlákno.</param>
        public static DateTime GetNow(GDatabase database) {
            return GetNowWithOffset(database).DateTime;
        }

        /// <summary>
        /// Nastaví broken synchronizaci s databází.
        /// </summary>
        public static void Unsynchronize() {
            // MinValue makes the interval check in GetNowWithOffset true, so the next read
            // triggers a synchronization.
            m_dtLastLocalTime = DateTime.MinValue;
            m_gdtLastDatabaseTime.IsNull = true;
        }

        /// <summary>
        /// Zkusí se připojit do databáze a načíst aktuální čas.
        /// </summary>
        /// <param name="database">Databáze. NULL jak bude použita aktuální vlákno.</param>
        public static void Synchronize(GDatabase database) {
            Boolean yMustExitFromLock       = false;
            Boolean yMustDisconnectDatabase = false;
            try {
                //Pokud je potřeba, čekáme na synchronizační monitor, jinak počkáme na volné vlákno
                if ((yMustExitFromLock = Monitor.TryEnter(m_coSynchronizeLock))) {
                    //Kontroluj synchronizaci současně s moitorem 
                    if (m_dtLastLocalTime < DateTime.Now - m_ctsSynchronizationInterval) {
                        //Potřebujeme SQL
                        if (database == null) {
                            database = new GServerContext().GetDatabase(false);
                            if (database != null) {
                                // An already connected context database is cloned so that this
                                // query and the disconnect in finally never touch the connection
                                // the context is using.
                                if (database.Connected) {
                                    database = database.CloneDatabase(false);
                                    yMustDisconnectDatabase= true;
                                }
                                // Runs for both the fresh and the cloned database; whichever was
                                // obtained unconnected is connected here and later disconnected.
                                if (!database.Connected) {
                                    database.Connect();
                                    yMustDisconnectDatabase = true;
                                }
                            }
                        }
                        else if (!database.Connected) {
                            database.Connect();
                            yMustDisconnectDatabase = true;
                        }
                        //Načti časové informace
                        if (database != null) {
                            GDateTime gdtNow = new GDateTime();
                            // If the select returns false the stored values stay unchanged, so the
                            // next call tries again as soon as the interval has passed.
                            if (database.SQL.SelectImmediate("SELECT " + database.DBConst.Sysdate + " FROM vas.ginscas", gdtNow)) {
                                // Both fields are written under the same lock the readers use, so
                                // no reader sees the new database time paired with the old local
                                // time.
                                lock (m_coStaticLock) {
                                    m_dtLastLocalTime       = DateTime.Now;
                                    m_gdtLastDatabaseTime.DbValue = gdtNow.DbValue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                // Any failure, including a failed connect, is wrapped; finally still disconnects
                // and releases the monitor.
                throw new GException(23200581, ThisAssembly, e);
            }
            finally {
                if (yMustDisconnectDatabase) {
                    DisconnectDatabase(database);
                }
                // The monitor is released only when TryEnter took it, because exiting an unowned
                // monitor throws.
                if (yMustExitFromLock) Monitor.Exit(m_coSynchronizeLock);
            }
        }

        private static void DisconnectDatabase(GDatabase database) {
            try {
                // Errors while disconnecting are swallowed so they cannot hide the exception or
                // result of the synchronization.
                if (database!=null) database.Disconnect(false);
            }
            catch {
            }
        }
    }
}
