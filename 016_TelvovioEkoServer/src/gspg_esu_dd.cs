namespace Telvovio.Eko.Server
{
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

    /// <summary>
    /// spg_esu_dd wrapped in C# "strongly typed" helper class.
    /// </summary>
    [SecurityCritical]
    public class gspg_esu_dd : GSpgLogicGinBase, GSPGenerator470
    {
        #region Input Parameters

        /// <summary>
        /// Instance of input parameter a_log_por_cislo (Integer)
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Instance of input/output parameter a_com_mode (Integer)
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// Instance of input parameter i_ixs_esu (Character)
        /// </summary>
        private GString m_oi_ixs_esu = new GString(12) { SourceColumn = "i_ixs_esu" };
        #endregion

        #region Optional (default) Output Parameters

        /// <summary>
        /// Instance of output parameter p_dic (Character)
        /// </summary>
        private GString m_op_dic = new GString(15) { SourceColumn = "p_dic" };
        /// <summary>
        /// Instance of output parameter p_ico (Character)
        /// </summary>
        private GString m_op_ico = new GString(10) { SourceColumn = "p_ico" };
        /// <summary>
        /// Instance of output parameter p_osoba (Character)
        /// </summary>
        private GString m_op_osoba = new GString(57) { SourceColumn = "p_osoba" };
        /// <summary>
        /// Instance of output parameter p_dat_nar (Date)
        /// </summary>
        private GDate m_op_dat_nar = new GDate() { SourceColumn = "p_dat_nar" };
        /// <summary>
        /// Instance of output parameter p_adresa (Character)
        ///    Commercial Partner (Trading, Supplier, Service) Street, Commercial Partner (Trading, Supplier, Service) City of "vas"
        /// </summary>
        private GString m_op_adresa = new GString(100) { SourceColumn = "p_adresa" };
        /// <summary>
        /// Instance of output parameter p_stat_txt (Character)
        ///    Commercial Partner (Trading, Supplier, Service) Country of "vas"
        /// </summary>
        private GString m_op_stat_txt = new GString(254) { SourceColumn = "p_stat_txt" };
        /// <summary>
        /// Instance of output parameter p_cizi (Integer)
        ///    Commercial Partner (Trading, Supplier, Service) Resident of "vas"
        /// </summary>
        private GInt16 m_op_cizi = new GInt16() { SourceColumn = "p_cizi" };
        /// <summary>
        /// Instance of output parameter p_priz_inr (Integer)
        /// </summary>
        private GInt16 m_op_priz_inr = new GInt16() { SourceColumn = "p_priz_inr" };
        #endregion

        #region Mandatory Output Parameters

        /// <summary>
        /// Instance of output parameter p_gor_err (Integer)
        /// </summary>
        /// <remarks>Mapped to inherited GinErrCode</remarks>
        public GInt32 p_gor_err
        {
            // This returns the inherited GinErrCode object under this procedure's name p_gor_err.
            // It is the same holder that the base class checks after execution.
            get { return GinErrCode; }
            // The value is copied into the inherited holder instead of replacing it. This keeps
            // its SourceColumn and keeps the object that is bound as an output parameter.
            set { GinErrCode.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter p_sql_err (Integer)
        /// </summary>
        /// <remarks>Mapped to inherited GinSqlErr</remarks>
        public GInt32 p_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter p_native_err (Integer)
        /// </summary>
        /// <remarks>Mapped to inherited GinIsamErr</remarks>
        public GInt32 p_native_err
        {
            // p_native_err maps to the inherited GinIsamErr. The property name differs from the
            // holder name, but it is one shared object.
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter p_text_err (Character)
        /// </summary>
        /// <remarks>Mapped to inherited GinTxtErr</remarks>
        public GString p_text_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter p_lok_err (Character)
        /// </summary>
        /// <remarks>Mapped to inherited GinLokErr</remarks>
        public GString p_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }
        #endregion

        #region Constructors

        /// <inheritdoc />
        public gspg_esu_dd(GDatabase db) : base(db)     // BaseConnection can be null
        {
            // Owner "vas" with an empty package name. Execute and DbExecute pass these on
            // unchanged to locate spg_esu_dd.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_esu_dd";

            // The inherited error holders take this procedure's own output names, which differ
            // from those used by other wrappers, such as v_err_code against p_gor_err.
            p_gor_err.SourceColumn = "p_gor_err";
            p_sql_err.SourceColumn = "p_sql_err";
            p_native_err.SourceColumn = "p_native_err";
            p_text_err.SourceColumn = "p_text_err";
            p_lok_err.SourceColumn = "p_lok_err";
        }

        /// <summary>
        /// Constructor without parameter.
        /// Equivalent to calling <see cref="gspg_esu_dd(GDatabase)"/> with null as parameter value.
        /// </summary>
        public gspg_esu_dd() : this((GDatabase)null)
        {
        }
        #endregion

        #region Input Parameters Properties

        /// <summary>
        /// Getter/setter of input parameter a_log_por_cislo (Integer)
        /// </summary>
        /// <remarks>
        /// Value is obtained from <see cref="SessionInfo.LogPorCislo"/> if not previously assigned.
        /// </remarks>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null value is filled on first read from SessionInfo.LogPorCislo. Because
                // Execute reads this property when building the input array, the session value at
                // execution time is used unless one was assigned earlier.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;   // must set DbValue, otherwise GNull onwards can be a problem
                }

                return m_oa_log_por_cislo;
            }

            // Assigning a null DbValue clears the field, so the next read takes the session number
            // again.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }     // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input/output parameter a_com_mode (Integer)
        /// </summary>
        /// <remarks>
        /// Defaults to 0 if not previously assigned.
        /// </remarks>
        public GInt16 a_com_mode
        {
            get
            {
                // An unset mode is sent as 0. The value is filled into the existing field, so its
                // SourceColumn is kept.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }

            set { m_oa_com_mode.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter i_ixs_esu (Character)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Identifier of "vas"
        /// </remarks>
        public GString i_ixs_esu
        {
            // There is no default here. Without a setter call or SetInParams, the partner
            // identifier goes to the procedure as null.
            get { return m_oi_ixs_esu; }

            set { m_oi_ixs_esu.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }
        #endregion

        #region Output Parameters Properties

        /// <summary>
        /// Getter/setter of output parameter p_dic (Character)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) VAT Number of "vas"
        /// </remarks>
        public GString p_dic
        {
            // Output holders are returned by reference. After Execute they hold what the procedure
            // wrote, and each read returns the same object, not a copy.
            get { return m_op_dic; }

            // An output value assigned here before Execute is expected to be replaced once the
            // procedure writes its outputs.
            set { m_op_dic.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_ico (Character)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Organization Identification Number of "vas"
        /// </remarks>
        public GString p_ico
        {
            get { return m_op_ico; }

            set { m_op_ico.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_osoba (Character)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Name of "vas"
        ///    Commercial Partner (Trading, Supplier, Service) "Forename(s)" of "vas"
        /// </remarks>
        public GString p_osoba
        {
            get { return m_op_osoba; }

            set { m_op_osoba.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_dat_nar (Date)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Date of Birth of "vas"
        /// </remarks>
        public GDate p_dat_nar
        {
            get { return m_op_dat_nar; }

            set { m_op_dat_nar.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_adresa (Character)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Street, Commercial Partner (Trading, Supplier, Service) City of "vas"
        /// </remarks>
        public GString p_adresa
        {
            get { return m_op_adresa; }

            set { m_op_adresa.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_stat_txt (Character)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Country of "vas"
        /// </remarks>
        public GString p_stat_txt
        {
            get { return m_op_stat_txt; }

            set { m_op_stat_txt.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_cizi (Integer)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Resident of "vas"
        /// </remarks>
        public GInt16 p_cizi
        {
            get { return m_op_cizi; }

            set { m_op_cizi.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of output parameter p_priz_inr (Integer)
        /// </summary>
        /// <remarks>
        /// Commercial Partner (Trading, Supplier, Service) Internal Supplier Indicator of "vas"
        /// </remarks>
        public GInt16 p_priz_inr
        {
            get { return m_op_priz_inr; }

            set { m_op_priz_inr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }
        #endregion

        #region Procedure execution

        /// <summary>
        /// Sets GDbType-type input parameters.
        /// </summary>
        /// <param name="i_ixs_esu">Value to be assigned to parameter i_ixs_esu or Commercial Partner (Trading, Supplier, Service) Identifier of "vas"</param>
        /// <remarks>
        /// <para>Required input parameters:</para>
        /// <para>i_ixs_esu</para>
        /// </remarks>
        /// <exception cref="GArgumentNullException"><paramref name="i_ixs_esu"/> is null of type GString</exception>
        public void SetInParams(GString i_ixs_esu)
        {
            // The null check comes before assignment, so a null argument throws
            // GArgumentNullException and the stored identifier keeps its previous value.
            if (i_ixs_esu == null)
            {
                throw new GArgumentNullException("i_ixs_esu");
            }

            // Only the identifier is set. a_log_por_cislo and a_com_mode keep earlier values or
            // fall back to the session number and 0 when read during Execute.
            m_oi_ixs_esu.DbValue = i_ixs_esu.DbValue;
        }

        /// <summary>
        /// Sets GDbType-type input parameters.
        /// </summary>
        /// <param name="a_log_por_cislo">Value to be assigned to parameter a_log_por_cislo</param>
        /// <param name="a_com_mode">Value to be assigned to parameter a_com_mode</param>
        /// <param name="i_ixs_esu">Value to be assigned to parameter i_ixs_esu or Commercial Partner (Trading, Supplier, Service) Identifier of "vas"</param>
        /// <remarks>
        /// <para>Required input parameters:</para>
        /// <para>a_log_por_cislo, a_com_mode, i_ixs_esu</para>
        /// </remarks>
        /// <exception cref="GArgumentNullException">Any of the parameters is null</exception>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString i_ixs_esu)
        {
            // All three arguments are checked first, so a null in any of them throws without
            // changing any stored value.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (i_ixs_esu == null)
            {
                throw new GArgumentNullException("i_ixs_esu");
            }

            // Only DbValue is copied. Later changes to the caller's objects do not reach the
            // parameters sent to the procedure.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oi_ixs_esu.DbValue = i_ixs_esu.DbValue;
        }

        /// <inheritdoc />
        public void Execute()
        {
            // The procedure is prepared, then inputs and outputs are defined, then it is executed,
            // and only then is the result checked. CheckSpResult must come after SpExecute, or it
            // would read error holders from before the call.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // define input parameters
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, i_ixs_esu });

            // define output parameters
            SpDefineOutParams(new IGDbType[] { p_gor_err, p_sql_err, p_native_err, p_text_err, p_lok_err, p_dic, p_ico, p_osoba,
                p_dat_nar, p_adresa, p_stat_txt, p_cizi, p_priz_inr });

            // execute stored procedure
            SpExecute();

            // check stored procedure result
            CheckSpResult();
        }

        /// <inheritdoc />
        public void DbExecute(int a_error_location_code)
        {
            // The output array lists the five error holders before the eight data outputs,
            // matching Execute. Both lists must follow the procedure's positional order, or values
            // land in the wrong holders.
            DbExecute(a_error_location_code,
                 OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, i_ixs_esu },     // SP input parameters in the same order as they are defined in SP
                new IGDbType[] { p_gor_err, p_sql_err, p_native_err, p_text_err, p_lok_err, p_dic, p_ico, p_osoba, p_dat_nar, p_adresa, p_stat_txt, p_cizi, p_priz_inr }     // SP output parameters in the same order as they are defined in SP
            );
        }


        /// <inheritdoc />
        [Obsolete]
        new public void ExecuteGin(
            bool AutoLog,
            bool AutoEndTrans,
            int LogPorCislo)
        {
            // The arguments are ignored and this simply runs Execute. Being marked new, it is
            // reached only through a reference of this type.
            Execute();
        }
        #endregion
    }
}
