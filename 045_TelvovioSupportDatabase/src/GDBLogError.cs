/*
 * Writes error records to a database log through stored procedures. PrepareAndConnect decides
 * which connection to use. With NewDBConnection set, it builds or reuses a second GDatabase
 * configured from the source's setup and connects it; otherwise it borrows the source connection.
 * sp_err2 calls the procedure prepared with VAS, PKG_GIN and SP_ERR2 and returns its outputs
 * through ref parameters, while LogErrorSpgErr3 drives gspg_err3 and hands back cloned outputs.
 * LogSplError and LogDBError map a mode and call sp_err2. Nothing is logged unless a source
 * database is given and the log number is above zero.
 */
using System;
using Telvovio.General;
using System.Data.SqlClient;

namespace Telvovio.Support.Database
{
	public class GDBLogError : IGObject
	{
	    /// <summary>
	    /// Transaction modes. sp_err2 uses them to roll back or commit a borrowed source connection
	    /// before logging; a separate log connection ignores them.
	    /// </summary>
	    public const short ModeNoEndTrans = 0;
	    public const short ModeRollback = 1;
	    public const short ModeCommit = 2;

        private GDatabase moSourceDatabase;
        /// <summary>
        /// Either a separate connection owned by this object or the very same instance as
        /// moSourceDatabase, depending on mbNewDBConnection.
        /// </summary>
        private GDatabase moLogDatabase;
        private Boolean mbNewDBConnection;
        /// <summary>
        /// Log sequence number passed to the procedures; the default -1, or any value of zero or
        /// less, makes PrepareAndConnect return false.
        /// </summary>
        private Int32 mnLogPorCislo = -1;

        public GDBLogError(GDatabase Database, Int32 LogPorCislo, Boolean NewDBConnection)
            : base()
        {
            moSourceDatabase = Database;
            mbNewDBConnection = NewDBConnection;
            mnLogPorCislo = LogPorCislo;
        }

        private Boolean PrepareAndConnect()
        {
            // Returns false without connecting when there is no source database or the log number
            // is not positive.
            if ((moSourceDatabase != null) & (mnLogPorCislo > 0))
            {
                if (mbNewDBConnection)
                {
                    if (moLogDatabase == null)
                        moLogDatabase = new GDatabase();
                    // An already open log connection is closed first, so it can be reopened with
                    // parameters freshly copied from the source setup.
                    if (moLogDatabase.Connected)
                        moLogDatabase.Disconnect(true);
                    moLogDatabase.Setup.ReadParams(moSourceDatabase.Setup);
                    moLogDatabase.Connect();
                    return moLogDatabase.Connected;
                }
                else
                {
                    // Shared path: logging runs in the source's own session, so the commits
                    // sp_err2 issues also commit the caller's pending work.
                    moLogDatabase = moSourceDatabase;
                    if (moLogDatabase.Connected)
                        return true;
                    else
                    {
                        moLogDatabase.Connect();
                        return moLogDatabase.Connected;
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true only when the procedure runs and reports a zero error code. ngorerror -2
        /// means no connection could be made and -3 means an exception was caught; each comes with
        /// a resource text in vzkaz.
        /// </summary>
        public Boolean sp_err2(Int32 log_por_cislo, Int32 gor_err, Int32 db_err, 
                             String txt_err, String lok_err, Int16 rezim,
                             String proces_id, String proces_txt, ref Int32 ngorerror, 
                             ref Int32 nsqlerrornative, ref Int32 nisam, ref String vzkaz)
        {
            try
            {
                GInt32 glog_por_cislo = new GInt32(log_por_cislo);
                GInt32 ggor_err = new GInt32(gor_err);
                GInt32 gdb_err = new GInt32(db_err);
                // Trim throws on a null string; that exception lands in the catch below and is
                // reported as -3.
                GString gtxt_err = new GString(txt_err.Trim());
                GString glok_err = new GString(lok_err.Trim(),254);
                GInt16 grezim = new GInt16(ModeNoEndTrans);
                GString gproces_id = new GString(proces_id.Trim(),15);
                GString gproces_txt = new GString(proces_txt.Trim(),254);
                GInt32 ggorerror = new GInt32();
                GInt32 gnsqlerrornative = new GInt32();
                GInt32 gnisam = new GInt32();
                GString gvzkaz = new GString(254);                


                // Zjisteni, zda je mozne volat proceduru a pripojeni
                if (!PrepareAndConnect())
                {
                    // Any connection left open by the failed attempt is closed before returning
                    // -2.
                    if (moLogDatabase != null)
                    {
                        if (moLogDatabase.Connected)
                            moLogDatabase.Disconnect(true);
                    }
                    ngorerror = -2;
                    vzkaz = GResources.GetResourceText(24200002);
                    return false;
                }

                // Pokud se jedna o nove pripojeni, neni treba volat commit/rollback
                if (!mbNewDBConnection)
                {
                    // The caller's transaction is settled before the procedure runs, so the log
                    // row is written after that rollback or commit.
                    if (rezim == ModeRollback)
                    {
                        moLogDatabase.Rollback();
                    }
                    if (rezim == ModeCommit)
                    {
                        moLogDatabase.Commit();
                    }
                }   
                
                moLogDatabase.SQL.SpPrepare("VAS", "PKG_GIN", "SP_ERR2");

                // Parameters are bound positionally in the order listed here.
                moLogDatabase.SQL.SpDefineInParams(glog_por_cislo, ggor_err, gdb_err, gtxt_err, 
                                                    glok_err, grezim, gproces_id, gproces_txt);
                moLogDatabase.SQL.SpDefineOutParams(ggorerror, gnsqlerrornative, gnisam, gvzkaz);

                moLogDatabase.SQL.SpExecute();

                // Outputs are read back only after SpExecute has filled the out-parameter objects.
                ngorerror = ggorerror.Value;
                nsqlerrornative = gnsqlerrornative.Value;
                nisam = gnisam.Value;
                vzkaz = gvzkaz.BaseValue;  


                moLogDatabase.Commit();

                if (mbNewDBConnection)
                {
                    moLogDatabase.Commit();
                    moLogDatabase.Disconnect(true);
                }
                else
                {
                    moLogDatabase.Commit();
                }

                return (ngorerror == 0);
            }
            catch
            {
                // Only a separate log connection is closed on failure; a borrowed source
                // connection is left as it is for the caller.
                if (mbNewDBConnection && moLogDatabase != null)
                {
                    if (moLogDatabase.Connected)
                        moLogDatabase.Disconnect(true);
                }
                ngorerror = -3;
                vzkaz = GResources.GetResourceText(24200003);
                return false;
            }
        }

    /// <summary>
    /// Unlike sp_err2, failures surface as exceptions. A failed connection throws, and any error
    /// during execution propagates after the finally block runs.
    /// </summary>
    public void LogErrorSpgErr3(
                    GInt32 m_aa_log_por_cislo,
                    GInt16 m_aa_com_mode,

                    GInt32 m_aa_gor_err,
                    GInt32 m_aa_db_err,
                    GInt32 m_aa_isam_err,

                    GString m_aa_lok_err,

                    GString m_aa_txt_err,
                    GString m_aa_txt_err1,
                    GString m_aa_txt_err2,
                    GString m_aa_txt_err3,
                    GString m_aa_txt_err4,
                    GString m_aa_txt_err5,

                    GString m_aa_proces_id,
                    GString m_aa_proces_txt,
                    
                    out GInt32 m_oo_gor_err,
                    out GInt32 m_oo_db_err,
                    out GInt32 m_oo_isam_err,
                    out GString m_oo_err_txt,
                    out GString m_oo_lok_err)
        {
            // Because out arguments refer to the caller's variables, these nulls are what the
            // caller sees if an exception ends the call.
            m_oo_gor_err = null;
            m_oo_db_err = null;
            m_oo_isam_err = null;
            m_oo_err_txt = null;
            m_oo_lok_err = null;

            // Zjisteni, zda je mozne volat proceduru a pripojeni
            if (!PrepareAndConnect()) throw new Exception("Database Connection error - [connecting second chanel to log error]");

            // open second channel to log error
            gspg_err3 gSpgErr3 = new gspg_err3(moLogDatabase);

            // Inputs are passed through unchanged; m_aa_com_mode also decides the second argument
            // of ExecuteGin below.
            gSpgErr3.SetInParams(
                m_aa_log_por_cislo,
                m_aa_com_mode,

                m_aa_gor_err,
                m_aa_db_err,
                m_aa_isam_err,

                m_aa_lok_err,

                m_aa_txt_err,
                m_aa_txt_err1,
                m_aa_txt_err2,
                m_aa_txt_err3,
                m_aa_txt_err4,
                m_aa_txt_err5,

                m_aa_proces_id,
                m_aa_proces_txt
                );

            try
            {
                // The second argument is true only when the mode value is 1, the value of
                // ModeRollback.
                gSpgErr3.ExecuteGin(false, (m_aa_com_mode.Value == 1), m_aa_log_por_cislo.Value);

                // The as casts yield null if a clone is not of the expected type.
                m_oo_gor_err = gSpgErr3.o_gor_err.Clone() as GInt32;
                m_oo_db_err = gSpgErr3.o_db_err.Clone() as GInt32;
                m_oo_isam_err = gSpgErr3.o_isam_err.Clone() as GInt32;
                m_oo_err_txt = gSpgErr3.o_err_txt.Clone() as GString;
                m_oo_lok_err = gSpgErr3.o_lok_err.Clone() as GString;
            }
            finally
            {
                // Runs on success and on failure: a separate log connection is committed and
                // closed, while a borrowed one is left untouched.
                if (mbNewDBConnection)
                {
                    moLogDatabase.Commit();
                    moLogDatabase.Disconnect(true);
                }
            }
        }


        /// <summary>
        /// Builds the message from the non-zero codes. For example, a_err_code 12, a_sql_err 0,
        /// a_isam_err 107 and text "boom" give "[ERR=12] [ISAM=107] boom". a_lok_err is passed as
        /// the location text and both process fields as single spaces.
        /// </summary>
        public Boolean LogSplError(Int32 a_err_code, Int32 a_sql_err, Int32 a_isam_err,
                                    String a_txt_err, String a_lok_err, Int16 Mode)
        {
            String sGorErrors;
            String sErrTxt = string.Empty;
            Int32 nGorError = 0, nSqlErrorNative = 0, nIsam = 0;
            String sErrMsg = "";

            sGorErrors = a_lok_err;

            if (a_err_code != 0)
            {
                sErrTxt = sErrTxt + "[ERR=" + a_err_code.ToString() + "] ";
            }

            if (a_sql_err != 0)
            {
                sErrTxt = sErrTxt + "[SQL=" + a_sql_err.ToString() + "] ";
            }

            if (a_isam_err != 0)
            {
                sErrTxt = sErrTxt + "[ISAM=" + a_isam_err.ToString() + "] ";
            }

            sErrTxt = sErrTxt + a_txt_err;
           
            short nNewMode;
            // Only 1 and 2 keep their meaning; any other Mode, such as 5, becomes 0
            // (ModeNoEndTrans).
            if (Mode == ModeRollback)
            {
                nNewMode = 1;
            }
            else if (Mode == ModeCommit)
            {
                nNewMode = 2;
            }
            else
            {
                nNewMode = 0;
            }
            return sp_err2(mnLogPorCislo, a_err_code, a_sql_err,
                           sErrTxt, sGorErrors, nNewMode, " ", " ",
                           ref nGorError, ref nSqlErrorNative, ref nIsam, ref sErrMsg);
        }

        /// <summary>
        /// Like LogSplError but passes the text unchanged; the out values from sp_err2 are
        /// discarded and only its success flag is returned.
        /// </summary>
        public Boolean LogDBError(Int32 gor_err, Int32 db_err, String txt_err, String lok_err, Int16 Mode)
        {
            Int32 ngorerror = 0, nsqlerrornative = 0, nisam = 0;
            String vzkaz = "";
            short nNewMode;
            if (Mode == ModeRollback)
            {
                nNewMode = 1;
            }
            else if (Mode == ModeCommit)
            {
                nNewMode = 2;
            }
            else
            {
                nNewMode = 0;
            }

            return sp_err2(mnLogPorCislo, gor_err, db_err, txt_err, lok_err, nNewMode, " ", " ", ref ngorerror, ref nsqlerrornative, ref nisam, ref vzkaz);
        }
	}
}
