/*
 * Wraps one call of the stored procedure spg_skart_e_03, owned by vas, in a typed object. The
 * constructor binds each input and output wrapper to its parameter name, SetInParams copies caller
 * values into those wrappers, and Execute or DbExecute hands them to the base class to run the
 * call. The error outputs are views over base class fields, while o_ixs_ska has its own field. The
 * log number and com mode inputs fill in defaults when they are read while still null, so the
 * shorter SetInParams overload can leave them unset.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Spi.Server
{
    ///<globalterms>SPG_SKART_E_03</globalterms>
    [System.Security.SecurityCritical]
    public class gspg_skart_e_03 : GSpgLogicGinBase, GSPGenerator470
    {
        #region deklarace promennych, vlastnosti
        /// <summary>
        /// These wrappers are created once in the constructor and never replaced. Setters and
        /// SetInParams copy only DbValue into them, so the SourceColumn set at construction stays
        /// attached.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GString m_oa_ixs_spi;
        GInt16 m_oa_rok;
        GInt16 m_oa_rezim;
        GInt64 m_oa_ikc; 
        GString m_oo_ixs_ska;
          
        public GInt32 a_log_por_cislo
        {
            get
            {
                // An unset log number takes the session's LogPorCislo and keeps it. Every later
                // read, including the one inside Execute, returns that stored value even if the
                // session value changes afterwards.
                if (m_oa_log_por_cislo.IsNull)
                {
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
                // An unset com mode becomes 0 and is stored, so the short SetInParams overload
                // still sends a non-null value.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return (GInt16)m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixs_spi
        {
            // No default is applied here, so whatever SetInParams or a setter stored is sent
            // unchanged.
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
        public GInt64 a_ikc
        {
            get { return (GInt64)m_oa_ikc; }
            set { m_oa_ikc.DbValue = value.DbValue; }
        }            

        /// <summary>
        /// Reading and writing goes through the base fields GinErrCode, GinSqlErr, GinIsamErr,
        /// GinTxtErr and GinLokErr rather than through fields of this class.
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
        public GString o_ixs_ska
        {
            get { return (GString)m_oo_ixs_ska; }
            set { m_oo_ixs_ska.DbValue = value.DbValue; }
        }

        #endregion deklarace promennych, vlastnosti

        #region konstruktor a nastaveni SetInParams
        public gspg_skart_e_03(GDatabase db)
            : base(db)
        {
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
            m_oa_rok = new GInt16 { SourceColumn = "a_rok" };
            m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
            m_oa_ikc = new GInt64 { SourceColumn = "a_ikc" }; 
            m_oo_ixs_ska = new GString(12) { SourceColumn = "o_ixs_ska" };
            // The owner, an empty package and the procedure name are set only here. Execute and
            // DbExecute pass the base OwnerName, PackageName and ProcedureName.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_skart_e_03";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_skart_e_03()
            : this(null)
        {
        }

        /// <summary>
        /// Every argument is checked before any field is written, so a null argument throws and
        /// leaves the stored values unchanged. Only the wrapper reference is tested, so a wrapper
        /// holding a null DbValue still passes.
        /// </summary>
        public void SetInParams(GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt64 a_ikc)
        {
            if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }  
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue; 
        }

        /// <summary>
        /// Non-null values set here for log number and com mode stop the session default and the 0
        /// default from applying.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt64 a_ikc)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }
        #endregion konstruktor a nastaveni SetInParams

        #region public void Execute
        /// <summary>
        /// Reading each input through its property fixes the lazy defaults at this point. Keep both
        /// lists in the same order as the arrays in DbExecute so that both paths send the same
        /// parameters.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_ikc);
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_ska);

            SpExecute();

            CheckSpResult();
        }
        #endregion public void Execute

        #region ExecuteGin, DbExecute
        /// <summary>
        /// Sends the same inputs and outputs as Execute, together with the caller's error location
        /// code, through the base overload. Unlike Execute, it does not call CheckSpResult here.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(a_error_location_code,
                      OwnerName, PackageName, ProcedureName,
                    new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_ikc },
                    new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_ska});
        }

        /// <summary>
        /// All three arguments are ignored, and the call simply runs Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
        #endregion nakonec public void ExecuteGin
    }
}
