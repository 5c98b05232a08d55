/*
 * Wraps one call of the database procedure SPG_SAVECERT_06 under owner VAS. Twenty-four inputs and
 * two result values are kept in typed value wrappers owned by this object, and the five error
 * outputs reuse wrappers exposed by the base class. Callers fill the inputs property by property
 * or through one of the two SetInParams overloads, then call Execute. Execute prepares the call,
 * binds the inputs, binds the outputs, runs the procedure and hands the outcome to CheckSpResult.
 * Setters and SetInParams copy DbValue into wrappers the object already owns, so the field
 * instances never change after construction. Two inputs get defaults when read while null:
 * a_log_por_cislo from the session and a_com_mode as 0.
 */
using System;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// package VAS
    /// procedure SPG_SAVECERT_06
    /// 
    /// Example:
    /// <code>
    /// using (Telvovio.Gin.Server.gspg_savecert_06 spg_savecert_06 = new Telvovio.Gin.Server.gspg_savecert_06(Db))
    /// {
    ///     if (ixAdresar.IsNull)
    ///     {
    ///         spg_savecert_06.a_log_por_cislo.DbValue = Db.SessionInfo.LogPorCislo.DbValue;
    ///     }
    ///     else
    ///     {
    ///         spg_savecert_06.a_log_por_cislo.DbValue = ixAdresar.DbValue;
    ///     }
    ///     spg_savecert_06.a_com_mode = a_com_mode;
    ///     spg_savecert_06.a_cert_name = a_cert_name;
    ///     spg_savecert_06.a_cert_keyid = a_cert_keyid;
    ///     spg_savecert_06.a_cert_finprint = a_cert_finprint;
    ///     spg_savecert_06.a_cert_id_klice = a_cert_id_klice;
    ///     spg_savecert_06.a_sign_name = a_sign_name;
    ///     spg_savecert_06.a_sign_email = a_sign_email;
    ///     spg_savecert_06.a_sign_keyid = a_sign_keyid;
    ///     spg_savecert_06.a_sign_finprint = a_sign_finprint;
    ///     spg_savecert_06.a_sign_validfrom = a_sign_validfrom;
    ///     spg_savecert_06.a_sign_validto = a_sign_validto;
    ///     spg_savecert_06.a_sign_country = a_sign_country;
    ///     spg_savecert_06.a_sign_street = a_sign_street;
    ///     spg_savecert_06.a_sign_locality = a_sign_locality;
    ///     spg_savecert_06.a_sign_org = a_sign_org;
    ///     spg_savecert_06.a_sign_orgunit = a_sign_orgunit;
    ///     spg_savecert_06.a_sign_postaddress = a_sign_postaddress;
    ///     spg_savecert_06.a_sign_telnumber = a_sign_telnumber;
    ///     spg_savecert_06.a_ixszmp = a_ixszmp;
    ///     spg_savecert_06.a_poznamka = a_poznamka;
    ///     spg_savecert_06.a_bio = a_bio;
    ///     spg_savecert_06.a_alg_h = a_alg_h;
    ///     spg_savecert_06.a_typ_cer = a_typ_cer;
    ///     spg_savecert_06.Execute();
    /// }
    /// </code>
    /// </summary>
    /// <entity>gspg_savecert_06</entity>
    [System.Security.SecurityCritical]
    public class gspg_savecert_06 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// One wrapper per procedure input, each with a SourceColumn equal to the name of the
        /// property that exposes it. None of these fields is reassigned after construction, so a
        /// reference returned by a getter stays tied to this object. This one starts without a
        /// value and is filled from the session the first time it is read while null.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Starts without a value. The a_com_mode getter turns a null here into 0 on its first
        /// read, and that includes the read done by Execute.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// The number passed to the GString constructor is not the same for every field. It is 254
        /// for most text inputs, 12 for a_ixszmp and the two outputs, and 100 for a_alg_h.
        /// </summary>
        private Telvovio.General.GString m_oa_cert_name = new Telvovio.General.GString(254) { SourceColumn = "a_cert_name" };
        private Telvovio.General.GString m_oa_cert_keyid = new Telvovio.General.GString(254) { SourceColumn = "a_cert_keyid" };
        private Telvovio.General.GString m_oa_cert_finprint = new Telvovio.General.GString(254) { SourceColumn = "a_cert_finprint" };
        private Telvovio.General.GString m_oa_cert_id_klice = new Telvovio.General.GString(254) { SourceColumn = "a_cert_id_klice" };
        private Telvovio.General.GString m_oa_sign_name = new Telvovio.General.GString(254) { SourceColumn = "a_sign_name" };
        private Telvovio.General.GString m_oa_sign_email = new Telvovio.General.GString(254) { SourceColumn = "a_sign_email" };
        private Telvovio.General.GString m_oa_sign_keyid = new Telvovio.General.GString(254) { SourceColumn = "a_sign_keyid" };
        private Telvovio.General.GString m_oa_sign_finprint = new Telvovio.General.GString(254) { SourceColumn = "a_sign_finprint" };
        /// <summary>
        /// The two GDateTime inputs are copied by DbValue like the rest. Nothing in this class
        /// compares a_sign_validfrom with a_sign_validto.
        /// </summary>
        private Telvovio.General.GDateTime m_oa_sign_validfrom = new Telvovio.General.GDateTime() { SourceColumn = "a_sign_validfrom" };
        private Telvovio.General.GDateTime m_oa_sign_validto = new Telvovio.General.GDateTime() { SourceColumn = "a_sign_validto" };
        private Telvovio.General.GString m_oa_sign_country = new Telvovio.General.GString(254) { SourceColumn = "a_sign_country" };
        private Telvovio.General.GString m_oa_sign_street = new Telvovio.General.GString(254) { SourceColumn = "a_sign_street" };
        private Telvovio.General.GString m_oa_sign_locality = new Telvovio.General.GString(254) { SourceColumn = "a_sign_locality" };
        private Telvovio.General.GString m_oa_sign_org = new Telvovio.General.GString(254) { SourceColumn = "a_sign_org" };
        private Telvovio.General.GString m_oa_sign_orgunit = new Telvovio.General.GString(254) { SourceColumn = "a_sign_orgunit" };
        private Telvovio.General.GString m_oa_sign_postaddress = new Telvovio.General.GString(254) { SourceColumn = "a_sign_postaddress" };
        private Telvovio.General.GString m_oa_sign_telnumber = new Telvovio.General.GString(254) { SourceColumn = "a_sign_telnumber" };
        /// <summary>
        /// This input is built with 12 rather than 254, the same number the two outputs use.
        /// </summary>
        private Telvovio.General.GString m_oa_ixszmp = new Telvovio.General.GString(12) { SourceColumn = "a_ixszmp" };
        private Telvovio.General.GString m_oa_poznamka = new Telvovio.General.GString(254) { SourceColumn = "a_poznamka" };
        /// <summary>
        /// The only GDecimal input. Setters and SetInParams copy its DbValue like any other.
        /// </summary>
        private Telvovio.General.GDecimal m_oa_bio = new Telvovio.General.GDecimal() { SourceColumn = "a_bio" };
        /// <summary>
        /// Built with 100, unlike the other text inputs.
        /// </summary>
        private Telvovio.General.GString m_oa_alg_h = new Telvovio.General.GString(100) { SourceColumn = "a_alg_h" };
        /// <summary>
        /// The last input. It is also the last argument of both SetInParams overloads and of the
        /// list passed to SpDefineInParams.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_typ_cer = new Telvovio.General.GInt16() { SourceColumn = "a_typ_cer" };

        /// <summary>
        /// Outputs that this class owns itself, unlike the error outputs, which come from the base
        /// class. Execute passes them to SpDefineOutParams after the five error outputs, and
        /// callers read them afterwards through o_ixs_cau and o_ixs_cer.
        /// </summary>
        private Telvovio.General.GString m_oo_ixs_cau = new Telvovio.General.GString(12) { SourceColumn = "o_ixs_cau" };
        private Telvovio.General.GString m_oo_ixs_cer = new Telvovio.General.GString(12) { SourceColumn = "o_ixs_cer" };

        /// <summary>
        /// gspg_savecert_06 constructor
        /// </summary>
        public gspg_savecert_06(Telvovio.Support.Database.GDatabase db) : base(db)
        {
            // These names identify the procedure. Execute passes OwnerName, PackageName and
            // ProcedureName to SpPrepare.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_SAVECERT_06";
            // Each error property returns a wrapper exposed by the base class (GinErrCode and the
            // like). These lines therefore tag the base class's wrappers with the same
            // SourceColumn scheme that the class's own fields use.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// gspg_savecert_06 default constructor
        /// </summary>
        public gspg_savecert_06() : this((Telvovio.Support.Database.GDatabase)null)
        {
        }

        /// <summary>
        /// Input whose getter supplies a default. Because Execute reads it through this property, a
        /// value that was never set is filled in at execution time.
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // The default is stored, not only returned, so the value stays fixed after the
                // first read even if the session value changes later. Only a setter or SetInParams
                // can replace it. Example: with the field unset and the session LogPorCislo at 42,
                // the first read stores 42 and returns the wrapper now holding 42.
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; };
                // Returns the owned wrapper itself, so changing DbValue on the returned object
                // changes what Execute binds.
                return m_oa_log_por_cislo;
            }
            // Copies the incoming DbValue into the existing wrapper instead of keeping the passed
            // object, so later changes to the caller's object do not reach this one. Setting a
            // wrapper whose DbValue is null brings back the session default on the next read.
            // There is no explicit check for a null reference here, so passing one fails when
            // value.DbValue is read.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Input with a constant default, applied the same lazy way as a_log_por_cislo.
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                // Example: if nothing was set, the first read stores 0 and Execute binds 0. A
                // value that was set, such as 2, is returned unchanged and the default never
                // applies.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; };
                return m_oa_com_mode;
            }
            // Follows the same copy-by-DbValue rule. Setting a wrapper with a null DbValue
            // restores the 0 default on the next read.
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Plain input with no default, so a value that was never set stays null and is bound as
        /// null. The getter returns the owned wrapper, so changes made through the returned object
        /// count as input. Every input property from here to a_typ_cer follows this pattern.
        /// </summary>
        public Telvovio.General.GString a_cert_name
        {
            get { return m_oa_cert_name; }
            // Copies only the value. The passed wrapper stays independent of this object
            // afterwards.
            set { m_oa_cert_name.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_cert_keyid
        {
            get { return m_oa_cert_keyid; }
            set { m_oa_cert_keyid.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_cert_finprint
        {
            get { return m_oa_cert_finprint; }
            set { m_oa_cert_finprint.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_cert_id_klice
        {
            get { return m_oa_cert_id_klice; }
            set { m_oa_cert_id_klice.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_name
        {
            get { return m_oa_sign_name; }
            set { m_oa_sign_name.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_email
        {
            get { return m_oa_sign_email; }
            set { m_oa_sign_email.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_keyid
        {
            get { return m_oa_sign_keyid; }
            set { m_oa_sign_keyid.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_finprint
        {
            get { return m_oa_sign_finprint; }
            set { m_oa_sign_finprint.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Date input with no default. Unlike a_log_por_cislo, null is never replaced here.
        /// </summary>
        public Telvovio.General.GDateTime a_sign_validfrom
        {
            get { return m_oa_sign_validfrom; }
            set { m_oa_sign_validfrom.DbValue = value.DbValue; }
        }

        public Telvovio.General.GDateTime a_sign_validto
        {
            get { return m_oa_sign_validto; }
            set { m_oa_sign_validto.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_country
        {
            get { return m_oa_sign_country; }
            set { m_oa_sign_country.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_street
        {
            get { return m_oa_sign_street; }
            set { m_oa_sign_street.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_locality
        {
            get { return m_oa_sign_locality; }
            set { m_oa_sign_locality.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_org
        {
            get { return m_oa_sign_org; }
            set { m_oa_sign_org.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_orgunit
        {
            get { return m_oa_sign_orgunit; }
            set { m_oa_sign_orgunit.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_postaddress
        {
            get { return m_oa_sign_postaddress; }
            set { m_oa_sign_postaddress.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_sign_telnumber
        {
            get { return m_oa_sign_telnumber; }
            set { m_oa_sign_telnumber.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_ixszmp
        {
            get { return m_oa_ixszmp; }
            set { m_oa_ixszmp.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_poznamka
        {
            get { return m_oa_poznamka; }
            set { m_oa_poznamka.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Decimal input with no default. A null DbValue is passed on to the procedure as it is.
        /// </summary>
        public Telvovio.General.GDecimal a_bio
        {
            get { return m_oa_bio; }
            set { m_oa_bio.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_alg_h
        {
            get { return m_oa_alg_h; }
            set { m_oa_alg_h.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Last plain input. Like a_com_mode it is a GInt16, but it has no default.
        /// </summary>
        public Telvovio.General.GInt16 a_typ_cer
        {
            get { return m_oa_typ_cer; }
            set { m_oa_typ_cer.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The error outputs forward to what the base class exposes as GinErrCode, GinSqlErr,
        /// GinIsamErr, GinTxtErr and GinLokErr. Reading or setting them here therefore works on the
        /// base class's values, not on fields of this class.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code
        {
            get { return GinErrCode; }
            // Overwrites the base class's error value by DbValue rather than replacing the
            // wrapper.
            set { GinErrCode.DbValue = value.DbValue; }
        }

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

        /// <summary>
        /// Last of the five base-class error outputs. It is passed to SpDefineOutParams before the
        /// two outputs owned here.
        /// </summary>
        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Output owned by this class. Execute passes it to SpDefineOutParams, and callers read it
        /// after Execute returns.
        /// </summary>
        public Telvovio.General.GString o_ixs_cau
        {
            get { return m_oo_ixs_cau; }
            // Setting it before Execute changes only the wrapper's current value; it stays bound
            // as an output.
            set { m_oo_ixs_cau.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Second owned output, bound last in SpDefineOutParams.
        /// </summary>
        public Telvovio.General.GString o_ixs_cer
        {
            get { return m_oo_ixs_cer; }
            set { m_oo_ixs_cer.DbValue = value.DbValue; }
        }

        /// <summary>
        /// <para>setting values of input parameters</para>
        /// </summary>
        /// <parameterinfo name="a_cert_name">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_keyid">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_finprint">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_id_klice">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_name">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_email">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_keyid">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_finprint">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_validfrom">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_validto">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_country">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_street">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_locality">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_org">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_orgunit">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_postaddress">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_telnumber">IN parameter</parameterinfo>
        /// <parameterinfo name="a_ixszmp">IN parameter</parameterinfo>
        /// <parameterinfo name="a_poznamka">IN parameter</parameterinfo>
        /// <parameterinfo name="a_bio">IN parameter</parameterinfo>
        /// <parameterinfo name="a_alg_h">IN parameter</parameterinfo>
        /// <parameterinfo name="a_typ_cer">IN parameter</parameterinfo>
        public void SetInParams(Telvovio.General.GString a_cert_name, Telvovio.General.GString a_cert_keyid, Telvovio.General.GString a_cert_finprint, Telvovio.General.GString a_cert_id_klice, Telvovio.General.GString a_sign_name, Telvovio.General.GString a_sign_email, Telvovio.General.GString a_sign_keyid, Telvovio.General.GString a_sign_finprint, Telvovio.General.GDateTime a_sign_validfrom, Telvovio.General.GDateTime a_sign_validto, Telvovio.General.GString a_sign_country, Telvovio.General.GString a_sign_street, Telvovio.General.GString a_sign_locality, Telvovio.General.GString a_sign_org, Telvovio.General.GString a_sign_orgunit, Telvovio.General.GString a_sign_postaddress, Telvovio.General.GString a_sign_telnumber, Telvovio.General.GString a_ixszmp, Telvovio.General.GString a_poznamka, Telvovio.General.GDecimal a_bio, Telvovio.General.GString a_alg_h, Telvovio.General.GInt16 a_typ_cer)
        {
            // This overload leaves out a_log_por_cislo and a_com_mode, so those two keep whatever
            // they held before. If they were never set, their getters supply the session value and
            // 0. Every argument is checked before any is copied, so a null argument throws
            // GArgumentNullException with its name and leaves all inputs unchanged.
            if (a_cert_name == null) throw new Telvovio.General.GArgumentNullException("a_cert_name");
            if (a_cert_keyid == null) throw new Telvovio.General.GArgumentNullException("a_cert_keyid");
            if (a_cert_finprint == null) throw new Telvovio.General.GArgumentNullException("a_cert_finprint");
            if (a_cert_id_klice == null) throw new Telvovio.General.GArgumentNullException("a_cert_id_klice");
            if (a_sign_name == null) throw new Telvovio.General.GArgumentNullException("a_sign_name");
            if (a_sign_email == null) throw new Telvovio.General.GArgumentNullException("a_sign_email");
            if (a_sign_keyid == null) throw new Telvovio.General.GArgumentNullException("a_sign_keyid");
            if (a_sign_finprint == null) throw new Telvovio.General.GArgumentNullException("a_sign_finprint");
            if (a_sign_validfrom == null) throw new Telvovio.General.GArgumentNullException("a_sign_validfrom");
            if (a_sign_validto == null) throw new Telvovio.General.GArgumentNullException("a_sign_validto");
            if (a_sign_country == null) throw new Telvovio.General.GArgumentNullException("a_sign_country");
            if (a_sign_street == null) throw new Telvovio.General.GArgumentNullException("a_sign_street");
            if (a_sign_locality == null) throw new Telvovio.General.GArgumentNullException("a_sign_locality");
            if (a_sign_org == null) throw new Telvovio.General.GArgumentNullException("a_sign_org");
            if (a_sign_orgunit == null) throw new Telvovio.General.GArgumentNullException("a_sign_orgunit");
            if (a_sign_postaddress == null) throw new Telvovio.General.GArgumentNullException("a_sign_postaddress");
            if (a_sign_telnumber == null) throw new Telvovio.General.GArgumentNullException("a_sign_telnumber");
            if (a_ixszmp == null) throw new Telvovio.General.GArgumentNullException("a_ixszmp");
            if (a_poznamka == null) throw new Telvovio.General.GArgumentNullException("a_poznamka");
            if (a_bio == null) throw new Telvovio.General.GArgumentNullException("a_bio");
            if (a_alg_h == null) throw new Telvovio.General.GArgumentNullException("a_alg_h");
            // Only the reference is checked. A wrapper whose DbValue is null passes the check and
            // is copied as null.
            if (a_typ_cer == null) throw new Telvovio.General.GArgumentNullException("a_typ_cer");

            // Copies values in the same order as the field declarations. The caller's wrappers are
            // not kept, so later changes to them do not reach this object.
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
        }

        /// <summary>
        /// <para>setting values of input parameters</para>
        /// </summary>
        /// <parameterinfo name="a_log_por_cislo">IN parameter</parameterinfo>
        /// <parameterinfo name="a_com_mode">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_name">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_keyid">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_finprint">IN parameter</parameterinfo>
        /// <parameterinfo name="a_cert_id_klice">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_name">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_email">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_keyid">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_finprint">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_validfrom">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_validto">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_country">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_street">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_locality">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_org">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_orgunit">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_postaddress">IN parameter</parameterinfo>
        /// <parameterinfo name="a_sign_telnumber">IN parameter</parameterinfo>
        /// <parameterinfo name="a_ixszmp">IN parameter</parameterinfo>
        /// <parameterinfo name="a_poznamka">IN parameter</parameterinfo>
        /// <parameterinfo name="a_bio">IN parameter</parameterinfo>
        /// <parameterinfo name="a_alg_h">IN parameter</parameterinfo>
        /// <parameterinfo name="a_typ_cer">IN parameter</parameterinfo>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_cert_name, Telvovio.General.GString a_cert_keyid, Telvovio.General.GString a_cert_finprint, Telvovio.General.GString a_cert_id_klice, Telvovio.General.GString a_sign_name, Telvovio.General.GString a_sign_email, Telvovio.General.GString a_sign_keyid, Telvovio.General.GString a_sign_finprint, Telvovio.General.GDateTime a_sign_validfrom, Telvovio.General.GDateTime a_sign_validto, Telvovio.General.GString a_sign_country, Telvovio.General.GString a_sign_street, Telvovio.General.GString a_sign_locality, Telvovio.General.GString a_sign_org, Telvovio.General.GString a_sign_orgunit, Telvovio.General.GString a_sign_postaddress, Telvovio.General.GString a_sign_telnumber, Telvovio.General.GString a_ixszmp, Telvovio.General.GString a_poznamka, Telvovio.General.GDecimal a_bio, Telvovio.General.GString a_alg_h, Telvovio.General.GInt16 a_typ_cer)
        {
            // This overload sets all twenty-four inputs, including the two that otherwise get
            // defaults. If either of those two is passed with a null DbValue, its default still
            // applies when Execute reads it. It uses the same check-all-then-copy order as the
            // shorter overload, so a failing check changes nothing.
            if (a_log_por_cislo == null) throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new Telvovio.General.GArgumentNullException("a_com_mode");
            if (a_cert_name == null) throw new Telvovio.General.GArgumentNullException("a_cert_name");
            if (a_cert_keyid == null) throw new Telvovio.General.GArgumentNullException("a_cert_keyid");
            if (a_cert_finprint == null) throw new Telvovio.General.GArgumentNullException("a_cert_finprint");
            if (a_cert_id_klice == null) throw new Telvovio.General.GArgumentNullException("a_cert_id_klice");
            if (a_sign_name == null) throw new Telvovio.General.GArgumentNullException("a_sign_name");
            if (a_sign_email == null) throw new Telvovio.General.GArgumentNullException("a_sign_email");
            if (a_sign_keyid == null) throw new Telvovio.General.GArgumentNullException("a_sign_keyid");
            if (a_sign_finprint == null) throw new Telvovio.General.GArgumentNullException("a_sign_finprint");
            if (a_sign_validfrom == null) throw new Telvovio.General.GArgumentNullException("a_sign_validfrom");
            if (a_sign_validto == null) throw new Telvovio.General.GArgumentNullException("a_sign_validto");
            if (a_sign_country == null) throw new Telvovio.General.GArgumentNullException("a_sign_country");
            if (a_sign_street == null) throw new Telvovio.General.GArgumentNullException("a_sign_street");
            if (a_sign_locality == null) throw new Telvovio.General.GArgumentNullException("a_sign_locality");
            if (a_sign_org == null) throw new Telvovio.General.GArgumentNullException("a_sign_org");
            if (a_sign_orgunit == null) throw new Telvovio.General.GArgumentNullException("a_sign_orgunit");
            if (a_sign_postaddress == null) throw new Telvovio.General.GArgumentNullException("a_sign_postaddress");
            if (a_sign_telnumber == null) throw new Telvovio.General.GArgumentNullException("a_sign_telnumber");
            if (a_ixszmp == null) throw new Telvovio.General.GArgumentNullException("a_ixszmp");
            if (a_poznamka == null) throw new Telvovio.General.GArgumentNullException("a_poznamka");
            if (a_bio == null) throw new Telvovio.General.GArgumentNullException("a_bio");
            if (a_alg_h == null) throw new Telvovio.General.GArgumentNullException("a_alg_h");
            if (a_typ_cer == null) throw new Telvovio.General.GArgumentNullException("a_typ_cer");

            // These two assignments are the only difference from the shorter overload.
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
        }

        /// <summary>
        /// Execute
        /// </summary>
        public void Execute()
        {
            // The steps run in a fixed order: prepare the call from the owner, package and
            // procedure names, bind the inputs, bind the outputs, run the call, then check the
            // result.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Inputs are read through the properties, not the fields. This is the point where
            // a_log_por_cislo and a_com_mode get their defaults if they are still null. The list
            // keeps the same order as the field declarations.
            SpDefineInParams(
                a_log_por_cislo,
                a_com_mode,
                a_cert_name,
                a_cert_keyid,
                a_cert_finprint,
                a_cert_id_klice,
                a_sign_name,
                a_sign_email,
                a_sign_keyid,
                a_sign_finprint,
                a_sign_validfrom,
                a_sign_validto,
                a_sign_country,
                a_sign_street,
                a_sign_locality,
                a_sign_org,
                a_sign_orgunit,
                a_sign_postaddress,
                a_sign_telnumber,
                a_ixszmp,
                a_poznamka,
                a_bio,
                a_alg_h,
                a_typ_cer);
            // The five error outputs come first and resolve to the base class's wrappers. The two
            // outputs owned here follow, in declaration order.
            SpDefineOutParams(
                o_err_code,
                o_sql_err,
                o_isam_err,
                o_err_txt,
                o_lok_err,
                o_ixs_cau,
                o_ixs_cer);
            // Runs the prepared call using the bindings set up by the two steps above.
            SpExecute();
            // Runs only after SpExecute returns. If SpExecute throws, this step is not reached.
            CheckSpResult();
        }

        /// <summary>
        /// Marked Obsolete, so code that calls it gets a compiler warning. All three arguments are
        /// ignored.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Does exactly what Execute does. AutoLog, AutoEndTrans and LogPorCislo have no
            // effect, so to choose a log number, assign a_log_por_cislo before calling.
            Execute();
        }
    }
}
