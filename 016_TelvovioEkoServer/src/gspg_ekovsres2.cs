/*
 * Wraps one call to the stored procedure spg_ekovsres2, owned by "vas". Nine typed input
 * parameters live in fields and are filled through the property setters or through SetInParams.
 * They are then passed, together with six output parameters, when Execute or DbExecute runs. Five
 * of the outputs are not fields of this class: op_err_code, op_err_sql, op_err_isam, op_err_txt
 * and op_err_lok are the base members GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr,
 * so error results land in base-class state. Callers set the inputs, execute, then read op_vs and
 * the error outputs.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Implementation of <see cref="Telvovio.General.ApplicationServer.GSpgLogicBase"/> for package 'spg_ekovsres2'.
	/// </summary>
	/// <remarks>
	/// <para>Class provides methods for execution, declaration and manipulation of parameters
	/// of stored procedure 'spg_ekovsres2'.</para>
	/// </remarks>
	[SecurityCritical]
	public class gspg_ekovsres2 : GSpgLogicGinBase, GSPGenerator470
	{
		#region class attributes
		/// <summary>
		/// Each input field's SourceColumn names the procedure parameter it binds to; the GString
		/// fields are created with a size argument of 10 or 12.
		/// </summary>
		private GInt32 m_oip_log_por_cislo = new GInt32() {SourceColumn = "ip_log_por_cislo"};
		private GInt32 m_oip_com_mode = new GInt32() {SourceColumn = "ip_com_mode"};
		private GString m_oip_vs = new GString(10) {SourceColumn = "ip_vs"};
		private GInt16 m_oip_vs_length = new GInt16() {SourceColumn = "ip_vs_length"};
		private GInt16 m_oip_vs_mode = new GInt16() {SourceColumn = "ip_vs_mode"};
		private GInt16 m_oip_vs_typ = new GInt16() {SourceColumn = "ip_vs_typ"};
		private GString m_oip_ico = new GString(10) {SourceColumn = "ip_ico"};
		private GString m_oip_ixs_zmp = new GString(12) {SourceColumn = "ip_ixs_zmp"};
		private GInt16 m_oip_typ_ag = new GInt16() {SourceColumn = "ip_typ_ag"};

		/// <summary>
		/// The only output held in this class; it is read back after execution.
		/// </summary>
		private GString m_oop_vs = new GString(10) {SourceColumn = "op_vs"};

		#endregion

		#region class constructors
		public gspg_ekovsres2(GDatabase db) : base(db)
		{
			// These names identify the procedure that Execute and DbExecute call through
			// OwnerName, PackageName and ProcedureName.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekovsres2";

			// The error outputs belong to the base class, so the constructor binds their
			// SourceColumn to the procedure's op_err_* parameter names here.
			op_err_code.SourceColumn = "op_err_code";
			op_err_sql.SourceColumn = "op_err_sql";
			op_err_isam.SourceColumn = "op_err_isam";
			op_err_txt.SourceColumn = "op_err_txt";
			op_err_lok.SourceColumn = "op_err_lok";
		}

		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_ekovsres2() : this(null)
		{
		}
		#endregion

		#region class properties
		/// <summary>
		/// The setter copies DbValue into the existing field instead of replacing the object, so
		/// the field keeps its SourceColumn binding and earlier getter results see the new value.
		/// </summary>
		public GInt32 ip_log_por_cislo 
		{ 
			get 
			{ 
				return m_oip_log_por_cislo; 
			} 
			set 
			{ 
				m_oip_log_por_cislo.DbValue = value.DbValue;  
			} 
		}
		
		public GInt32 ip_com_mode 
		{ 
			get 
			{ 
				return m_oip_com_mode; 
			} 
			set 
			{ 
				m_oip_com_mode.DbValue = value.DbValue;  
			} 
		}
		
		public GString ip_vs 
		{ 
			get 
			{ 
				return m_oip_vs; 
			} 
			set 
			{ 
				m_oip_vs.DbValue = value.DbValue;  
			} 
		}
		
		public GInt16 ip_vs_length 
		{ 
			get 
			{ 
				return m_oip_vs_length; 
			} 
			set 
			{ 
				m_oip_vs_length.DbValue = value.DbValue;  
			} 
		}
		
		public GInt16 ip_vs_mode 
		{ 
			get 
			{ 
				return m_oip_vs_mode; 
			} 
			set 
			{ 
				m_oip_vs_mode.DbValue = value.DbValue;  
			} 
		}
		
		public GInt16 ip_vs_typ 
		{ 
			get 
			{ 
				return m_oip_vs_typ; 
			} 
			set 
			{ 
				m_oip_vs_typ.DbValue = value.DbValue;  
			} 
		}
		
		public GString ip_ico 
		{ 
			get 
			{ 
				return m_oip_ico; 
			} 
			set 
			{ 
				m_oip_ico.DbValue = value.DbValue;  
			} 
		}
		
		public GString ip_ixs_zmp 
		{ 
			get 
			{ 
				return m_oip_ixs_zmp; 
			} 
			set 
			{ 
				m_oip_ixs_zmp.DbValue = value.DbValue;  
			} 
		}
		
		public GInt16 ip_typ_ag 
		{ 
			get 
			{ 
				return m_oip_typ_ag; 
			} 
			set 
			{ 
				m_oip_typ_ag.DbValue = value.DbValue;  
			} 
		}

		/// <summary>
		/// This property and the four after it read and write the base error members, so values set
		/// here are the same ones the base class uses when it checks the result.
		/// </summary>
		public GInt32 op_err_code 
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
		
		public GInt32 op_err_sql 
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
		
		public GInt32 op_err_isam 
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
		
		public GString op_err_txt 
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
		
		public GString op_err_lok 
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
		
		public GString op_vs 
		{ 
			get 
			{ 
				return m_oop_vs; 
			} 
			set 
			{ 
				m_oop_vs.DbValue = value.DbValue;  
			} 
		}

		#endregion

		#region addition class methods
		/// <summary>
		/// Copies only DbValue, like the property setters.
		/// </summary>
		public void SetInParams(GInt32 ip_log_por_cislo, GInt32 ip_com_mode, GString ip_vs, GInt16 ip_vs_length, GInt16 ip_vs_mode, GInt16 ip_vs_typ, GString ip_ico, GString ip_ixs_zmp, GInt16 ip_typ_ag)
		{
			// All nine checks run before the first assignment, so a call that throws
			// GArgumentNullException leaves every input unchanged.
			if (ip_log_por_cislo == (GInt32)null)
			{
				throw new GArgumentNullException("ip_log_por_cislo");
			}
			if (ip_com_mode == (GInt32)null)
			{
				throw new GArgumentNullException("ip_com_mode");
			}
			if (ip_vs == (GString)null)
			{
				throw new GArgumentNullException("ip_vs");
			}
			if (ip_vs_length == (GInt16)null)
			{
				throw new GArgumentNullException("ip_vs_length");
			}
			if (ip_vs_mode == (GInt16)null)
			{
				throw new GArgumentNullException("ip_vs_mode");
			}
			if (ip_vs_typ == (GInt16)null)
			{
				throw new GArgumentNullException("ip_vs_typ");
			}
			if (ip_ico == (GString)null)
			{
				throw new GArgumentNullException("ip_ico");
			}
			if (ip_ixs_zmp == (GString)null)
			{
				throw new GArgumentNullException("ip_ixs_zmp");
			}
			if (ip_typ_ag == (GInt16)null)
			{
				throw new GArgumentNullException("ip_typ_ag");
			}

			m_oip_log_por_cislo.DbValue = ip_log_por_cislo.DbValue;
			m_oip_com_mode.DbValue = ip_com_mode.DbValue;
			m_oip_vs.DbValue = ip_vs.DbValue;
			m_oip_vs_length.DbValue = ip_vs_length.DbValue;
			m_oip_vs_mode.DbValue = ip_vs_mode.DbValue;
			m_oip_vs_typ.DbValue = ip_vs_typ.DbValue;
			m_oip_ico.DbValue = ip_ico.DbValue;
			m_oip_ixs_zmp.DbValue = ip_ixs_zmp.DbValue;
			m_oip_typ_ag.DbValue = ip_typ_ag.DbValue;
		}
		#endregion

		#region class methods
		public void Execute()
		{
			// The order is prepare, declare inputs, declare outputs, run, then CheckSpResult,
			// which inspects the result after the outputs are filled.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs and outputs are listed in the same order here and in DbExecute.
			SpDefineInParams(ip_log_por_cislo, ip_com_mode, ip_vs, ip_vs_length, ip_vs_mode, ip_vs_typ, ip_ico, ip_ixs_zmp, ip_typ_ag);
			SpDefineOutParams(op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok, op_vs);
			SpExecute();
			CheckSpResult();
		}

		public void DbExecute(int a_error_location_code)
		{
			// A single base call does the whole sequence and takes a caller-given error location
			// code, with the parameters in arrays ordered as in Execute.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { ip_log_por_cislo, ip_com_mode, ip_vs, ip_vs_length, ip_vs_mode, ip_vs_typ, ip_ico, ip_ixs_zmp, ip_typ_ag }, new IGDbType[] { op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok, op_vs });
		}
		#endregion

	  #region obsolete class methods
		/// <summary>
		/// Ignores all three arguments and only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
