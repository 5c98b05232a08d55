/*
 * Calls the database routine spg_add_pro_05, owned by "vas", with typed parameter objects. A
 * caller fills the inputs through SetInParams or the property setters, then calls Execute. Execute
 * prepares the call, binds eight inputs and six outputs in a fixed order, runs it and calls
 * CheckSpResult. The first five outputs reuse the base class's Gin error fields. Only o_por_cislo
 * has a field of its own here.
 */
using System;
using System.Security;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;


namespace Telvovio.Gin.Server
{
	[SecurityCritical]
	public class gspg_add_pro_05 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each field backs one routine parameter, and its SourceColumn holds that parameter's
		/// name. The setters and SetInParams copy only DbValue into these objects, so the caller's
		/// instances are never kept.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
		GInt32 m_oa_k_v_pro = new GInt32 { SourceColumn = "a_k_v_pro" };
		GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs" };
		GInt16 m_oa_typ_obj = new GInt16 { SourceColumn = "a_typ_obj" };
		GInt16 m_oa_druh_vla = new GInt16 { SourceColumn = "a_druh_vla" };
		GInt16 m_oo_por_cislo = new GInt16 { SourceColumn = "o_por_cislo" };

		public gspg_add_pro_05(GDatabase db)
			: base(db)
		{
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_add_pro_05";

			// The error outputs live in base class fields, so they get their SourceColumn names
			// here rather than where they are declared.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
			
		}
		public gspg_add_pro_05()
			: this(null)
		{
			//nothing
		}

		/// <summary>
		/// The first two inputs get defaults lazily: when still null on read, a_log_por_cislo takes
		/// SessionInfo.LogPorCislo and a_com_mode becomes 0. Execute reads these properties, so the
		/// defaults apply whenever the caller set neither, for example after the six-argument
		/// SetInParams.
		/// </summary>
		public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
		public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = (Int16)0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
		/// <summary>
		/// The getters return the backing instance itself, so changing a returned object changes
		/// the value that Execute sends.
		/// </summary>
		public GString a_ixp { get { return m_oa_ixp; } set { m_oa_ixp.DbValue = value.DbValue; } }
		public GString a_ixs_pro { get { return m_oa_ixs_pro; } set { m_oa_ixs_pro.DbValue = value.DbValue; } }
		public GInt32 a_k_v_pro { get { return m_oa_k_v_pro; } set { m_oa_k_v_pro.DbValue = value.DbValue; } }
		public GString a_sxs { get { return m_oa_sxs; } set { m_oa_sxs.DbValue = value.DbValue; } }
		public GInt16 a_typ_obj { get { return m_oa_typ_obj; } set { m_oa_typ_obj.DbValue = value.DbValue; } }
		public GInt16 a_druh_vla { get { return m_oa_druh_vla; } set { m_oa_druh_vla.DbValue = value.DbValue; } }

		/// <summary>
		/// These properties wrap GinErrCode, GinSqlErr and the other base class fields, so after
		/// Execute the results can be read either here or through the base class.
		/// </summary>
		public GInt32 o_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
		public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
		public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
		public GString o_err_txt { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
		public GInt16 o_por_cislo { get { return m_oo_por_cislo; } set { m_oo_por_cislo.DbValue = value.DbValue; } }

		public void SetInParams(GString a_ixp, GString a_ixs_pro, GInt32 a_k_v_pro, GString a_sxs, GInt16 a_typ_obj, GInt16 a_druh_vla)
		{
			// All null checks run before any assignment, so a null argument throws and leaves
			// every parameter unchanged.
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
			if (a_k_v_pro == null) { throw new GArgumentNullException("a_k_v_pro"); }
			if (a_sxs == null) { throw new GArgumentNullException("a_sxs"); }
			if (a_typ_obj == null) { throw new GArgumentNullException("a_typ_obj"); }
			if (a_druh_vla == null) { throw new GArgumentNullException("a_druh_vla"); }

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
			m_oa_druh_vla.DbValue = a_druh_vla.DbValue;
		}

		/// <summary>
		/// This overload also sets the two defaulted inputs, so their lazy defaults do not apply
		/// after it.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GInt32 a_k_v_pro, GString a_sxs, GInt16 a_typ_obj, GInt16 a_druh_vla)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
			if (a_k_v_pro == null) { throw new GArgumentNullException("a_k_v_pro"); }
			if (a_sxs == null) { throw new GArgumentNullException("a_sxs"); }
			if (a_typ_obj == null) { throw new GArgumentNullException("a_typ_obj"); }
			if (a_druh_vla == null) { throw new GArgumentNullException("a_druh_vla"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
			m_oa_druh_vla.DbValue = a_druh_vla.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The order of each array is the order in which the parameters are bound to the
			// routine, so the routine's signature and these arrays must be changed together.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_pro, a_k_v_pro, a_sxs, a_typ_obj, a_druh_vla });
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_por_cislo });

			SpExecute();
			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
