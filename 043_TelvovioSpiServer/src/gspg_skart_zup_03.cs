/*
 * Wraps one call of the stored procedure SPG_SKART_ZUP_03, owned by VAS. Input wrappers and the
 * v_ixs_ska output are bound to parameter names in the constructor, SetInParams copies caller
 * values into them, and Execute passes everything to the base class and then calls CheckSpResult.
 * The error values are exposed through v_ prefixed properties over base fields, except the lock
 * error, which keeps the o_lok_err name. The log number and com mode fill in defaults when read
 * while null.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Spi.Server
{
    ///<globalterms>SPG_SKART_ZUP_03</globalterms>
    [System.Security.SecurityCritical]
    public class gspg_skart_zup_03 : GSpgLogicGinBase, GSPGenerator470
    {
        #region deklarace promennych, vlastnosti
        /// <summary>
        /// These wrappers are created once in the constructor. Setters and SetInParams copy only
        /// DbValue into them, so their SourceColumn binding is never lost.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GString m_oa_ixs_spi;
        GInt16 m_oa_rok;
        GInt16 m_oa_rezim;
        GInt16 m_oa_fyz; 
        GString m_ov_ixs_ska;

        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    // The first read while null copies the session LogPorCislo in and keeps it.
                    // Later reads, including the one in Execute, return that same value.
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
                    // The 0 is stored, not just returned, so later reads see it too.
                    m_oa_com_mode.DbValue = 0;
                }
                return (GInt16)m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// These inputs get no default; they carry whatever was last set.
        /// </summary>
        public GString a_ixs_spi
        {
            get { return (GString)m_oa_ixs_spi; }
            set { m_oa_ixs_spi.DbValue = value.DbValue; }
        }
        public GInt16 a_rok
        {
            get { return (GInt16)m_oa_rok; }
            set { m_oa_rok.DbValue = value.DbValue; }
        }
        public GInt16 a_rezim
        {
            get { return (GInt16)m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }        
        /// <summary>
        /// The a_fyz input takes the fourth position in both SetInParams overloads and in the
        /// Execute input list.
        /// </summary>
        public GInt16 a_fyz
        {
            get { return (GInt16)m_oa_fyz; }
            set { m_oa_fyz.DbValue = value.DbValue; }
        }            

        /// <summary>
        /// These properties read and write base fields; the v_ prefix appears only in the property
        /// names and their SourceColumn strings.
        /// </summary>
        public GInt32 v_err_code
        {
            get { return (GInt32)GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 v_sql_err
        {
            get { return (GInt32)GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 v_isam_err
        {
            get { return (GInt32)GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString v_err_txt
        {
            get { return (GString)GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// This one keeps the o_ prefix, and its SourceColumn in the constructor matches that name.
        /// </summary>
        public GString o_lok_err
        {
            get { return (GString)GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        public GString v_ixs_ska
        {
            get { return (GString)m_ov_ixs_ska; }
            set { m_ov_ixs_ska.DbValue = value.DbValue; }
        }

        #endregion deklarace promennych, vlastnosti

        #region konstruktor a nastaveni SetInParams
        public gspg_skart_zup_03(GDatabase db)
            : base(db)
        {
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
            m_oa_rok = new GInt16 { SourceColumn = "a_rok" };
            m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
            m_oa_fyz = new GInt16 { SourceColumn = "a_fyz" }; 
            m_ov_ixs_ska = new GString(12) { SourceColumn = "v_ixs_ska" };
            // The owner and procedure name are given in upper case here. Execute passes the base
            // OwnerName, PackageName and ProcedureName.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_SKART_ZUP_03";
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_skart_zup_03()
            : this(null)
        {
        }

        /// <summary>
        /// Nulls are rejected before any field changes, so a failing call leaves the earlier values
        /// in place. Log number and com mode are not touched, which lets their getter defaults
        /// apply.
        /// </summary>
        public void SetInParams(GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_fyz)
        {
            if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }  
            if (a_fyz == null) { throw new GArgumentNullException("a_fyz"); }

            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_fyz.DbValue = a_fyz.DbValue; 
        }

        /// <summary>
        /// Supplies log number and com mode directly, which prevents the session default and the 0
        /// default from applying.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_fyz)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
            if (a_fyz == null) { throw new GArgumentNullException("a_fyz"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_fyz.DbValue = a_fyz.DbValue;
        }
        #endregion konstruktor a nastaveni SetInParams

        #region public void Execute
        /// <summary>
        /// Inputs are read through their properties, so the lazy defaults are settled here. The
        /// output list carries v_ixs_ska after the five error values, and CheckSpResult follows
        /// SpExecute.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_fyz);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ixs_ska);

            SpExecute();

            CheckSpResult();
        }
        #endregion public void Execute
        #region ExecuteGin

        /// <summary>
        /// The arguments are not used; this only runs Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
        #endregion nakonec public void ExecuteGin
    }
}
