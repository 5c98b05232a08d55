using System;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.GinisErrorCodes;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Spi.Server
{
    /// <summary>
    /// A data structure used when processing records obtained by the Telvovio.Spi.Server.gspg_delim_pren_01. The object may be created using functions <see cref="Telvovio.Ginis.DbModel.GinisDbModel.CreateGin"/> or <see cref="GFormData.CreateDataInstance()"/>, 
    /// or by a standalone call of the constructor.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_delim_pren_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Backing holders are created once in the constructor and never replaced; setters copy
        /// DbValue into them, so a reference handed out by a getter stays live.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_del;
        private GString m_oa_ixs_spi_akt;
        private GInt16 m_oa_m_vyber;
        /// <summary>
        /// STANDALONE CONSTRUCTOR OF THE OBJECT. Used (implicitly) when a procedure or function is called standalone, i.e. when it is not called from within a record form or record table, not even as a TABLE operation.
        /// </summary>
        public gspg_delim_pren_01(GDatabase db) : base(db) 
        {
            // Each holder gets the SourceColumn naming its procedure parameter; the string must
            // match the parameter name on the database side.
            GInt32 pa_log_por_cislo = new GInt32();
            pa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_log_por_cislo = pa_log_por_cislo;
            GInt16 pa_com_mode = new GInt16();
            pa_com_mode.SourceColumn = "a_com_mode";
            m_oa_com_mode = pa_com_mode;
            // 12 is the declared width of the identifier parameters, matching the [1, 12] range in
            // the property comments.
            GString pa_ixs_del = new GString(12);
            pa_ixs_del.SourceColumn = "a_ixs_del";
            m_oa_ixs_del = pa_ixs_del;
            GString pa_ixs_spi_akt = new GString(12);
            pa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
            m_oa_ixs_spi_akt = pa_ixs_spi_akt;
            GInt16 pa_m_vyber = new GInt16();
            pa_m_vyber.SourceColumn = "a_m_vyber";
            m_oa_m_vyber = pa_m_vyber;
            // Owner, package and procedure name feed SpPrepare in Execute; an empty package name
            // means the procedure is called without a package prefix.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_DELIM_PREN_01";
            // The error outputs are base-class holders; only their column names are set here.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// STANDALONE CONSTRUCTOR OF THE OBJECT. Used (implicitly) when a procedure or function is called standalone, i.e. when it is not called from within a record form or record table, not even as a TABLE operation.
        /// </summary>
        public gspg_delim_pren_01() : this((GDatabase)null) {}

        /// <summary>
        /// IN: toto je pouze cislo faze, nikoliv cislo remotu ! (CelaCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public GInt32 a_log_por_cislo 
        {
            // Lazy default: a null phase number is filled from the session's LogPorCislo on first
            // read, and that value then sticks in the holder.
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    // Because the default is written into the holder, a later change to
                    // SessionInfo is not picked up unless the value is set again.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// IN: mod kompatibility (CelaCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public GInt16 a_com_mode 
        {
            get
            {
                // A null compatibility mode defaults to 0 and is stored, so Execute always sends a
                // value for it.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// IN: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public GString a_ixs_del 
        {
            get
            {
                // No default here; if never set, the parameter goes to the procedure as null.
                return m_oa_ixs_del;
            }
            set
            {
                m_oa_ixs_del.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public GString a_ixs_spi_akt 
        {
            get
            {
                return m_oa_ixs_spi_akt;
            }
            set
            {
                m_oa_ixs_spi_akt.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// IN: mod vybereni z INFO - 1=14-den  2=celyspis  3=vsevevsech  9=vse  (CiselnikCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public GInt16 a_m_vyber 
        {
            get
            {
                // Selection mode has no default; the comment lists 1, 2, 3 and 9 as the meaningful
                // values, and none of them is checked here.
                return m_oa_m_vyber;
            }
            set
            {
                m_oa_m_vyber.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// LOG.CHYBOVEKODY/#FLD[v_err_code]: #FLD_DESC[v_err_code].
        /// </summary>
        public GInt32 v_err_code 
        {
            get
            {
                // Error outputs alias the base-class Gin* fields, so CheckSpResult and these
                // properties read the same holders.
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }   // v_err_code
        /// <summary>
        /// Port: write, LOG.CHYBOVEKODY/#FLD[v_sql_err]: #FLD_DESC[v_sql_err].
        /// </summary>
        public GInt32 v_sql_err 
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }   // v_sql_err
        /// <summary>
        /// Port: write, LOG.CHYBOVEKODY/#FLD[v_isam_err]: #FLD_DESC[v_isam_err].
        /// </summary>
        public GInt32 v_isam_err 
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }   // v_isam_err
        /// <summary>
        /// Port: write, LOG.CHYBOVEKODY/#FLD[v_err_txt]: #FLD_DESC[v_err_txt].
        /// </summary>
        public GString v_err_txt 
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }   // v_err_txt
        /// <summary>
        /// Port: write, LOG.CHYBOVEKODY/#FLD[o_lok_err]: #FLD_DESC[o_lok_err].
        /// </summary>
        public GString o_lok_err 
        {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }   // o_lok_err
        
        /// <summary>
        /// IN: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: mod vybereni z INFO - 1=14-den  2=celyspis  3=vsevevsech  9=vse  (CiselnikCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public void SetInParams(GString a_ixs_del,
               GString a_ixs_spi_akt,               GInt16 a_m_vyber)
        {
            // Every argument is checked before anything is copied, so a null argument leaves all
            // fields unchanged.
            if (a_ixs_del == null)
            {
                throw new GArgumentNullException("a_ixs_del");
            }
            if (a_ixs_spi_akt == null)
            {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if (a_m_vyber == null)
            {
                throw new GArgumentNullException("a_m_vyber");
            }
            // This overload leaves the phase number and compatibility mode alone; if they are
            // unset, the getter defaults fill them during Execute.
            m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
            m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            m_oa_m_vyber.DbValue = a_m_vyber.DbValue;

        }
        /// <summary>
        /// IN: toto je pouze cislo faze, nikoliv cislo remotu ! (CelaCisloKladne).
        /// CteniCiselnik 
        /// IN: mod kompatibility (CelaCisloKladne).
        /// CteniCiselnik 
        /// IN: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: mod vybereni z INFO - 1=14-den  2=celyspis  3=vsevevsech  9=vse  (CiselnikCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public void SetInParams(
               GInt32 a_log_por_cislo,               GInt16 a_com_mode,               GString a_ixs_del,               GString a_ixs_spi_akt,               GInt16 a_m_vyber)
        {
            // Same all-or-nothing null check as the short overload, extended to the phase number
            // and compatibility mode.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_del == null)
            {
                throw new GArgumentNullException("a_ixs_del");
            }
            if (a_ixs_spi_akt == null)
            {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if (a_m_vyber == null)
            {
                throw new GArgumentNullException("a_m_vyber");
            }
            // An explicit phase number stored here overrides the session default, because the
            // getter fills it only when null.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
            m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            m_oa_m_vyber.DbValue = a_m_vyber.DbValue;

        }
        
        /// <summary>
        /// STANDALONE PROCEDURE RUN - used (implicitly)externí aplikace
        /// </summary>
        public void Execute()
        {
            // Prepare, bind inputs, bind outputs, execute, then check; binding has to follow
            // SpPrepare, and CheckSpResult can read the error outputs only after SpExecute.
            SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Input order must match the procedure's parameter order; reading a_log_por_cislo and
            // a_com_mode here triggers their defaults.
            SpDefineInParams(
                a_log_por_cislo,                a_com_mode,                a_ixs_del,                a_ixs_spi_akt,                a_m_vyber);
            // Output order likewise has to match the procedure's output list.
            SpDefineOutParams(
                v_err_code,                v_sql_err,                v_isam_err,                v_err_txt,                o_lok_err);
            SpExecute();
            CheckSpResult();
        }

#pragma warning disable CS0809
        /// <summary>
        /// Kept for the older calling convention; its arguments are ignored and it simply runs
        /// Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
#pragma warning restore CS0809
    }   // class: gspg_delim_pren_01
}   // namespace  Telvovio.Spi.Server
