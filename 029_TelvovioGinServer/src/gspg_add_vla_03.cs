/*
 * Wraps one call to the VAS procedure SPG_ADD_VLA_03. Callers fill the inputs through SetInParams
 * or the property setters, call Execute, then read the error outputs and por_cislo from the
 * properties. Each input sits in a private G-typed object whose SourceColumn names the matching
 * procedure parameter. Setters copy only DbValue into that object, so the binding never changes.
 * The error outputs are objects held by the base class, given this procedure's v_ names in the
 * constructor, while a_log_por_cislo and a_com_mode fill themselves in when they are still null at
 * the moment Execute reads them.
 */
namespace Telvovio.Gin.Server
{	
	using System;
	using System.Security;
	
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support.ExtData;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;
		
	[SecurityCritical()]
	public class gspg_add_vla_03 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Member variables
		GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
		GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
		GString m_oa_ixp = new GString(12) {SourceColumn="a_ixp"};
		GString m_oa_ixs_vla = new GString(12) {SourceColumn="a_ixs_vla"};
		GString m_oa_hovla = new GString(50) {SourceColumn="a_hovla"};
		GString m_oa_hovla_txt = new GString(50) {SourceColumn="a_hovla_txt"};
		GString m_oa_cs_hovla_txt = new GString(50) {SourceColumn="a_cs_hovla_txt"};
		GInt16 m_oa_por_cislo = new GInt16() {SourceColumn="a_por_cislo"};
		GInt16 m_oa_radek = new GInt16() {SourceColumn="a_radek"};
		GInt32 m_oa_k_v_pro = new GInt32() {SourceColumn="a_k_v_pro"};
		GString m_oa_sxs = new GString(200) {SourceColumn="a_sxs"};
		GInt16 m_oa_typ_obj = new GInt16() {SourceColumn="a_typ_obj"};
		/// <summary>
		/// Output only: neither SetInParams overload writes it, and Execute lists it among the
		/// output parameters next to the five error objects.
		/// </summary>
		GInt16 m_opor_cislo = new GInt16() {SourceColumn="por_cislo"};
		#endregion
		
		#region Constructors
		/// <summary>
		/// Fixes which procedure this instance calls.
		/// </summary>
		public gspg_add_vla_03(GDatabase db):
			base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ADD_VLA_03";
			 
			// The error objects belong to the base class rather than this file, so this wrapper
			// sets the v_ names its procedure uses on them; gspg_copy_all_02 sets o_ names on the
			// same kind of objects instead.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_add_vla_03():
			this(null)
		{
		}
		#endregion
		
		#region Properties
		public GInt32 a_log_por_cislo
		{
			get { 
				// Lazy default: a null value is replaced by the session's LogPorCislo on first
				// read and then kept. A reused instance therefore keeps the first value it picked
				// up unless a setter or the full SetInParams overwrites it. Because Execute reads
				// this property, the shorter SetInParams overload still sends a value.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Copies DbValue only, so the held object and its a_log_por_cislo SourceColumn stay
			// the ones created in the field initializer.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get { 
				// Same lazy pattern as a_log_por_cislo, with a fixed default of 0 when nothing was
				// set.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}

		public GString a_ixs_vla
		{
			get { return m_oa_ixs_vla; }
			set { m_oa_ixs_vla.DbValue = value.DbValue; }
		}

		public GString a_hovla
		{
			get { return m_oa_hovla; }
			set { m_oa_hovla.DbValue = value.DbValue; }
		}

		public GString a_hovla_txt
		{
			get { return m_oa_hovla_txt; }
			set { m_oa_hovla_txt.DbValue = value.DbValue; }
		}

		public GString a_cs_hovla_txt
		{
			get { return m_oa_cs_hovla_txt; }
			set { m_oa_cs_hovla_txt.DbValue = value.DbValue; }
		}

		public GInt16 a_por_cislo
		{
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_radek
		{
			get { return m_oa_radek; }
			set { m_oa_radek.DbValue = value.DbValue; }
		}

		public GInt32 a_k_v_pro
		{
			get { return m_oa_k_v_pro; }
			set { m_oa_k_v_pro.DbValue = value.DbValue; }
		}

		public GString a_sxs
		{
			get { return m_oa_sxs; }
			set { m_oa_sxs.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_obj
		{
			get { return m_oa_typ_obj; }
			set { m_oa_typ_obj.DbValue = value.DbValue; }
		}
		public GInt32 v_err_code
		{
			// The getter returns the base class's own error object, so reading it after Execute
			// shows what the call returned.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		public GInt16 por_cislo
		{
			get { return m_opor_cislo; }
			set { m_opor_cislo.DbValue = value.DbValue; }
		}
		#endregion
		
		#region Functions
		/// <summary>
		/// Short overload: sets the ten business inputs and leaves a_log_por_cislo and a_com_mode
		/// as they are. On a fresh instance those two then fall back to the session value and 0
		/// when Execute reads them.
		/// </summary>
		public void SetInParams
			( GString a_ixp
			, GString a_ixs_vla
			, GString a_hovla
			, GString a_hovla_txt
			, GString a_cs_hovla_txt
			, GInt16 a_por_cislo
			, GInt16 a_radek
			, GInt32 a_k_v_pro
			, GString a_sxs
			, GInt16 a_typ_obj
			)
		{
			// Every argument is checked before any field is written. A null reference throws
			// GArgumentNullException naming the first null argument and leaves all fields
			// unchanged. An existing object whose value is null passes the check and its null is
			// copied.
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_ixs_vla == null)
				throw new GArgumentNullException("a_ixs_vla");
			if (a_hovla == null)
				throw new GArgumentNullException("a_hovla");
			if (a_hovla_txt == null)
				throw new GArgumentNullException("a_hovla_txt");
			if (a_cs_hovla_txt == null)
				throw new GArgumentNullException("a_cs_hovla_txt");
			if (a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			if (a_radek == null)
				throw new GArgumentNullException("a_radek");
			if (a_k_v_pro == null)
				throw new GArgumentNullException("a_k_v_pro");
			if (a_sxs == null)
				throw new GArgumentNullException("a_sxs");
			if (a_typ_obj == null)
				throw new GArgumentNullException("a_typ_obj");
			
			// Values are copied into the existing objects rather than replacing them, so their
			// SourceColumn names stay bound.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
		}

		/// <summary>
		/// Full overload: values set here take precedence over the session and 0 defaults, because
		/// the getters only fill in values that are null.
		/// </summary>
		public void SetInParams
			( GInt32 a_log_por_cislo
			, GInt16 a_com_mode
			, GString a_ixp
			, GString a_ixs_vla
			, GString a_hovla
			, GString a_hovla_txt
			, GString a_cs_hovla_txt
			, GInt16 a_por_cislo
			, GInt16 a_radek
			, GInt32 a_k_v_pro
			, GString a_sxs
			, GInt16 a_typ_obj
			)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_ixs_vla == null)
				throw new GArgumentNullException("a_ixs_vla");
			if (a_hovla == null)
				throw new GArgumentNullException("a_hovla");
			if (a_hovla_txt == null)
				throw new GArgumentNullException("a_hovla_txt");
			if (a_cs_hovla_txt == null)
				throw new GArgumentNullException("a_cs_hovla_txt");
			if (a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			if (a_radek == null)
				throw new GArgumentNullException("a_radek");
			if (a_k_v_pro == null)
				throw new GArgumentNullException("a_k_v_pro");
			if (a_sxs == null)
				throw new GArgumentNullException("a_sxs");
			if (a_typ_obj == null)
				throw new GArgumentNullException("a_typ_obj");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
		}

		public void Execute()
		{
			// All inputs are gathered through the properties at this point, not earlier, and
			// reading a_log_por_cislo and a_com_mode here is what applies their defaults. The
			// input array follows the full SetInParams order, and the output array adds por_cislo
			// after the five error objects.
			SpPrepare(OwnerName, PackageName, ProcedureName);
		
			// Define Input Parameters
			SpDefineInParams(new IGDbType [] {a_log_por_cislo,a_com_mode,a_ixp,a_ixs_vla,a_hovla,a_hovla_txt,a_cs_hovla_txt,a_por_cislo,a_radek,a_k_v_pro,a_sxs,a_typ_obj});
		
			// Define Output Parameters
			SpDefineOutParams(new IGDbType [] {v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err,por_cislo});
			
			SpExecute();
			// Runs after SpExecute, so whatever it checks reflects the finished call.
			CheckSpResult();
		}

		/// <summary>
		/// A Method used to Execute the query with addition parameters.
		/// [Warning] do not consider this method as a part of GSPGenerator contract
		/// </summary>
		[System.Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
