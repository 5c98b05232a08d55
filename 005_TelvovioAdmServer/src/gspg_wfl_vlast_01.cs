/*
 * Wraps the stored procedure spg_wfl_vlast_01 of owner vas. Its inputs are five identifier
 * strings, a_typ_akce, and the self-defaulting a_log_por_cislo and a_com_mode. It returns the base
 * class's error holders plus the count o_c_pocet. Callers set inputs through either SetInParams
 * overload or the setters, then call Execute, which prepares the call, binds both arrays, executes
 * and checks the result; ExecuteGin only forwards to Execute. Every property returns the holder
 * object itself and every setter copies DbValue into it, so references taken earlier stay bound to
 * the objects the call uses.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Prepis překladního klíče na správním útvaru
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_vlast_01 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Both holders start null. Their getters supply a value at read time, so Execute never
		/// sends them null.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// Identifikator soucasne spravni bunky
		/// </summary>
		private GString m_oa_ixs_su_old = new GString(12) { SourceColumn = "a_ixs_su_old" };
		/// <summary>
		/// Identifikator sou&#269;asn&#233;ho OPPPS
		/// </summary>
		private GString m_oa_ixs_fun_old = new GString(12) { SourceColumn = "a_ixs_fun_old" };
		/// <summary>
		/// Identifikator cilove spravni bunky
		/// </summary>
		private GString m_oa_ixs_su_new = new GString(12) { SourceColumn = "a_ixs_su_new" };
		/// <summary>
		/// Identifikator c&#237;lov&#233;ho OPP PS
		/// </summary>
		private GString m_oa_ixs_fun_new = new GString(12) { SourceColumn = "a_ixs_fun_new" };
		/// <summary>
		/// Identifikator odbor&#233;ho pracovi&#353;t&#283;
		/// </summary>
		private GString m_oa_ixs_zmp_new = new GString(12) { SourceColumn = "a_ixs_zmp_new" };
		/// <summary>
		/// Typ akce 0=prepis vlastnika, 1=prepis prekladniho klice
		/// </summary>
		private GInt16 m_oa_typ_akce = new GInt16() { SourceColumn = "a_typ_akce" };
		/// <summary>
		/// P&#345;ehled&#367; zpracovan&#253;ch
		/// </summary>
		private GInt32 m_oo_c_pocet = new GInt32() { SourceColumn = "o_c_pocet" };

		/// <summary>
		/// Names the procedure and gives the inherited Gin error holders their parameter names. It
		/// does this through the properties, which return the base objects.
		/// </summary>
		public gspg_wfl_vlast_01(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wfl_vlast_01";

			this.o_err_code.SourceColumn = "o_err_code";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_wfl_vlast_01() : this(null)
		{
		}
		
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Null is replaced by the session's LogPorCislo and stored on first read. For
				// example, a caller using the six-argument SetInParams never sets this holder, so
				// Execute sends the session value.
				if (m_oa_log_por_cislo.IsNull) 
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				} // if (m_oa_log_por_cislo.IsNull)

				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Null falls back to mode 0 and stays stored, so the first read fixes it for later
				// calls on the same object.
				if (m_oa_com_mode.IsNull) 
				{
					m_oa_com_mode.DbValue = 0;
				} // if (m_oa_com_mode.IsNull)

				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Identifikator soucasne spravni bunky
		/// </summary>
		public GString a_ixs_su_old
		{
			get
			{
				return m_oa_ixs_su_old;
			}
			set
			{
				// Like every setter here, it copies DbValue and makes no null check, so a null
				// value fails with NullReferenceException.
				m_oa_ixs_su_old.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Identifikator sou&#269;asn&#233;ho OPP PS
		/// </summary>
		public GString a_ixs_fun_old
		{
			get
			{
				return m_oa_ixs_fun_old;
			}
			set
			{
				m_oa_ixs_fun_old.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Identifikator cilove spravni bunky
		/// </summary>
		public GString a_ixs_su_new
		{
			get
			{
				return m_oa_ixs_su_new;
			}
			set
			{
				m_oa_ixs_su_new.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Identifikator c&#237;lov&#233;ho OPP PS
		/// </summary>
		public GString a_ixs_fun_new
		{
			get
			{
				return m_oa_ixs_fun_new;
			}
			set
			{
				m_oa_ixs_fun_new.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Identifikator odbor&#233;ho pracovi&#353;t&#283;
		/// </summary>
		public GString a_ixs_zmp_new
		{
			get
			{
				return m_oa_ixs_zmp_new;
			}
			set
			{
				m_oa_ixs_zmp_new.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Typ akce 0=prepis vlastnika, 1=prepis prekladniho klice
		/// </summary>
		public GInt16 a_typ_akce
		{
			get
			{
				// No check is made here, in the setter or in SetInParams. Whatever GInt16 value is
				// held is passed to the procedure as it stands.
				return m_oa_typ_akce;
			}
			set
			{
				m_oa_typ_akce.DbValue = value.DbValue;
			}
		}

		public GInt32 o_err_code
		{
			get
			{
				// Returns the base class's holder, so the same object appears in the output array
				// and through this property.
				return base.GinErrCode;

			}
			set
			{
				base.GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 o_sql_err
		{
			get
			{
				return base.GinSqlErr;

			}
			set
			{
				base.GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32 o_isam_err
		{
			get
			{
				return base.GinIsamErr;

			}
			set
			{
				base.GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString o_err_txt
		{
			get
			{
				return base.GinTxtErr;

			}
			set
			{
				base.GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString o_lok_err
		{
			get
			{
				return base.GinLokErr;

			}
			set
			{
				base.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// P&#345;ehled&#367; zpracovan&#253;ch
		/// </summary>
		public GInt32 o_c_pocet
		{
			get
			{
				return m_oo_c_pocet;
			}
			set
			{
				m_oo_c_pocet.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// The six-argument form leaves a_log_por_cislo and a_com_mode untouched, so they keep
		/// earlier values or take their defaults when Execute reads them. All checks run before any
		/// copy, so a null argument throws GArgumentNullException with nothing changed.
		/// </summary>
		public void SetInParams(GString a_ixs_su_old, GString a_ixs_fun_old, GString a_ixs_su_new, GString a_ixs_fun_new, GString a_ixs_zmp_new, GInt16 a_typ_akce)
		{
			if (a_ixs_su_old == null) throw new GArgumentNullException("a_ixs_su_old");
			if (a_ixs_fun_old == null) throw new GArgumentNullException("a_ixs_fun_old");
			if (a_ixs_su_new == null) throw new GArgumentNullException("a_ixs_su_new");
			if (a_ixs_fun_new == null) throw new GArgumentNullException("a_ixs_fun_new");
			if (a_ixs_zmp_new == null) throw new GArgumentNullException("a_ixs_zmp_new");
			if (a_typ_akce == null) throw new GArgumentNullException("a_typ_akce");
			m_oa_ixs_su_old.DbValue = a_ixs_su_old.DbValue;
			m_oa_ixs_fun_old.DbValue = a_ixs_fun_old.DbValue;
			m_oa_ixs_su_new.DbValue = a_ixs_su_new.DbValue;
			m_oa_ixs_fun_new.DbValue = a_ixs_fun_new.DbValue;
			m_oa_ixs_zmp_new.DbValue = a_ixs_zmp_new.DbValue;
			m_oa_typ_akce.DbValue = a_typ_akce.DbValue;
		}
		/// <summary>
		/// The full form sets every input, including the two that would otherwise default. The same
		/// all-checks-first rule applies.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_su_old, GString a_ixs_fun_old, GString a_ixs_su_new, GString a_ixs_fun_new, GString a_ixs_zmp_new, GInt16 a_typ_akce)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_su_old == null) throw new GArgumentNullException("a_ixs_su_old");
			if (a_ixs_fun_old == null) throw new GArgumentNullException("a_ixs_fun_old");
			if (a_ixs_su_new == null) throw new GArgumentNullException("a_ixs_su_new");
			if (a_ixs_fun_new == null) throw new GArgumentNullException("a_ixs_fun_new");
			if (a_ixs_zmp_new == null) throw new GArgumentNullException("a_ixs_zmp_new");
			if (a_typ_akce == null) throw new GArgumentNullException("a_typ_akce");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_su_old.DbValue = a_ixs_su_old.DbValue;
			m_oa_ixs_fun_old.DbValue = a_ixs_fun_old.DbValue;
			m_oa_ixs_su_new.DbValue = a_ixs_su_new.DbValue;
			m_oa_ixs_fun_new.DbValue = a_ixs_fun_new.DbValue;
			m_oa_ixs_zmp_new.DbValue = a_ixs_zmp_new.DbValue;
			m_oa_typ_akce.DbValue = a_typ_akce.DbValue;
		}
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The input array reads the getters, which is where the two defaults are applied. It
			// lists the eight inputs in the same order as the full SetInParams.
			SpDefineInParams(new IGDbType [] { a_log_por_cislo, a_com_mode, a_ixs_su_old, a_ixs_fun_old, a_ixs_su_new, a_ixs_fun_new, a_ixs_zmp_new, a_typ_akce});
			// The five Gin error holders come before o_c_pocet. These are the same objects the o_
			// properties return, so results are read through them after the call.
			SpDefineOutParams(new IGDbType [] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_c_pocet});
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// The three arguments are ignored, and Execute runs with the inputs currently held.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}
}
