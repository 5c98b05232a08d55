/*
 * Runs the database procedure SPG_GINFINDTYPAG (owner VAS) with five inputs: a log number, a mode
 * and three strings a_ixx_1 to a_ixx_3. It returns o_typ_ag, a GInt16 like the a_typ_ag input of
 * gspg_ginfindfaze, together with the same five error outputs. The error outputs are the base
 * class's Gin* members. Callers set the inputs, call Execute, and then read o_typ_ag and the error
 * properties.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical()]
	public class gspg_ginfindtypag : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixx_1;
		private GString m_oa_ixx_2;
		private GString m_oa_ixx_3;
		private GInt16 m_oo_typ_ag;


		/// <summary>
		/// The strings are built with 254, 50 and 50. Every wrapper, including the inherited error
		/// fields, is bound to its parameter name through SourceColumn.
		/// </summary>
		public gspg_ginfindtypag(GDatabase db) : base(db)
		{
			m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
			m_oa_ixx_1 = new GString(254) { SourceColumn = "a_ixx_1" };
			m_oa_ixx_2 = new GString(50) { SourceColumn = "a_ixx_2" };
			m_oa_ixx_3 = new GString(50) { SourceColumn = "a_ixx_3" };
			m_oo_typ_ag = new GInt16() { SourceColumn = "o_typ_ag" };
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_GINFINDTYPAG";
			o_gor_err.SourceColumn = "o_gor_err";
			o_db_err.SourceColumn = "o_db_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_ginfindtypag() : this(null)
		{
		}

		// Vstupní parametry
		public GInt32 a_log_por_cislo
		{
			// When null, the field takes the session's LogPorCislo at first read, and that number
			// then stays on this instance.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			// An unset mode becomes 0 and keeps that value.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixx_1
		{
			// None of the three string inputs has a getter default, so any of them that is never
			// set is passed as it stands.
			get { return m_oa_ixx_1; }
			// The setter copies only DbValue into the existing wrapper, so the SourceColumn set in
			// the constructor stays attached.
			set { m_oa_ixx_1.DbValue = value.DbValue; }
		}

		public GString a_ixx_2
		{
			get { return m_oa_ixx_2; }
			set { m_oa_ixx_2.DbValue = value.DbValue; }
		}

		public GString a_ixx_3
		{
			get { return m_oa_ixx_3; }
			set { m_oa_ixx_3.DbValue = value.DbValue; }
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

		public GInt16 o_typ_ag
		{
			get { return m_oo_typ_ag; }
			set { m_oo_typ_ag.DbValue = value.DbValue; }
		}


		/// <summary>
		/// This overload does not touch the log number or the mode. If those were never set,
		/// Execute's reads of the getters fill them with the session's number and 0.
		/// </summary>
		public void SetInParams(GString a_ixx_1, GString a_ixx_2, GString a_ixx_3)
		{
			// The checks come before any assignment, so a null third argument leaves every field
			// unchanged.
			if (a_ixx_1 == null) throw new GArgumentNullException("a_ixx_1");
			if (a_ixx_2 == null) throw new GArgumentNullException("a_ixx_2");
			if (a_ixx_3 == null) throw new GArgumentNullException("a_ixx_3");
			m_oa_ixx_1.DbValue = a_ixx_1.DbValue;
			m_oa_ixx_2.DbValue = a_ixx_2.DbValue;
			m_oa_ixx_3.DbValue = a_ixx_3.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixx_1, GString a_ixx_2, GString a_ixx_3)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixx_1 == null) throw new GArgumentNullException("a_ixx_1");
			if (a_ixx_2 == null) throw new GArgumentNullException("a_ixx_2");
			if (a_ixx_3 == null) throw new GArgumentNullException("a_ixx_3");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixx_1.DbValue = a_ixx_1.DbValue;
			m_oa_ixx_2.DbValue = a_ixx_2.DbValue;
			m_oa_ixx_3.DbValue = a_ixx_3.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// For example, with only the three-string SetInParams called, the inputs are the
			// session LogPorCislo, 0, a_ixx_1, a_ixx_2 and a_ixx_3.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixx_1, a_ixx_2, a_ixx_3 });
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_db_err, o_isam_err, o_err_txt, o_lok_err, o_typ_ag });
			// SpExecute runs before CheckSpResult. o_typ_ag is read by the caller after Execute
			// returns.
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
