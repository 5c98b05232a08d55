/*
 * Wraps one call to the stored procedure spg_kdfszauset owned by vas. Seven inputs go in, and only
 * the five error holders of the GSpgLogicGinBase base come back, so the call reports its outcome
 * solely through those fields. The first two inputs fall back on read to the session's LogPorCislo
 * and to 0. The other five, two 12-character strings and three GInt16 values, are passed exactly
 * as set. Inputs are filled through the properties or a SetInParams overload, and then Execute or
 * DbExecute binds them in one fixed order and runs the call.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Databazova logika ulozene procedury pro gspg_kdfszauset
    /// </summary>
	[SecurityCritical]
	public class gspg_kdfszauset : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
#region Member properties

		// SP Vstupni Parametry

        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// SourceColumn ties each holder to its procedure parameter name. Setters and SetInParams
        /// copy DbValue into these same objects and never replace them.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oin_ixp = new GString(12) { SourceColumn = "in_ixp" };
        /// <summary>
        /// This class does no range or consistency check on the three GInt16 inputs. Whatever
        /// combination is set is what the procedure receives.
        /// </summary>
        private GInt16 m_oin_rok_zau = new GInt16() { SourceColumn = "in_rok_zau" };
        private GInt16 m_oin_mesic_zau = new GInt16() { SourceColumn = "in_mesic_zau" };
        private GInt16 m_oin_den_zau = new GInt16() { SourceColumn = "in_den_zau" };
        private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };

        #endregion // Member properties

#region Constructors

		/// <summary>
		/// Inicializuje novou instanci objektu gspg_kdfszauset pro dani datoveho objektu.
		/// </summary>
		/// <param name="db">Datovy obekt.</param>
		public gspg_kdfszauset( GDatabase db) : base(db)
		{
            // Fixes this instance to the owner "vas", an empty package name and the procedure name
            // spg_kdfszauset.
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = "spg_kdfszauset";

            // O_gor_err and o_txt_err are this class's names for the base GinErrCode and GinTxtErr
            // objects. The column names set here match those names, so the base objects bind under
            // them.
            this.o_gor_err.SourceColumn = "o_gor_err";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Inicializuje novou instanci objektu gspg_kdfszauset.
		/// </summary>
		public gspg_kdfszauset() : this(null)
		{
		}

#endregion // Constructors


#region Parameters

		public GInt32 a_log_por_cislo
		{
			get
			{
				// This is a lazy default. The first read with no value set copies the session's
				// LogPorCislo into the field, and the value then stays, so a later session change
				// is not seen. Execute reads this getter, so an unset value is filled at call
				// time.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				// Value.DbValue is read without a check, so a null argument fails here rather than
				// with GArgumentNullException.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		public GInt16 a_com_mode
		{
			get
			{
				// Whenever no mode has been set, it reads as 0.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = (int)0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		public GString in_ixp
		{
			get
			{
				// This property and the other in_ properties apply no fallback, so an unset value
				// is sent as it stands.
				return m_oin_ixp;
			}
			set
			{
				m_oin_ixp.DbValue = value.DbValue;
			}
		}
		public GInt16 in_rok_zau
		{
			get
			{
				return m_oin_rok_zau;
			}
			set
			{
				m_oin_rok_zau.DbValue = value.DbValue;
			}
		}
		public GInt16 in_mesic_zau
		{
			get
			{
				return m_oin_mesic_zau;
			}
			set
			{
				m_oin_mesic_zau.DbValue = value.DbValue;
			}
		}
		public GInt16 in_den_zau
		{
			get
			{
				return m_oin_den_zau;
			}
			set
			{
				m_oin_den_zau.DbValue = value.DbValue;
			}
		}
		public GString in_zmenu_prov
		{
			get
			{
				return m_oin_zmenu_prov;
			}
			set
			{
				m_oin_zmenu_prov.DbValue = value.DbValue;
			}
		}
		public GInt32 o_gor_err
		{
			get
			{
				// Returns the base GinErrCode object itself rather than a copy. The four error
				// properties after it do the same.
				return GinErrCode;
			}
			set
			{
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
		public GString o_txt_err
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
#endregion // Parameters

#region Methods

		// SPG Metody.

		public void SetInParams( GString in_ixp, GInt16 in_rok_zau, GInt16 in_mesic_zau, GInt16 in_den_zau, GString in_zmenu_prov)
		{
			// All five checks run before any assignment. A null argument throws
			// GArgumentNullException and leaves every field unchanged.
			if (in_ixp == null) {
				throw new GArgumentNullException("in_ixp");
			}
			if (in_rok_zau == null) {
				throw new GArgumentNullException("in_rok_zau");
			}
			if (in_mesic_zau == null) {
				throw new GArgumentNullException("in_mesic_zau");
			}
			if (in_den_zau == null) {
				throw new GArgumentNullException("in_den_zau");
			}
			if (in_zmenu_prov == null) {
				throw new GArgumentNullException("in_zmenu_prov");
			}
			
	// The five-argument overload leaves a_log_por_cislo and a_com_mode alone. They keep earlier
	// values or take the getter defaults during Execute.
	m_oin_ixp.DbValue = in_ixp.DbValue;
	m_oin_rok_zau.DbValue = in_rok_zau.DbValue;
	m_oin_mesic_zau.DbValue = in_mesic_zau.DbValue;
	m_oin_den_zau.DbValue = in_den_zau.DbValue;
	m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}
		/// <summary>
		/// The seven-argument overload sets every input, including the two that would otherwise
		/// default.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixp, GInt16 in_rok_zau, GInt16 in_mesic_zau, GInt16 in_den_zau, GString in_zmenu_prov)
		{
			if (a_log_por_cislo == null) {
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null) {
				throw new GArgumentNullException("a_com_mode");
			}
			if (in_ixp == null) {
				throw new GArgumentNullException("in_ixp");
			}
			if (in_rok_zau == null) {
				throw new GArgumentNullException("in_rok_zau");
			}
			if (in_mesic_zau == null) {
				throw new GArgumentNullException("in_mesic_zau");
			}
			if (in_den_zau == null) {
				throw new GArgumentNullException("in_den_zau");
			}
			if (in_zmenu_prov == null) {
				throw new GArgumentNullException("in_zmenu_prov");
			}
			
	m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
	m_oa_com_mode.DbValue = a_com_mode.DbValue;
	m_oin_ixp.DbValue = in_ixp.DbValue;
	m_oin_rok_zau.DbValue = in_rok_zau.DbValue;
	m_oin_mesic_zau.DbValue = in_mesic_zau.DbValue;
	m_oin_den_zau.DbValue = in_den_zau.DbValue;
	m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}


		public void Execute()
		{
			// The order is fixed: prepare the named procedure, bind inputs, bind outputs, execute,
			// then pass the outcome to CheckSpResult.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading the properties here applies the two defaults. DbExecute repeats both arrays,
			// so keep them identical in content and order.
			SpDefineInParams(new IGDbType[] {  a_log_por_cislo, a_com_mode, in_ixp, in_rok_zau, in_mesic_zau, in_den_zau, in_zmenu_prov});
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Vyvola logicky blok a ceka na ukonceni. Nic nevraci a sam nekontroluje ziskane navratove hodnoty.
		/// </summary>
		/// <param name="a_error_location_code">Kod umisteni kodu.</param>
		public void DbExecute(int a_error_location_code)
		{
			// Passes the same parameter lists as Execute, with the caller's location code, to the
			// base DbExecute.
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, 
				new IGDbType[] { a_log_por_cislo, a_com_mode, in_ixp, in_rok_zau, in_mesic_zau, in_den_zau, in_zmenu_prov }, 
				new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
		}

		/// <summary>
		/// Stara se o systemove zalezitosti a nasledne zavola GSpgLogicBase.Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			// Runs exactly the same path as Execute.
			Execute();
		}
#endregion // Methods

	}



}
