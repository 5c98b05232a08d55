/*
 * Wraps one call of a database routine that stores a record of certificate and signer data,
 * sending 26 input values and reading back 7 outputs. Each parameter is a wrapper object held in a
 * field. Public properties and the two SetInParams overloads write into those wrappers by copying
 * DbValue, so the same field instances are always the ones bound to the call. Execute or DbExecute
 * then reads every property in a fixed order and hands the wrappers to the base class to run the
 * routine. Five of the outputs are error members of the base class, and the last two are fields of
 * this class.
 */
using System;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Marked SecurityCritical for the .NET security transparency model. Callers set inputs, call
    /// Execute or DbExecute, then read the output properties from the same instance, so one
    /// instance holds the state of one call at a time.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_savecert_07 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Each SourceColumn names the parameter column that the wrapper is bound to. Only this
        /// field and m_oa_com_mode have a default applied in their getters. Every other input is
        /// sent exactly as it was last set.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// The number passed to GString is its size argument. a_ixszmp and both string outputs use
        /// 12, a_alg_h uses 100, and the other string inputs use 254. Any change here should match
        /// the routine's declared parameter sizes.
        /// </summary>
        private Telvovio.General.GString m_oa_cert_name = new Telvovio.General.GString(254) { SourceColumn = "a_cert_name" };
        private Telvovio.General.GString m_oa_cert_keyid = new Telvovio.General.GString(254) { SourceColumn = "a_cert_keyid" };
        private Telvovio.General.GString m_oa_cert_finprint = new Telvovio.General.GString(254) { SourceColumn = "a_cert_finprint" };
        private Telvovio.General.GString m_oa_cert_id_klice = new Telvovio.General.GString(254) { SourceColumn = "a_cert_id_klice" };
        private Telvovio.General.GString m_oa_sign_name = new Telvovio.General.GString(254) { SourceColumn = "a_sign_name" };
        private Telvovio.General.GString m_oa_sign_email = new Telvovio.General.GString(254) { SourceColumn = "a_sign_email" };
        private Telvovio.General.GString m_oa_sign_keyid = new Telvovio.General.GString(254) { SourceColumn = "a_sign_keyid" };
        private Telvovio.General.GString m_oa_sign_finprint = new Telvovio.General.GString(254) { SourceColumn = "a_sign_finprint" };
        private Telvovio.General.GDateTime m_oa_sign_validfrom = new Telvovio.General.GDateTime() { SourceColumn = "a_sign_validfrom" };
        private Telvovio.General.GDateTime m_oa_sign_validto = new Telvovio.General.GDateTime() { SourceColumn = "a_sign_validto" };
        private Telvovio.General.GString m_oa_sign_country = new Telvovio.General.GString(254) { SourceColumn = "a_sign_country" };
        private Telvovio.General.GString m_oa_sign_street = new Telvovio.General.GString(254) { SourceColumn = "a_sign_street" };
        private Telvovio.General.GString m_oa_sign_locality = new Telvovio.General.GString(254) { SourceColumn = "a_sign_locality" };
        private Telvovio.General.GString m_oa_sign_org = new Telvovio.General.GString(254) { SourceColumn = "a_sign_org" };
        private Telvovio.General.GString m_oa_sign_orgunit = new Telvovio.General.GString(254) { SourceColumn = "a_sign_orgunit" };
        private Telvovio.General.GString m_oa_sign_postaddress = new Telvovio.General.GString(254) { SourceColumn = "a_sign_postaddress" };
        private Telvovio.General.GString m_oa_sign_telnumber = new Telvovio.General.GString(254) { SourceColumn = "a_sign_telnumber" };
        private Telvovio.General.GString m_oa_ixszmp = new Telvovio.General.GString(12) { SourceColumn = "a_ixszmp" };
        private Telvovio.General.GString m_oa_poznamka = new Telvovio.General.GString(254) { SourceColumn = "a_poznamka" };
        private Telvovio.General.GDecimal m_oa_bio = new Telvovio.General.GDecimal() { SourceColumn = "a_bio" };
        private Telvovio.General.GString m_oa_alg_h = new Telvovio.General.GString(100) { SourceColumn = "a_alg_h" };
        private Telvovio.General.GInt16 m_oa_typ_cer = new Telvovio.General.GInt16() { SourceColumn = "a_typ_cer" };
        private Telvovio.General.GDateTime m_oa_dat_revok = new Telvovio.General.GDateTime() { SourceColumn = "a_dat_revok" };
        private Telvovio.General.GInt16 m_oa_stav_revok = new Telvovio.General.GInt16() { SourceColumn = "a_stav_revok" };
        /// <summary>
        /// The two output fields below start empty and are only written through their setters or by
        /// the call itself. Unlike the error outputs, they are owned by this class rather than the
        /// base.
        /// </summary>
        private Telvovio.General.GString m_oo_ixs_cau = new Telvovio.General.GString(12) { SourceColumn = "o_ixs_cau" };
        private Telvovio.General.GString m_oo_ixs_cer = new Telvovio.General.GString(12) { SourceColumn = "o_ixs_cer" };

        /// <summary>
        /// Stores the owner and procedure name that identify the routine, then binds the base
        /// class's error wrappers to their output columns. Input and output wrappers are already
        /// created by the field initializers before this body runs.
        /// </summary>
        public gspg_savecert_07(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            // The owner name, an empty package name and the procedure name together select the
            // routine. The owner and procedure names are used as the literal values "vas" and
            // "spg_savecert_07".
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_savecert_07";

            // These five wrappers belong to the base class and are shared with the o_err_*
            // properties. Setting SourceColumn here binds them to this routine's error output
            // columns before any call is made.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Passes a null database reference to the base constructor. Any database handling for such
        /// an instance is left to the base class.
        /// </summary>
        public gspg_savecert_07()
            : this(null)
        {
        }

        #region IN
        /// <summary>
        /// The getter may write to the field, so simply reading this property can change the value
        /// that will be sent.
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // When nothing has been stored, the session's LogPorCislo is copied in. For
                // example, if a caller uses the SetInParams overload without a_log_por_cislo,
                // Execute reads this getter and sends the session value. Once a value is stored,
                // later reads return it instead of reading SessionInfo again, unless the stored
                // value itself reports IsNull.
                if (m_oa_log_por_cislo.IsNull == true)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies only DbValue and never stores the caller's wrapper, so the field keeps
                // its SourceColumn. A null value throws NullReferenceException here, not
                // GArgumentNullException as SetInParams does.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Works like a_log_por_cislo, except the default is the constant 0 instead of a session
        /// value.
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                // An unset mode becomes 0 the first time it is read, which happens at the latest
                // when Execute or DbExecute builds its parameter list.
                if (m_oa_com_mode.IsNull == true)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// This property is the pattern for all plain inputs. The getter returns the field instance
        /// itself, so a caller that changes the returned wrapper changes what will be sent. The
        /// setter copies DbValue into the existing wrapper.
        /// </summary>
        public Telvovio.General.GString a_cert_name
        {
            get { return m_oa_cert_name; }
            set
            {
                m_oa_cert_name.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_cert_keyid
        {
            get { return m_oa_cert_keyid; }
            set
            {
                m_oa_cert_keyid.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_cert_finprint
        {
            get { return m_oa_cert_finprint; }
            set
            {
                m_oa_cert_finprint.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_cert_id_klice
        {
            get { return m_oa_cert_id_klice; }
            set
            {
                m_oa_cert_id_klice.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_name
        {
            get { return m_oa_sign_name; }
            set
            {
                m_oa_sign_name.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_email
        {
            get { return m_oa_sign_email; }
            set
            {
                m_oa_sign_email.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_keyid
        {
            get { return m_oa_sign_keyid; }
            set
            {
                m_oa_sign_keyid.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_finprint
        {
            get { return m_oa_sign_finprint; }
            set
            {
                m_oa_sign_finprint.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Date inputs follow the same copy-by-DbValue rule. Nothing here checks that
        /// a_sign_validfrom comes before a_sign_validto.
        /// </summary>
        public Telvovio.General.GDateTime a_sign_validfrom
        {
            get { return m_oa_sign_validfrom; }
            set
            {
                m_oa_sign_validfrom.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GDateTime a_sign_validto
        {
            get { return m_oa_sign_validto; }
            set
            {
                m_oa_sign_validto.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_country
        {
            get { return m_oa_sign_country; }
            set
            {
                m_oa_sign_country.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_street
        {
            get { return m_oa_sign_street; }
            set
            {
                m_oa_sign_street.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_locality
        {
            get { return m_oa_sign_locality; }
            set
            {
                m_oa_sign_locality.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_org
        {
            get { return m_oa_sign_org; }
            set
            {
                m_oa_sign_org.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_orgunit
        {
            get { return m_oa_sign_orgunit; }
            set
            {
                m_oa_sign_orgunit.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_postaddress
        {
            get { return m_oa_sign_postaddress; }
            set
            {
                m_oa_sign_postaddress.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_sign_telnumber
        {
            get { return m_oa_sign_telnumber; }
            set
            {
                m_oa_sign_telnumber.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_ixszmp
        {
            get { return m_oa_ixszmp; }
            set
            {
                m_oa_ixszmp.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_poznamka
        {
            get { return m_oa_poznamka; }
            set
            {
                m_oa_poznamka.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// a_bio is the only decimal input and is passed through without any range or scale check
        /// in this class.
        /// </summary>
        public Telvovio.General.GDecimal a_bio
        {
            get { return m_oa_bio; }
            set
            {
                m_oa_bio.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString a_alg_h
        {
            get { return m_oa_alg_h; }
            set
            {
                m_oa_alg_h.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// a_typ_cer and a_stav_revok are 16-bit inputs with no default. Unlike a_com_mode, they
        /// are sent as they stand even if never set.
        /// </summary>
        public Telvovio.General.GInt16 a_typ_cer
        {
            get { return m_oa_typ_cer; }
            set
            {
                m_oa_typ_cer.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GDateTime a_dat_revok
        {
            get { return m_oa_dat_revok; }
            set
            {
                m_oa_dat_revok.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GInt16 a_stav_revok
        {
            get { return m_oa_stav_revok; }
            set
            {
                m_oa_stav_revok.DbValue = value.DbValue;
            }
        }
        #endregion IN

        #region OUT
        /// <summary>
        /// The getter returns the base class's GinErrCode object, so the value read after a call is
        /// whatever the call and the base class left there.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// o_sql_err, o_isam_err, o_err_txt and o_lok_err follow the same pattern, each mapped to a
        /// base class member. They are shared with any other base class code that uses these
        /// members.
        /// </summary>
        public Telvovio.General.GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public Telvovio.General.GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public Telvovio.General.GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// o_ixs_cau and o_ixs_cer are the only outputs held in this class. They are read after
        /// Execute or DbExecute returns.
        /// </summary>
        public Telvovio.General.GString o_ixs_cau
        {
            get { return m_oo_ixs_cau; }
            set { m_oo_ixs_cau.DbValue = value.DbValue; }
        }
        public Telvovio.General.GString o_ixs_cer
        {
            get { return m_oo_ixs_cer; }
            set { m_oo_ixs_cer.DbValue = value.DbValue; }
        }
        #endregion OUT

        /// <summary>
        /// Sets every input except a_log_por_cislo and a_com_mode. Those two keep whatever was
        /// stored before, or fall back to their getter defaults at execution time.
        /// </summary>
        public void SetInParams(
              Telvovio.General.GString a_cert_name
            , Telvovio.General.GString a_cert_keyid
            , Telvovio.General.GString a_cert_finprint
            , Telvovio.General.GString a_cert_id_klice
            , Telvovio.General.GString a_sign_name
            , Telvovio.General.GString a_sign_email
            , Telvovio.General.GString a_sign_keyid
            , Telvovio.General.GString a_sign_finprint
            , Telvovio.General.GDateTime a_sign_validfrom
            , Telvovio.General.GDateTime a_sign_validto
            , Telvovio.General.GString a_sign_country
            , Telvovio.General.GString a_sign_street
            , Telvovio.General.GString a_sign_locality
            , Telvovio.General.GString a_sign_org
            , Telvovio.General.GString a_sign_orgunit
            , Telvovio.General.GString a_sign_postaddress
            , Telvovio.General.GString a_sign_telnumber
            , Telvovio.General.GString a_ixszmp
            , Telvovio.General.GString a_poznamka
            , Telvovio.General.GDecimal a_bio
            , Telvovio.General.GString a_alg_h
            , Telvovio.General.GInt16 a_typ_cer
            , Telvovio.General.GDateTime a_dat_revok
            , Telvovio.General.GInt16 a_stav_revok
            )
        {
            // All arguments are checked before any field is written, so a null argument throws
            // GArgumentNullException and leaves every field unchanged. Only a null reference is
            // rejected; a wrapper whose value reports IsNull passes and is copied as it is.
            if (a_cert_name == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_name");
            if (a_cert_keyid == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_keyid");
            if (a_cert_finprint == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_finprint");
            if (a_cert_id_klice == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_id_klice");
            if (a_sign_name == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_name");
            if (a_sign_email == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_email");
            if (a_sign_keyid == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_keyid");
            if (a_sign_finprint == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_finprint");
            if (a_sign_validfrom == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_validfrom");
            if (a_sign_validto == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_validto");
            if (a_sign_country == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_country");
            if (a_sign_street == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_street");
            if (a_sign_locality == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_locality");
            if (a_sign_org == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_org");
            if (a_sign_orgunit == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_orgunit");
            if (a_sign_postaddress == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_postaddress");
            if (a_sign_telnumber == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_telnumber");
            if (a_ixszmp == null)
                throw new Telvovio.General.GArgumentNullException("a_ixszmp");
            if (a_poznamka == null)
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            if (a_bio == null)
                throw new Telvovio.General.GArgumentNullException("a_bio");
            if (a_alg_h == null)
                throw new Telvovio.General.GArgumentNullException("a_alg_h");
            if (a_typ_cer == null)
                throw new Telvovio.General.GArgumentNullException("a_typ_cer");
            if (a_dat_revok == null)
                throw new Telvovio.General.GArgumentNullException("a_dat_revok");
            if (a_stav_revok == null)
                throw new Telvovio.General.GArgumentNullException("a_stav_revok");

            // Values are copied into the existing field wrappers instead of replacing them. This
            // keeps each SourceColumn binding and stops the fields from sharing wrapper objects
            // with the caller.
            m_oa_cert_name.DbValue = a_cert_name.DbValue;
            m_oa_cert_keyid.DbValue = a_cert_keyid.DbValue;
            m_oa_cert_finprint.DbValue = a_cert_finprint.DbValue;
            m_oa_cert_id_klice.DbValue = a_cert_id_klice.DbValue;
            m_oa_sign_name.DbValue = a_sign_name.DbValue;
            m_oa_sign_email.DbValue = a_sign_email.DbValue;
            m_oa_sign_keyid.DbValue = a_sign_keyid.DbValue;
            m_oa_sign_finprint.DbValue = a_sign_finprint.DbValue;
            m_oa_sign_validfrom.DbValue = a_sign_validfrom.DbValue;
            m_oa_sign_validto.DbValue = a_sign_validto.DbValue;
            m_oa_sign_country.DbValue = a_sign_country.DbValue;
            m_oa_sign_street.DbValue = a_sign_street.DbValue;
            m_oa_sign_locality.DbValue = a_sign_locality.DbValue;
            m_oa_sign_org.DbValue = a_sign_org.DbValue;
            m_oa_sign_orgunit.DbValue = a_sign_orgunit.DbValue;
            m_oa_sign_postaddress.DbValue = a_sign_postaddress.DbValue;
            m_oa_sign_telnumber.DbValue = a_sign_telnumber.DbValue;
            m_oa_ixszmp.DbValue = a_ixszmp.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_bio.DbValue = a_bio.DbValue;
            m_oa_alg_h.DbValue = a_alg_h.DbValue;
            m_oa_typ_cer.DbValue = a_typ_cer.DbValue;
            m_oa_dat_revok.DbValue = a_dat_revok.DbValue;
            m_oa_stav_revok.DbValue = a_stav_revok.DbValue;

        }

        /// <summary>
        /// Sets all 26 inputs, including the session-related and mode values. An explicit
        /// a_log_por_cislo or a_com_mode stored here is sent as is, and the getter defaults do not
        /// apply as long as these values are not IsNull.
        /// </summary>
        public void SetInParams(
              Telvovio.General.GInt32 a_log_por_cislo
            , Telvovio.General.GInt16 a_com_mode
            , Telvovio.General.GString a_cert_name
            , Telvovio.General.GString a_cert_keyid
            , Telvovio.General.GString a_cert_finprint
            , Telvovio.General.GString a_cert_id_klice
            , Telvovio.General.GString a_sign_name
            , Telvovio.General.GString a_sign_email
            , Telvovio.General.GString a_sign_keyid
            , Telvovio.General.GString a_sign_finprint
            , Telvovio.General.GDateTime a_sign_validfrom
            , Telvovio.General.GDateTime a_sign_validto
            , Telvovio.General.GString a_sign_country
            , Telvovio.General.GString a_sign_street
            , Telvovio.General.GString a_sign_locality
            , Telvovio.General.GString a_sign_org
            , Telvovio.General.GString a_sign_orgunit
            , Telvovio.General.GString a_sign_postaddress
            , Telvovio.General.GString a_sign_telnumber
            , Telvovio.General.GString a_ixszmp
            , Telvovio.General.GString a_poznamka
            , Telvovio.General.GDecimal a_bio
            , Telvovio.General.GString a_alg_h
            , Telvovio.General.GInt16 a_typ_cer
            , Telvovio.General.GDateTime a_dat_revok
            , Telvovio.General.GInt16 a_stav_revok
            )
        {
            // Same all-or-nothing null check as the shorter overload, extended to the two extra
            // arguments. Nothing is assigned until all 26 have passed.
            if (a_log_por_cislo == null)
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            if (a_cert_name == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_name");
            if (a_cert_keyid == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_keyid");
            if (a_cert_finprint == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_finprint");
            if (a_cert_id_klice == null)
                throw new Telvovio.General.GArgumentNullException("a_cert_id_klice");
            if (a_sign_name == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_name");
            if (a_sign_email == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_email");
            if (a_sign_keyid == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_keyid");
            if (a_sign_finprint == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_finprint");
            if (a_sign_validfrom == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_validfrom");
            if (a_sign_validto == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_validto");
            if (a_sign_country == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_country");
            if (a_sign_street == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_street");
            if (a_sign_locality == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_locality");
            if (a_sign_org == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_org");
            if (a_sign_orgunit == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_orgunit");
            if (a_sign_postaddress == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_postaddress");
            if (a_sign_telnumber == null)
                throw new Telvovio.General.GArgumentNullException("a_sign_telnumber");
            if (a_ixszmp == null)
                throw new Telvovio.General.GArgumentNullException("a_ixszmp");
            if (a_poznamka == null)
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            if (a_bio == null)
                throw new Telvovio.General.GArgumentNullException("a_bio");
            if (a_alg_h == null)
                throw new Telvovio.General.GArgumentNullException("a_alg_h");
            if (a_typ_cer == null)
                throw new Telvovio.General.GArgumentNullException("a_typ_cer");
            if (a_dat_revok == null)
                throw new Telvovio.General.GArgumentNullException("a_dat_revok");
            if (a_stav_revok == null)
                throw new Telvovio.General.GArgumentNullException("a_stav_revok");

            // The order of assignments does not matter, because each one writes a separate field.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_cert_name.DbValue = a_cert_name.DbValue;
            m_oa_cert_keyid.DbValue = a_cert_keyid.DbValue;
            m_oa_cert_finprint.DbValue = a_cert_finprint.DbValue;
            m_oa_cert_id_klice.DbValue = a_cert_id_klice.DbValue;
            m_oa_sign_name.DbValue = a_sign_name.DbValue;
            m_oa_sign_email.DbValue = a_sign_email.DbValue;
            m_oa_sign_keyid.DbValue = a_sign_keyid.DbValue;
            m_oa_sign_finprint.DbValue = a_sign_finprint.DbValue;
            m_oa_sign_validfrom.DbValue = a_sign_validfrom.DbValue;
            m_oa_sign_validto.DbValue = a_sign_validto.DbValue;
            m_oa_sign_country.DbValue = a_sign_country.DbValue;
            m_oa_sign_street.DbValue = a_sign_street.DbValue;
            m_oa_sign_locality.DbValue = a_sign_locality.DbValue;
            m_oa_sign_org.DbValue = a_sign_org.DbValue;
            m_oa_sign_orgunit.DbValue = a_sign_orgunit.DbValue;
            m_oa_sign_postaddress.DbValue = a_sign_postaddress.DbValue;
            m_oa_sign_telnumber.DbValue = a_sign_telnumber.DbValue;
            m_oa_ixszmp.DbValue = a_ixszmp.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_bio.DbValue = a_bio.DbValue;
            m_oa_alg_h.DbValue = a_alg_h.DbValue;
            m_oa_typ_cer.DbValue = a_typ_cer.DbValue;
            m_oa_dat_revok.DbValue = a_dat_revok.DbValue;
            m_oa_stav_revok.DbValue = a_stav_revok.DbValue;
        }

        /// <summary>
        /// Runs the routine in steps that must stay in this order: prepare by name, define inputs,
        /// define outputs, execute, then check the result.
        /// </summary>
        public void Execute()
        {
            // Uses the owner, package and procedure names set in the constructor.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading the properties here is what applies the a_log_por_cislo and a_com_mode
            // defaults. The argument order must match the routine's parameter order, and DbExecute
            // repeats the same list.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_cert_name, a_cert_keyid, a_cert_finprint, a_cert_id_klice, a_sign_name, a_sign_email, a_sign_keyid, a_sign_finprint, a_sign_validfrom, a_sign_validto, a_sign_country, a_sign_street, a_sign_locality, a_sign_org
            	, a_sign_orgunit, a_sign_postaddress, a_sign_telnumber, a_ixszmp, a_poznamka, a_bio, a_alg_h, a_typ_cer, a_dat_revok, a_stav_revok);

            // The five base-class error wrappers come first, then the two certificate outputs.
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_cau, o_ixs_cer);
            SpExecute();
            // Called last, after the routine has run and the output wrappers have been passed to
            // the base class.
            CheckSpResult();
        }

        /// <summary>
        /// Runs the same routine through a single base-class call that also takes
        /// a_error_location_code. It passes the inputs and outputs as two arrays.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // The two arrays list the same parameters in the same order as Execute does. A change
            // to either list needs the same change in the other. Building the input array reads
            // every property, so the same defaults apply here as in Execute.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
            new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_cert_name, a_cert_keyid, a_cert_finprint, a_cert_id_klice, a_sign_name, a_sign_email, a_sign_keyid, a_sign_finprint, a_sign_validfrom, a_sign_validto, a_sign_country, a_sign_street, a_sign_locality, a_sign_org
            	, a_sign_orgunit, a_sign_postaddress, a_sign_telnumber, a_ixszmp, a_poznamka, a_bio, a_alg_h, a_typ_cer, a_dat_revok, a_stav_revok },
            new Telvovio.General.IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_cau, o_ixs_cer });

        }

        //nemělo by se nikdy používat! Starý způsob volání v VO!
        [Obsolete("")]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Takes the same path as Execute, running the same routine with the same inputs and
            // outputs.
            Execute();
        }

    } //end of class
} //end of namespace
