using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	/// <summary>
	///  Projekt: Spis.Server
	///   Komponenta: gspg_pripro_ske_01.cs
	///      Popis C: Server komponenta
	/// Pripravuje SKE pres Exec_Db_Proc
	/// </summary>
	[SecurityCritical]
	public class gspg_pripro_ske_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructors

		/// <summary>
		/// Standard constructor with specified database instance to allow reusing current database connection
		/// </summary>
		public gspg_pripro_ske_01(Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			// Each input wrapper carries the procedure argument name as SourceColumn, so renaming
			// a string here changes which procedure argument the value binds to.
			m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
			// Fixed-width string wrappers: a_ixs_spi and a_ixs_fun are declared with length 12.
			m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
			m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
			m_oa_roks = new GInt16() { SourceColumn = "a_roks" };
			m_oa_mod = new GInt16() { SourceColumn = "a_mod" };
			m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
			m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
			// Owner, package and procedure name are lowercase here; the package name is empty, so
			// only owner and procedure name identify the call.
			csOwnerName = @"vas";
			csPackageName = @"";
			csProcedureName = @"spg_pripro_ske_01";
			// The outputs use the base class error holders (GinErrCode and the rest), so this only
			// relabels them with the procedure's output argument names.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		
		/// <summary>
		/// Standard Constructor
		/// </summary>
		public gspg_pripro_ske_01() : this(null) 
		{
		}
		#endregion

		#region Input variable members

		private GInt32 m_oa_log_por_cislo;

		private GInt16 m_oa_com_mode;
		
		private GString m_oa_ixs_spi;
		
		private GString m_oa_ixs_fun;
		
		private GInt16 m_oa_roks;
		
		private GInt16 m_oa_mod;
		
		private GInt16 m_oa_rezim;
		
		private GInt64 m_oa_ikc;
		
		#endregion

		#region Input properties
		/// <summary>
		/// Input var variable 'a_log_por_cislo'; Type: GInt32
		/// </summary>
		public GInt32 a_log_por_cislo 
		{
			get
			{
				// When no log sequence number was supplied, the session's LogPorCislo is copied in
				// on first read, and later reads keep that value until it is set again.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			} 
			set
			{  
				m_oa_log_por_cislo.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_com_mode'; Type: GInt16
		/// </summary>
		public GInt16 a_com_mode 
		{
			get
			{
				// A null a_com_mode is turned into 0 on first read, so the procedure never
				// receives null for it.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			} 
			set
			{  
				m_oa_com_mode.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_ixs_spi'; Type: GString
		/// </summary>
		public GString a_ixs_spi 
		{
			get
			{
				return m_oa_ixs_spi;
			} 
			set
			{  
				m_oa_ixs_spi.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_ixs_fun'; Type: GString
		/// </summary>
		public GString a_ixs_fun 
		{
			get
			{
				return m_oa_ixs_fun;
			} 
			set
			{  
				m_oa_ixs_fun.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_roks'; Type: GInt16
		/// </summary>
		public GInt16 a_roks 
		{
			get
			{
				return m_oa_roks;
			} 
			set
			{  
				m_oa_roks.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_mod'; Type: GInt16
		/// </summary>
		public GInt16 a_mod 
		{
			get
			{
				return m_oa_mod;
			} 
			set
			{  
				m_oa_mod.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_rezim'; Type: GInt16
		/// </summary>
		public GInt16 a_rezim 
		{
			get
			{
				return m_oa_rezim;
			} 
			set
			{  
				m_oa_rezim.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_ikc'; Type: GInt64
		/// </summary>
		public GInt64 a_ikc 
		{
			get
			{
				return m_oa_ikc;
			} 
			set
			{  
				m_oa_ikc.DbValue = value.DbValue; 
			}
		}		


		#endregion	//Input properties

		#region Output properties
		/// <summary>
		/// Output parameter 'o_err_code'; Type: GInt32
		/// </summary>
		public GInt32 o_err_code 
		{
			get
			{
				// Reads and writes go straight to the shared base error code, so setting
				// o_err_code also changes what CheckSpResult and callers of GinErrCode see.
				return GinErrCode;
			} 
			set
			{  
				GinErrCode.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Output parameter 'o_sql_err'; Type: GInt32
		/// </summary>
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


		/// <summary>
		/// Output parameter 'o_isam_err'; Type: GInt32
		/// </summary>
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


		/// <summary>
		/// Output parameter 'o_err_txt'; Type: GString
		/// </summary>
		public GString o_err_txt 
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


		/// <summary>
		/// Output parameter 'o_lok_err'; Type: GString
		/// </summary>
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


		#endregion	//Output properties

		#region Methods
		/// <summary>
		/// SetInParams
		/// Input parameters allow just setting its values by specified values
		///
		/// <param name="a_ixs_spi">a_ixs_spi; Type: GString</param>
		/// <param name="a_ixs_fun">a_ixs_fun; Type: GString</param>
		/// <param name="a_roks">a_roks; Type: GInt16</param>
		/// <param name="a_mod">a_mod; Type: GInt16</param>
		/// <param name="a_rezim">a_rezim; Type: GInt16</param>
		/// <param name="a_ikc">a_ikc; Type: GInt64</param>
		/// </summary>
		public void SetInParams(GString a_ixs_spi, GString a_ixs_fun, GInt16 a_roks, GInt16 a_mod, GInt16 a_rezim, GInt64 a_ikc)
		{

			// All arguments must be non-null wrappers; a wrapper whose DbValue is null is accepted
			// and copied as a database null.
			if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }

			if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }

			if (a_roks == null) { throw new GArgumentNullException("a_roks"); }

			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }

			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

			// Only DbValue is copied, so the caller's wrapper objects are never kept and the
			// fixed-width field wrappers stay in place.
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_roks.DbValue = a_roks.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
		}
		
		/// <summary>
		/// SetInParams
		/// Input parameters allow just setting its values by specified values
		///
		/// <param name="a_log_por_cislo">a_log_por_cislo; Type: GInt32</param>
		/// <param name="a_com_mode">a_com_mode; Type: GInt16</param>
		/// <param name="a_ixs_spi">a_ixs_spi; Type: GString</param>
		/// <param name="a_ixs_fun">a_ixs_fun; Type: GString</param>
		/// <param name="a_roks">a_roks; Type: GInt16</param>
		/// <param name="a_mod">a_mod; Type: GInt16</param>
		/// <param name="a_rezim">a_rezim; Type: GInt16</param>
		/// <param name="a_ikc">a_ikc; Type: GInt64</param>
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_fun, GInt16 a_roks, GInt16 a_mod, GInt16 a_rezim, GInt64 a_ikc)
		{

			// This overload also sets the log sequence number and com mode; the shorter one leaves
			// them as they are, which lets the getter defaults apply.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }

			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }

			if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }

			if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }

			if (a_roks == null) { throw new GArgumentNullException("a_roks"); }

			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }

			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_roks.DbValue = a_roks.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
		}
		/// <summary>
		/// Execute Stored procedure
		/// <para attribute="isExecute">true</para>
		/// <para attribute="inVariabList">m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixs_spi, m_oa_ixs_fun, m_oa_roks, m_oa_mod, m_oa_rezim, m_oa_ikc</para>
		/// <para attribute="outVariabList">o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err</para>
		/// </summary>
		public void Execute()
		{

			// The order is fixed: prepare the procedure, bind inputs in the procedure's argument
			// order, bind outputs, run, then check the result. Reordering the argument lists
			// misbinds values by position.
			SpPrepare(OwnerName,
				PackageName,
				ProcedureName);

			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixs_spi,
				a_ixs_fun,
				a_roks,
				a_mod,
				a_rezim,
				a_ikc);

			SpDefineOutParams(
				o_err_code,
				o_sql_err,
				o_isam_err,
				o_err_txt,
				o_lok_err);

			SpExecute();

			// The error outputs are evaluated only after execution has filled them.
			CheckSpResult();
		}


		/// <summary>
		/// DbExecute Stored procedure
		/// <para attribute="isExecute">true</para>
		/// <para attribute="inVariabList">m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixs_spi, m_oa_ixs_fun, m_oa_roks, m_oa_mod, m_oa_rezim, m_oa_ikc</para>
		/// <para attribute="outVariabList">o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err</para>
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			
			// Same inputs and outputs as Execute, but they go through the base DbExecute, which
			// also receives the caller's error location code.
			DbExecute(
				a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType[] {
					a_log_por_cislo,
					a_com_mode,
					a_ixs_spi,
					a_ixs_fun,
					a_roks,
					a_mod,
					a_rezim,
					a_ikc},
				new IGDbType[] {
					o_err_code,
					o_sql_err,
					o_isam_err,
					o_err_txt,
					o_lok_err});
		}




		/// <summary>
		/// Execute the stored procedure
		/// </summary>
		[Obsolete]		
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The flags and LogPorCislo are ignored; this only forwards to Execute.
			Execute();
		}
		#endregion
	}
}
