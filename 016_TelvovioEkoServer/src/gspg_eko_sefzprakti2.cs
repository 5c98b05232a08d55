/*
 * Wraps the database procedure spg_eko_sefzprakti2, owner vas, which has nine inputs and five
 * error outputs. The outputs come from the base class's shared Gin error fields. Both SetInParams
 * overloads require the seven business inputs. The session log number and the mode fall back to
 * defaults when they are left null, so the shorter overload is enough for ordinary calls. Execute
 * and DbExecute read every input through its property, which is where those defaults get applied,
 * and then run the procedure with inputs and outputs in a fixed order.
 */
namespace Telvovio.Eko.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    [global::System.Security.SecurityCritical]
    public class gspg_eko_sefzprakti2 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Names the procedure and maps the base error fields to the o_ output column names. The
        /// parameterless constructor passes a null database.
        /// </summary>
        public gspg_eko_sefzprakti2(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_eko_sefzprakti2";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_eko_sefzprakti2()
            : this(null)
        {
        }

        /// <summary>
        /// Holds the log sequence number sent to the procedure. If it is left null, it is filled
        /// from the session on first read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        public GInt32 a_log_por_cislo
        {
            // The default is written into the field, so once read it stays fixed even if the
            // session's number changes later. For example, a fresh instance used with the
            // seven-argument overload gets the session's LogPorCislo when Execute reads this
            // property.
            get
            {
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        public GInt16 a_com_mode
        {
            // Works like the a_log_por_cislo default, with 0 as the value. If nothing was assigned
            // before Execute reads this property, the procedure receives mode 0.
            get
            {
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// This and the remaining inputs have no default; the procedure gets whatever DbValue they
        /// hold at execution.
        /// </summary>
        private GInt32 m_oa_cis_zad = new GInt32() { SourceColumn = "a_cis_zad" };
        public GInt32 a_cis_zad
        {
            get
            {
                return m_oa_cis_zad;
            }
            set
            {
                m_oa_cis_zad.DbValue = value.DbValue;
            }
        }

        private GString m_oa_sk_ci = new GString(11) { SourceColumn = "a_sk_ci" };
        public GString a_sk_ci
        {
            get
            {
                return m_oa_sk_ci;
            }
            set
            {
                m_oa_sk_ci.DbValue = value.DbValue;
            }
        }

        private GString m_oa_bu_ci = new GString(34) { SourceColumn = "a_bu_ci" };
        public GString a_bu_ci
        {
            get
            {
                return m_oa_bu_ci;
            }
            set
            {
                m_oa_bu_ci.DbValue = value.DbValue;
            }
        }

        private GString m_oa_id_eb = new GString(40) { SourceColumn = "a_id_eb" };
        public GString a_id_eb
        {
            get
            {
                return m_oa_id_eb;
            }
            set
            {
                m_oa_id_eb.DbValue = value.DbValue;
            }
        }

        private GInt16 m_oa_poz_akti = new GInt16() { SourceColumn = "a_poz_akti" };
        public GInt16 a_poz_akti
        {
            get
            {
                return m_oa_poz_akti;
            }
            set
            {
                m_oa_poz_akti.DbValue = value.DbValue;
            }
        }

        private GString m_oa_ref_num = new GString(254) { SourceColumn = "a_ref_num" };
        public GString a_ref_num
        {
            get
            {
                return m_oa_ref_num;
            }
            set
            {
                m_oa_ref_num.DbValue = value.DbValue;
            }
        }

        private GInt16 m_oa_priz_uvo = new GInt16() { SourceColumn = "a_priz_uvo" };
        public GInt16 a_priz_uvo
        {
            get
            {
                return m_oa_priz_uvo;
            }
            set
            {
                m_oa_priz_uvo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Output accessors return the base class's error fields, so after a run the values the
        /// procedure wrote back can be read through these names.
        /// </summary>
        public GInt32 o_err_code
        {
            get { return GinErrCode; }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString o_err_txt
        {
            get { return GinTxtErr; }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString o_lok_err
        {
            get { return GinLokErr; }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sets the seven business inputs and leaves log number and mode as they are. If those two
        /// were never assigned, they take their defaults when read.
        /// </summary>
        public void SetInParams(GInt32 a_cis_zad, GString a_sk_ci, GString a_bu_ci, GString a_id_eb, GInt16 a_poz_akti, GString a_ref_num, GInt16 a_priz_uvo)
        {
            // Every check runs before the first assignment, so a null argument throws
            // GArgumentNullException and no field changes.
            if (a_cis_zad == (GInt32)null ) throw new GArgumentNullException("a_cis_zad");
            if (a_sk_ci == (GString)null ) throw new GArgumentNullException("a_sk_ci");
            if (a_bu_ci == (GString)null ) throw new GArgumentNullException("a_bu_ci");
            if (a_id_eb == (GString)null ) throw new GArgumentNullException("a_id_eb");
            if (a_poz_akti == (GInt16)null ) throw new GArgumentNullException("a_poz_akti");
            if (a_ref_num == (GString)null ) throw new GArgumentNullException("a_ref_num");
            if (a_priz_uvo == (GInt16)null ) throw new GArgumentNullException("a_priz_uvo");
            m_oa_cis_zad.DbValue = a_cis_zad.DbValue;
            m_oa_sk_ci.DbValue = a_sk_ci.DbValue;
            m_oa_bu_ci.DbValue = a_bu_ci.DbValue;
            m_oa_id_eb.DbValue = a_id_eb.DbValue;
            m_oa_poz_akti.DbValue = a_poz_akti.DbValue;
            m_oa_ref_num.DbValue = a_ref_num.DbValue;
            m_oa_priz_uvo.DbValue = a_priz_uvo.DbValue;
        }

        /// <summary>
        /// Also sets the log number and mode explicitly. A non-null value assigned here is used
        /// instead of the session number or 0, and all nine checks run before anything is stored.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt32 a_cis_zad, GString a_sk_ci, GString a_bu_ci, GString a_id_eb, GInt16 a_poz_akti, GString a_ref_num, GInt16 a_priz_uvo)
        {
            if (a_log_por_cislo == (GInt32)null ) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == (GInt16)null ) throw new GArgumentNullException("a_com_mode");
            if (a_cis_zad == (GInt32)null ) throw new GArgumentNullException("a_cis_zad");
            if (a_sk_ci == (GString)null ) throw new GArgumentNullException("a_sk_ci");
            if (a_bu_ci == (GString)null ) throw new GArgumentNullException("a_bu_ci");
            if (a_id_eb == (GString)null ) throw new GArgumentNullException("a_id_eb");
            if (a_poz_akti == (GInt16)null ) throw new GArgumentNullException("a_poz_akti");
            if (a_ref_num == (GString)null ) throw new GArgumentNullException("a_ref_num");
            if (a_priz_uvo == (GInt16)null ) throw new GArgumentNullException("a_priz_uvo");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_cis_zad.DbValue = a_cis_zad.DbValue;
            m_oa_sk_ci.DbValue = a_sk_ci.DbValue;
            m_oa_bu_ci.DbValue = a_bu_ci.DbValue;
            m_oa_id_eb.DbValue = a_id_eb.DbValue;
            m_oa_poz_akti.DbValue = a_poz_akti.DbValue;
            m_oa_ref_num.DbValue = a_ref_num.DbValue;
            m_oa_priz_uvo.DbValue = a_priz_uvo.DbValue;
        }

        public void Execute()
        {
            // Reading a_log_por_cislo and a_com_mode here applies their defaults. Parameters are
            // defined in the same order as the arrays in DbExecute.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_cis_zad, a_sk_ci, a_bu_ci, a_id_eb, a_poz_akti, a_ref_num, a_priz_uvo);
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Passes the same nine inputs and five outputs to the base DbExecute, together with the
        /// caller's error location code. The property reads apply the same defaults as in Execute.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(
                a_error_location_code,
                OwnerName,
                PackageName,
                ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, a_cis_zad, a_sk_ci, a_bu_ci, a_id_eb, a_poz_akti, a_ref_num, a_priz_uvo },
                new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err });
        }

        /// <summary>
        /// All three arguments are ignored, LogPorCislo included. The log number still comes from
        /// a_log_por_cislo.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
        {
            Execute();
        }
    }
}
