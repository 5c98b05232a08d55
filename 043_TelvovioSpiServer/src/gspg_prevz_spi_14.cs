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
    public  class gspg_prevz_spi_14 : GSpgLogicGinBase, GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi;
        private GString m_oa_ixs_su;
        private GString m_oa_ixs_fun;
        private GString m_oa_umisteni;
        private GInt32 m_oa_uzav;
        private GInt32 m_oa_lpc;
        private GString m_oo_ixs_zup_ret;

		public gspg_prevz_spi_14(GDatabase db) : base(db)
        {
            m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
            m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
            m_oa_ixs_spi = new GString(12) {SourceColumn = "a_ixs_spi"};
            m_oa_ixs_su = new GString(12) {SourceColumn = "a_ixs_su"};
            m_oa_ixs_fun = new GString(12) {SourceColumn = "a_ixs_fun"};
            m_oa_umisteni = new GString(20) {SourceColumn = "a_umisteni"};
            m_oa_uzav = new GInt32 {SourceColumn = "a_uzav"};
            m_oa_lpc = new GInt32 {SourceColumn = "a_lpc"};
            m_oo_ixs_zup_ret = new GString(12) {SourceColumn = "o_ixs_zup_ret"};
            csOwnerName = "vas";
            csPackageName="";
            csProcedureName = "spg_prevz_spi_14";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
		}

        public gspg_prevz_spi_14() : this(null)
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
        public GString a_ixs_su
        {
            get
            {
                return m_oa_ixs_su;
            }

            set
            {
                m_oa_ixs_su.DbValue = value.DbValue;
            }
		}
        public GString a_ixs_fun
        {
            get
            {
                return m_oa_ixs_fun;
            }

            set
            {
                m_oa_ixs_fun.DbValue = value.DbValue;
            }
		}
        public GString a_umisteni
        {
            get
            {
                return m_oa_umisteni;
            }

            set
            {
                m_oa_umisteni.DbValue = value.DbValue;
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
        public GInt32 a_lpc
        {
            get
            {
                return m_oa_lpc;
            }

            set
            {
                m_oa_lpc.DbValue = value.DbValue;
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
        public GString o_ixs_zup_ret
        {
            get
            {
                return m_oo_ixs_zup_ret;
            }

            set
            {
                m_oo_ixs_zup_ret.DbValue = value.DbValue;
            }
		}
        public void SetInParams(GString a_ixs_spi,GString a_ixs_su,GString a_ixs_fun,GString a_umisteni,GInt32 a_uzav,GInt32 a_lpc)
        {
            if (a_ixs_spi == null)
            {
                 throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_ixs_su == null)
            {
                 throw new GArgumentNullException("a_ixs_su");
            }

            if (a_ixs_fun == null)
            {
                 throw new GArgumentNullException("a_ixs_fun");
            }

            if (a_umisteni == null)
            {
                 throw new GArgumentNullException("a_umisteni");
            }

            if (a_uzav == null)
            {
                 throw new GArgumentNullException("a_uzav");
            }

            if (a_lpc == null)
            {
                 throw new GArgumentNullException("a_lpc");
            }

            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_umisteni.DbValue = a_umisteni.DbValue;
            m_oa_uzav.DbValue = a_uzav.DbValue;
            m_oa_lpc.DbValue = a_lpc.DbValue;
        }

        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixs_spi,GString a_ixs_su,GString a_ixs_fun,GString a_umisteni,GInt32 a_uzav,GInt32 a_lpc)
        {
            if (a_log_por_cislo == null)
            {
                 throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == null)
            {
                 throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixs_spi == null)
            {
                 throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_ixs_su == null)
            {
                 throw new GArgumentNullException("a_ixs_su");
            }

            if (a_ixs_fun == null)
            {
                 throw new GArgumentNullException("a_ixs_fun");
            }

            if (a_umisteni == null)
            {
                 throw new GArgumentNullException("a_umisteni");
            }

            if (a_uzav == null)
            {
                 throw new GArgumentNullException("a_uzav");
            }

            if (a_lpc == null)
            {
                 throw new GArgumentNullException("a_lpc");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_umisteni.DbValue = a_umisteni.DbValue;
            m_oa_uzav.DbValue = a_uzav.DbValue;
            m_oa_lpc.DbValue = a_lpc.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName,PackageName,ProcedureName);
            SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixs_spi,a_ixs_su,a_ixs_fun,a_umisteni
                             ,a_uzav,a_lpc
            );
            SpDefineOutParams(o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err,o_ixs_zup_ret
            );
            SpExecute();
            CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            DbExecute(a_error_location_code,OwnerName,PackageName,ProcedureName,
            new IGDbType[]  {a_log_por_cislo,a_com_mode,a_ixs_spi,a_ixs_su,a_ixs_fun,a_umisteni
                    ,a_uzav,a_lpc            },
            new IGDbType[]  {o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err,o_ixs_zup_ret
            }
            );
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
