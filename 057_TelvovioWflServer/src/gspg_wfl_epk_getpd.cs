/*
 * Wraps one call to the stored procedure SPG_WFL_EPK_GETPD, which takes a_datum_od and a_dni_prac
 * as inputs and adds one output, termin, to the five error values. The caller sets the inputs
 * through the properties or a SetInParams overload, calls Execute, and then reads termin. When
 * Execute reads the log number and com mode, their getters fill in the session value and 0 if they
 * are still null.
 */
namespace Telvovio.Wfl.Server {
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.GeneratedBy;
    //using Telvovio.General.DbProvider; // namespace declared by no part
    using Telvovio.General.ApplicationServer;



    [SecurityCritical()]
    public class gspg_wfl_epk_getpd : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// Uses the same lazy default as the EDI7 wrapper: the getter fills it from
        /// SessionInfo.LogPorCislo while it is null.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        private GInt16 m_oa_com_mode = new GInt16() {
            SourceColumn = "a_com_mode"
        };
        private GDateTime m_oa_datum_od = new GDateTime() {
            SourceColumn = "a_datum_od"
        };
        private GInt16 m_oa_dni_prac = new GInt16() {
            SourceColumn = "a_dni_prac"
        };
        /// <summary>
        /// Output only. It is not part of either SetInParams overload or of the input list, and
        /// Execute defines it last among the outputs, after the five error values.
        /// </summary>
        private GDateTime m_otermin = new GDateTime() {
            SourceColumn = "termin"
        };
        #region "Constructors"

        /// <summary>
        /// Names the procedure and the five base error outputs. termin needs no line here because
        /// its SourceColumn is set where its field is created.
        /// </summary>
        public gspg_wfl_epk_getpd(GDatabase db) : 
                base(db) {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_EPK_GETPD";


            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";

            v_err_txt.SourceColumn = "v_err_txt";

            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_wfl_epk_getpd() : 
                this((GDatabase)null) {
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Reading this property stores the session number into the field, so that number stays for
        /// later Execute calls on this instance.
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode {
            get {
                if (this.m_oa_com_mode.IsNull) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        public GDateTime a_datum_od {
            get {
                return this.m_oa_datum_od;
            }
            set {
                this.m_oa_datum_od.DbValue = value.DbValue;
            }
        }

        public GInt16 a_dni_prac {
            get {
                return this.m_oa_dni_prac;
            }
            set {
                this.m_oa_dni_prac.DbValue = value.DbValue;
            }
        }


        public GInt32 v_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 v_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 v_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString v_err_txt {
            get {
                return this.GinTxtErr;
            }
            set {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Read this after Execute; the getter returns the same wrapper that Execute lists as the
        /// last output.
        /// </summary>
        public GDateTime termin {
            get {
                return this.m_otermin;
            }
            set {
                this.m_otermin.DbValue = value.DbValue;
            }
        }


        #endregion

        #region "Methods"

        /// <summary>
        /// Sets only the two business inputs. The log number and com mode then come from earlier
        /// settings or from the getter defaults.
        /// </summary>
        public void SetInParams(GDateTime a_datum_od, GInt16 a_dni_prac) {
            // Both checks run before either assignment, so a null argument throws
            // GArgumentNullException and leaves the stored inputs unchanged.
            if ((a_datum_od == null)) {
                throw new GArgumentNullException("a_datum_od");
            }
            if ((a_dni_prac == null)) {
                throw new GArgumentNullException("a_dni_prac");
            }
            m_oa_datum_od.DbValue = a_datum_od.DbValue;
            m_oa_dni_prac.DbValue = a_dni_prac.DbValue;
        }

        /// <summary>
        /// The arguments follow the same order as the input list in Execute.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GDateTime a_datum_od, GInt16 a_dni_prac) {
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_datum_od == null)) {
                throw new GArgumentNullException("a_datum_od");
            }
            if ((a_dni_prac == null)) {
                throw new GArgumentNullException("a_dni_prac");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_datum_od.DbValue = a_datum_od.DbValue;
            m_oa_dni_prac.DbValue = a_dni_prac.DbValue;
        }

        /// <summary>
        /// Uses the same fixed sequence as the EDI7 wrapper, with termin added as a sixth output
        /// after the error values. Inputs are read through the getters, which is where the defaults
        /// apply.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_datum_od,
                        this.a_dni_prac});
            this.SpDefineOutParams(new IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err,
                        this.termin});
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// Ignores all its arguments, including LogPorCislo, and only calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            Execute();
        }
        #endregion
    }
}
