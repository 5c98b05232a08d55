/*
 * Wraps one call to the database procedure SPG_GDU_EXISTIN_01 under owner VAS. It has four inputs,
 * five error outputs that pass through to the base class, and one result of its own, o_ixb_sip.
 * Callers set the inputs through SetInParams or the properties, call Execute, then read o_ixb_sip
 * and the error properties. The log number and mode default, when read while still null, to the
 * session's log number and to 0.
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
   public class gspg_gdu_existin_01 : GSpgLogicGinBase, GSPGenerator470
   {
        /// <summary>
        /// Builds all five parameter objects, including the output o_ixb_sip, before any call. As a
        /// result, Execute has a live object to pass to SpDefineOutParams.
        /// </summary>
        public gspg_gdu_existin_01(GDatabase db) : base(db)
        {
            m_oa_log_por_cislo = new GInt32
            {
                SourceColumn = "a_log_por_cislo"
            };
            m_oa_com_mode = new GInt16
            {
                SourceColumn = "a_com_mode"
            };
            m_oa_ixs_su_isu = new GString(12)
            {
                SourceColumn = "a_ixs_su_isu"
            };
            m_oa_id_sip_root_ent = new GString(254)
            {
                SourceColumn = "a_id_sip_root_ent"
            };
            m_oo_ixb_sip = new GString(12)
            {
                SourceColumn = "o_ixb_sip"
            };
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GDU_EXISTIN_01";
        }
       
        public gspg_gdu_existin_01()
            : this(null)
        {
        }

        private GInt32 m_oa_log_por_cislo;
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null log number is filled from SessionInfo.LogPorCislo and kept in the object.
                // It is applied when Execute reads this property to bind the inputs.
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                return m_oa_log_por_cislo;
            }
            set
            {
                m_oa_log_por_cislo = value;
            }
        }

        private GInt16 m_oa_com_mode;
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 and stays stored. This is the value Execute sends after
                // the two-argument SetInParams, which leaves the mode untouched.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }

        private GString m_oa_ixs_su_isu;
        public GString a_ixs_su_isu
        {
            get
            {
                return m_oa_ixs_su_isu;
            }
            set
            {
                m_oa_ixs_su_isu = value;
            }
        }

        private GString m_oa_id_sip_root_ent;
        public GString a_id_sip_root_ent
        {
            get
            {
                return m_oa_id_sip_root_ent;
            }
            set
            {
                m_oa_id_sip_root_ent = value;
            }
        }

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
        /// Unlike the error outputs, this result has its own field. Its setter swaps the object, so
        /// an object assigned after Execute is not the one that was bound.
        /// </summary>
        private GString m_oo_ixb_sip;
        public GString o_ixb_sip
        {
            get
            {
                return m_oo_ixb_sip;
            }
            set
            {
                m_oo_ixb_sip = value;
            }
        }

        /// <summary>
        /// Checks both arguments for null before copying either, so a GArgumentNullException leaves
        /// both inputs unchanged. Values are copied by DbValue into the existing objects, and the
        /// log number and mode are left to their getter defaults.
        /// </summary>
        public void SetInParams(GString a_ixs_su_isu, GString a_id_sip_root_ent)
        {
            if (a_ixs_su_isu == null) { throw new GArgumentNullException("a_ixs_su_isu"); }
            if (a_id_sip_root_ent == null) { throw new GArgumentNullException("a_id_sip_root_ent"); }

            m_oa_ixs_su_isu.DbValue = a_ixs_su_isu.DbValue;
            m_oa_id_sip_root_ent.DbValue = a_id_sip_root_ent.DbValue;
        }

        /// <summary>
        /// Runs all four null checks before any copy, so one null argument leaves every input as it
        /// was.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_su_isu, GString a_id_sip_root_ent)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_su_isu == null) { throw new GArgumentNullException("a_ixs_su_isu"); }
            if (a_id_sip_root_ent == null) { throw new GArgumentNullException("a_id_sip_root_ent"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_su_isu.DbValue = a_ixs_su_isu.DbValue;
            m_oa_id_sip_root_ent.DbValue = a_id_sip_root_ent.DbValue;
        }

        /// <summary>
        /// The inputs are read, and thus defaulted, at the define step. o_ixb_sip is bound as the
        /// sixth output after the five error properties and is read once this returns.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_su_isu, a_id_sip_root_ent);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, o_ixb_sip);

            SpExecute();

            CheckSpResult();
        }

        /// <summary>
        /// Ignores all three arguments and only calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
          Execute();
        }
    }
}
