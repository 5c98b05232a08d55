/*
 * Wraps one call to stored procedure spg_prevz_spi_42, owned by vas, as an object whose typed
 * fields hold the eight input and five output parameters. Callers fill the inputs through the
 * properties or a SetInParams overload, then call Execute or DbExecute, and both hand the input
 * and output objects to the GSpgLogicGinBase plumbing. The first two inputs, a_log_por_cislo and
 * a_com_mode, get defaults in their getters while still null. Both execute methods read the inputs
 * through those getters, so the defaults are applied at call time. The output properties hold no
 * state of their own; they read and write the base class's Gin error members.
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
	/// Each input field is created once in the constructor with its SourceColumn set. Every later
	/// assignment copies only DbValue into that same object, so the objects placed in the parameter
	/// arrays are the ones configured there.
	/// </summary>
	[SecurityCritical]
	public class gspg_prevz_spi_42 : GSpgLogicGinBase, GSPGenerator470
	{
		#region private properties
		[SecurityCritical]
		private GInt32 m_oa_log_por_cislo;
		[SecurityCritical]
		private GInt16 m_oa_com_mode;
		[SecurityCritical]
		private GString m_oa_ixs_spi;
		[SecurityCritical]
		private GString m_oa_ixs_su;
		[SecurityCritical]
		private GString m_oa_ixs_fun;
		[SecurityCritical]
		private GString m_oa_ixs_zup;
		[SecurityCritical]
		private GInt32 m_oa_uzav;
		[SecurityCritical]
		private GInt32 m_oa_lpc;
		#endregion

		#region constructors/destructors
		[SecurityCritical]
		public gspg_prevz_spi_42(GDatabase db)
			: base(db)
		{
			GInt32 _a_log_por_cislo = new GInt32();
			_a_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = _a_log_por_cislo;
			GInt16 _a_com_mode = new GInt16();
			_a_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = _a_com_mode;
			GString _a_ixs_spi = new GString(12);
			_a_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixs_spi = _a_ixs_spi;
			GString _a_ixs_su = new GString(12);
			_a_ixs_su.SourceColumn = "a_ixs_su";
			m_oa_ixs_su = _a_ixs_su;
			GString _a_ixs_fun = new GString(12);
			_a_ixs_fun.SourceColumn = "a_ixs_fun";
			m_oa_ixs_fun = _a_ixs_fun;
			GString _a_ixs_zup = new GString(12);
			_a_ixs_zup.SourceColumn = "a_ixs_zup";
			m_oa_ixs_zup = _a_ixs_zup;
			GInt32 _a_uzav = new GInt32();
			_a_uzav.SourceColumn = "a_uzav";
			m_oa_uzav = _a_uzav;
			GInt32 _a_lpc = new GInt32();
			_a_lpc.SourceColumn = "a_lpc";
			m_oa_lpc = _a_lpc;
			// These assignments fill the base-class fields that name the procedure's owner,
			// package and procedure; the package name is left empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_prevz_spi_42";
			// The out parameters are objects inherited from the base class, so only their
			// SourceColumn is set here; the output properties below expose those same objects.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database, which the base constructor receives
		/// as is.
		/// </summary>
		[SecurityCritical]
		public gspg_prevz_spi_42()
			: this(null)
		{
		}
		#endregion

		#region public properties
		// in params
		//[SecurityCritical]
		public GInt32 a_log_por_cislo
		{
			// Reading this getter is what supplies the default. When the value is null it copies
			// SessionInfo.LogPorCislo into the field, so after the first read, for example inside
			// Execute, the field keeps that number even if the session's value later changes.
			get
			{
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
			// A null mode becomes 0 on first read and stays stored as 0 from then on.
			get
			{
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
		public GString a_ixs_spi
		{
			get
			{
				return m_oa_ixs_spi;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_spi.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_su
		{
			get
			{
				return m_oa_ixs_su;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_su.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_fun
		{
			get
			{
				return m_oa_ixs_fun;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_fun.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GString a_ixs_zup
		{
			get
			{
				return m_oa_ixs_zup;
			}
			[SecurityCritical]
			set
			{
				m_oa_ixs_zup.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt32 a_uzav
		{
			get
			{
				return m_oa_uzav;
			}
			[SecurityCritical]
			set
			{
				m_oa_uzav.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt32 a_lpc
		{
			get
			{
				return m_oa_lpc;
			}
			[SecurityCritical]
			set
			{
				m_oa_lpc.DbValue = value.DbValue;
			}
		}


		// out params
		//[SecurityCritical]
		public GInt32 o_err_code
		{
			get
			{
				// Returns the base's GinErrCode object itself, so this property and the base
				// member always show the same value; the other output properties work the same
				// way.
				return base.GinErrCode;
			}
			[SecurityCritical]
			set
			{
				base.GinErrCode.DbValue = value.DbValue;
			}
		}
		//[SecurityCritical]
		public GInt32 o_sql_err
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
		public GInt32 o_isam_err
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
		public GString o_err_txt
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
		/// Sets only the six procedure-specific inputs. a_log_por_cislo and a_com_mode keep
		/// whatever they already hold, and if null they take their getter defaults when Execute
		/// reads them.
		/// </summary>
		[SecurityCritical]
		public void SetInParams(GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_zup, GInt32 a_uzav, GInt32 a_lpc)
		{
			// Every argument is checked before any field is written, so a GArgumentNullException
			// leaves all fields exactly as they were.
			if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
			if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
			if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
			if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
			if (a_uzav == null) { throw new GArgumentNullException("a_uzav"); }
			if (a_lpc == null) { throw new GArgumentNullException("a_lpc"); }

			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
			m_oa_lpc.DbValue = a_lpc.DbValue;
		}

		/// <summary>
		/// Full overload that also sets the session-derived number and the mode explicitly instead
		/// of relying on the getter defaults.
		/// </summary>
		[SecurityCritical]
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_zup, GInt32 a_uzav, GInt32 a_lpc)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
			if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
			if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
			if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
			if (a_uzav == null) { throw new GArgumentNullException("a_uzav"); }
			if (a_lpc == null) { throw new GArgumentNullException("a_lpc"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
			m_oa_lpc.DbValue = a_lpc.DbValue;
		}

		[SecurityCritical]
		public void Execute()
		{
			// The steps run in a fixed order: prepare the call, bind the inputs, bind the outputs,
			// run it, then CheckSpResult. Each array is positional, so its element order is the
			// order in which the parameters are bound.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] {a_log_por_cislo,a_com_mode,a_ixs_spi,a_ixs_su,a_ixs_fun,a_ixs_zup,a_uzav,a_lpc});
			SpDefineOutParams(new IGDbType[] {o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err});
			SpExecute();
			CheckSpResult();
		}

		[SecurityCritical]
		public void DbExecute(Int32 a_error_location_code)
		{
			// Passes the same input and output arrays, in the same order as Execute, to the base
			// overload in one call, together with the caller's error location code.
			base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_su, a_ixs_fun, a_ixs_zup, a_uzav, a_lpc }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err });
		}
		#endregion

		#region old methods
		[SecurityCritical, Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored, so the call behaves exactly like Execute.
			Execute();
		}
		#endregion
	}
}
