using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using Telvovio.Ids2.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Support.ExtData;
//using Telvovio.Support.AdtIns;
namespace Telvovio.Gin.Server {
	/// <summary>
	/// Functional class <c>gspg_esu_hist_zo</c> for working with database procedure <br/>
	/// VAS.SPG_ESU_HIST_ZO<br/>
	/// Definition: <br/>
	/// PROCEDURE spg_esu_hist_zo
	/// (a_log_por_cislo  <b>IN INTEGER</b>           DEFAULT NULL, -- Logovac√≠ ƒç√≠slo po≈æadavku - jen pro variantu jednolitou a administrativn√≠,na multisource ƒç√≠sluje server!<br/>
	///  a_com_mode        <b>IN SMALLINT</b>          DEFAULT 0   , -- Mode, 0 = administrativa / 1 = hromadn√Ω spou≈°tƒõc√≠ mechanismus / 2 = jednolit√°<br/>
	///  o_err_code        <b>OUT INTEGER</b>                      , -- k√≥d chyby<br/>
	///  o_sql_err         <b>OUT INTEGER</b>                      , -- SQL k√≥d chyby<br/>
	///  o_isam_err        <b>OUT INTEGER</b>                      , -- Oracle k√≥d chyby<br/>
	///  o_err_txt         <b>OUT VARCHAR2(255)</b>                , -- text chyby<br/>
	///  o_lok_err         <b>OUT VARCHAR2(255)</b>                , -- chyba nastala v bloku proc/fun<br/>
	///  a_ixs_esu         <b>IN  VARCHAR2</b>            ,<br/>
	///  a_lic_zast        <b>IN  VARCHAR2</b>            ,<br/>
	///  a_por_zast        <b>IN  SMALLINT</b>           ,<br/>
	///  a_typ_esu         <b>IN  SMALLINT</b>           ,<br/>
	///  a_typ_zo          <b>IN  SMALLINT</b>           ,<br/>
	///  a_zmena_esu       <b>IN  SMALLINT</b>           ,<br/>
	///  a_typ_ag          <b>IN  SMALLINT</b>           ,<br/>
	///  a_z_int           <b>IN  SMALLINT</b>           ,<br/>
	///  a_ixp             <b>IN  VARCHAR2</b>            ,<br/>
	///  a_dat_zmena       <b>IN  DATE</b>                ,<br/>
	///  a_zmenu_prov      <b>IN  VARCHAR2</b>            ,<br/>
	///  a_ixs_lpc         <b>IN  VARCHAR2</b>             <br/>
	/// )
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_esu_hist_zo : GSpgLogicGinBase, GSPGenerator470 {
		/// <summary>
		/// Null until set, so the getter can fall back to the session's log number when the caller
		/// never supplies one.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

		/// <summary>
		/// Declared length 12. The same length is used for the other string keys below, except
		/// a_lic_zast.
		/// </summary>
		private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };

		/// <summary>
		/// Declared length 4.
		/// </summary>
		private GString m_oa_lic_zast = new GString(4) { SourceColumn = "a_lic_zast" };

		private GInt16 m_oa_por_zast = new GInt16 { SourceColumn = "a_por_zast" };

		private GInt16 m_oa_typ_esu = new GInt16 { SourceColumn = "a_typ_esu" };

		private GInt16 m_oa_typ_zo = new GInt16 { SourceColumn = "a_typ_zo" };

		private GInt16 m_oa_zmena_esu = new GInt16 { SourceColumn = "a_zmena_esu" };

		private GInt16 m_oa_typ_ag = new GInt16 { SourceColumn = "a_typ_ag" };

		private GInt16 m_oa_z_int = new GInt16 { SourceColumn = "a_z_int" };

		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };

		/// <summary>
		/// Goes to the procedure's DATE parameter.
		/// </summary>
		private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };

		private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };

		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };

		/// <summary>
		/// Constructor with a database connection passing parameter.<br/>
		/// The connection can be <c>null</c>. In this situation, the procedure uses<br/>
		/// an automatically assigned default database connection to execute the procedure.<br/>
		/// </summary>
		/// <param name="db">a database connection, s databazov√Ωm pripojen√≠m<br/> </param>
		public gspg_esu_hist_zo(GDatabase db)
		: base(db) {
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ESU_HIST_ZO";

			// The error outputs live in the base class. Their column names are set here because
			// those holders are not created with SourceColumn like the input fields.
			o_err_code.SourceColumn = "o_err_code";

			o_sql_err.SourceColumn = "o_sql_err";

			o_isam_err.SourceColumn = "o_isam_err";

			o_err_txt.SourceColumn = "o_err_txt";

			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Constructor without a database connection passing parameter.<br/>
		/// The connection can be <c>null</c>. In this situation, the procedure uses<br/>
		/// an automatically assigned default database connection to execute the procedure.<br/>
		/// </summary>
		public gspg_esu_hist_zo()
		: this(null) {
		}
		/// <summary>
		/// Input parameter <br/>
		/// Logovac√≠ ƒç√≠slo po≈æadavku - jen pro variantu jednolitou a administrativn√≠,na multisource ƒç√≠sluje server!<br/>
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				if (m_oa_log_por_cislo.IsNull) {
					// The session value is written into the field, not only returned. Once read,
					// the field stays non-null and later session changes are not picked up by this
					// instance.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Copies only DbValue into the existing field. The caller's wrapper object is not
			// kept, so later changes to it have no effect here.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		/// Mode, 0 = administrativa / 1 = hromadn√Ω spou≈°tƒõc√≠ mechanismus / 2 = jednolit√°<br/>
		/// </summary>
		public GInt16 a_com_mode {
			get {
				if (m_oa_com_mode.IsNull) {
					// Mirrors the procedure's declared DEFAULT 0. The value is stored on first
					// read, so the parameter is never sent as null.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_ixs_esu         <b>IN  VARCHAR2</b>            ,<br/>
		/// </summary>
		public GString a_ixs_esu {
			get { return m_oa_ixs_esu; }
			set { m_oa_ixs_esu.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_lic_zast        <b>IN  VARCHAR2</b>            ,<br/>
		/// </summary>
		public GString a_lic_zast {
			get { return m_oa_lic_zast; }
			set { m_oa_lic_zast.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_por_zast        <b>IN  SMALLINT</b>           ,<br/>
		/// </summary>
		public GInt16 a_por_zast {
			get { return m_oa_por_zast; }
			set { m_oa_por_zast.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_typ_esu         <b>IN  SMALLINT</b>           ,<br/>
		/// </summary>
		public GInt16 a_typ_esu {
			get { return m_oa_typ_esu; }
			set { m_oa_typ_esu.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_typ_zo          <b>IN  SMALLINT</b>           ,<br/>
		/// </summary>
		public GInt16 a_typ_zo {
			get { return m_oa_typ_zo; }
			set { m_oa_typ_zo.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_zmena_esu       <b>IN  SMALLINT</b>           ,<br/>
		/// </summary>
		public GInt16 a_zmena_esu {
			get { return m_oa_zmena_esu; }
			set { m_oa_zmena_esu.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_typ_ag          <b>IN  SMALLINT</b>           ,<br/>
		/// </summary>
		public GInt16 a_typ_ag {
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_z_int           <b>IN  SMALLINT</b>           ,<br/>
		/// </summary>
		public GInt16 a_z_int {
			get { return m_oa_z_int; }
			set { m_oa_z_int.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_ixp             <b>IN  VARCHAR2</b>            ,<br/>
		/// </summary>
		public GString a_ixp {
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_dat_zmena       <b>IN  DATE</b>                ,<br/>
		/// </summary>
		public GDateTime a_dat_zmena {
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_zmenu_prov      <b>IN  VARCHAR2</b>            ,<br/>
		/// </summary>
		public GString a_zmenu_prov {
			get { return m_oa_zmenu_prov; }
			set { m_oa_zmenu_prov.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_ixs_lpc         <b>IN  VARCHAR2</b>             <br/>
		/// </summary>
		public GString a_ixs_lpc {
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Output parameter <br/>
		/// k√≥d chyby<br/>
		/// </summary>
		public GInt32 o_err_code { get => GinErrCode; set { GinErrCode.DbValue = value.DbValue; } }
		/// <summary>
		/// Output parameter <br/>
		/// SQL k√≥d chyby<br/>
		/// </summary>
		public GInt32 o_sql_err { get => GinSqlErr; set { GinSqlErr.DbValue = value.DbValue; } }
		/// <summary>
		/// Output parameter <br/>
		/// Oracle k√≥d chyby<br/>
		/// </summary>
		public GInt32 o_isam_err { get => GinIsamErr; set { GinIsamErr.DbValue = value.DbValue; } }
		/// <summary>
		/// Output parameter <br/>
		/// text chyby<br/>
		/// </summary>
		public GString o_err_txt { get => GinTxtErr; set { GinTxtErr.DbValue = value.DbValue; } }
		/// <summary>
		/// Output parameter <br/>
		/// chyba nastala v bloku proc/fun<br/>
		/// </summary>
		public GString o_lok_err { get => GinLokErr; set { GinLokErr.DbValue = value.DbValue; } }
		/// <summary>
		/// This procedure determines and sets all parameters tagged <b>IN</b> or <b>IN/OUT</b> of the stored procedure.<br/>
		/// The parameters that can be skipped set up automatically with the default value.<br/>
		/// </summary>
		public void SetInParams(GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GInt16 a_typ_esu, GInt16 a_typ_zo, GInt16 a_zmena_esu, GInt16 a_typ_ag, GInt16 a_z_int, GString a_ixp, GDateTime a_dat_zmena, GString a_zmenu_prov, GString a_ixs_lpc) {
			// Every argument is required as an object, even when its DbValue is null. A null
			// reference throws before any field changes, so the fields are never left half-filled.
			if (null == a_ixs_esu) throw new GArgumentNullException("a_ixs_esu");
			if (null == a_lic_zast) throw new GArgumentNullException("a_lic_zast");
			if (null == a_por_zast) throw new GArgumentNullException("a_por_zast");
			if (null == a_typ_esu) throw new GArgumentNullException("a_typ_esu");
			if (null == a_typ_zo) throw new GArgumentNullException("a_typ_zo");
			if (null == a_zmena_esu) throw new GArgumentNullException("a_zmena_esu");
			if (null == a_typ_ag) throw new GArgumentNullException("a_typ_ag");
			if (null == a_z_int) throw new GArgumentNullException("a_z_int");
			if (null == a_ixp) throw new GArgumentNullException("a_ixp");
			if (null == a_dat_zmena) throw new GArgumentNullException("a_dat_zmena");
			if (null == a_zmenu_prov) throw new GArgumentNullException("a_zmenu_prov");
			if (null == a_ixs_lpc) throw new GArgumentNullException("a_ixs_lpc");

			// Values are copied into the fields rather than the references replaced. The field
			// objects, with their sizes and column names, stay the same for the whole life of the
			// instance.
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
			m_oa_typ_zo.DbValue = a_typ_zo.DbValue;
			m_oa_zmena_esu.DbValue = a_zmena_esu.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_z_int.DbValue = a_z_int.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}
		/// <summary>
		/// This procedure determines and sets all parameters tagged <b>IN</b> or <b>IN/OUT</b> of the stored procedure.<br/>
		/// The parameters that can be skipped set up automatically with the default value.<br/>
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GInt16 a_typ_esu, GInt16 a_typ_zo, GInt16 a_zmena_esu, GInt16 a_typ_ag, GInt16 a_z_int, GString a_ixp, GDateTime a_dat_zmena, GString a_zmenu_prov, GString a_ixs_lpc) {
			// This overload also takes the two optional inputs. Passing a wrapper whose value is
			// null still leaves the getters free to apply their defaults at Execute.
			if (null == a_log_por_cislo) throw new GArgumentNullException("a_log_por_cislo");
			if (null == a_com_mode) throw new GArgumentNullException("a_com_mode");
			if (null == a_ixs_esu) throw new GArgumentNullException("a_ixs_esu");
			if (null == a_lic_zast) throw new GArgumentNullException("a_lic_zast");
			if (null == a_por_zast) throw new GArgumentNullException("a_por_zast");
			if (null == a_typ_esu) throw new GArgumentNullException("a_typ_esu");
			if (null == a_typ_zo) throw new GArgumentNullException("a_typ_zo");
			if (null == a_zmena_esu) throw new GArgumentNullException("a_zmena_esu");
			if (null == a_typ_ag) throw new GArgumentNullException("a_typ_ag");
			if (null == a_z_int) throw new GArgumentNullException("a_z_int");
			if (null == a_ixp) throw new GArgumentNullException("a_ixp");
			if (null == a_dat_zmena) throw new GArgumentNullException("a_dat_zmena");
			if (null == a_zmenu_prov) throw new GArgumentNullException("a_zmenu_prov");
			if (null == a_ixs_lpc) throw new GArgumentNullException("a_ixs_lpc");

			// Writing a value here stops the session log-number default from being used, because
			// the getter only fills in a value while the field is null.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
			m_oa_typ_zo.DbValue = a_typ_zo.DbValue;
			m_oa_zmena_esu.DbValue = a_zmena_esu.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_z_int.DbValue = a_z_int.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}
		/// <summary>
		/// This procedure calls the stored procedure in the database.<br/>
		/// </summary>
		public void Execute() {
			// Runs first so the owner and procedure names set in the constructor are in place
			// before any parameter is defined.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Reading the properties here, not the fields, applies the log-number and mode
			// defaults at call time. Arguments follow the declared procedure order, with the two
			// optional inputs first.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_esu, a_lic_zast, a_por_zast, a_typ_esu, a_typ_zo, a_zmena_esu, a_typ_ag, a_z_int, a_ixp, a_dat_zmena, a_zmenu_prov, a_ixs_lpc);
			// Out parameters use the same order as the procedure signature. The base class error
			// holders are passed through these properties, so the results land where CheckSpResult
			// can read them.
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);

			SpExecute();
			// Runs after the call, so any error code, text or location returned by the procedure
			// is checked before control goes back to the caller.
			CheckSpResult();
		}
		/// <summary>
		/// This procedure calls the stored procedure in the database. 
		/// Only kept for compatibility reasons
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			// Ignores all three arguments. Logging and transaction handling follow whatever
			// Execute and the session already do.
			Execute();
		}
	}
}
