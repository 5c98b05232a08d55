#pragma warning disable 1591

namespace Telvovio.Spi.Server
{
	using System;
	using System.Security;
	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;

	/// <summary>
	/// Class gspg_del_pri_kon_01 for call stored procedure SPG_DEL_PRI_KON_01
	/// </summary>
	[SecurityCritical()]
	public class gspg_del_pri_kon_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// The field order here does not matter; the order that reaches the procedure is fixed by
		/// the arrays built in Execute.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixp;
		private GString m_oa_ixs_puv;
		private GInt16 m_oa_typ_duv_del;
		private GInt16 m_oa_del_spitkon;
		private GInt16 m_ov_priz_neevid;
		private GInt16 m_ov_status_pis;
		private GInt16 m_ov_priz_spis;
		private GInt32 m_ov_dopadlo_ok;

		/// <summary>
		/// Constructor
		/// </summary>
		public gspg_del_pri_kon_01 (GDatabase db) : base(db)
		{
			// Each parameter starts out null, and SourceColumn is the name it is bound under when
			// the procedure is called.
			GInt32 tmpa_log_por_cislo = new GInt32 ();
			tmpa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = tmpa_log_por_cislo;
			
			GInt16 tmpa_com_mode = new GInt16 ();
			tmpa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = tmpa_com_mode;
			
			// The two index strings are created with a size of 12, so values passed in must fit
			// that width.
			GString tmpa_ixp = new GString (12);
			tmpa_ixp.SourceColumn = "a_ixp";
			m_oa_ixp = tmpa_ixp;
			
			GString tmpa_ixs_puv = new GString (12);
			tmpa_ixs_puv.SourceColumn = "a_ixs_puv";
			m_oa_ixs_puv = tmpa_ixs_puv;
			
			GInt16 tmpa_typ_duv_del = new GInt16 ();
			tmpa_typ_duv_del.SourceColumn = "a_typ_duv_del";
			m_oa_typ_duv_del = tmpa_typ_duv_del;
			
			GInt16 tmpa_del_spitkon = new GInt16 ();
			tmpa_del_spitkon.SourceColumn = "a_del_spitkon";
			m_oa_del_spitkon = tmpa_del_spitkon;
			
			// These four outputs belong only to this procedure; the error outputs come from the
			// base class.
			GInt16 tmpv_priz_neevid = new GInt16 ();
			tmpv_priz_neevid.SourceColumn = "v_priz_neevid";
			m_ov_priz_neevid = tmpv_priz_neevid;
			
			GInt16 tmpv_status_pis = new GInt16 ();
			tmpv_status_pis.SourceColumn = "v_status_pis";
			m_ov_status_pis = tmpv_status_pis;
			
			GInt16 tmpv_priz_spis = new GInt16 ();
			tmpv_priz_spis.SourceColumn = "v_priz_spis";
			m_ov_priz_spis = tmpv_priz_spis;
			
			GInt32 tmpv_dopadlo_ok = new GInt32 ();
			tmpv_dopadlo_ok.SourceColumn = "v_dopadlo_ok";
			m_ov_dopadlo_ok = tmpv_dopadlo_ok;
			
			// Owner, package and procedure name are read back through OwnerName, PackageName and
			// ProcedureName in Execute. The empty package means the procedure is called without a
			// package prefix.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_DEL_PRI_KON_01";
			
			// The error outputs are base-class objects, so they are renamed here to match the
			// procedure's output parameter names.
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public gspg_del_pri_kon_01() : this(null)
		{
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			// A null log number is filled from the session on first read, so a caller that never
			// sets it sends the session's log number. Once filled, the value stays for later calls
			// on the same instance.
			get
			{
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt16 a_com_mode
		{
			// A null mode defaults to 0 on first read.
			get
			{
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GString a_ixs_puv
		{
			get
			{
				return m_oa_ixs_puv;
			}
			set
			{
				m_oa_ixs_puv.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt16 a_typ_duv_del
		{
			// Unlike the log number and mode, this parameter and the ones below have no default,
			// so a value left unset is passed as null.
			get
			{
				return m_oa_typ_duv_del;
			}
			set
			{
				m_oa_typ_duv_del.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt16 a_del_spitkon
		{
			get
			{
				return m_oa_del_spitkon;
			}
			set
			{
				m_oa_del_spitkon.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_err_code
		{
			// The error outputs share storage with the base class, so whatever the procedure
			// writes here is also what CheckSpResult reads.
			get
			{
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_sql_err
		{
			get
			{
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GString v_err_txt
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt16 v_priz_neevid
		{
			get
			{
				return m_ov_priz_neevid;
			}
			set
			{
				m_ov_priz_neevid.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt16 v_status_pis
		{
			get
			{
				return m_ov_status_pis;
			}
			set
			{
				m_ov_status_pis.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt16 v_priz_spis
		{
			get
			{
				return m_ov_priz_spis;
			}
			set
			{
				m_ov_priz_spis.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_dopadlo_ok
		{
			get
			{
				return m_ov_dopadlo_ok;
			}
			set
			{
				m_ov_dopadlo_ok.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Define a_ixp, a_ixs_puv, a_typ_duv_del, a_del_spitkon IN parameters.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_puv, GInt16 a_typ_duv_del, GInt16 a_del_spitkon)
		{
			// Every argument is checked before any of them is copied, so a null argument leaves
			// all stored values unchanged. The log number and mode are left as they are, which
			// keeps their defaults.
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_puv == null) throw new GArgumentNullException("a_ixs_puv");
			if (a_typ_duv_del == null) throw new GArgumentNullException("a_typ_duv_del");
			if (a_del_spitkon == null) throw new GArgumentNullException("a_del_spitkon");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_puv.DbValue = a_ixs_puv.DbValue;
			m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
			m_oa_del_spitkon.DbValue = a_del_spitkon.DbValue;
		}
		
		/// <summary>
		/// Define a_log_por_cislo, a_com_mode, a_ixp, a_ixs_puv, a_typ_duv_del, a_del_spitkon IN parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_puv, GInt16 a_typ_duv_del, GInt16 a_del_spitkon)
		{
			// Only the argument objects are checked for null here; a non-null wrapper that holds a
			// null value is still copied.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_puv == null) throw new GArgumentNullException("a_ixs_puv");
			if (a_typ_duv_del == null) throw new GArgumentNullException("a_typ_duv_del");
			if (a_del_spitkon == null) throw new GArgumentNullException("a_del_spitkon");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_puv.DbValue = a_ixs_puv.DbValue;
			m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
			m_oa_del_spitkon.DbValue = a_del_spitkon.DbValue;
		}
		
		/// <summary>
		/// Main procedure.
		/// </summary>
		public void Execute()
		{
			// The steps must run in this order: prepare, bind inputs, bind outputs, execute, then
			// check. The input and output arrays are bound by position, so their order has to
			// match the procedure's parameter list.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading the properties here, rather than the fields, is what applies the defaults
			// for the log number and mode.
			SpDefineInParams(new Telvovio.General.IGDbType[] {
				a_log_por_cislo, a_com_mode, a_ixp, a_ixs_puv, a_typ_duv_del, a_del_spitkon});
			SpDefineOutParams(new Telvovio.General.IGDbType[] {
				v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_priz_neevid, v_status_pis, v_priz_spis, v_dopadlo_ok});
			SpExecute();
			// CheckSpResult runs only after SpExecute has filled the error outputs.
			CheckSpResult();
		}
		
		/// <summary>
		/// Main procedure.
		/// </summary>
		/// <remarks>
		/// <para>AutoLog and AutoEndTrans parameters are now obsolete.</para>
		/// </remarks>
		/// <param name="AutoLog">Not used.</param>
		/// <param name="AutoEndTrans">Not used.</param>
		/// <param name="LogPorCislo">Not used.</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored, so the log number still comes from a_log_por_cislo.
			Execute();
		}
	}
}
