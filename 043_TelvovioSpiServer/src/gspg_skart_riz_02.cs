/*
 * Wraps one call of the stored procedure spg_skart_riz_02, owned by vas. The constructor binds the
 * five input wrappers and the error outputs to their parameter names, SetInParams copies caller
 * values in, and Execute passes inputs and outputs to the base class in a fixed sequence. Only the
 * base error fields come back; there is no output of its own. The log number takes the session
 * value and com mode takes 0 when they are read while unset.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Spi.Server
{
    ///<globalterms>SPG_SKART_RIZ_02</globalterms>
    [System.Security.SecurityCritical]
    public class gspg_skart_riz_02 : GSpgLogicGinBase, GSPGenerator470
    {
        #region deklarace promennych, vlastnosti
        /// <summary>
        /// These wrappers are built once in the constructor. Assignments copy DbValue into them and
        /// never replace them, so their SourceColumn binding survives every set.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GString m_oa_ixs_ska;
        GInt16 m_oa_rezim;
        GInt16 m_oa_kon_vol_ulm;

        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    // The session's LogPorCislo is copied in on the first read while null and then
                    // kept. A call made through the three-argument SetInParams therefore sends the
                    // log number current at that first read.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return (GInt32)m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // The 0 is stored as well as returned, so it also sticks for later reads.
                    m_oa_com_mode.DbValue = 0;
                }
                return (GInt16)m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixs_ska
        {
            // These three inputs have no default; they hold whatever was last assigned.
            get { return (GString)m_oa_ixs_ska; }
            set { m_oa_ixs_ska.DbValue = value.DbValue; }
        }
        public GInt16 a_rezim
        {
            get { return (GInt16)m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }        
        public GInt16 a_kon_vol_ulm
        {
            get { return (GInt16)m_oa_kon_vol_ulm; }
            set { m_oa_kon_vol_ulm.DbValue = value.DbValue; }
        }       
        /// <summary>
        /// The error properties read and write the base fields GinErrCode, GinSqlErr, GinIsamErr,
        /// GinTxtErr and GinLokErr; they have no storage of their own.
        /// </summary>
        public GInt32 o_err_code
        {
            get { return (GInt32)GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_sql_err
        {
            get { return (GInt32)GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_isam_err
        {
            get { return (GInt32)GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString o_err_txt
        {
            get { return (GString)GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err
        {
            get { return (GString)GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        #endregion deklarace promennych, vlastnosti

        #region konstruktor a nastaveni SetInParams
        public gspg_skart_riz_02(GDatabase db)
            : base(db)
        {
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            m_oa_ixs_ska = new GString(12) { SourceColumn = "a_ixs_ska" };
            m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
            m_oa_kon_vol_ulm = new GInt16 { SourceColumn = "a_kon_vol_ulm" };

            // The owner, an empty package and the procedure name are fixed here for Execute to
            // pass through the base OwnerName, PackageName and ProcedureName.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_skart_riz_02";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_skart_riz_02()
            : this(null)
        {
        }

        /// <summary>
        /// All three null checks run before any field is written, so a null argument throws without
        /// changing stored values. Log number and com mode stay as they were, which leaves their
        /// getter defaults free to apply.
        /// </summary>
        public void SetInParams(GString a_ixs_ska, GInt16 a_rezim, GInt16 a_kon_vol_ulm)
        {
            if (a_ixs_ska == null) { throw new GArgumentNullException("a_ixs_ska"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
            if (a_kon_vol_ulm == null) { throw new GArgumentNullException("a_kon_vol_ulm"); }

            m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
        }

        /// <summary>
        /// Fixes log number and com mode explicitly, which stops the session default and the 0
        /// default from applying. A null argument throws before any field changes.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ska, GInt16 a_rezim, GInt16 a_kon_vol_ulm)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_ska == null) { throw new GArgumentNullException("a_ixs_ska"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
            if (a_kon_vol_ulm == null) { throw new GArgumentNullException("a_kon_vol_ulm"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
        }
        #endregion konstruktor a nastaveni SetInParams

        #region public void Execute
        /// <summary>
        /// The five inputs are read through their properties, so the lazy defaults are decided
        /// here. The outputs list only the five error values, and CheckSpResult runs after
        /// SpExecute.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ska, a_rezim, a_kon_vol_ulm);
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);

            SpExecute();

            CheckSpResult();
        }
        #endregion public void Execute
        #region ExecuteGin

        /// <summary>
        /// The arguments are not used; this only calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
        #endregion nakonec public void ExecuteGin
    }
}
