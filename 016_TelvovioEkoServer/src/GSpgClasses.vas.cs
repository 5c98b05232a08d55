/*
 * Wraps three stored procedures under owner "vas" as classes that each hold typed in-parameter
 * objects, map their out-parameters onto error fields inherited from GSpgLogicGinBase, and run the
 * call. A caller builds one with a GDatabase, fills the inputs through the properties or a
 * SetInParams overload, then calls Execute or DbExecute. Both run paths read every in-parameter
 * through its getter, so the a_log_por_cislo and a_com_mode defaults are filled in at that point
 * if those fields are still null. gspg_pouszauset and gspg_preszauset have the same parameter
 * lists and differ only in the procedure they call.
 */
#pragma warning disable

using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Calls spg_majinitglobal with the two common inputs a_log_por_cislo and a_com_mode plus
	/// id_top_p, and exposes five error outputs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_majinitglobal : GSpgLogicGinBase, GSPGenerator470
	{
		#region Private members of in and out params
		/// <summary>
		/// Each in-parameter is one field object kept for the life of the instance; the setters
		/// copy DbValue into it instead of replacing it, so the SourceColumn given here stays
		/// attached.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oid_top_p = new GString(12) { SourceColumn = "id_top_p" };
		#endregion
	
		#region Public members of InParams
		/// <summary>
		/// While the field is null, each read copies SessionInfo.LogPorCislo into it. That value
		/// then stays, even if the session value changes before a later call on the same instance.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// A null value becomes 0 on the first read and is stored, so Execute and DbExecute both
		/// send 0 when nothing was set.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Unlike the two common inputs, id_top_p has no default; whatever the field holds is what
		/// the call sends.
		/// </summary>
		public GString id_top_p
		{
			get
			{
				return m_oid_top_p;
			}
			set
			{
				// Reading value.DbValue means a null value throws NullReferenceException here,
				// whereas SetInParams reports a null argument with GArgumentNullException.
				m_oid_top_p.DbValue = value.DbValue;
			}
		}
		#endregion
		
		#region Public members of OutParams
		/// <summary>
		/// The out-parameters own no storage; each maps to an error object of the base class, so
		/// reading o_err_code after a call gives what was written into GinErrCode.
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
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
		#endregion

		#region Constructor
		/// <summary>
		/// Sets the owner "vas", an empty package name and the procedure name, then names the
		/// source columns of the inherited error objects through the out-parameter getters.
		/// </summary>
		public gspg_majinitglobal(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_majinitglobal";
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Passes null as the database to the constructor above.
		/// </summary>
		public gspg_majinitglobal() : this(null) { }
		#endregion
		
		#region Public functions and procedures
		/// <summary>
		/// Sets only id_top_p; a_log_por_cislo and a_com_mode keep what they hold and fall back to
		/// their defaults when the call is built.
		/// </summary>
		public void SetInParams(GString id_top_p)
		{
			if(id_top_p==null) throw new GArgumentNullException("id_top_p");
			m_oid_top_p.DbValue = id_top_p.DbValue;
		}
		/// <summary>
		/// All three null checks run before the first assignment, so one null argument leaves every
		/// stored value as it was.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString id_top_p)
		{
			if(a_log_por_cislo==null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode==null) throw new GArgumentNullException("a_com_mode");
			if(id_top_p==null) throw new GArgumentNullException("id_top_p");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oid_top_p.DbValue = id_top_p.DbValue;
		}
		/// <summary>
		/// Prepares the call by owner, package and procedure name, binds the inputs and then the
		/// outputs, runs it and finally calls CheckSpResult. The inputs are bound in the order
		/// a_log_por_cislo, a_com_mode, id_top_p.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, id_top_p });
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Hands the same two arrays, in the same order as Execute, to the base DbExecute together
		/// with a_error_location_code; when a parameter is added or moved, both lists must change
		/// alike.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, id_top_p }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
		}

		/// <summary>
		/// AutoLog, AutoEndTrans and LogPorCislo are ignored and the call is exactly Execute, so
		/// the log number sent still comes from a_log_por_cislo.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}

	/// <summary>
	/// Calls spg_pouszauset with the two common inputs, in_ixp, the three Int16 inputs in_rok_zau,
	/// in_mesic_zau and in_den_zau, and in_zmenu_prov, and exposes five error outputs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_pouszauset : GSpgLogicGinBase, GSPGenerator470
	{
		#region Private members of in and out params
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oin_ixp = new GString(12) { SourceColumn = "in_ixp" };
		private GInt16 m_oin_rok_zau = new GInt16() { SourceColumn = "in_rok_zau" };
		private GInt16 m_oin_mesic_zau = new GInt16() { SourceColumn = "in_mesic_zau" };
		private GInt16 m_oin_den_zau = new GInt16() { SourceColumn = "in_den_zau" };
		private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };
		#endregion
	
		#region Public members of InParams
		/// <summary>
		/// Same lazy default as in gspg_majinitglobal: while the field is null, each read copies in
		/// the session value, which then stays.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Null becomes 0 on the first read and stays stored.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// in_ixp through in_zmenu_prov have no defaults, and only the SetInParams overloads reject
		/// null for them.
		/// </summary>
		public GString in_ixp
		{
			get
			{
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
		#endregion
		
		#region Public members of OutParams
		/// <summary>
		/// Named o_gor_err here but backed by GinErrCode, the same inherited object that o_err_code
		/// uses in gspg_majinitglobal, so the error code lands in one base field under either name.
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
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
		#endregion

		#region Constructor
		/// <summary>
		/// Same pattern as the other constructors; the first error output gets the column name
		/// "o_gor_err".
		/// </summary>
		public gspg_pouszauset(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_pouszauset";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_pouszauset() : this(null) { }
		#endregion
		
		#region Public functions and procedures
		/// <summary>
		/// Requires the five procedure-specific inputs and leaves the two common ones to their
		/// getter defaults.
		/// </summary>
		public void SetInParams(GString in_ixp, GInt16 in_rok_zau, GInt16 in_mesic_zau, GInt16 in_den_zau, GString in_zmenu_prov)
		{
			if(in_ixp==null) throw new GArgumentNullException("in_ixp");
			if(in_rok_zau==null) throw new GArgumentNullException("in_rok_zau");
			if(in_mesic_zau==null) throw new GArgumentNullException("in_mesic_zau");
			if(in_den_zau==null) throw new GArgumentNullException("in_den_zau");
			if(in_zmenu_prov==null) throw new GArgumentNullException("in_zmenu_prov");
			m_oin_ixp.DbValue = in_ixp.DbValue;
			m_oin_rok_zau.DbValue = in_rok_zau.DbValue;
			m_oin_mesic_zau.DbValue = in_mesic_zau.DbValue;
			m_oin_den_zau.DbValue = in_den_zau.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}
		/// <summary>
		/// All seven null checks run before any assignment, so one null argument leaves every
		/// stored value unchanged.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixp, GInt16 in_rok_zau, GInt16 in_mesic_zau, GInt16 in_den_zau, GString in_zmenu_prov)
		{
			if(a_log_por_cislo==null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode==null) throw new GArgumentNullException("a_com_mode");
			if(in_ixp==null) throw new GArgumentNullException("in_ixp");
			if(in_rok_zau==null) throw new GArgumentNullException("in_rok_zau");
			if(in_mesic_zau==null) throw new GArgumentNullException("in_mesic_zau");
			if(in_den_zau==null) throw new GArgumentNullException("in_den_zau");
			if(in_zmenu_prov==null) throw new GArgumentNullException("in_zmenu_prov");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ixp.DbValue = in_ixp.DbValue;
			m_oin_rok_zau.DbValue = in_rok_zau.DbValue;
			m_oin_mesic_zau.DbValue = in_mesic_zau.DbValue;
			m_oin_den_zau.DbValue = in_den_zau.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}
		/// <summary>
		/// Building the seven-entry input array runs the getters of the first two entries, which
		/// may store their defaults at this point.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, in_ixp, in_rok_zau, in_mesic_zau, in_den_zau, in_zmenu_prov });
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Uses the same input and output arrays, in the same order, as Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, in_ixp, in_rok_zau, in_mesic_zau, in_den_zau, in_zmenu_prov }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
		}

		/// <summary>
		/// The three arguments are ignored; the call is exactly Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}

	/// <summary>
	/// Same inputs and outputs as gspg_pouszauset; only the procedure it calls, spg_preszauset,
	/// differs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_preszauset : GSpgLogicGinBase, GSPGenerator470
	{
		#region Private members of in and out params
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oin_ixp = new GString(12) { SourceColumn = "in_ixp" };
		private GInt16 m_oin_rok_zau = new GInt16() { SourceColumn = "in_rok_zau" };
		private GInt16 m_oin_mesic_zau = new GInt16() { SourceColumn = "in_mesic_zau" };
		private GInt16 m_oin_den_zau = new GInt16() { SourceColumn = "in_den_zau" };
		private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };
		#endregion
	
		#region Public members of InParams
		/// <summary>
		/// While the field is null, each read copies SessionInfo.LogPorCislo into it, and that
		/// value stays for later calls.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Null becomes 0 on the first read and stays stored.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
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
		#endregion
		
		#region Public members of OutParams
		/// <summary>
		/// Backed by the inherited GinErrCode object, like the first error output of the other two
		/// classes.
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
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
		#endregion

		#region Constructor
		/// <summary>
		/// Sets owner "vas", an empty package and spg_preszauset, then names the column of each
		/// inherited error object.
		/// </summary>
		public gspg_preszauset(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_preszauset";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_preszauset() : this(null) { }
		#endregion
		
		#region Public functions and procedures
		/// <summary>
		/// Sets the five procedure-specific inputs after checking each for null; the common two
		/// keep their defaults.
		/// </summary>
		public void SetInParams(GString in_ixp, GInt16 in_rok_zau, GInt16 in_mesic_zau, GInt16 in_den_zau, GString in_zmenu_prov)
		{
			if(in_ixp==null) throw new GArgumentNullException("in_ixp");
			if(in_rok_zau==null) throw new GArgumentNullException("in_rok_zau");
			if(in_mesic_zau==null) throw new GArgumentNullException("in_mesic_zau");
			if(in_den_zau==null) throw new GArgumentNullException("in_den_zau");
			if(in_zmenu_prov==null) throw new GArgumentNullException("in_zmenu_prov");
			m_oin_ixp.DbValue = in_ixp.DbValue;
			m_oin_rok_zau.DbValue = in_rok_zau.DbValue;
			m_oin_mesic_zau.DbValue = in_mesic_zau.DbValue;
			m_oin_den_zau.DbValue = in_den_zau.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}
		/// <summary>
		/// All checks run before any assignment, so a null argument changes nothing.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixp, GInt16 in_rok_zau, GInt16 in_mesic_zau, GInt16 in_den_zau, GString in_zmenu_prov)
		{
			if(a_log_por_cislo==null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode==null) throw new GArgumentNullException("a_com_mode");
			if(in_ixp==null) throw new GArgumentNullException("in_ixp");
			if(in_rok_zau==null) throw new GArgumentNullException("in_rok_zau");
			if(in_mesic_zau==null) throw new GArgumentNullException("in_mesic_zau");
			if(in_den_zau==null) throw new GArgumentNullException("in_den_zau");
			if(in_zmenu_prov==null) throw new GArgumentNullException("in_zmenu_prov");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ixp.DbValue = in_ixp.DbValue;
			m_oin_rok_zau.DbValue = in_rok_zau.DbValue;
			m_oin_mesic_zau.DbValue = in_mesic_zau.DbValue;
			m_oin_den_zau.DbValue = in_den_zau.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}
		/// <summary>
		/// Runs the steps in the same order as in the other two classes, binding seven inputs and
		/// five outputs.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, in_ixp, in_rok_zau, in_mesic_zau, in_den_zau, in_zmenu_prov });
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Keep these arrays in the same order as those in Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, in_ixp, in_rok_zau, in_mesic_zau, in_den_zau, in_zmenu_prov }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
		}

		/// <summary>
		/// Ignores its arguments and runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}


}
#pragma warning restore
