/*
 * Wraps the database procedure vas.spg_vsk_edit_skr02 in an object. Callers fill the inputs
 * through the properties or a SetInParams overload, then call Execute or DbExecute, which bind
 * five inputs and six outputs and run the call; after that o_ixs_vsk and the error fields can be
 * read. The log port and commit mode fall back to the session port and 0 when left null, so only
 * the three index strings must be supplied. The error outputs are not held here but forwarded to
 * the inherited error fields of the base class.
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
	/// pseudo edit index of a_ixs_vsk data to a_ixs_skr (pok_vsk_edit_skr or gvastable->PutEditR)
	/// </summary>
	/// <remarks>note: this version is for a ADT server only</remarks>
	[System.Security.SecurityCritical]
	public class gspg_vsk_edit_skr02 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Each backing field keeps one value that is bound to the call, and its SourceColumn gives
		/// the procedure parameter it maps to.
		/// </summary>
		private GInt32     m_oa_log_por_cislo   = new GInt32 () {SourceColumn = "a_log_por_cislo"};
		private GInt16     m_oa_com_mode        = new GInt16 () {SourceColumn = "a_com_mode"};
		private GString    m_oa_ixs_vsk         = new GString (12) {SourceColumn = "a_ixs_vsk"};
		private GString    m_oa_ixs_skr         = new GString (12) {SourceColumn = "a_ixs_skr"};
		private GString    m_oa_ixs_vsk_pret    = new GString (12) {SourceColumn = "a_ixs_vsk_pret"};
		private GString    m_oo_ixs_vsk         = new GString (12) {SourceColumn = "o_ixs_vsk"};

		public gspg_vsk_edit_skr02 (GDatabase db) :
		base (db)
		{
			// Owner, empty package and procedure name are read back by Execute and DbExecute to
			// identify which stored procedure is called.
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_vsk_edit_skr02";
			// The error properties return the inherited base objects, so these lines label the
			// base error fields with this procedure's output names, here o_err_code and o_err_txt.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_vsk_edit_skr02 () : this ((Telvovio.Support.Database.GDatabase)null)
		{
		}

		/// <summary>
		/// logical port number (used for account number definition)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null port is filled when read, not at construction, so Execute, which reads
				// through this getter, sends the session's current port whenever none was set.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Copies only the value into the existing field, so an object already handed out
				// keeps its identity; value must not be null, since its DbValue is read.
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
				// An unset commit mode reads as 0, which the summary above names as running
				// without commit.
				if (m_oa_com_mode.IsNull)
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
		/// backup name 
		/// </summary>
		public GString a_ixs_vsk_pret
		{
			get
			{
				return m_oa_ixs_vsk_pret;
			}
			set
			{
				m_oa_ixs_vsk_pret.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// telvovio.cis error number
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				// Reads and writes go straight to the inherited GinErrCode rather than to a field
				// of this class.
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

		/// <summary>
		///  =a_ixs_vsk in normal situation
		/// </summary>
		public GString o_ixs_vsk
		{
			get
			{
				return m_oo_ixs_vsk;
			}
			set
			{
				m_oo_ixs_vsk.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Short overload for the three index strings only; log port and commit mode keep what they
		/// held, so they default to the session port and 0 if never set.
		/// </summary>
		public void SetInParams (GString a_ixs_vsk, GString a_ixs_skr, GString a_ixs_vsk_pret)
		{
			// All null checks run before any assignment, so a null argument throws
			// GArgumentNullException and leaves every field as it was.
			if (a_ixs_vsk == null)
			{
				throw new GArgumentNullException("a_ixs_vsk");
			}
			if (a_ixs_skr == null)
			{
				throw new GArgumentNullException("a_ixs_skr");
			}
			if (a_ixs_vsk_pret == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_pret");
			}


			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
			m_oa_ixs_vsk_pret.DbValue = a_ixs_vsk_pret.DbValue;
		}

		public void SetInParams (GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_vsk, GString a_ixs_skr, GString a_ixs_vsk_pret)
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
			if (a_ixs_skr == null)
			{
				throw new GArgumentNullException("a_ixs_skr");
			}
			if (a_ixs_vsk_pret == null)
			{
				throw new GArgumentNullException("a_ixs_vsk_pret");
			}


			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_vsk.DbValue = a_ixs_vsk.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
			m_oa_ixs_vsk_pret.DbValue = a_ixs_vsk_pret.DbValue;
		}

		public void Execute ()
		{
			// Execute and DbExecute list the inputs and outputs in the same order; a new parameter
			// has to be added to both arrays in both methods.
			SpPrepare (OwnerName, PackageName, ProcedureName);
			SpDefineInParams (new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_vsk, a_ixs_skr, a_ixs_vsk_pret});
			SpDefineOutParams (new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk});
			SpExecute ();
			CheckSpResult ();
		}

		public void DbExecute (int a_error_location_code)
		{
			// Runs the same call as Execute through the base DbExecute overload, passing the
			// caller's location code along with the owner, package, procedure and both parameter
			// lists.
			DbExecute (a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_vsk, a_ixs_skr, a_ixs_vsk_pret}, new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_vsk});
		}

		[Obsolete()]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored; the call only runs Execute.
			Execute ();
		}
	}
}
