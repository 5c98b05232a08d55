/*
 * Wraps a call to the stored procedure spg_wflpidmeta82, owner "vas", with no package, using the
 * same pattern as the other generated wrappers. Eight input values go in through SetInParams or
 * the properties. Execute or DbExecute sends them together with six outputs: five base-class error
 * slots and o_dat_zmena. When a_log_por_cislo or a_com_mode is still null at call time, it falls
 * back to the session value or 0, which is why the six-argument overload can skip both.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DataSource; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.ViewController; // namespace declared by no part
using Telvovio.Support.Database;
using System;
using System.Security;

namespace Telvovio.Eko.Server
{
	[SecurityCritical]
	public class gspg_wflpidmeta82 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// SourceColumn ties each field to the procedure parameter with the same name. String sizes
		/// are 12, except a_ico, which is 10.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32
		{
			SourceColumn = "a_log_por_cislo"
		};

		private GInt16 m_oa_com_mode = new GInt16
		{
			SourceColumn = "a_com_mode"
		};

		private GString m_oa_ixs_lpc = new GString(12)
		{
			SourceColumn = "a_ixs_lpc"
		};

		private GString m_oa_ico = new GString(10)
		{
			SourceColumn = "a_ico"
		};

		private GInt16 m_oa_typ_ag = new GInt16
		{
			SourceColumn = "a_typ_ag"
		};

		private GString m_oa_ixp = new GString(12)
		{
			SourceColumn = "a_ixp"
		};

		private GString m_oa_ixs_su_akt = new GString(12)
		{
			SourceColumn = "a_ixs_su_akt"
		};

		private GString m_oa_zmenu_prov = new GString(12)
		{
			SourceColumn = "a_zmenu_prov"
		};

		/// <summary>
		/// Receives the procedure's o_dat_zmena output. It is the one output held by this class
		/// instead of the base.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime
		{
			SourceColumn = "o_dat_zmena"
		};

		public GInt32 a_log_por_cislo
		{
			get
			{
				// When still null on read, takes the session's LogPorCislo and keeps it; an
				// explicitly set value wins.
				if (m_oa_log_por_cislo.IsNull)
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

		public GInt16 a_com_mode
		{
			get
			{
				// Null reads as 0 and stays 0 afterwards.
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

		public GString a_ixs_lpc
		{
			get
			{
				return m_oa_ixs_lpc;
			}
			set
			{
				m_oa_ixs_lpc.DbValue = value.DbValue;
			}
		}

		public GString a_ico
		{
			get
			{
				return m_oa_ico;
			}
			set
			{
				m_oa_ico.DbValue = value.DbValue;
			}
		}

		public GInt16 a_typ_ag
		{
			get
			{
				return m_oa_typ_ag;
			}
			set
			{
				m_oa_typ_ag.DbValue = value.DbValue;
			}
		}

		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_su_akt
		{
			get
			{
				return m_oa_ixs_su_akt;
			}
			set
			{
				m_oa_ixs_su_akt.DbValue = value.DbValue;
			}
		}

		public GString a_zmenu_prov
		{
			get
			{
				return m_oa_zmenu_prov;
			}
			set
			{
				m_oa_zmenu_prov.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// These outputs are views of the base-class error objects, so values written by the
		/// procedure show up there.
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

		public GDateTime o_dat_zmena
		{
			get
			{
				return m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// The base class owns the error objects, so the constructor sets their column names after
		/// the base constructor has run.
		/// </summary>
		public gspg_wflpidmeta82(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wflpidmeta82";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_wflpidmeta82()
			: this(null)
		{
		}

		/// <summary>
		/// Six arguments; a_log_por_cislo and a_com_mode are left alone and fall back to their
		/// defaults at execution if still null.
		/// </summary>
		public void SetInParams(GString a_ixs_lpc, GString a_ico, GInt16 a_typ_ag, GString a_ixp, GString a_ixs_su_akt, GString a_zmenu_prov)
		{
			if (a_ixs_lpc == null)
			{
				throw new GArgumentNullException("a_ixs_lpc");
			}
			if (a_ico == null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_typ_ag == null)
			{
				throw new GArgumentNullException("a_typ_ag");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_ixs_su_akt == null)
			{
				throw new GArgumentNullException("a_ixs_su_akt");
			}
			if (a_zmenu_prov == null)
			{
				throw new GArgumentNullException("a_zmenu_prov");
			}
			// Reached only when all six arguments are non-null, so a failed call changes nothing.
			// Each value is copied through DbValue into the existing field.
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_su_akt.DbValue = a_ixs_su_akt.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
		}

		/// <summary>
		/// Eight-argument form that sets a_log_por_cislo and a_com_mode too, so neither default
		/// applies.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_lpc, GString a_ico, GInt16 a_typ_ag, GString a_ixp, GString a_ixs_su_akt, GString a_zmenu_prov)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixs_lpc == null)
			{
				throw new GArgumentNullException("a_ixs_lpc");
			}
			if (a_ico == null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_typ_ag == null)
			{
				throw new GArgumentNullException("a_typ_ag");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_ixs_su_akt == null)
			{
				throw new GArgumentNullException("a_ixs_su_akt");
			}
			if (a_zmenu_prov == null)
			{
				throw new GArgumentNullException("a_zmenu_prov");
			}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_su_akt.DbValue = a_ixs_su_akt.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Going through the properties triggers the null defaults; the values are passed in
			// this list's order.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_lpc, a_ico, a_typ_ag, a_ixp, a_ixs_su_akt, a_zmenu_prov);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
			SpExecute();
			CheckSpResult();
		}

		public void DbExecute(int a_error_location_code)
		{
			// Single-call variant of Execute that also hands the caller's error location code to
			// the base overload.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_lpc, a_ico, a_typ_ag, a_ixp, a_ixs_su_akt, a_zmenu_prov }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
		}

		/// <summary>
		/// The three arguments are not used; this just calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
