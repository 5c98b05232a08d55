/*
 * Wraps one call to the stored procedure SPG_WFLCJ_MAKE_01 owned by VAS. Its parameter layout
 * matches gspg_wflcj_chang_01, except that the first key input is a_ixp_prim. A caller sets the
 * inputs through SetInParams or the properties, then calls Execute. Execute prepares the
 * procedure, passes seven inputs and ten outputs, runs it and checks the result. The five error
 * outputs read and write the base class's Gin error members, while the other five outputs sit in
 * their own fields. The session inputs a_log_por_cislo and a_com_mode supply defaults in their
 * getters when left null.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

    /// <summary>
    /// 
    /// This class implements auto-generated interface for SPG_WFLCJ_MAKE_01 stored procedure.
    /// 
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_wflcj_make_01: 
        GSpgLogicGinBase,
        GSPGenerator470
    {
        #region Private variables

        /// <summary>
        /// SourceColumn on each object holds the matching procedure parameter name; m_oa_ fields
        /// back the a_ inputs and m_oo_ fields back the o_ outputs.
        /// </summary>
        private GInt32 m_oa_log_por_cislo=new GInt32(){SourceColumn="a_log_por_cislo"};
        private GInt16 m_oa_com_mode=new GInt16(){SourceColumn="a_com_mode"};
        private GString m_oa_ixp_prim=new GString(12){SourceColumn="a_ixp_prim"};
        private GDateTime m_oa_dat_zmena=new GDateTime(){SourceColumn="a_dat_zmena"};
        private GInt16 m_oa_rok=new GInt16(){SourceColumn="a_rok"};
        private GString m_oa_sslden=new GString(6){SourceColumn="a_sslden"};
        private GInt32 m_oa_por_cislo=new GInt32(){SourceColumn="a_por_cislo"};
        /// <summary>
        /// These output objects are separate from the inputs with the same base name, so setting
        /// a_dat_zmena does not change o_dat_zmena; only the procedure's output fills them.
        /// </summary>
        private GDateTime m_oo_dat_zmena=new GDateTime(){SourceColumn="o_dat_zmena"};
        private GString m_oo_cj=new GString(50){SourceColumn="o_cj"};
        private GInt16 m_oo_rok=new GInt16(){SourceColumn="o_rok"};
        private GString m_oo_sslden=new GString(6){SourceColumn="o_sslden"};
        private GInt32 m_oo_por_cislo=new GInt32(){SourceColumn="o_por_cislo"};

        #endregion

        #region Constructors

        /// <summary>
        /// Sets owner VAS and procedure SPG_WFLCJ_MAKE_01 and hands the database to the base class;
        /// the procedure is not called here.
        /// </summary>
        public gspg_wflcj_make_01(GDatabase db):base(db)
        {
            csOwnerName="VAS";
            csPackageName="";
            csProcedureName="SPG_WFLCJ_MAKE_01";
        }
		
        /// <summary>
        /// Delegates with a null GDatabase so the same procedure names are set.
        /// </summary>
        public gspg_wflcj_make_01():this((GDatabase)null)
        {
        }

        #endregion

        #region Parameters

        public GInt32 a_log_por_cislo
        {
            get
            {
                // If the caller supplied nothing, the session's LogPorCislo value is stored in the
                // field on first read. It is then reused for every later read and every later
                // Execute on this instance, even if the session value changes.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
                }
				
                return(m_oa_log_por_cislo);
            }
            set
            {
                // Replaces the object outright instead of copying its value, so the object's own
                // SourceColumn replaces the one from the field initializer.
                m_oa_log_por_cislo=value;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Falls back to 0 on the first read while null and keeps that 0 for later
                    // reads.
                    m_oa_com_mode.DbValue=0;
                }
				
                return(m_oa_com_mode);
            }
            set
            {
                m_oa_com_mode=value;
            }
        }

        public GString a_ixp_prim
        {
            get
            {
                return(m_oa_ixp_prim);
            }
            set
            {
                m_oa_ixp_prim=value;
            }
        }

        public GDateTime a_dat_zmena
        {
            get
            {
                return(m_oa_dat_zmena);
            }
            set
            {
                m_oa_dat_zmena=value;
            }
        }

        public GInt16 a_rok
        {
            get
            {
                return(m_oa_rok);
            }
            set
            {
                m_oa_rok=value;
            }
        }

        public GString a_sslden
        {
            get
            {
                return(m_oa_sslden);
            }
            set
            {
                m_oa_sslden=value;
            }
        }

        public GInt32 a_por_cislo
        {
            get
            {
                return(m_oa_por_cislo);
            }
            set
            {
                m_oa_por_cislo=value;
            }
        }

        /// <summary>
        /// This and the following four error outputs are views onto the base class's Gin error
        /// members rather than fields here, so they share state with the base class.
        /// </summary>
        public GInt32 o_gor_err
        {
            get
            {
                return(GinErrCode);
            }
            set
            {
                GinErrCode=value;
            }
        }

        public GInt32 o_sql_err
        {
            get
            {
                return(GinSqlErr);
            }
            set
            {
                GinSqlErr=value;
            }
        }

        public GInt32 o_isam_err
        {
            get
            {
                return(GinIsamErr);
            }
            set
            {
                GinIsamErr=value;
            }
        }

        public GString o_txt_err
        {
            get
            {
                return(GinTxtErr);
            }
            set
            {
                GinTxtErr=value;
            }
        }

        public GString o_lok_err
        {
            get
            {
                return(GinLokErr);
            }
            set
            {
                GinLokErr=value;
            }
        }

        /// <summary>
        /// From here on the outputs are backed by this class's own fields and follow the error
        /// outputs in Execute's output list.
        /// </summary>
        public GDateTime o_dat_zmena
        {
            get
            {
                return(m_oo_dat_zmena);
            }
            set
            {
                m_oo_dat_zmena=value;
            }
        }

        public GString o_cj
        {
            get
            {
                return(m_oo_cj);
            }
            set
            {
                m_oo_cj=value;
            }
        }

        public GInt16 o_rok
        {
            get
            {
                return(m_oo_rok);
            }
            set
            {
                m_oo_rok=value;
            }
        }

        public GString o_sslden
        {
            get
            {
                return(m_oo_sslden);
            }
            set
            {
                m_oo_sslden=value;
            }
        }

        public GInt32 o_por_cislo
        {
            get
            {
                return(m_oo_por_cislo);
            }
            set
            {
                m_oo_por_cislo=value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Short overload: sets only the five key inputs, leaving the two session inputs to their
        /// earlier values or getter defaults. No field is written until every argument has passed
        /// its null check, so a GArgumentNullException leaves the instance as it was.
        /// </summary>
        public void SetInParams(GString a_ixp_prim,GDateTime a_dat_zmena,GInt16 a_rok,GString a_sslden,GInt32 a_por_cislo)
        {
            if (a_ixp_prim == (GString)null)
            {
                throw new GArgumentNullException("a_ixp_prim");
            }

            if (a_dat_zmena == (GDateTime)null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }

            if (a_rok == (GInt16)null)
            {
                throw new GArgumentNullException("a_rok");
            }

            if (a_sslden == (GString)null)
            {
                throw new GArgumentNullException("a_sslden");
            }

            if (a_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_por_cislo");
            }

            // Copies values into the existing field objects, keeping their SourceColumn names,
            // instead of storing the caller's objects.
            m_oa_ixp_prim.DbValue=a_ixp_prim.DbValue;
            m_oa_dat_zmena.DbValue=a_dat_zmena.DbValue;
            m_oa_rok.DbValue=a_rok.DbValue;
            m_oa_sslden.DbValue=a_sslden.DbValue;
            m_oa_por_cislo.DbValue=a_por_cislo.DbValue;
        }

        /// <summary>
        /// Full overload: also sets a_log_por_cislo and a_com_mode explicitly, so their getter
        /// defaults are not used.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp_prim,GDateTime a_dat_zmena,GInt16 a_rok,GString a_sslden,GInt32 a_por_cislo)
        {
            if (a_log_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == (GInt16)null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixp_prim == (GString)null)
            {
                throw new GArgumentNullException("a_ixp_prim");
            }

            if (a_dat_zmena == (GDateTime)null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }

            if (a_rok == (GInt16)null)
            {
                throw new GArgumentNullException("a_rok");
            }

            if (a_sslden == (GString)null)
            {
                throw new GArgumentNullException("a_sslden");
            }

            if (a_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_por_cislo");
            }

            m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue=a_com_mode.DbValue;
            m_oa_ixp_prim.DbValue=a_ixp_prim.DbValue;
            m_oa_dat_zmena.DbValue=a_dat_zmena.DbValue;
            m_oa_rok.DbValue=a_rok.DbValue;
            m_oa_sslden.DbValue=a_sslden.DbValue;
            m_oa_por_cislo.DbValue=a_por_cislo.DbValue;
        }

        /// <summary>
        /// Runs in a fixed sequence: prepare, define inputs, define outputs, execute, check. Inputs
        /// are read through the getters, so the session defaults are filled here. Both lists are
        /// positional, so reordering them shifts values between slots.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName,PackageName,ProcedureName);
            SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixp_prim,a_dat_zmena,a_rok,a_sslden,a_por_cislo);
            SpDefineOutParams(o_gor_err,o_sql_err,o_isam_err,o_txt_err,o_lok_err,o_dat_zmena,o_cj,o_rok,o_sslden,o_por_cislo);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Marked obsolete; AutoLog, AutoEndTrans and LogPorCislo are all ignored and the call is
        /// the same as Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog,bool AutoEndTrans,int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
