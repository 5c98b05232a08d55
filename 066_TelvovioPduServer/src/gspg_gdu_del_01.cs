/*
 * Wraps one call to the database procedure SPG_GDU_DEL_01 under owner VAS. The constructor builds
 * one parameter object per input, and callers fill them through SetInParams or the properties.
 * Execute then prepares the call, binds seven inputs and five outputs, runs it and checks the
 * result. The log number and mode inputs fill themselves when read while still null, the first
 * from the session and the second with 0, so the five-argument SetInParams relies on those
 * defaults. The five outputs have no fields here; they pass straight through to the base class's
 * error fields and are read after Execute returns.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Pdu.Server
{
   [SecurityCritical]
   public class gspg_gdu_del_01 : GSpgLogicGinBase, GSPGenerator470
   {

        /// <summary>
        /// Creates each input object up front with its source column name, and the string ones with
        /// a size of 12 or 200. SetInParams can then copy values into existing objects rather than
        /// create them.
        /// </summary>
        public gspg_gdu_del_01(GDatabase db) : base(db)
        {
            m_oa_log_por_cislo = new GInt32
            {
                SourceColumn = "a_log_por_cislo"
            };
            m_oa_com_mode = new GInt16
            {
                SourceColumn = "a_com_mode"
            };
            m_oa_ixs_zup_new = new GString(12)
            {
                SourceColumn = "a_ixs_zup_new"
            };
            m_oa_id_root = new GString(200)
            {
                SourceColumn = "a_id_root"
            };
            m_oa_ixs_spi = new GString(12)
            {
                SourceColumn = "a_ixs_spi"
            };
            m_oa_ixs_su = new GString(12)
            {
                SourceColumn = "a_ixs_su"
            };
            m_oa_rezim = new GInt16
            {
                SourceColumn = "a_rezim"
            };
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GDU_DEL_01";
        }
       
        public gspg_gdu_del_01()
            : this(null)
        {
        }

        private GInt32 m_oa_log_por_cislo;
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null log number is filled from SessionInfo.LogPorCislo on read and stored in
                // the object. Execute reads this property when binding, so it sends the session's
                // number unless a caller set one.
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                return m_oa_log_por_cislo;
            }
            set
            {
                // The setter swaps the whole object, unlike SetInParams, which copies into the
                // current one. A later SetInParams therefore writes into whatever object was last
                // assigned here.
                m_oa_log_por_cislo = value;
            }
        }

        private GInt16 m_oa_com_mode;
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 on read and stays stored. The five-argument SetInParams
                // never touches it, so Execute then sends 0.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }

        private GString m_oa_ixs_zup_new;
        public GString a_ixs_zup_new
        {
            get
            {
                return m_oa_ixs_zup_new;
            }
            set
            {
                m_oa_ixs_zup_new = value;
            }
        }

        private GString m_oa_id_root;
        public GString a_id_root
        {
            get
            {
                return m_oa_id_root;
            }
            set
            {
                m_oa_id_root = value;
            }
        }

        private GString m_oa_ixs_spi;
        public GString a_ixs_spi
        {
            get
            {
                return m_oa_ixs_spi;
            }
            set
            {
                m_oa_ixs_spi = value;
            }
        }

        private GString m_oa_ixs_su;
        public GString a_ixs_su
        {
            get
            {
                return m_oa_ixs_su;
            }
            set
            {
                m_oa_ixs_su = value;
            }
        }

        private GInt16 m_oa_rezim;
        public GInt16 a_rezim
        {
            get
            {
                return m_oa_rezim;
            }
            set
            {
                m_oa_rezim = value;
            }
        }

        /// <summary>
        /// The five output properties have no storage of their own: each reads and writes an error
        /// field of the base class.
        /// </summary>
        public GInt32 v_err_code
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode = value;
            }
        }

        public GInt32 v_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr = value;
            }
        }

        public GInt32 v_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr = value;
            }
        }

        public GString v_err_txt
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr = value;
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
                GinLokErr = value;
            }
        }

        /// <summary>
        /// Sets only the five procedure-specific inputs and leaves the log number and mode to their
        /// getter defaults. Every argument is null-checked before any copy, so one null argument
        /// throws GArgumentNullException and leaves all inputs as they were.
        /// </summary>
        public void SetInParams(GString a_ixs_zup_new, GString a_id_root, GString a_ixs_spi, GString a_ixs_su, GInt16 a_rezim)
        {
            if (a_ixs_zup_new == null) { throw new GArgumentNullException("a_ixs_zup_new"); }
            if (a_id_root == null) { throw new GArgumentNullException("a_id_root"); }
            if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
            if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

            m_oa_ixs_zup_new.DbValue = a_ixs_zup_new.DbValue;
            m_oa_id_root.DbValue = a_id_root.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        /// <summary>
        /// Also sets the log number and mode explicitly, so their getter defaults only apply if the
        /// copied values are null. It keeps the same check-all-then-copy order.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup_new, GString a_id_root, GString a_ixs_spi, GString a_ixs_su, GInt16 a_rezim)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_zup_new == null) { throw new GArgumentNullException("a_ixs_zup_new"); }
            if (a_id_root == null) { throw new GArgumentNullException("a_id_root"); }
            if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
            if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
            if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zup_new.DbValue = a_ixs_zup_new.DbValue;
            m_oa_id_root.DbValue = a_id_root.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        /// <summary>
        /// The fixed order is prepare, define inputs, define outputs, execute, check. Reading the
        /// input properties at the define step is what applies the log number and mode defaults.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zup_new, a_id_root, a_ixs_spi, a_ixs_su, a_rezim);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);

            SpExecute();

            CheckSpResult();
        }

        /// <summary>
        /// Ignores all three arguments and just runs Execute, so the values passed here change
        /// nothing.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
          Execute();
        }

   }
}
