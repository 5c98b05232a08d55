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
	/// Functional class <c>gspg_esu_vazby</c> for working with database procedure <br/>
	/// VAS.SPG_ESU_VAZBY<br/>
	/// Definition: <br/>
	/// PROCEDURE spg_esu_vazby
	/// (a_log_por_cislo  <b>IN INTEGER</b>   DEFAULT NULL, -- Logovac√≠ ƒç√≠slo po≈æadavku - jen pro variantu jednolitou a administrativn√≠,na multisource ƒç√≠sluje server!<br/>
	///  a_com_mode        <b>IN SMALLINT</b>  DEFAULT 0   , -- Mode, 0 = administrativa / 1 = hromadn√Ω spou≈°tƒõc√≠ mechanismus / 2 = jednolit√°<br/>
	///  o_gor_err         <b>OUT INTEGER</b>              , -- k√≥d chyby<br/>
	///  o_v_sql_err       <b>OUT INTEGER</b>              , -- SQL k√≥d chyby<br/>
	///  o_v_isam_err      <b>OUT INTEGER</b>              , -- Oracle k√≥d chyby<br/>
	///  o_err_txt         <b>OUT VARCHAR2(255)</b>        , -- text chyby<br/>
	///  o_lok_err         <b>OUT VARCHAR2(255)</b>        , -- chyba nastala v bloku proc/fun<br/>
	///  a_ixs_esu         <b>IN  VARCHAR2</b>    ,<br/>
	///  a_submodel        <b>IN  VARCHAR2</b>    ,<br/>
	///  a_rezim           <b>IN  SMALLINT</b>   ,<br/>
	///  o_v_pocet         <b>OUT INTEGER</b>       <br/>
	/// )
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_esu_vazby : GSpgLogicGinBase, GSPGenerator470 {
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

		private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };

		/// <summary>
		/// Declared length 3. This is shorter than the 12 used for a_ixs_esu.
		/// </summary>
		private GString m_oa_submodel = new GString(3) { SourceColumn = "a_submodel" };

		private GInt16 m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };

		/// <summary>
		/// Filled only by Execute. Before the first call it holds whatever value it was created
		/// with.
		/// </summary>
		private GInt32 m_oo_v_pocet = new GInt32 { SourceColumn = "o_v_pocet" };

		/// <summary>
		/// Constructor with a database connection passing parameter.<br/>
		/// The connection can be <c>null</c>. In this situation, the procedure uses<br/>
		/// an automatically assigned default database connection to execute the procedure.<br/>
		/// </summary>
		/// <param name="db">a database connection, s databazov√Ωm pripojen√≠m<br/> </param>
		public gspg_esu_vazby(GDatabase db)
		: base(db) {
			// The package name is empty because the procedure is called as a standalone procedure
			// under the owner.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ESU_VAZBY";
		}
		/// <summary>
		/// Constructor without a database connection passing parameter.<br/>
		/// The connection can be <c>null</c>. In this situation, the procedure uses<br/>
		/// an automatically assigned default database connection to execute the procedure.<br/>
		/// </summary>
		public gspg_esu_vazby()
		: this(null) {
		}
		/// <summary>
		/// Input parameter <br/>
		/// Logovac√≠ ƒç√≠slo po≈æadavku - jen pro variantu jednolitou a administrativn√≠,na multisource ƒç√≠sluje server!<br/>
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				if (m_oa_log_por_cislo.IsNull) {
					// Takes the session log number only while the field is null. The value is then
					// stored, so it stays fixed for this instance.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Unlike the history wrapper, this setter replaces the field with the caller's object.
			// The SourceColumn set in the field initializer is lost unless the new object carries
			// its own, and later SetInParams calls write into the caller's instance.
			set { m_oa_log_por_cislo = value; }
		}
		/// <summary>
		/// Input parameter <br/>
		/// Mode, 0 = administrativa / 1 = hromadn√Ω spou≈°tƒõc√≠ mechanismus / 2 = jednolit√°<br/>
		/// </summary>
		public GInt16 a_com_mode {
			get {
				if (m_oa_com_mode.IsNull) {
					// Applies the procedure's DEFAULT 0 on first read and keeps it.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_ixs_esu         <b>IN  VARCHAR2</b>    ,<br/>
		/// </summary>
		public GString a_ixs_esu {
			get { return m_oa_ixs_esu; }
			set { m_oa_ixs_esu = value; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_submodel        <b>IN  VARCHAR2</b>    ,<br/>
		/// </summary>
		public GString a_submodel {
			get { return m_oa_submodel; }
			set { m_oa_submodel = value; }
		}
		/// <summary>
		/// Input parameter <br/>
		///  a_rezim           <b>IN  SMALLINT</b>   ,<br/>
		/// </summary>
		public GInt16 a_rezim {
			get { return m_oa_rezim; }
			set { m_oa_rezim = value; }
		}
		/// <summary>
		/// Output parameter <br/>
		/// k√≥d chyby<br/>
		/// </summary>
		public GInt32 o_gor_err { get => GinErrCode; set { GinErrCode = value; } }
		/// <summary>
		/// Output parameter <br/>
		/// SQL k√≥d chyby<br/>
		/// </summary>
		public GInt32 o_v_sql_err { get => GinSqlErr; set { GinSqlErr = value; } }
		/// <summary>
		/// Output parameter <br/>
		/// Oracle k√≥d chyby<br/>
		/// </summary>
		public GInt32 o_v_isam_err { get => GinIsamErr; set { GinIsamErr = value; } }
		/// <summary>
		/// Output parameter <br/>
		/// text chyby<br/>
		/// </summary>
		public GString o_err_txt { get => GinTxtErr; set { GinTxtErr = value; } }
		/// <summary>
		/// Output parameter <br/>
		/// chyba nastala v bloku proc/fun<br/>
		/// </summary>
		public GString o_lok_err { get => GinLokErr; set { GinLokErr = value; } }
		/// <summary>
		/// Output parameter <br/>
		///  o_v_pocet         <b>OUT INTEGER</b>       <br/>
		/// </summary>
		public GInt32 o_v_pocet {
			// Read this after Execute returns. CheckSpResult runs first, so the count is only
			// reached when that check lets the call through.
			get => m_oo_v_pocet;
			set { m_oo_v_pocet = value; }
		}
		/// <summary>
		/// This procedure determines and sets all parameters tagged <b>IN</b> or <b>IN/OUT</b> of the stored procedure.<br/>
		/// The parameters that can be skipped set up automatically with the default value.<br/>
		/// </summary>
		public void SetInParams(GString a_ixs_esu, GString a_submodel, GInt16 a_rezim) {
			// Null references are rejected before any field changes. A wrapper holding a null
			// value is still accepted.
			if (null == a_ixs_esu) throw new GArgumentNullException("a_ixs_esu");
			if (null == a_submodel) throw new GArgumentNullException("a_submodel");
			if (null == a_rezim) throw new GArgumentNullException("a_rezim");

			// Copies values into the current field objects. If a setter has replaced a field,
			// these writes go into the caller's object.
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_submodel.DbValue = a_submodel.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <summary>
		/// This procedure determines and sets all parameters tagged <b>IN</b> or <b>IN/OUT</b> of the stored procedure.<br/>
		/// The parameters that can be skipped set up automatically with the default value.<br/>
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_esu, GString a_submodel, GInt16 a_rezim) {
			if (null == a_log_por_cislo) throw new GArgumentNullException("a_log_por_cislo");
			if (null == a_com_mode) throw new GArgumentNullException("a_com_mode");
			if (null == a_ixs_esu) throw new GArgumentNullException("a_ixs_esu");
			if (null == a_submodel) throw new GArgumentNullException("a_submodel");
			if (null == a_rezim) throw new GArgumentNullException("a_rezim");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_submodel.DbValue = a_submodel.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <summary>
		/// This procedure calls the stored procedure in the database.<br/>
		/// </summary>
		public void Execute() {
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The getters run here, so the log-number and mode defaults are resolved at call time.
			// Arguments follow the declared procedure order.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_esu, a_submodel, a_rezim);
			// The count comes last, after the five error outputs, matching its position in the
			// procedure signature.
			SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_err_txt, o_lok_err, o_v_pocet);

			SpExecute();
			// Raises the procedure's reported error, so o_v_pocet is read only on success.
			CheckSpResult();
		}
		/// <summary>
		/// This procedure calls the stored procedure in the database. 
		/// Only kept for compatibility reasons
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			// All arguments are ignored and the call goes straight to Execute.
			Execute();
		}
	}
}
