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
    /// A data structure used when processing records obtained by the Telvovio.Spi.Server.gspg_delim_prid_01. The object may be created using functions <see cref="Telvovio.Ginis.DbModel.GinisDbModel.CreateGin"/> or <see cref="GFormData.CreateDataInstance()"/>, 
    /// or by a standalone call of the constructor.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_delim_prid_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Same pattern as the other delimitation wrappers, with an extra a_id input and
        /// a_ixs_spi_akt placed ahead of a_ixs_del.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_id;
        private GString m_oa_ixs_spi_akt;
        private GString m_oa_ixs_del;
        private GInt16 m_oa_m_vyber;
        /// <summary>
        /// STANDALONE CONSTRUCTOR OF THE OBJECT. Used (implicitly) when a procedure or function is called standalone, i.e. when it is not called from within a record form or record table, not even as a TABLE operation.
        /// </summary>
        public gspg_delim_prid_01(GDatabase db) : base(db) 
        {
            GInt32 pa_log_por_cislo = new GInt32();
            pa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_log_por_cislo = pa_log_por_cislo;
            GInt16 pa_com_mode = new GInt16();
            pa_com_mode.SourceColumn = "a_com_mode";
            m_oa_com_mode = pa_com_mode;
            // a_id uses the same 12-character width as the unit identifiers.
            GString pa_id = new GString(12);
            pa_id.SourceColumn = "a_id";
            m_oa_id = pa_id;
            GString pa_ixs_spi_akt = new GString(12);
            pa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
            m_oa_ixs_spi_akt = pa_ixs_spi_akt;
            GString pa_ixs_del = new GString(12);
            pa_ixs_del.SourceColumn = "a_ixs_del";
            m_oa_ixs_del = pa_ixs_del;
            GInt16 pa_m_vyber = new GInt16();
            pa_m_vyber.SourceColumn = "a_m_vyber";
            m_oa_m_vyber = pa_m_vyber;
            csOwnerName = "VAS";
            csPackageName = "";
            // Owner VAS, no package, procedure SPG_DELIM_PRID_01; Execute passes these names as
            // they are.
            csProcedureName = "SPG_DELIM_PRID_01";
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// STANDALONE CONSTRUCTOR OF THE OBJECT. Used (implicitly) when a procedure or function is called standalone, i.e. when it is not called from within a record form or record table, not even as a TABLE operation.
        /// </summary>
        public gspg_delim_prid_01() : this((GDatabase)null) {}

        /// <summary>
        /// IN: toto je pouze cislo faze, nikoliv cislo remotu ! (CelaCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public GInt32 a_log_por_cislo 
        {
            get
            {
                // A null phase number is taken from SessionInfo on first read and kept.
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
                // The compatibility mode defaults to 0 when it has never been set.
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
        /// IN: identifikator spisu, pokud jde o nesamostatnou agendu
        ///  (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public GString a_id 
        {
            get
            {
                // Per its comment, a_id applies to a non-independent agenda; when it is unset it
                // is sent as null.
                return m_oa_id;
            }
            set
            {
                m_oa_id.DbValue = value.DbValue;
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
        /// IN: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// </summary>
        public GString a_ixs_del 
        {
            get
            {
                return m_oa_ixs_del;
            }
            set
            {
                m_oa_ixs_del.DbValue = value.DbValue;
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
        /// IN: identifikator spisu, pokud jde o nesamostatnou agendu
        ///  (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: mod vybereni z INFO - 1=14-den  2=celyspis  3=vsevevsech  9=vse  (CiselnikCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public void SetInParams(GString a_id,
               GString a_ixs_spi_akt,               GString a_ixs_del,               GInt16 a_m_vyber)
        {
            // All four arguments are validated first, so a failure leaves the object untouched.
            if (a_id == null)
            {
                throw new GArgumentNullException("a_id");
            }
            if (a_ixs_spi_akt == null)
            {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if (a_ixs_del == null)
            {
                throw new GArgumentNullException("a_ixs_del");
            }
            if (a_m_vyber == null)
            {
                throw new GArgumentNullException("a_m_vyber");
            }
            // The phase number and compatibility mode are not touched here and fall back to their
            // getter defaults.
            m_oa_id.DbValue = a_id.DbValue;
            m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
            m_oa_m_vyber.DbValue = a_m_vyber.DbValue;

        }
        /// <summary>
        /// IN: toto je pouze cislo faze, nikoliv cislo remotu ! (CelaCisloKladne).
        /// CteniCiselnik 
        /// IN: mod kompatibility (CelaCisloKladne).
        /// CteniCiselnik 
        /// IN: identifikator spisu, pokud jde o nesamostatnou agendu
        ///  (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: ident. svisle cary pro spis. akt (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: indikacni svisla cara (CiselnikRetezecZnaku[1, 12]).
        /// CteniCiselnik 
        /// IN: mod vybereni z INFO - 1=14-den  2=celyspis  3=vsevevsech  9=vse  (CiselnikCisloKladne).
        /// CteniCiselnik 
        /// </summary>
        public void SetInParams(
               GInt32 a_log_por_cislo,               GInt16 a_com_mode,               GString a_id,               GString a_ixs_spi_akt,               GString a_ixs_del,               GInt16 a_m_vyber)
        {
            // The full overload sets all six inputs after checking each one for null.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_id == null)
            {
                throw new GArgumentNullException("a_id");
            }
            if (a_ixs_spi_akt == null)
            {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if (a_ixs_del == null)
            {
                throw new GArgumentNullException("a_ixs_del");
            }
            if (a_m_vyber == null)
            {
                throw new GArgumentNullException("a_m_vyber");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_id.DbValue = a_id.DbValue;
            m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
            m_oa_m_vyber.DbValue = a_m_vyber.DbValue;

        }
        
        /// <summary>
        /// STANDALONE PROCEDURE RUN - used (implicitly)externí aplikace
        /// </summary>
        public void Execute()
        {
            // Same steps and order as the other wrappers: prepare, bind, execute, check.
            SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // The binding order a_id, a_ixs_spi_akt, a_ixs_del differs from the sibling class and
            // has to match this procedure's signature.
            SpDefineInParams(
                a_log_por_cislo,                a_com_mode,                a_id,                a_ixs_spi_akt,                a_ixs_del,                a_m_vyber);
            SpDefineOutParams(
                v_err_code,                v_sql_err,                v_isam_err,                v_err_txt,                o_lok_err);
            SpExecute();
            CheckSpResult();
        }

#pragma warning disable CS0809
        /// <summary>
        /// Obsolete; its parameters are ignored.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
#pragma warning restore CS0809
    }   // class: gspg_delim_prid_01
}   // namespace  Telvovio.Spi.Server
