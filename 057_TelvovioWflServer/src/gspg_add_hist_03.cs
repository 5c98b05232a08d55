/*
 * Wraps one call of the stored procedure SPG_ADD_HIST_03 owned by VAS, with eight inputs and five
 * outputs. The outputs have no fields of their own; they are the base class's GinErrCode,
 * GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr slots under other names. Two inputs fill
 * themselves when read while null: a_log_por_cislo from SessionInfo.LogPorCislo, and a_com_mode
 * with 0. Callers set the inputs through the properties or one of two SetInParams overloads and
 * then call Execute. Execute reads every input through its property, so those defaults are applied
 * just before binding.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Volání prvku databáze SPG_ADD_HIST_03.  Typ: Procedure
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generovaná procedura pro zápis do historie.
    /// </para>
    /// </remarks>
    [System.Security.SecurityCritical]
    public class gspg_add_hist_03 : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// Unlike the other inputs, this field and the next are read through getters that replace a
        /// null value with a default.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"}; // SP_In: log_por_cislo
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"}; // SP_In: com_mode
        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"}; // SP_In: ixp
        private GString m_oa_zmena_txt = new GString(254) {SourceColumn = "a_zmena_txt"}; // SP_In: zmena_txt
        private GInt16 m_oa_zmena = new GInt16() {SourceColumn = "a_zmena"}; // SP_In: zmena
        private GInt16 m_oa_zmena_ktg = new GInt16() {SourceColumn = "a_zmena_ktg"}; // SP_In: zmena_ktg
        private GInt16 m_oa_zmena_ext = new GInt16() {SourceColumn = "a_zmena_ext"}; // SP_In: zmena_ext
        private GString m_oa_poznamka = new GString(254) {SourceColumn = "a_poznamka"}; // SP_In: poznamka
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_add_hist_03(GDatabase db)
            : base(db) {
            // These set the owner and procedure name for the base class; no package name is set.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ADD_HIST_03";
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_add_hist_03()
            : this((GDatabase) null) { }

        /// <summary>
        /// IN
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                // The default is written into the field itself, so later reads and later Execute
                // calls reuse it. If SessionInfo.LogPorCislo changes afterwards, this instance
                // keeps the first value until a new one is set.
                if (m_oa_log_por_cislo.IsNull) {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // The setter stores the given object as is, and the session default applies only while
            // the stored object reports IsNull.
            set => m_oa_log_por_cislo = value;
        }

        //EB_ST_OBO_SAP 221-07915 - od últo 4.16 1284
        /// <summary>
        /// IN
        /// </summary>
        public GInt16 a_com_mode {
            get {
                // For example, with no value set, the first read stores 0 and Execute binds 0 as
                // a_com_mode.
                if (m_oa_com_mode.IsNull) {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            // As with a_log_por_cislo, assigning an object that already holds a value means the
            // default is never used.
            set => m_oa_com_mode = value;
        }
        //EB_END

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_ixp { get => m_oa_ixp; set => m_oa_ixp = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_zmena_txt {
            get => m_oa_zmena_txt;
            set => m_oa_zmena_txt = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_zmena { get => m_oa_zmena; set => m_oa_zmena = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_zmena_ktg {
            get => m_oa_zmena_ktg;
            set => m_oa_zmena_ktg = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_zmena_ext {
            get => m_oa_zmena_ext;
            set => m_oa_zmena_ext = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_poznamka {
            get => m_oa_poznamka;
            set => m_oa_poznamka = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 o_gor_err { get => GinErrCode; set => GinErrCode = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 o_sql_err { get => GinSqlErr; set => GinSqlErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 o_isam_err { get => GinIsamErr; set => GinIsamErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GString o_txt_err { get => GinTxtErr; set => GinTxtErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GString o_lok_err { get => GinLokErr; set => GinLokErr = value; }

        /// <summary>
        /// Nastaví vstupní parametry
        /// </summary>
        /// <param name="a_ixp"></param>
        /// <param name="a_zmena_txt"></param>
        /// <param name="a_zmena"></param>
        /// <param name="a_zmena_ktg"></param>
        /// <param name="a_zmena_ext"></param>
        /// <param name="a_poznamka"></param>
        public void SetInParams(GString a_ixp, GString a_zmena_txt, GInt16 a_zmena,
                                GInt16 a_zmena_ktg, GInt16 a_zmena_ext,
                                GString a_poznamka)
        {
            // This six-argument overload does not touch a_log_por_cislo or a_com_mode. They keep
            // whatever was set before, or fall back to their defaults when Execute reads them.
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_zmena_txt == null)
                throw new GArgumentNullException("a_zmena_txt");
            if (a_zmena == null)
                throw new GArgumentNullException("a_zmena");
            if (a_zmena_ktg == null)
                throw new GArgumentNullException("a_zmena_ktg");
            if (a_zmena_ext == null)
                throw new GArgumentNullException("a_zmena_ext");
            if (a_poznamka == null)
                throw new GArgumentNullException("a_poznamka");
            // Copying starts only after all six checks pass, so a null argument leaves the fields
            // as they were.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_zmena_txt.DbValue = a_zmena_txt.DbValue;
            m_oa_zmena.DbValue = a_zmena.DbValue;
            m_oa_zmena_ktg.DbValue = a_zmena_ktg.DbValue;
            m_oa_zmena_ext.DbValue = a_zmena_ext.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
        }

        //EB_ST_OBO_SAP 221-07915 - od últo 4.16 1284
        /// <summary>
        /// Nastaví vstupní parametry
        /// </summary>
        /// <param name="a_log_por_cislo"></param>
        /// <param name="a_com_mode"></param>
        /// <param name="a_ixp"></param>
        /// <param name="a_zmena_txt"></param>
        /// <param name="a_zmena"></param>
        /// <param name="a_zmena_ktg"></param>
        /// <param name="a_zmena_ext"></param>
        /// <param name="a_poznamka"></param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode,
                                GString a_ixp, GString a_zmena_txt,
                                GInt16 a_zmena, GInt16 a_zmena_ktg,
                                GInt16 a_zmena_ext, GString a_poznamka)
        {
            // Here the two defaulted inputs must also be supplied, and a null reference among them
            // throws before any field is changed.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_zmena_txt == null)
                throw new GArgumentNullException("a_zmena_txt");
            if (a_zmena == null)
                throw new GArgumentNullException("a_zmena");
            if (a_zmena_ktg == null)
                throw new GArgumentNullException("a_zmena_ktg");
            if (a_zmena_ext == null)
                throw new GArgumentNullException("a_zmena_ext");
            if (a_poznamka == null)
                throw new GArgumentNullException("a_poznamka");
            // Values are copied onto the existing field objects, which keep their SourceColumn
            // names.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_zmena_txt.DbValue = a_zmena_txt.DbValue;
            m_oa_zmena.DbValue = a_zmena.DbValue;
            m_oa_zmena_ktg.DbValue = a_zmena_ktg.DbValue;
            m_oa_zmena_ext.DbValue = a_zmena_ext.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
        }
        //EB_END

        /// <summary>
        /// Execute method of the CSP
        /// </summary>
        /// <remarks>
        /// <para>
        /// SolError                  0
        /// SolIdle                   1
        /// SolWaiting                2
        /// SolUndo                   3
        /// SolEol                    4
        /// SolEof                    5
        /// </para>
        /// </remarks>
        public void Execute() {
            // The sequence matches the other procedure call: prepare, define the inputs, define
            // the outputs, execute, then check.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading a_log_por_cislo and a_com_mode here is what triggers their defaults, so both
            // are filled by this point at the latest.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_zmena_txt, a_zmena,
                             a_zmena_ktg, a_zmena_ext, a_poznamka);
            // These properties forward to the base-class error slots, so the objects bound here
            // are the same ones the base class holds as GinErrCode and the others.
            SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="AutoLog"></param>
        /// <param name="AutoEndTrans"></param>
        /// <param name="LogPorCislo"></param>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,
                               int LogPorCislo) {
            // All three arguments are ignored. For example, ExecuteGin(true, false, 42) binds the
            // log number from a_log_por_cislo, which is the stored value or the session default,
            // not 42.
            Execute();
        }
    }
}
