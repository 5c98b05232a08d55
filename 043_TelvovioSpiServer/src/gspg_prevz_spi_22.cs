// File generated (by G-Studio), do not edit!
// =============================================================
// Generated procedure (without implementation)
using System;
using System.Security;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.Support;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.Database;
namespace Telvovio.Spi.Server
{
    [SecurityCritical]
    public  class gspg_prevz_spi_22 : GSpgLogicGinBase, GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixp;
        private GString m_oa_ixs_spi;
        private GString m_oa_ixs_fun_spi;
        private GInt32 m_oa_uzav;

		public gspg_prevz_spi_22(GDatabase db) : base(db)
        {
            m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
            m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
            m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
            m_oa_ixs_spi = new GString(12) {SourceColumn = "a_ixs_spi"};
            m_oa_ixs_fun_spi = new GString(12) {SourceColumn = "a_ixs_fun_spi"};
            m_oa_uzav = new GInt32 {SourceColumn = "a_uzav"};
            csOwnerName = "VAS";
            csPackageName="";
            csProcedureName = "SPG_PREVZ_SPI_22";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
		}

        public gspg_prevz_spi_22() : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }

            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
		}
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }

            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
		}
        public GString a_ixp
        {
            get
            {
                return m_oa_ixp;
            }

            set
            {
                m_oa_ixp.DbValue = value.DbValue;
            }
		}
        public GString a_ixs_spi
        {
            get
            {
                return m_oa_ixs_spi;
            }

            set
            {
                m_oa_ixs_spi.DbValue = value.DbValue;
            }
		}
        public GString a_ixs_fun_spi
        {
            get
            {
                return m_oa_ixs_fun_spi;
            }

            set
            {
                m_oa_ixs_fun_spi.DbValue = value.DbValue;
            }
		}
        public GInt32 a_uzav
        {
            get
            {
                return m_oa_uzav;
            }

            set
            {
                m_oa_uzav.DbValue = value.DbValue;
            }
		}
        public GInt32 o_err_code
        {
            get
            {
                return GinErrCode;
            }

            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
		}
        public GInt32 o_sql_err
        {
            get
            {
                return GinSqlErr;
            }

            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
		}
        public GInt32 o_isam_err
        {
            get
            {
                return GinIsamErr;
            }

            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
		}
        public GString o_err_txt
        {
            get
            {
                return GinTxtErr;
            }

            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
		}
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
		}
        public void SetInParams(GString a_ixp,GString a_ixs_spi,GString a_ixs_fun_spi,GInt32 a_uzav)
        {
            if (a_ixp == null)
            {
                 throw new GArgumentNullException("a_ixp");
            }

            if (a_ixs_spi == null)
            {
                 throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_ixs_fun_spi == null)
            {
                 throw new GArgumentNullException("a_ixs_fun_spi");
            }

            if (a_uzav == null)
            {
                 throw new GArgumentNullException("a_uzav");
            }

            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
            m_oa_uzav.DbValue = a_uzav.DbValue;
        }

        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp,GString a_ixs_spi,GString a_ixs_fun_spi,GInt32 a_uzav)
        {
            if (a_log_por_cislo == null)
            {
                 throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == null)
            {
                 throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixp == null)
            {
                 throw new GArgumentNullException("a_ixp");
            }

            if (a_ixs_spi == null)
            {
                 throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_ixs_fun_spi == null)
            {
                 throw new GArgumentNullException("a_ixs_fun_spi");
            }

            if (a_uzav == null)
            {
                 throw new GArgumentNullException("a_uzav");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
            m_oa_uzav.DbValue = a_uzav.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName,PackageName,ProcedureName);
            SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixp,a_ixs_spi,a_ixs_fun_spi,a_uzav
            );
            SpDefineOutParams(o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err
            );
            SpExecute();
            CheckSpResult();
        }

        #pragma warning disable 618
        [Obsolete]
        public void ExecuteGin(bool AutoLog,bool AutoEndTrans,int LogPorCislo)
        {
            Execute();
        }
        #pragma warning restore 618
    }
}
