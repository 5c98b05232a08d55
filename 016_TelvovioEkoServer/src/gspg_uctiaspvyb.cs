namespace Telvovio.Eko.Server
{
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

    /// <summary>
    /// spg_uctiaspvyb wrapped in C# "strongly typed" helper class.
    /// </summary>
    [SecurityCritical]
    public class gspg_uctiaspvyb : GSpgLogicGinBase, GSPGenerator470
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
        /// Instance of input parameter in_typ_ag (Integer)
        /// </summary>
        private GInt16 m_oin_typ_ag = new GInt16() { SourceColumn = "in_typ_ag" };
        /// <summary>
        /// Instance of input parameter in_ixs_kon (Character)
        /// </summary>
        private GString m_oin_ixs_kon = new GString(12) { SourceColumn = "in_ixs_kon" };
        /// <summary>
        /// Instance of input parameter in_ixp_den (Character)
        /// </summary>
        private GString m_oin_ixp_den = new GString(12) { SourceColumn = "in_ixp_den" };
        /// <summary>
        /// Instance of input parameter in_ixs_typ (Character)
        /// </summary>
        private GString m_oin_ixs_typ = new GString(12) { SourceColumn = "in_ixs_typ" };
        /// <summary>
        /// Instance of input parameter in_ixs_ref (Character)
        /// </summary>
        private GString m_oin_ixs_ref = new GString(12) { SourceColumn = "in_ixs_ref" };
        /// <summary>
        /// Instance of input parameter in_drd (Integer)
        /// </summary>
        private GInt16 m_oin_drd = new GInt16() { SourceColumn = "in_drd" };
        /// <summary>
        /// Instance of input parameter in_ixs_fun (Character)
        /// </summary>
        private GString m_oin_ixs_fun = new GString(12) { SourceColumn = "in_ixs_fun" };
        /// <summary>
        /// Instance of input autopostings rule (Character)
        /// </summary>
        private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };
        #endregion

        #region Optional (default) Output Parameters
        #endregion

        #region Mandatory Output Parameters

        /// <summary>
        /// Instance of output parameter v_err_code (Integer)
        /// </summary>
        /// <remarks>Mapped to inherited GinErrCode</remarks>
        public GInt32 v_err_code
        {
            // This returns the inherited GinErrCode object itself, not a copy. The output this
            // procedure writes therefore ends up in the same holder that CheckSpResult and other
            // base-class code read.
            get { return GinErrCode; }
            // The value is copied into the existing inherited object rather than replacing it. The
            // holder keeps its SourceColumn and stays the same instance that was passed to the
            // parameter list.
            set { GinErrCode.DbValue = value.DbValue; }     // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter v_sql_err (Integer)
        /// </summary>
        /// <remarks>Mapped to inherited GinSqlErr</remarks>
        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter v_isam_err (Integer)
        /// </summary>
        /// <remarks>Mapped to inherited GinIsamErr</remarks>
        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }     // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter v_txt_err (Character)
        /// </summary>
        /// <remarks>Mapped to inherited GinTxtErr</remarks>
        public GString v_txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Instance of output parameter o_lok_err (Character)
        /// </summary>
        /// <remarks>Mapped to inherited GinLokErr</remarks>
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }
        #endregion

        #region Constructors

        /// <inheritdoc />
        public gspg_uctiaspvyb(GDatabase db) : base(db)     // BaseConnection can be null
        {
            // The owner, package and procedure names set here are what Execute and DbExecute pass
            // on through OwnerName, PackageName and ProcedureName. Changing any of them points the
            // wrapper at a different stored procedure.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_uctiaspvyb";

            // The inherited error holders get the output names this procedure declares. The same
            // inherited objects appear under other names in other wrappers, so a name set here
            // applies only to this instance.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_txt_err.SourceColumn = "v_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Constructor without parameter.
        /// Equivalent to calling <see cref="gspg_uctiaspvyb(GDatabase)"/> with null as parameter value.
        /// </summary>
        public gspg_uctiaspvyb() : this((GDatabase)null)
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
                // A null value is filled lazily on first read. Execute and DbExecute read this
                // property while building the parameter array, so an unset value takes the
                // session's LogPorCislo as it is at execution time. Once filled, later session
                // changes are not seen.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // Only the value is taken from SessionInfo. The field keeps its own
                    // SourceColumn, so the session object is not bound to the procedure parameter.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;   // must set DbValue, otherwise GNull onwards can be a problem
                }

                return m_oa_log_por_cislo;
            }

            // If the assigned value's DbValue is null, the field becomes null again, and the next
            // read refills it from the session.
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
                // Same lazy default as a_log_por_cislo. An unset mode is sent as 0, and assigning
                // a null DbValue brings the default back on the next read.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }

            set { m_oa_com_mode.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_typ_ag (Integer)
        /// </summary>
        public GInt16 in_typ_ag
        {
            // No default is applied here. If neither this setter nor SetInParams assigned a value,
            // the field goes to the procedure as null.
            get { return m_oin_typ_ag; }

            set { m_oin_typ_ag.DbValue = value.DbValue; }       // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_ixs_kon (Character)
        /// </summary>
        public GString in_ixs_kon
        {
            get { return m_oin_ixs_kon; }

            set { m_oin_ixs_kon.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_ixp_den (Character)
        /// </summary>
        public GString in_ixp_den
        {
            get { return m_oin_ixp_den; }

            set { m_oin_ixp_den.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_ixs_typ (Character)
        /// </summary>
        public GString in_ixs_typ
        {
            get { return m_oin_ixs_typ; }

            set { m_oin_ixs_typ.DbValue = value.DbValue; }     // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_ixs_ref (Character)
        /// </summary>
        public GString in_ixs_ref
        {
            get { return m_oin_ixs_ref; }

            set { m_oin_ixs_ref.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_drd (Integer)
        /// </summary>
        public GInt16 in_drd
        {
            get { return m_oin_drd; }

            set { m_oin_drd.DbValue = value.DbValue; }      // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input parameter in_ixs_fun (Character)
        /// </summary>
        public GString in_ixs_fun
        {
            get { return m_oin_ixs_fun; }

            set { m_oin_ixs_fun.DbValue = value.DbValue; }     // must set DbValue, otherwise GNull onwards can be a problem
        }

        /// <summary>
        /// Getter/setter of input autopostings rule (Character)
        /// </summary>
        public GString in_zmenu_prov
        {
            get { return m_oin_zmenu_prov; }

            set { m_oin_zmenu_prov.DbValue = value.DbValue; }       // must set DbValue, otherwise GNull onwards can be a problem
        }
        #endregion

        #region Output Parameters Properties
        #endregion

        #region Procedure execution

        /// <summary>
        /// Sets GDbType-type input parameters.
        /// </summary>
        /// <param name="in_typ_ag">Value to be assigned to parameter in_typ_ag or (IN) Database - Operation Type of "vas"</param>
        /// <param name="in_ixs_kon">Value to be assigned to parameter in_ixs_kon or (IN) Database - Report Identifier of "vas" or Result Identifier within Period of "vas" or Selected Result of "vas"</param>
        /// <param name="in_ixp_den">Value to be assigned to parameter in_ixp_den or (IN) Database - Date Identifier of "vas"</param>
        /// <param name="in_ixs_typ">Value to be assigned to parameter in_ixs_typ or (IN) Database - Accounts Type Identifier of "vas"</param>
        /// <param name="in_ixs_ref">Value to be assigned to parameter in_ixs_ref or (IN) Database - Ledger Identifier of "vas"</param>
        /// <param name="in_drd">Value to be assigned to parameter in_drd or (IN) Database - Counter Accounting Direction of (any DB)</param>
        /// <param name="in_ixs_fun">Value to be assigned to parameter in_ixs_fun or (IN) Database - Currency of (any DB)</param>
        /// <param name="in_zmenu_prov">Value to be assigned to parameter in_zmenu_prov</param>
        /// <remarks>
        /// <para>Required input parameters:</para>
        /// <para>in_typ_ag, in_ixs_kon, in_ixp_den, in_ixs_typ, in_ixs_ref, in_drd, in_ixs_fun, in_zmenu_prov</para>
        /// </remarks>
        /// <exception cref="GArgumentNullException">Any of the parameters is null</exception>
        public void SetInParams(GInt16 in_typ_ag, GString in_ixs_kon, GString in_ixp_den, GString in_ixs_typ, GString in_ixs_ref, GInt16 in_drd, GString in_ixs_fun, GString in_zmenu_prov)
        {
            // Every argument is checked before any field is written. A null argument therefore
            // throws GArgumentNullException and leaves all previously stored values unchanged,
            // with no partial update.
            if (in_typ_ag == null)
            {
                throw new GArgumentNullException("in_typ_ag");
            }
            if (in_ixs_kon == null)
            {
                throw new GArgumentNullException("in_ixs_kon");
            }
            if (in_ixp_den == null)
            {
                throw new GArgumentNullException("in_ixp_den");
            }
            if (in_ixs_typ == null)
            {
                throw new GArgumentNullException("in_ixs_typ");
            }
            if (in_ixs_ref == null)
            {
                throw new GArgumentNullException("in_ixs_ref");
            }
            if (in_drd == null)
            {
                throw new GArgumentNullException("in_drd");
            }
            if (in_ixs_fun == null)
            {
                throw new GArgumentNullException("in_ixs_fun");
            }
            if (in_zmenu_prov == null)
            {
                throw new GArgumentNullException("in_zmenu_prov");
            }

            // This overload does not touch a_log_por_cislo or a_com_mode. Values set earlier are
            // kept, and unset ones fall back to the session number and 0 when Execute reads them.
            m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
            m_oin_ixs_kon.DbValue = in_ixs_kon.DbValue;
            m_oin_ixp_den.DbValue = in_ixp_den.DbValue;
            m_oin_ixs_typ.DbValue = in_ixs_typ.DbValue;
            m_oin_ixs_ref.DbValue = in_ixs_ref.DbValue;
            m_oin_drd.DbValue = in_drd.DbValue;
            m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
        }

        /// <summary>
        /// Sets GDbType-type input parameters.
        /// </summary>
        /// <param name="a_log_por_cislo">Value to be assigned to parameter a_log_por_cislo</param>
        /// <param name="a_com_mode">Value to be assigned to parameter a_com_mode</param>
        /// <param name="in_typ_ag">Value to be assigned to parameter in_typ_ag or (IN) Database - Operation Type of "vas"</param>
        /// <param name="in_ixs_kon">Value to be assigned to parameter in_ixs_kon or (IN) Database - Report Identifier of "vas" or Result Identifier within Period of "vas" or Selected Result of "vas"</param>
        /// <param name="in_ixp_den">Value to be assigned to parameter in_ixp_den or (IN) Database - Date Identifier of "vas"</param>
        /// <param name="in_ixs_typ">Value to be assigned to parameter in_ixs_typ or (IN) Database - Accounts Type Identifier of "vas"</param>
        /// <param name="in_ixs_ref">Value to be assigned to parameter in_ixs_ref or (IN) Database - Ledger Identifier of "vas"</param>
        /// <param name="in_drd">Value to be assigned to parameter in_drd or (IN) Database - Counter Accounting Direction of (any DB)</param>
        /// <param name="in_ixs_fun">Value to be assigned to parameter in_ixs_fun or (IN) Database - Currency of (any DB)</param>
        /// <param name="in_zmenu_prov">Value to be assigned to parameter in_zmenu_prov</param>
        /// <remarks>
        /// <para>Required input parameters:</para>
        /// <para>a_log_por_cislo, a_com_mode, in_typ_ag, in_ixs_kon, in_ixp_den, in_ixs_typ, in_ixs_ref, in_drd, in_ixs_fun, in_zmenu_prov</para>
        /// </remarks>
        /// <exception cref="GArgumentNullException">Any of the parameters is null</exception>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 in_typ_ag, GString in_ixs_kon, GString in_ixp_den, GString in_ixs_typ, GString in_ixs_ref, GInt16 in_drd, GString in_ixs_fun, GString in_zmenu_prov)
        {
            // All ten arguments are checked before any assignment, so a null in any position
            // throws and leaves all stored values unchanged.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (in_typ_ag == null)
            {
                throw new GArgumentNullException("in_typ_ag");
            }
            if (in_ixs_kon == null)
            {
                throw new GArgumentNullException("in_ixs_kon");
            }
            if (in_ixp_den == null)
            {
                throw new GArgumentNullException("in_ixp_den");
            }
            if (in_ixs_typ == null)
            {
                throw new GArgumentNullException("in_ixs_typ");
            }
            if (in_ixs_ref == null)
            {
                throw new GArgumentNullException("in_ixs_ref");
            }
            if (in_drd == null)
            {
                throw new GArgumentNullException("in_drd");
            }
            if (in_ixs_fun == null)
            {
                throw new GArgumentNullException("in_ixs_fun");
            }
            if (in_zmenu_prov == null)
            {
                throw new GArgumentNullException("in_zmenu_prov");
            }

            // Only DbValue is copied. The caller's objects are not retained, so changing them
            // after this call does not affect what Execute sends.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
            m_oin_ixs_kon.DbValue = in_ixs_kon.DbValue;
            m_oin_ixp_den.DbValue = in_ixp_den.DbValue;
            m_oin_ixs_typ.DbValue = in_ixs_typ.DbValue;
            m_oin_ixs_ref.DbValue = in_ixs_ref.DbValue;
            m_oin_drd.DbValue = in_drd.DbValue;
            m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
        }

        /// <inheritdoc />
        public void Execute()
        {
            // The order matters. The procedure must be prepared before its parameters are defined,
            // and CheckSpResult runs last so it sees the error outputs that SpExecute has just
            // written.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // define input parameters
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, in_typ_ag, in_ixs_kon, in_ixp_den, in_ixs_typ, in_ixs_ref, in_drd, in_ixs_fun, in_zmenu_prov });

            // define output parameters
            SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err });

            // execute stored procedure
            SpExecute();

            // check stored procedure result
            CheckSpResult();
        }

        /// <inheritdoc />
        public void DbExecute(int a_error_location_code)
        {
            // This is an alternative to Execute that takes an error location code. Both arrays
            // must keep the same order and contents as in Execute, because the procedure binds
            // parameters by position.
            DbExecute(a_error_location_code,
                 OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, in_typ_ag, in_ixs_kon, in_ixp_den, in_ixs_typ, in_ixs_ref, in_drd, in_ixs_fun, in_zmenu_prov },     // SP input parameters in the same order as they are defined in SP
                new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err }     // SP output parameters in the same order as they are defined in SP
            );
        }


        /// <inheritdoc />
        [Obsolete]
        new public void ExecuteGin(
            bool AutoLog,
            bool AutoEndTrans,
            int LogPorCislo)
        {
            // The three arguments are not used. The log number comes from a_log_por_cislo and
            // transaction handling from Execute. The method is marked new, so it runs only when
            // called through this type, not through the base type.
            Execute();
        }
        #endregion
    }
}
