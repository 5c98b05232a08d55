/*
 * Wraps one call to the stored procedure SPG_VYJPSPISZUP_01 owned by VAS. A caller fills the
 * inputs through SetInParams or the properties, then calls Execute, which prepares the procedure,
 * passes seven inputs and six outputs, runs it and checks the result. The two session inputs,
 * a_log_por_cislo and a_com_mode, fill themselves in their getters when still null, so the short
 * SetInParams overload can leave them out. The error outputs have no fields here and map onto the
 * base class's Gin error members; only v_dat_zmena is kept in a field of this class.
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
    /// This class implements auto-generated interface for SPG_VYJPSPISZUP_01 stored procedure.
    /// 
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_vyjpspiszup_01: 
        GSpgLogicGinBase,
        GSPGenerator470
    {
        #region Private variables

        /// <summary>
        /// Each parameter object carries its procedure parameter name in SourceColumn. These
        /// objects are created with the instance and passed to Execute's define calls through the
        /// properties, unless a setter has swapped them for other objects.
        /// </summary>
        private GInt32 m_oa_log_por_cislo=new GInt32(){SourceColumn="a_log_por_cislo"};
        private GInt16 m_oa_com_mode=new GInt16(){SourceColumn="a_com_mode"};
        private GString m_oa_ixs_zup=new GString(12){SourceColumn="a_ixs_zup"};
        private GString m_oa_ixp=new GString(12){SourceColumn="a_ixp"};
        private GString m_oa_ixs_spi=new GString(12){SourceColumn="a_ixs_spi"};
        private GInt16 m_oa_mod_prepocet=new GInt16(){SourceColumn="a_mod_prepocet"};
        private GInt16 m_oa_rezim_ska=new GInt16(){SourceColumn="a_rezim_ska"};
        /// <summary>
        /// Despite the v_ prefix, this is passed with the outputs in Execute, not with the inputs.
        /// </summary>
        private GDateTime m_ov_dat_zmena=new GDateTime(){SourceColumn="v_dat_zmena"};

        #endregion

        #region Constructors

        /// <summary>
        /// Only names the target procedure and hands the database to the base class; nothing runs
        /// until Execute.
        /// </summary>
        public gspg_vyjpspiszup_01(GDatabase db):base(db)
        {
            csOwnerName="VAS";
            csPackageName="";
            csProcedureName="SPG_VYJPSPISZUP_01";
        }
		
        /// <summary>
        /// Passes a null GDatabase on to the other constructor, so the procedure names are set the
        /// same way.
        /// </summary>
        public gspg_vyjpspiszup_01():this((GDatabase)null)
        {
        }

        #endregion

        #region Parameters

        public GInt32 a_log_por_cislo
        {
            get
            {
                // When no value was given, the session's LogPorCislo value is written into the
                // field itself. The first read therefore fixes the value, and later reads return
                // it even if the session value changes. Execute reads this getter, so a call
                // through the short SetInParams overload still sends the session value.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
                }
				
                return(m_oa_log_por_cislo);
            }
            set
            {
                // Replaces the whole object, unlike SetInParams, which writes into the existing
                // one; the new object keeps whatever SourceColumn it was built with.
                m_oa_log_por_cislo=value;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Same lazy default as a_log_por_cislo, with 0 written when the caller gave no
                    // value.
                    m_oa_com_mode.DbValue=0;
                }
				
                return(m_oa_com_mode);
            }
            set
            {
                m_oa_com_mode=value;
            }
        }

        public GString a_ixs_zup
        {
            get
            {
                return(m_oa_ixs_zup);
            }
            set
            {
                m_oa_ixs_zup=value;
            }
        }

        public GString a_ixp
        {
            get
            {
                return(m_oa_ixp);
            }
            set
            {
                m_oa_ixp=value;
            }
        }

        public GString a_ixs_spi
        {
            get
            {
                return(m_oa_ixs_spi);
            }
            set
            {
                m_oa_ixs_spi=value;
            }
        }

        public GInt16 a_mod_prepocet
        {
            get
            {
                return(m_oa_mod_prepocet);
            }
            set
            {
                m_oa_mod_prepocet=value;
            }
        }

        public GInt16 a_rezim_ska
        {
            get
            {
                return(m_oa_rezim_ska);
            }
            set
            {
                m_oa_rezim_ska=value;
            }
        }


        /// <summary>
        /// This error output and the four after it read and write the base class's Gin error
        /// members, so they share state with the base class instead of holding their own.
        /// </summary>
        public GInt32 v_err_code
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

        public GInt32 v_sql_err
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

        public GInt32 v_isam_err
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

        public GString v_err_txt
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

        public GDateTime v_dat_zmena
        {
            get
            {
                return(m_ov_dat_zmena);
            }
            set
            {
                m_ov_dat_zmena=value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Short overload that leaves a_log_por_cislo and a_com_mode as they are, so their getter
        /// defaults apply at Execute unless they were set earlier. Every argument is checked before
        /// any field is written, so a GArgumentNullException leaves the object unchanged.
        /// </summary>
        public void SetInParams(GString a_ixs_zup,GString a_ixp,GString a_ixs_spi,GInt16 a_mod_prepocet,GInt16 a_rezim_ska)
        {
            if (a_ixs_zup == (GString)null)
            {
                throw new GArgumentNullException("a_ixs_zup");
            }

            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            if (a_ixs_spi == (GString)null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_mod_prepocet == (GInt16)null)
            {
                throw new GArgumentNullException("a_mod_prepocet");
            }

            if (a_rezim_ska == (GInt16)null)
            {
                throw new GArgumentNullException("a_rezim_ska");
            }

            // Values are copied into the existing field objects, so the fields keep their own
            // objects and SourceColumn names.
            m_oa_ixs_zup.DbValue=a_ixs_zup.DbValue;
            m_oa_ixp.DbValue=a_ixp.DbValue;
            m_oa_ixs_spi.DbValue=a_ixs_spi.DbValue;
            m_oa_mod_prepocet.DbValue=a_mod_prepocet.DbValue;
            m_oa_rezim_ska.DbValue=a_rezim_ska.DbValue;
        }

        /// <summary>
        /// Full overload: it runs the same checks and copies, and it also sets the two session
        /// inputs, which then take precedence over their getter defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixs_zup,GString a_ixp,GString a_ixs_spi,GInt16 a_mod_prepocet,GInt16 a_rezim_ska)
        {
            if (a_log_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == (GInt16)null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixs_zup == (GString)null)
            {
                throw new GArgumentNullException("a_ixs_zup");
            }

            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            if (a_ixs_spi == (GString)null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_mod_prepocet == (GInt16)null)
            {
                throw new GArgumentNullException("a_mod_prepocet");
            }

            if (a_rezim_ska == (GInt16)null)
            {
                throw new GArgumentNullException("a_rezim_ska");
            }

            m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue=a_com_mode.DbValue;
            m_oa_ixs_zup.DbValue=a_ixs_zup.DbValue;
            m_oa_ixp.DbValue=a_ixp.DbValue;
            m_oa_ixs_spi.DbValue=a_ixs_spi.DbValue;
            m_oa_mod_prepocet.DbValue=a_mod_prepocet.DbValue;
            m_oa_rezim_ska.DbValue=a_rezim_ska.DbValue;
        }

        /// <summary>
        /// Works in a fixed order: prepare the named procedure, define inputs, define outputs,
        /// execute, then check the result. The inputs are read through the property getters, so the
        /// session defaults are filled at this point. The argument lists are positional, so
        /// reordering them changes which value goes in which slot.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName,PackageName,ProcedureName);
            SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixs_zup,a_ixp,a_ixs_spi,a_mod_prepocet,a_rezim_ska);
            SpDefineOutParams(v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err,v_dat_zmena);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Marked obsolete; all three arguments are ignored and the call behaves exactly like
        /// Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog,bool AutoEndTrans,int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
