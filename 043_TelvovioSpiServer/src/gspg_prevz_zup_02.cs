/*
 * Wraps one call to stored procedure SPG_PREVZ_ZUP_02, owned by VAS, holding seven inputs and five
 * outputs in typed fields. The inputs are the session number, the mode, two _od/_do string pairs
 * and a_kon_vol_ulm. They are set through the properties or SetInParams, and then Execute binds
 * them and the outputs to the base class in a fixed sequence and runs the procedure.
 * a_log_por_cislo and a_com_mode take defaults from the session and 0 when read while null. The
 * output properties, four named v_ plus o_lok_err, are views onto the base class's Gin error
 * members rather than separate fields.
 */
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Database;
using Telvovio.General.WebService;
//using Telvovio.Support.General;
//using Telvovio.Support.LongRun;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Support.Database;
//using Telvovio.Support.DocumentBuilder;
//using Telvovio.Support.Logging;
//using Telvovio.Support.ProcessingLog;
//using Telvovio.General.ErrorHandling;
using Telvovio.Report.Interface;
//using Telvovio.Report.Server;
//using Telvovio.Ssl.Interface;
//using Telvovio.Ssl.Server;
using Telvovio.Tools.WsClient;
using Telvovio.Esu.Interface;
using Telvovio.Desa.Server;
using Telvovio.Security.Service;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System.Security;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Input fields are created once in the constructor; setters and SetInParams copy only DbValue
	/// into them, so the configured objects with their SourceColumn names are the ones bound in
	/// Execute.
	/// </summary>
	[SecurityCritical]
	public class gspg_prevz_zup_02 : GSpgLogicGinBase, GSPGenerator470
	{
		#region private properties
		[SecurityCritical]
		private GInt32 m_oa_log_por_cislo;
		[SecurityCritical]
		private GInt16 m_oa_com_mode;
		/// <summary>
		/// The _od and _do strings are independent fields bound as separate inputs; nothing in this
		/// class compares or orders them.
		/// </summary>
		[SecurityCritical]
		private GString m_oa_ixs_spi_od;
		[SecurityCritical]
		private GString m_oa_ixs_fun_od;
		[SecurityCritical]
		private GString m_oa_ixs_spi_do;
		[SecurityCritical]
		private GString m_oa_ixs_fun_do;
		[SecurityCritical]
		private GInt16 m_oa_kon_vol_ulm;
		#endregion

		#region constructors/destructors
		[SecurityCritical]
		public gspg_prevz_zup_02(GDatabase db)
			: base(db)
		{
			GInt32 _a_log_por_cislo = new GInt32();
			_a_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = _a_log_por_cislo;
			GInt16 _a_com_mode = new GInt16();
			_a_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = _a_com_mode;
			GString _a_ixs_spi_od = new GString(12);
			_a_ixs_spi_od.SourceColumn = "a_ixs_spi_od";
			m_oa_ixs_spi_od = _a_ixs_spi_od;
			GString _a_ixs_fun_od = new GString(12);
			_a_ixs_fun_od.SourceColumn = "a_ixs_fun_od";
			m_oa_ixs_fun_od = _a_ixs_fun_od;
			GString _a_ixs_spi_do = new GString(12);
			_a_ixs_spi_do.SourceColumn = "a_ixs_spi_do";
			m_oa_ixs_spi_do = _a_ixs_spi_do;
			GString _a_ixs_fun_do = new GString(12);
			_a_ixs_fun_do.SourceColumn = "a_ixs_fun_do";
			m_oa_ixs_fun_do = _a_ixs_fun_do;
			GInt16 _a_kon_vol_ulm = new GInt16();
			_a_kon_vol_ulm.SourceColumn = "a_kon_vol_ulm";
			m_oa_kon_vol_ulm = _a_kon_vol_ulm;
			// These assignments fill the base-class fields naming owner, package (empty) and
			// procedure for the call.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PREVZ_ZUP_02";
			// The out holders belong to the base class. Four get v_ SourceColumn names and the
			// fifth keeps o_lok_err, matching the property names below.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		[SecurityCritical]
		public gspg_prevz_zup_02()
			: this(null)
		{
		}
		#endregion

		#region public properties
		// in params
		//[SecurityCritical]
		public GInt32 a_log_por_cislo
		{
			get
			{
				// When still null on read, the field is filled from SessionInfo.LogPorCislo and
				// keeps that value afterwards, so the first read, typically during Execute, fixes
				// the number.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			[SecurityCritical]
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode is stored as 0 on first read.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			[SecurityCritical]
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_spi_od
		{
			get
			{
				return m_oa_ixs_spi_od;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_spi_od.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_fun_od
		{
			get
			{
				return m_oa_ixs_fun_od;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_fun_od.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_spi_do
		{
			get
			{
				return m_oa_ixs_spi_do;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_spi_do.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_fun_do
		{
			get
			{
				return m_oa_ixs_fun_do;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_fun_do.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt16 a_kon_vol_ulm
		{
			// Unlike the first two inputs, this one has no default: if it is never set, it is
			// bound in Execute in whatever state the constructor left it.
			get
			{
				return m_oa_kon_vol_ulm;
			}
			[SecurityCritical]
			set
			{
				m_oa_kon_vol_ulm.DbValue = value.DbValue;
			}
		}


		// out params
		//[SecurityCritical]
		public GInt32 v_err_code
		{
			get
			{
				// Returns the base's GinErrCode object itself, so this property and the base
				// member share one value.
				return base.GinErrCode;
			}
			[SecurityCritical]
			set
			{
				base.GinErrCode.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt32 v_sql_err
		{
			get
			{
				return base.GinSqlErr;
			}
			[SecurityCritical]
			set
			{
				base.GinSqlErr.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt32 v_isam_err
		{
			get
			{
				return base.GinIsamErr;
			}
			[SecurityCritical]
			set
			{
				base.GinIsamErr.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString v_err_txt
		{
			get
			{
				return base.GinTxtErr;
			}
			[SecurityCritical]
			set
			{
				base.GinTxtErr.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString o_lok_err
		{
			get
			{
				return base.GinLokErr;
			}
			[SecurityCritical]
			set
			{
				base.GinLokErr.DbValue = value.DbValue;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Sets only the five procedure-specific inputs; a_log_por_cislo and a_com_mode are left
		/// untouched and fall back to their getter defaults if still null.
		/// </summary>
		[SecurityCritical]
		public void SetInParams(GString a_ixs_spi_od, GString a_ixs_fun_od, GString a_ixs_spi_do, GString a_ixs_fun_do, GInt16 a_kon_vol_ulm)
		{
			// All null checks run before any assignment, so a failing argument causes no partial
			// update.
			if (a_ixs_spi_od == null) { throw new GArgumentNullException("a_ixs_spi_od"); }
			if (a_ixs_fun_od == null) { throw new GArgumentNullException("a_ixs_fun_od"); }
			if (a_ixs_spi_do == null) { throw new GArgumentNullException("a_ixs_spi_do"); }
			if (a_ixs_fun_do == null) { throw new GArgumentNullException("a_ixs_fun_do"); }
			if (a_kon_vol_ulm == null) { throw new GArgumentNullException("a_kon_vol_ulm"); }

			m_oa_ixs_spi_od.DbValue = a_ixs_spi_od.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}

		/// <summary>
		/// Full overload that also sets the session number and mode explicitly.
		/// </summary>
		[SecurityCritical]
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi_od, GString a_ixs_fun_od, GString a_ixs_spi_do, GString a_ixs_fun_do, GInt16 a_kon_vol_ulm)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_spi_od == null) { throw new GArgumentNullException("a_ixs_spi_od"); }
			if (a_ixs_fun_od == null) { throw new GArgumentNullException("a_ixs_fun_od"); }
			if (a_ixs_spi_do == null) { throw new GArgumentNullException("a_ixs_spi_do"); }
			if (a_ixs_fun_do == null) { throw new GArgumentNullException("a_ixs_fun_do"); }
			if (a_kon_vol_ulm == null) { throw new GArgumentNullException("a_kon_vol_ulm"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi_od.DbValue = a_ixs_spi_od.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}

		[SecurityCritical]
		public void Execute()
		{
			// Fixed sequence: prepare, bind inputs, bind outputs, run, then CheckSpResult. The
			// inputs are read through the getters, which is where the defaults get filled in.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] {a_log_por_cislo,a_com_mode,a_ixs_spi_od,a_ixs_fun_od,a_ixs_spi_do,a_ixs_fun_do,a_kon_vol_ulm});
			SpDefineOutParams(new IGDbType[] {v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err});
			SpExecute();
			CheckSpResult();
		}
		#endregion

		#region old methods
		[SecurityCritical, Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Ignores all three arguments and simply runs Execute.
			Execute();
		}
		#endregion
	}
}
