/*
 * Wraps one call to the stored procedure SPG_HKP_ZPRAC_11 under owner VAS. Each input is held in a
 * private typed field whose SourceColumn equals its parameter name. The public properties read and
 * write those fields by copying DbValue, and most do nothing else. The exceptions are the log
 * number and mode inputs, which fill in defaults when read while still null. Callers set the
 * inputs through the properties or one of the two SetInParams overloads, then call Execute.
 * Execute binds every input and output by property in one fixed order, runs the procedure, and
 * passes the result to CheckSpResult. The error outputs are not fields of this class but proxies
 * onto the base class's Gin* error fields, so the procedure's error status ends up in the base's
 * shared state.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// generated GSP_G
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_hkp_zprac_11: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// constructor
        /// </summary>
        public gspg_hkp_zprac_11(GDatabase db): base(db)
        {
            // Fixes the procedure identity once per instance, so any instance can only ever call
            // this one procedure.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_HKP_ZPRAC_11";
            // The error outputs return base-class objects rather than fields declared here, so
            // they cannot get a SourceColumn in an initializer like the other parameters. They are
            // named here instead, before any Execute binds them.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        //defaultni konstruktor
        public gspg_hkp_zprac_11() : this(null)
        {
        }

            #region Arguments
            #region imput
            /// <summary>
            /// Optional input: a caller who never sets it gets the session's log number at the time
            /// Execute reads it.
            /// </summary>
            public GInt32 a_log_por_cislo
            {
                get
                {
                    // The default is written into the field, not just returned. After the first
                    // read while null, the value stays fixed even if the session's number changes
                    // later. Assigning a wrapper that holds a database null reopens the default.
                    if (m_oa_log_por_cislo.IsNull)
                    {
                        m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                    }
                    return m_oa_log_por_cislo;
                }
                set
                {
                    // Copies only DbValue into the existing field, so the field keeps its
                    // SourceColumn "a_log_por_cislo" whatever object the caller passes. Every
                    // setter in this class follows the same pattern.
                    m_oa_log_por_cislo.DbValue = value.DbValue;
                }
            }
            /// <summary>
            /// Starts null, which is what lets the getter substitute the session value. Neither
            /// SetInParams overload is required to touch it.
            /// </summary>
            private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo" };
            /// <summary>
            /// Optional input: when unset or set to a database null, it reads as 0 and the 0 is
            /// stored, as with the log number above.
            /// </summary>
            public GInt16 a_com_mode
            {
                get
                {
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
            private GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode" };
            /// <summary>
            /// This and the inputs after it have no default. If nothing assigns them, Execute binds
            /// whatever the fields were initialised with.
            /// </summary>
            public GString a_ixp_hkp
            {
                get
                {
                    return m_oa_ixp_hkp;
                }
                set
                {
                    m_oa_ixp_hkp.DbValue = value.DbValue;
                }
            }
            private GString m_oa_ixp_hkp = new GString(12) {SourceColumn="a_ixp_hkp" };
            public GString a_lic_hkp
            {
                get
                {
                    return m_oa_lic_hkp;
                }
                set
                {
                    m_oa_lic_hkp.DbValue = value.DbValue;
                }
            }
            private GString m_oa_lic_hkp = new GString(4) {SourceColumn="a_lic_hkp" };
            public GInt32 a_por_cislo_hkp
            {
                get
                {
                    return m_oa_por_cislo_hkp;
                }
                set
                {
                    m_oa_por_cislo_hkp.DbValue = value.DbValue;
                }
            }
            private GInt32 m_oa_por_cislo_hkp = new GInt32() {SourceColumn="a_por_cislo_hkp" };
            public GString a_ixb
            {
                get
                {
                    return m_oa_ixb;
                }
                set
                {
                    m_oa_ixb.DbValue = value.DbValue;
                }
            }
            private GString m_oa_ixb = new GString(12) {SourceColumn="a_ixb" };
            public GString a_id_odpovedi
            {
                get
                {
                    return m_oa_id_odpovedi;
                }
                set
                {
                    m_oa_id_odpovedi.DbValue = value.DbValue;
                }
            }
            private GString m_oa_id_odpovedi = new GString(254) {SourceColumn="a_id_odpovedi" };
            public GString a_id_dz
            {
                get
                {
                    return m_oa_id_dz;
                }
                set
                {
                    m_oa_id_dz.DbValue = value.DbValue;
                }
            }
            private GString m_oa_id_dz = new GString(254) {SourceColumn="a_id_dz" };
            public GString a_stav_kod
            {
                get
                {
                    return m_oa_stav_kod;
                }
                set
                {
                    m_oa_stav_kod.DbValue = value.DbValue;
                }
            }
            private GString m_oa_stav_kod = new GString(10) {SourceColumn="a_stav_kod" };
            public GString a_stav_detail
            {
                get
                {
                    return m_oa_stav_detail;
                }
                set
                {
                    m_oa_stav_detail.DbValue = value.DbValue;
                }
            }
            private GString m_oa_stav_detail = new GString(254) {SourceColumn="a_stav_detail" };
            public GString a_stav_datum_s
            {
                get
                {
                    return m_oa_stav_datum_s;
                }
                set
                {
                    m_oa_stav_datum_s.DbValue = value.DbValue;
                }
            }
            private GString m_oa_stav_datum_s = new GString(30) {SourceColumn="a_stav_datum_s" };
            public GDateTime a_stav_datum
            {
                get
                {
                    return m_oa_stav_datum;
                }
                set
                {
                    m_oa_stav_datum.DbValue = value.DbValue;
                }
            }
            /// <summary>
            /// The date is bound as a typed value. The string input a_stav_datum_s is bound
            /// separately, and nothing here checks that the two agree.
            /// </summary>
            private GDateTime m_oa_stav_datum = new GDateTime() {SourceColumn="a_stav_datum" };
            public GString a_podaci_cislo
            {
                get
                {
                    return m_oa_podaci_cislo;
                }
                set
                {
                    m_oa_podaci_cislo.DbValue = value.DbValue;
                }
            }
            private GString m_oa_podaci_cislo = new GString(30) {SourceColumn="a_podaci_cislo" };
            public GDecimal a_cena_postovne
            {
                get
                {
                    return m_oa_cena_postovne;
                }
                set
                {
                    m_oa_cena_postovne.DbValue = value.DbValue;
                }
            }
            private GDecimal m_oa_cena_postovne = new GDecimal() {SourceColumn="a_cena_postovne" };
            public GDecimal a_cena_sluzby
            {
                get
                {
                    return m_oa_cena_sluzby;
                }
                set
                {
                    m_oa_cena_sluzby.DbValue = value.DbValue;
                }
            }
            private GDecimal m_oa_cena_sluzby = new GDecimal() {SourceColumn="a_cena_sluzby" };
            public GInt16 a_rezim
            {
                get
                {
                    return m_oa_rezim;
                }
                set
                {
                    m_oa_rezim.DbValue = value.DbValue;
                }
            }
            private GInt16 m_oa_rezim = new GInt16() {SourceColumn="a_rezim" };
            public GString a_ixs_zmp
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
            private GString m_oa_ixs_zmp = new GString(12) {SourceColumn="a_ixs_zmp" };
            public GString a_ixs_lpc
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
            private GString m_oa_ixs_lpc = new GString(12) {SourceColumn="a_ixs_lpc" };
            /// <summary>
            /// The only 64-bit input. It is bound last, matching its position at the end of both
            /// SetInParams overloads and of the Execute binding list.
            /// </summary>
            public GInt64 a_ikc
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
            private GInt64 m_oa_ikc = new GInt64() {SourceColumn="a_ikc" };
            #endregion
            #region output
            /// <summary>
            /// Reads and writes the base class's GinErrCode directly, so the procedure's error code
            /// and the base's error state are one object. The sql, isam, text and lok error outputs
            /// below work the same way with their own Gin* fields.
            /// </summary>
            public GInt32 o_err_code
            {
                get
                {
                    return GinErrCode;
                }
                set
                {

                    // Overwrites the base error value in place. Setting it by hand changes what
                    // the base class holds, not just this property.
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
            /// <summary>
            /// Result outputs, unlike the error outputs, are backed by fields of this class and
            /// carry their SourceColumn from the initializer. They hold whatever the last Execute
            /// left in them.
            /// </summary>
            public GInt16 o_vysl
            {
                get
                {
                    return m_oo_vysl;
                }
                set
                {
                    m_oo_vysl.DbValue = value.DbValue;
                }
            }
            private GInt16 m_oo_vysl = new GInt16() {SourceColumn="o_vysl" };
            public GString o_vysl_txt
            {
                get
                {
                    return m_oo_vysl_txt;
                }
                set
                {
                    m_oo_vysl_txt.DbValue = value.DbValue;
                }
            }
            private GString m_oo_vysl_txt = new GString(254) {SourceColumn="o_vysl_txt" };
            /// <summary>
            /// Returned together with o_por_cislo_mail after execution. Both are only meaningful
            /// once Execute has run.
            /// </summary>
            public GString o_lic_mail
            {
                get
                {
                    return m_oo_lic_mail;
                }
                set
                {
                    m_oo_lic_mail.DbValue = value.DbValue;
                }
            }
            private GString m_oo_lic_mail = new GString(4) {SourceColumn="o_lic_mail" };
            public GInt32 o_por_cislo_mail
            {
                get
                {
                    return m_oo_por_cislo_mail;
                }
                set
                {
                    m_oo_por_cislo_mail.DbValue = value.DbValue;
                }
            }
            private GInt32 m_oo_por_cislo_mail = new GInt32() {SourceColumn="o_por_cislo_mail" };
            #endregion
            #endregion
        #region public methods
        /// <summary>
        /// Parametry jsou nastaveny IN: {a_ixp_hkp, a_lic_hkp, a_por_cislo_hkp, a_ixb, a_id_odpovedi, a_id_dz, a_stav_kod, a_stav_detail, a_stav_datum_s, a_stav_datum, a_podaci_cislo, a_cena_postovne, a_cena_sluzby, a_rezim, a_ixs_zmp, a_ixs_lpc, a_ikc} OUT: {}
        /// </summary>
        public void SetInParams(GString a_ixp_hkp, GString a_lic_hkp, GInt32 a_por_cislo_hkp, GString a_ixb, GString a_id_odpovedi, GString a_id_dz, GString a_stav_kod, GString a_stav_detail, GString a_stav_datum_s, GDateTime a_stav_datum, GString a_podaci_cislo, GDecimal a_cena_postovne, GDecimal a_cena_sluzby, GInt16 a_rezim, GString a_ixs_zmp, GString a_ixs_lpc, GInt64 a_ikc)
        {
            // Every argument is checked before any field is assigned. A single null wrapper throws
            // GArgumentNullException and leaves all stored inputs unchanged. Only the wrapper
            // reference is tested, so a wrapper holding a database null passes and is copied as
            // null.
            if (a_ixp_hkp == null)
            {
                throw new GArgumentNullException("a_ixp_hkp");
            }            
            if (a_lic_hkp == null)
            {
                throw new GArgumentNullException("a_lic_hkp");
            }            
            if (a_por_cislo_hkp == null)
            {
                throw new GArgumentNullException("a_por_cislo_hkp");
            }            
            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }            
            if (a_id_odpovedi == null)
            {
                throw new GArgumentNullException("a_id_odpovedi");
            }            
            if (a_id_dz == null)
            {
                throw new GArgumentNullException("a_id_dz");
            }            
            if (a_stav_kod == null)
            {
                throw new GArgumentNullException("a_stav_kod");
            }            
            if (a_stav_detail == null)
            {
                throw new GArgumentNullException("a_stav_detail");
            }            
            if (a_stav_datum_s == null)
            {
                throw new GArgumentNullException("a_stav_datum_s");
            }            
            if (a_stav_datum == null)
            {
                throw new GArgumentNullException("a_stav_datum");
            }            
            if (a_podaci_cislo == null)
            {
                throw new GArgumentNullException("a_podaci_cislo");
            }            
            if (a_cena_postovne == null)
            {
                throw new GArgumentNullException("a_cena_postovne");
            }            
            if (a_cena_sluzby == null)
            {
                throw new GArgumentNullException("a_cena_sluzby");
            }            
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }            
            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }            
            if (a_ixs_lpc == null)
            {
                throw new GArgumentNullException("a_ixs_lpc");
            }            
            if (a_ikc == null)
            {
                throw new GArgumentNullException("a_ikc");
            }            
            // This overload does not set a_log_por_cislo or a_com_mode. Execute then uses their
            // earlier values or, if still null, the session log number and 0.
            m_oa_ixp_hkp.DbValue = a_ixp_hkp.DbValue;
            m_oa_lic_hkp.DbValue = a_lic_hkp.DbValue;
            m_oa_por_cislo_hkp.DbValue = a_por_cislo_hkp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_id_odpovedi.DbValue = a_id_odpovedi.DbValue;
            m_oa_id_dz.DbValue = a_id_dz.DbValue;
            m_oa_stav_kod.DbValue = a_stav_kod.DbValue;
            m_oa_stav_detail.DbValue = a_stav_detail.DbValue;
            m_oa_stav_datum_s.DbValue = a_stav_datum_s.DbValue;
            m_oa_stav_datum.DbValue = a_stav_datum.DbValue;
            m_oa_podaci_cislo.DbValue = a_podaci_cislo.DbValue;
            m_oa_cena_postovne.DbValue = a_cena_postovne.DbValue;
            m_oa_cena_sluzby.DbValue = a_cena_sluzby.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            // a_ikc is the last of 17 assignments; nothing is stored until all 17 checks have
            // passed.
            m_oa_ikc.DbValue = a_ikc.DbValue; 
        }
        /// <summary>
        /// Parametry jsou nastaveny IN: {a_log_por_cislo, a_com_mode, a_ixp_hkp, a_lic_hkp, a_por_cislo_hkp, a_ixb, a_id_odpovedi, a_id_dz, a_stav_kod, a_stav_detail, a_stav_datum_s, a_stav_datum, a_podaci_cislo, a_cena_postovne, a_cena_sluzby, a_rezim, a_ixs_zmp, a_ixs_lpc, a_ikc} OUT: {}
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_hkp, GString a_lic_hkp, GInt32 a_por_cislo_hkp, GString a_ixb, GString a_id_odpovedi, GString a_id_dz, GString a_stav_kod, GString a_stav_detail, GString a_stav_datum_s, GDateTime a_stav_datum, GString a_podaci_cislo, GDecimal a_cena_postovne, GDecimal a_cena_sluzby, GInt16 a_rezim, GString a_ixs_zmp, GString a_ixs_lpc, GInt64 a_ikc)
        {
            // Same contract as the shorter overload but also takes the log number and mode. These
            // replace the session-number and 0 defaults the getters would otherwise supply.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }            
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }            
            if (a_ixp_hkp == null)
            {
                throw new GArgumentNullException("a_ixp_hkp");
            }            
            if (a_lic_hkp == null)
            {
                throw new GArgumentNullException("a_lic_hkp");
            }            
            if (a_por_cislo_hkp == null)
            {
                throw new GArgumentNullException("a_por_cislo_hkp");
            }            
            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }            
            if (a_id_odpovedi == null)
            {
                throw new GArgumentNullException("a_id_odpovedi");
            }            
            if (a_id_dz == null)
            {
                throw new GArgumentNullException("a_id_dz");
            }            
            if (a_stav_kod == null)
            {
                throw new GArgumentNullException("a_stav_kod");
            }            
            if (a_stav_detail == null)
            {
                throw new GArgumentNullException("a_stav_detail");
            }            
            if (a_stav_datum_s == null)
            {
                throw new GArgumentNullException("a_stav_datum_s");
            }            
            if (a_stav_datum == null)
            {
                throw new GArgumentNullException("a_stav_datum");
            }            
            if (a_podaci_cislo == null)
            {
                throw new GArgumentNullException("a_podaci_cislo");
            }            
            if (a_cena_postovne == null)
            {
                throw new GArgumentNullException("a_cena_postovne");
            }            
            if (a_cena_sluzby == null)
            {
                throw new GArgumentNullException("a_cena_sluzby");
            }            
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }            
            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }            
            if (a_ixs_lpc == null)
            {
                throw new GArgumentNullException("a_ixs_lpc");
            }            
            if (a_ikc == null)
            {
                throw new GArgumentNullException("a_ikc");
            }            
            // If this wrapper holds a database null, the getter still substitutes the session log
            // number when Execute reads it. The same applies to a_com_mode and 0 on the next line.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp_hkp.DbValue = a_ixp_hkp.DbValue;
            m_oa_lic_hkp.DbValue = a_lic_hkp.DbValue;
            m_oa_por_cislo_hkp.DbValue = a_por_cislo_hkp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_id_odpovedi.DbValue = a_id_odpovedi.DbValue;
            m_oa_id_dz.DbValue = a_id_dz.DbValue;
            m_oa_stav_kod.DbValue = a_stav_kod.DbValue;
            m_oa_stav_detail.DbValue = a_stav_detail.DbValue;
            m_oa_stav_datum_s.DbValue = a_stav_datum_s.DbValue;
            m_oa_stav_datum.DbValue = a_stav_datum.DbValue;
            m_oa_podaci_cislo.DbValue = a_podaci_cislo.DbValue;
            m_oa_cena_postovne.DbValue = a_cena_postovne.DbValue;
            m_oa_cena_sluzby.DbValue = a_cena_sluzby.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue; 
        }

        /// <summary>
        /// Each call prepares, binds and runs the procedure afresh, so the instance can be re-run
        /// after its inputs change. Inputs and outputs are bound through the properties, not the
        /// fields, so the getter defaults apply at this point.
        /// </summary>
        public void Execute()
        {
            // Preparation comes first. The define calls that follow bind parameters to the call
            // prepared here, so reordering these steps would bind them before any call exists.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Same order as the long SetInParams overload: log number, mode, then the 17 data
            // inputs ending with a_ikc. Reading a_log_por_cislo and a_com_mode here can store
            // their defaults into the fields.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp_hkp, a_lic_hkp, a_por_cislo_hkp, a_ixb, a_id_odpovedi, a_id_dz, a_stav_kod, a_stav_detail, a_stav_datum_s, a_stav_datum, a_podaci_cislo, a_cena_postovne, a_cena_sluzby, a_rezim, a_ixs_zmp, a_ixs_lpc, a_ikc);
            // The five base-class error proxies come first, then the four result fields. Because
            // the error outputs are the base's own Gin* objects, the values they receive land in
            // the base error state that the next steps work with.
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt,
                o_lok_err, o_vysl,
                o_vysl_txt, o_lic_mail,
                o_por_cislo_mail);
            SpExecute();
            // Runs only after SpExecute, so the returned error values are already filled in when
            // the result is checked.
            CheckSpResult();
        }

        /// <summary>
        /// None of the three arguments is used. LogPorCislo does not reach a_log_por_cislo, so a
        /// caller who needs a specific log number must set it through the property or the long
        /// SetInParams overload.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
        {
            // Behaves exactly like Execute, including the session and zero defaults for the log
            // number and mode.
            Execute();
        }
        #endregion
    }
}
