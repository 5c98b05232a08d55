/*
 * Wraps a second stored procedure call in the same pattern, with thirteen inputs and five outputs
 * and no output of its own. Inputs are kept in SourceColumn-tagged fields and filled either
 * through the property setters or one of two SetInParams overloads. Execute and DbExecute then
 * send them, both in the same order, together with the five error outputs held by the base class.
 * Callers read the results back through the o_-prefixed properties. As in the other wrapper,
 * a_log_por_cislo and a_com_mode default to the session number and 0 when read while null.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server.Procedures
{
    /// <summary>
    /// Parameter fields are never replaced after construction. Setters copy DbValue into them, so
    /// references that callers or the base class hold to these objects keep matching what is sent.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_rzadelesu01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region privatni parametry
        /// <summary>
        /// Filled lazily from the session by its getter. It is not a plain field read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        /// <summary>
        /// Filled lazily with 0 by its getter when it is still null at send time.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() {
            SourceColumn = "a_com_mode"
        };
        /// <summary>
        /// The remaining eleven inputs have no default. A field that no setter or overload has
        /// touched is sent in whatever state its constructor left it.
        /// </summary>
        private GString m_oa_ixs_zak = new GString(12) {
            SourceColumn = "a_ixs_zak"
        };
        private GInt16 m_oa_por_cis_nab = new GInt16() {
            SourceColumn = "a_por_cis_nab"
        };
        private GString m_oa_ixs_esu = new GString(12) {
            SourceColumn = "a_ixs_esu"
        };
        private GString m_oa_lic = new GString(4) {
            SourceColumn = "a_lic"
        };
        private GInt64 m_oa_ikc = new GInt64() {
            SourceColumn = "a_ikc"
        };
        private GString m_oa_ixs_lpc = new GString(12) {
            SourceColumn = "a_ixs_lpc"
        };
        private GString m_oa_ixs_fun = new GString(12) {
            SourceColumn = "a_ixs_fun"
        };
        private GString m_oa_ixs_su = new GString(12) {
            SourceColumn = "a_ixs_su"
        };
        private GInt16 m_oa_typ_ag = new GInt16() {
            SourceColumn = "a_typ_ag"
        };
        private GInt16 m_oa_rok = new GInt16() {
            SourceColumn = "a_rok"
        };
        private GString m_oa_ixs_zmp = new GString(12) {
            SourceColumn = "a_ixs_zmp"
        };
        #endregion
        /// <summary>
        /// Sets the owner, the empty package and this procedure's name for later use by the execute
        /// methods. It then tags the five base-held error objects; the tags use the o_ names, and
        /// since they are written through the getters they reach the base objects directly.
        /// </summary>
        public gspg_rzadelesu01(GDatabase db)
            : base(db) 
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_rzadelesu01";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Passes a null database to the other constructor, so the names and tags are set exactly
        /// as there.
        /// </summary>
        public gspg_rzadelesu01()
            : this((GDatabase)null)
        {
        } 

        // PARAMETRY
        public GInt32 a_log_por_cislo
        {
            get
            {
                // On the first null read, the session's LogPorCislo is copied into the field and
                // stays there. A later change in the session does not reach this instance unless
                // the field is cleared or set again.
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
        public GInt16 a_com_mode
        {
            get
            {
                // For example, when a caller never sets the mode, both Execute and DbExecute read
                // it here and send 0.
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
        /// Property names differ from the column names: this one sends a_ixs_zak,
        /// OfferSequenceNumber sends a_por_cis_nab, and so on down to ZmpIndex. The tags, not the
        /// property names, are what the SourceColumn values carry.
        /// </summary>
        public GString OrderIndex
        {
            get
            {
                return m_oa_ixs_zak;
            }
            set
            {
                m_oa_ixs_zak.DbValue = value.DbValue;
            }
        }
        public GInt16 OfferSequenceNumber
        {
            get
            {
                return m_oa_por_cis_nab;
            }
            set
            {
                m_oa_por_cis_nab.DbValue = value.DbValue;
            }
        }
        public GString EsuIndex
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
        public GString License
        {
            get
            {
                return m_oa_lic;
            }
            set
            {
                m_oa_lic.DbValue = value.DbValue;
            }
        }
        public GInt64 IkcCode
        {
            get
            {
                return m_oa_ikc;
            }
            set
            {
                m_oa_ikc.DbValue = value.DbValue;
            }
        }
        public GString LpcIndex
        {
            get
            {
                return m_oa_ixs_lpc;
            }
            set
            {
                m_oa_ixs_lpc.DbValue = value.DbValue;
            }
        }
        public GString FunctionIndex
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
        public GString SuIndex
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
        public GInt16 AgreementType
        {
            get
            {
                return m_oa_typ_ag;
            }
            set
            {
                m_oa_typ_ag.DbValue = value.DbValue;
            }
        }
        public GInt16 Year
        {
            get
            {
                return m_oa_rok;
            }
            set
            {
                m_oa_rok.DbValue = value.DbValue;
            }
        }
        public GString ZmpIndex
        {
            get
            {
                return m_oa_ixs_zmp;
            }
            set
            {
                m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }
        
        
        

        // INTERFACE
        public GInt32 o_err_code
        {
            // These outputs only forward to the base error objects. Their setters copy a value
            // into the base object rather than replacing it.
            get
            {
                return base.GinErrCode;
            }
            set
            {
                base.GinErrCode.DbValue = value.DbValue;
            }
        }
        public GInt32 o_sql_err
        {
            get
            {
                return base.GinSqlErr;
            }
            set
            {
                base.GinSqlErr.DbValue = value.DbValue;
            }
        }
        public GInt32 o_isam_err
        {
            get
            {
                return base.GinIsamErr;
            }
            set
            {
                base.GinIsamErr.DbValue = value.DbValue;
            }
        }
        public GString o_txt_err
        {
            get
            {
                return base.GinTxtErr;
            }
            set
            {
                base.GinTxtErr.DbValue = value.DbValue;
            }
        }
        public GString o_lok_err
        {
            get
            {
                return base.GinLokErr;
            }
            set
            {
                base.GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// This short overload covers the eleven non-default inputs. It leaves the first two
        /// untouched, so they keep any earlier value or take the session number and 0 when read.
        /// </summary>
        public void SetInParams(GString a_ixs_zak, GInt16 a_por_cis_nab, GString a_ixs_esu, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            // All eleven checks run before the first assignment, so a single null argument throws
            // GArgumentNullException and no field changes.
            if (a_ixs_zak == null) throw new GArgumentNullException("a_ixs_zak");
            if (a_por_cis_nab == null) throw new GArgumentNullException("a_por_cis_nab");
            if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
            if (a_lic == null) throw new GArgumentNullException("a_lic");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
            if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
            if (a_rok == null) throw new GArgumentNullException("a_rok");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");

            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_por_cis_nab.DbValue = a_por_cis_nab.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// This full overload uses the same checks-first rule over thirteen arguments. A caller
        /// passing objects whose DbValue is null for the first two still gets the getter defaults
        /// at send time.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GInt16 a_por_cis_nab, GString a_ixs_esu, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            // Adding a parameter means adding a field, a property, a check and an assignment in
            // both overloads, and an entry in both lists in Execute and DbExecute.
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixs_zak == null) throw new GArgumentNullException("a_ixs_zak");
            if (a_por_cis_nab == null) throw new GArgumentNullException("a_por_cis_nab");
            if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
            if (a_lic == null) throw new GArgumentNullException("a_lic");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
            if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
            if (a_rok == null) throw new GArgumentNullException("a_rok");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_por_cis_nab.DbValue = a_por_cis_nab.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// Calls the base steps in sequence: SpPrepare with the three names, the input and output
        /// definitions, SpExecute, then CheckSpResult. The input list reads properties, so the two
        /// defaults are applied here.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // There are thirteen inputs in the same order as in DbExecute, and both methods must
            // be kept in step.
            SpDefineInParams(a_log_por_cislo, a_com_mode, OrderIndex, OfferSequenceNumber, EsuIndex, License, IkcCode, LpcIndex, FunctionIndex, SuIndex, AgreementType, Year, ZmpIndex);
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err);

            SpExecute();

            CheckSpResult();
        }

        /// <summary>
        /// Hands the caller's error location code and both lists to the base DbExecute overload in
        /// one call. Unlike Execute, it makes no separate prepare, define or CheckSpResult calls of
        /// its own.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
                new IGDbType[] { a_log_por_cislo, a_com_mode, OrderIndex, OfferSequenceNumber, EsuIndex, License, IkcCode, LpcIndex, FunctionIndex, SuIndex, AgreementType, Year, ZmpIndex }
                ,new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err }
                );
        } 

        /// <summary>
        /// Discards AutoLog, AutoEndTrans and LogPorCislo, so the passed LogPorCislo has no effect;
        /// only the field value reaches the procedure.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
    }
}
