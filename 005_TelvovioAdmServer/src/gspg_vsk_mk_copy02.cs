/*
 * Wraps the database procedure vas.spg_vsk_mk_copy02 in an object that carries its parameters.
 * Inputs are set through properties or one of two SetInParams overloads, and Execute or DbExecute
 * then binds five inputs and six outputs and runs the procedure. Afterwards o_ixs_vsk_new and the
 * error outputs hold the results. Log port and commit mode are filled on read from the session
 * port and 0 if still null, and the error properties point at fields inherited from the base
 * class.
 */
using System;
using Telvovio.General;

using Telvovio.General.GeneratedBy;


using Telvovio.General.ApplicationServer;
//using Telvovio.Adm.Interface.EventParams;
//using Telvovio.General.Data;
//using Telvovio.Support.AdtEvaluationEngine;
//using Telvovio.General.ApplicationInterface.Internal;
//using Telvovio.General.AdtExpressions;

//using Telvovio.Adm.Support;
//using ADT_SystemClasses;
//using ADT_DataInterface;

using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Internal.ExecutableExpression;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// create a copy of a_ixs_vsk data under a_ixs_skr number
	/// </summary>
	/// <remarks>note: this version is for a ADT server only (SSLTSD isn't updated)</remarks>
	[System.Security.SecurityCritical]
	public class gspg_vsk_mk_copy02 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Every field is a parameter holder whose SourceColumn is the name of the matching
		/// procedure parameter; those starting with m_oo are outputs.
		/// </summary>
		private GInt32     m_oa_log_por_cislo    = new GInt32 () {SourceColumn = "a_log_por_cislo"};
		private GInt16     m_oa_com_mode         = new GInt16 () {SourceColumn = "a_com_mode"};
		private GString    m_oa_ixs_vsk          = new GString (12) {SourceColumn = "a_ixs_vsk"};
		private GString    m_oa_ixs_vsk_nad_new  = new GString (12) {SourceColumn = "a_ixs_vsk_nad_new"};
		private GString    m_oa_ixs_skr          = new GString (12) {SourceColumn = "a_ixs_skr"};
		private GString    m_oo_ixs_vsk_new      = new GString (12) {SourceColumn = "o_ixs_vsk_new"};

		public gspg_vsk_mk_copy02 (GDatabase db) :
		base (db)
		{
			// Execute and DbExecute read these names back to choose the procedure.
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_vsk_mk_copy02";
			// Setting SourceColumn through the error properties labels the inherited base fields,
			// since those getters return the base objects themselves.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor, passing null as the database.
		/// </summary>
		public gspg_vsk_mk_copy02 () : this ((Telvovio.Support.Database.GDatabase)null)
		{
		}

		/// <summary>
		/// logical port number (used for account number definition)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Defaulting happens on each read while the value is null, so a port set
				// explicitly is never replaced, but a cleared one picks up the session port again
				// at the next Execute.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// The field object is kept and only its value replaced; the incoming value must
				// not be null.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// commit mode (0=without commit, 1= with commit)
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// Null commit mode is sent as 0.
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
		/// current ixs_vsk
		/// </summary>
		public GString a_ixs_vsk
		{
			get
			{
				return m_oa_ixs_vsk;
			}
			set
			{
				m_oa_ixs_vsk.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// can be 0 which is meaning that ADI deregistration will be stopped
		/// </summary>
		public GString a_ixs_vsk_nad_new
		{
			get
			{
				return m_oa_ixs_vsk_nad_new;
			}
			set
			{
				m_oa_ixs_vsk_nad_new.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// destination of ixs_vsk number
		/// </summary>
		public GString a_ixs_skr
		{
			get
			{
				return m_oa_ixs_skr;
			}
			set
			{
				m_oa_ixs_skr.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// telvovio.cis error number
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				// Points at GinErrCode of the base class, so this output shares storage with the
				// base error state.
				return GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// SQL error number
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// telvovio.cis additional input/output error number
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString o_err_txt
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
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
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		public GString o_ixs_vsk_new
		{
			get
			{
				return m_oo_ixs_vsk_new;
			}
			set
			{
				m_oo_ixs_vsk_new.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sets only the three index strings, leaving log port and commit mode as they were, or at
		/// their session and 0 defaults if never set.
		/// </summary>
		public void SetInParams (GString a_ixs_vsk, GString a_ixs_vsk_nad_new, GString a_ixs_skr)
		{
			// Every argument is checked before the first assignment, so a null one throws
			// GArgumentNullException without half-updating the fields.
			if (a_ixs_vsk == null)
			{
				throw new GArgumentNullException("a_ixs_vsk");
			}
			if (a_ixs_vsk_nad_new == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_nad_new");
			}
			if (a_ixs_skr == null)
			{
				throw new GArgumentNullException("a_ixs_skr");
			}


			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
			m_oa_ixs_vsk_nad_new.DbValue = a_ixs_vsk_nad_new.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
		}

		public void SetInParams (GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk, GString a_ixs_vsk_nad_new, GString a_ixs_skr)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_vsk == null)
			{
				throw new GArgumentNullException("a_ixs_vsk");
			}
			if (a_ixs_vsk_nad_new == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_nad_new");
			}
			if (a_ixs_skr == null)
			{
				throw new GArgumentNullException("a_ixs_skr");
			}


			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
			m_oa_ixs_vsk_nad_new.DbValue = a_ixs_vsk_nad_new.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
		}

		public void Execute ()
		{
			// The same input and output arrays, in the same order, appear in DbExecute; keep the
			// two methods in step when a parameter changes.
			SpPrepare (OwnerName, PackageName, ProcedureName);
			SpDefineInParams (new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_vsk, a_ixs_vsk_nad_new, a_ixs_skr});
			SpDefineOutParams (new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk_new});
			SpExecute ();
			CheckSpResult ();
		}

		public void DbExecute (int a_error_location_code)
		{
			// Passes the caller's location code to the base DbExecute together with the owner,
			// package, procedure and parameter lists, instead of the step-by-step calls used by
			// Execute.
			DbExecute (a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_vsk, a_ixs_vsk_nad_new, a_ixs_skr}, new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk_new});
		}

		[Obsolete()]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The AutoLog, AutoEndTrans and LogPorCislo arguments have no effect; only Execute
			// runs.
			Execute ();
		}
	}
}
