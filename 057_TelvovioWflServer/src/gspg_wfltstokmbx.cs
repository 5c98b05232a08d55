/*
 * Wraps a call to the stored procedure SPG_WFLTSTOKMBX under owner VAS, with three inputs and
 * seven outputs. A caller sets a_mailbox, and optionally a_log_por_cislo and a_com_mode, then
 * calls Execute, which prepares, binds, runs and checks the call. The five error outputs live in
 * base class members, while stav_sokd and vzkazy have their own holder fields on this instance.
 * When Execute reads them, a null a_log_por_cislo falls back to the session's LogPorCislo and a
 * null a_com_mode to 0.
 */
using System;
using System.ComponentModel;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
using Telvovio.Adm.Interface;
using Telvovio.Psr.Interface;
using Telvovio.Wfl.Server;


namespace Telvovio.Wfl.Server
{
#pragma warning disable CS1591

    /// <summary>
    ///   <para>ID=40</para>
    ///   <para>Description: KONTROLA MAILBOXU</para>
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_wfltstokmbx : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// The only input without a fallback; its holder has length 100.
        /// </summary>
        private Telvovio.General.GString m_oa_mailbox = new Telvovio.General.GString(100) { SourceColumn = "a_mailbox" };
        /// <summary>«stav_sokd»</summary>
        private Telvovio.General.GInt16 m_ostav_sokd = new Telvovio.General.GInt16() { SourceColumn = "stav_sokd" };
        /// <summary>«vzkazy»</summary>
        private Telvovio.General.GString m_ovzkazy = new Telvovio.General.GString(254) { SourceColumn = "vzkazy" };

        public gspg_wfltstokmbx(Telvovio.Support.Database.GDatabase db) :
                    base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFLTSTOKMBX";
        }


        public gspg_wfltstokmbx() : this(null)
        {
        }
        // constructor

        /// <summary>«a_log_por_cislo»</summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // The first read of a null holder copies the session's LogPorCislo and keeps it,
                // so later session changes are not picked up while a value is stored.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo = value; }
        }

        /// <summary>«a_com_mode»</summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Stores 0, so later reads also see 0 until a value is set.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        /// <summary>«a_mailbox»</summary>
        public Telvovio.General.GString a_mailbox
        {
            get { return m_oa_mailbox; }
            set { m_oa_mailbox = value; }
        }

        /// <summary>«o_err_code»</summary>
        public Telvovio.General.GInt32 o_err_code
        {
            // Under these o_ names, the error outputs still read and write the same base members
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        /// <summary>«o_sql_err»</summary>
        public Telvovio.General.GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        /// <summary>«o_isam_err»</summary>
        public Telvovio.General.GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        /// <summary>«o_err_txt»</summary>
        public Telvovio.General.GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }

        /// <summary>«o_lok_err»</summary>
        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }

        /// <summary>«stav_sokd»</summary>
        public Telvovio.General.GInt16 stav_sokd
        {
            // Unlike the error outputs, stav_sokd and vzkazy are held in this instance's own
            // fields, so their values stay with the instance and are not placed in base members.
            get { return m_ostav_sokd; }
            set { m_ostav_sokd = value; }
        }

        /// <summary>«vzkazy»</summary>
        public Telvovio.General.GString vzkazy
        {
            get { return m_ovzkazy; }
            set { m_ovzkazy = value; }
        }

        /// <summary>
        ///   <para>Set all IN params of procedure</para>
        /// </summary>
        public void SetInParams(
                Telvovio.General.GString a_mailbox)
        {
            // A null argument throws before anything is copied; the log number and mode keep their
            // earlier value or fallback.
            if (a_mailbox == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_mailbox");
            }

            m_oa_mailbox.DbValue = a_mailbox.DbValue;
        }

        /// <summary>
        ///   <para>Set all IN params of procedure</para>
        /// </summary>
        public void SetInParams(
                Telvovio.General.GInt32 a_log_por_cislo,
                Telvovio.General.GInt16 a_com_mode,
                Telvovio.General.GString a_mailbox)
        {
            // All three are checked before any copy, so a failure leaves every stored input as it
            // was.
            if (a_log_por_cislo == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if (a_mailbox == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_mailbox");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_mailbox.DbValue = a_mailbox.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(new IGDbType[]{ a_log_por_cislo, a_com_mode, a_mailbox});
            // Seven outputs: the five base error members first, then stav_sokd and vzkazy, whose
            // holder has length 254.
            SpDefineOutParams(new IGDbType[]{ o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, stav_sokd, vzkazy});
            SpExecute();
            CheckSpResult();
        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Arguments are ignored; this is the same call as Execute.
            Execute();
        }
    }

#pragma warning restore CS1591

}
