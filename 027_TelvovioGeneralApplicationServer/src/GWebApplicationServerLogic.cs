/*
 * Server-side remoting object, derived from MarshalByRefObject, that reports a session's idle
 * counter to the database. The server context and the application, login, session and
 * configuration information are each created on first property access and then cached per
 * instance. UpdateApplicationStatus opens its own cloned connection and runs the stored-procedure
 * wrapper with the session's log number. It turns any error code returned into a GException and
 * always closes that connection. GetDatabase and the parameterless CloseDatabase manage a separate
 * shared connection with its own keep-connected flag.
 */
using System;
using System.Reflection;
using System.Security;
using Telvovio.App.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    public class GWebApplicationServerLogic : MarshalByRefObject, IGObject, IGWebApplicationServerLogic
    {
        #region Private members and properties
        private static Assembly ThisAssembly
        {
            get { return typeof(GWebApplicationServerLogic).Assembly; }
        }

        /// <summary>
        /// Created on first use by ServerContext; each of the other lazily loaded members below is
        /// obtained through it.
        /// </summary>
        private GServerContext m_oServerContext = null;
        private GServerContext ServerContext
        {
            get
            {
                if (m_oServerContext == null) { m_oServerContext = new GServerContext(); }
                return m_oServerContext;
            }
        }

        private IGApplicationInfo m_oApplicationInfo = null;
        private IGApplicationInfo ApplicationInfo
        {
            get
            {
                if (m_oApplicationInfo == null) { m_oApplicationInfo = ServerContext.GetApplicationInfo(); }
                return m_oApplicationInfo;
            }
        }

        private IGLoginInfo m_oLoginInfo = null;
        private IGLoginInfo LoginInfo
        {
            get
            {
                if (m_oLoginInfo == null) { m_oLoginInfo = ServerContext.GetLoginInfo(); }
                return m_oLoginInfo;
            }
        }

        private IGSessionInfo m_oSessionInfo = null;
        private IGSessionInfo SessionInfo
        {
            get
            {
                if (m_oSessionInfo == null) { m_oSessionInfo = ServerContext.GetSessionInfo(); }
                return m_oSessionInfo;
            }
        }

        private IGConfiguration m_oConfiguration = null;
        private IGConfiguration Configuration
        {
            get
            {
                if (m_oConfiguration == null) { m_oConfiguration = ServerContext.GetConfiguration(); }
                return m_oConfiguration;
            }
        }
		
		private GDatabase m_oDatabase = null;
		private GDatabase Database
		{
            get
            {
				if (m_oDatabase == null) { m_oDatabase = GetDatabase(); }
				return m_oDatabase;
			}
		}

        /// <summary>
        /// True when DatabaseConnect reported a connection that should stay open; CloseDatabase()
        /// then leaves that connection connected.
        /// </summary>
        private bool m_bKeepConnected;

        #endregion
        #region Public methods

        /// <summary>
        /// Does nothing without a session or when its LogPorCislo is not positive. Any failure,
        /// including the GException raised for procedure errors inside the try, reaches the caller
        /// wrapped in GException 23200209.
        /// </summary>
        [SecurityCritical]
        void IGWebApplicationServerLogic.UpdateApplicationStatus(int idleCounter)
        {
            GDatabase pdb = null;
            try
            {
                if (SessionInfo != null && SessionInfo.LogPorCislo.BaseValue > 0)
                {
                    // A null private database ends the call quietly; the finally block still runs,
                    // and CloseDatabase(null) does nothing.
                    pdb = GetPrivateDatabase(); if (pdb == null) return;
                    gspg_gintpin1 lo_proc = new gspg_gintpin1(pdb);
                    lo_proc.a_log_por_cislo.Value = SessionInfo.LogPorCislo.Value;
                    lo_proc.a_com_mode.Value = (short)1;
                    lo_proc.a_cislo.Value = idleCounter;
                    lo_proc.Execute();

                    // A non-zero value in any of the three error outputs counts as failure; the
                    // message arguments also carry the location and text outputs.
                    if (lo_proc.o_gor_err.BaseValue != 0 || lo_proc.o_sql_err.BaseValue != 0 || lo_proc.o_isam_err.BaseValue != 0)
                    {
                        throw new GException(23200213, ThisAssembly, new object[] { lo_proc.o_gor_err.BaseValue, lo_proc.o_sql_err.BaseValue, lo_proc.o_isam_err.BaseValue, lo_proc.o_lok_err.BaseValueTrimmed, lo_proc.o_txt_err.BaseValueTrimmed });
                    }

                }
            }
            catch (Exception e)
            {
                throw new GException(23200209, ThisAssembly, e);
            }
            finally
            {
                CloseDatabase(pdb);
            }

        }

        #endregion
        #region Private methods

        private GDatabase GetDatabase()
        {
            try
            {
                bool bClonne;
                // bClonne reports that the context handed out a cloned database. In that case the
                // connection is never kept, so CloseDatabase() disconnects it.
                m_oDatabase = ServerContext.GetDatabase(false, out bClonne);
                if (m_oDatabase != null)
                {
                    m_bKeepConnected = ServerContext.DatabaseConnect(m_oDatabase);
                    if (bClonne)
                    {
                        m_bKeepConnected = false;
                    }
                }
                return m_oDatabase;
            }
            catch (Exception e)
            {
                throw new GException(23200208, 23200100, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Zavře systémové připojení k databázi, pokud se nedrží neustálý chod
        /// </summary>
        private void CloseDatabase()
        {
            // Disconnect failures are swallowed. The finally block always clears the field and the
            // flag, so the next Database access calls GetDatabase again.
            try
            {
                if (m_oDatabase != null && !m_bKeepConnected)
                {
                    m_oDatabase.Disconnect(false);
                }
            }
            catch
            {
            }
            finally
            {
                m_oDatabase = null;
                m_bKeepConnected = false;
            }
        }

        private GDatabase GetPrivateDatabase()
        {
            try
            {
                // The context's database is cloned, and the clone is connected if needed; only
                // this clone is later disconnected by CloseDatabase(GDatabase).
                GDatabase pdb = ServerContext.GetDatabase(false);
                if (pdb != null)
                {
                    pdb = pdb.CloneDatabase();
                    if (!pdb.Connected)
                    {
                        pdb.Connect();
                    }
                }
                return pdb;
            }
            catch (Exception e)
            {
                throw new GException(23200264, 23200100, ThisAssembly, e);
            }
        }
        /// <summary>
        /// Disconnects a connected private database with Disconnect(true). Null or already
        /// disconnected databases are left alone, and exceptions are swallowed so this cleanup in a
        /// finally block cannot throw.
        /// </summary>
        private void CloseDatabase(GDatabase database)
        {
            try
            {
                if (database != null && database.Connected)
                {
                    database.Disconnect(true);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
