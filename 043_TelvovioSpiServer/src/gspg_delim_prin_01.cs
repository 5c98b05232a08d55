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
    /// A data structure used when processing records obtained by the Telvovio.Spi.Server.gspg_delim_prin_01. The object may be created using functions <see cref="Telvovio.Ginis.DbModel.GinisDbModel.CreateGin"/> or <see cref="GFormData.CreateDataInstance()"/>, 
    /// or by a standalone call of the constructor.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_delim_prin_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Unlike the siblings, this wrapper takes the archive-unit code (a_ixs_esu) as input and
        /// returns the created unit identifier in v_ixs_del.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi_akt;
        private GString m_oa_ixs_esu;
        private GString m_ov_ixs_del;
        /// <summary>
        /// STANDALONE CONSTRUCTOR OF THE OBJECT. Used (implicitly) when a procedure or function is called standalone, i.e. when it is not called from within a record form or record table, not even as a TABLE operation.
        /// </summary>
        public gspg_delim_prin_01(GDatabase db) : base(db) 
        {
            GInt32 pa_log_por_cislo = new GInt32();
            pa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_log_por_cislo = pa_log_por_cislo;
            GInt16 pa_com_mode = new GInt16();
            pa_com_mode.SourceColumn = "a_com_mode";
            m_oa_com_mode = pa_com_mode;
            GString pa_ixs_spi_akt = new GString(12);
            pa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
            m_oa_ixs_spi_akt = pa_ixs_spi_akt;
            GString pa_ixs_esu = new GString(12);
            pa_ixs_esu.SourceColumn = "a_ixs_esu";
            m_oa_ixs_esu = pa_ixs_esu;
            // v_ixs_del is an output holder but uses the same 12-character width and column naming
            // as the inputs.
            GString pv_ixs_del = new GString(12);
            pv_ixs_del.SourceColumn = "v_ixs_del";
            m_ov_ixs_del = pv_ixs_del;
            csOwnerName = "VAS";
            csPackageName = "";
            // Procedure SPG_DELIM_PRIN_01 under owner VAS, with no package.
            csProcedureName = "SPG_DELIM_PRIN_01";
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// STANDALONE CONSTRUCTOR OF THE OBJECT. Used (implicitly) when a procedure or function is called standalone, i.e. when it is not called from within a record form or record table, not even as a TABLE operation.
        /// </summary>
        public gspg_delim_prin_01() : this((GDatabase)null) {}

        /// <summary>
        /// IN: toto je pouze cislo faze, nikoliv cislo remotu ! (CelaCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public GInt32 a_log_por_cislo 
        {
            get
            {
                // The phase number falls back to the session value when it is null.
                if (m_oa_log_por_cislo.IsNull)
                {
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
                if (m_oa_com_mode.IsNull)
                {
                    // The compatibility mode falls back to 0 when it is null.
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
        /// IN: predavact ESU (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public GString a_ixs_esu 
        {
            get
            {
                return m_oa_ixs_esu;
            }
            set
            {
                m_oa_ixs_esu.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// LOG.CHYBOVEKODY/#FLD[v_err_code]: #FLD_DESC[v_err_code].
        /// </summary>
        public GInt32 v_err_code 
        {
            get
            {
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
        /// OUT: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public GString v_ixs_del 
        {
            get
            {
                // v_ixs_del is filled by the procedure; read it only after Execute, since before
                // that it holds null or whatever was set last.
                return m_ov_ixs_del;
            }
            set
            {
                m_ov_ixs_del.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: predavact ESU (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public void SetInParams(GString a_ixs_spi_akt,
               GString a_ixs_esu)
        {
            // Both inputs are checked before either is copied.
            if (a_ixs_spi_akt == null)
            {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if (a_ixs_esu == null)
            {
                throw new GArgumentNullException("a_ixs_esu");
            }
            // This overload leaves the phase number and compatibility mode to their defaults.
            m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;

        }
        /// <summary>
        /// IN: toto je pouze cislo faze, nikoliv cislo remotu ! (CelaCisloKladne).
        /// CteniCiselnik 
        /// IN: mod kompatibility (CelaCisloKladne).
        /// CteniCiselnik 
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: predavact ESU (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public void SetInParams(
               GInt32 a_log_por_cislo,               GInt16 a_com_mode,               GString a_ixs_spi_akt,               GString a_ixs_esu)
        {
            // All four inputs are null-checked before any assignment.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_spi_akt == null)
            {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if (a_ixs_esu == null)
            {
                throw new GArgumentNullException("a_ixs_esu");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;

        }
        
        /// <summary>
        /// STANDALONE PROCEDURE RUN - used (implicitly)externí aplikace
        /// </summary>
        public void Execute()
        {
            // Prepare, bind, execute, check, in that fixed order; v_ixs_del is read from the
            // outputs after the call.
            SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            SpDefineInParams(
                a_log_por_cislo,                a_com_mode,                a_ixs_spi_akt,                a_ixs_esu);
            // v_ixs_del is bound last, after the five shared error outputs, and that position must
            // match the procedure.
            SpDefineOutParams(
                v_err_code,                v_sql_err,                v_isam_err,                v_err_txt,                o_lok_err,                v_ixs_del);
            SpExecute();
            CheckSpResult();
        }

#pragma warning disable CS0809
        /// <summary>
        /// Obsolete entry point that delegates to Execute and ignores its arguments.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
#pragma warning restore CS0809
    }   // class: gspg_delim_prin_01
}   // namespace  Telvovio.Spi.Server
