/*
 * Runs the database procedure SPG_GINFINDFAZE (owner VAS) with three inputs and exposes five error
 * outputs plus o_faze. Callers set inputs through SetInParams or the properties, then call
 * Execute. The error outputs are the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
 * GinLokErr rather than fields of this class, so the two share that state.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical()]
	public class gspg_ginfindfaze : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GInt16 m_oa_typ_ag;
		private GString m_oo_faze;


		/// <summary>
		/// Each wrapper gets the SourceColumn name of its procedure parameter. The inherited error
		/// fields are named here as well, because this class does not create them.
		/// </summary>
		public gspg_ginfindfaze(GDatabase db) : base(db)
		{
			m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
			m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
			m_oo_faze = new GString(8) { SourceColumn = "o_faze" };
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_GINFINDFAZE";
			o_gor_err.SourceColumn = "o_gor_err";
			o_db_err.SourceColumn = "o_db_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_ginfindfaze() : this(null)
		{
		}

		// Vstupní parametry
		public GInt32 a_log_por_cislo
		{
			// A null value is replaced by the session's LogPorCislo on first read, at the latest
			// inside Execute. Later runs on the same instance keep that number even if the
			// session's value changes.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			// An unset mode is sent as 0 and stays stored as 0 once it has been read.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_ag
		{
			// Has no default, unlike the two properties above: if it is never set, it reaches the
			// procedure still null.
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}


		// Výstupní parametry
		public GInt32 o_gor_err
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 o_db_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		public GString o_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		public GString o_faze
		{
			get { return m_oo_faze; }
			set { m_oo_faze.DbValue = value.DbValue; }
		}


		public void SetInParams(GInt16 a_typ_ag)
		{
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_ag)
		{
			// All checks run before any assignment, so a single null argument leaves all three
			// fields unchanged.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading through the properties rather than the fields is what applies the defaults
			// above.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_typ_ag });
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_db_err, o_isam_err, o_err_txt, o_lok_err, o_faze });
			SpExecute();
			CheckSpResult();
		}

		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
