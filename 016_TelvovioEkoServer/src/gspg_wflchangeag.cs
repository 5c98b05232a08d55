/*
 * Wraps a call to the stored procedure spg_wflchangeag, owner "vas", with no package. Callers fill
 * nine input values through SetInParams or the properties, then run it with Execute or DbExecute.
 * Both runs pass the inputs and six outputs to base-class helpers. Five of those outputs are error
 * slots kept in the base class, and the sixth is o_dat_zmena. a_log_por_cislo and a_com_mode get a
 * default when they are still null at the moment they are read, so the shorter SetInParams
 * overload can leave them out.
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
	public class gspg_wflchangeag : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each backing field is named after the procedure parameter it binds to through
		/// SourceColumn. The string fields are built with a size argument: 12 for a_ixp and
		/// a_zmenu_prov, 80 for a_duvod_zmeny.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32
		{
			SourceColumn = "a_log_por_cislo"
		};

		private GInt16 m_oa_com_mode = new GInt16
		{
			SourceColumn = "a_com_mode"
		};

		private GString m_oa_ixp = new GString(12)
		{
			SourceColumn = "a_ixp"
		};

		private GInt16 m_oa_typ_ag_od = new GInt16
		{
			SourceColumn = "a_typ_ag_od"
		};

		private GInt16 m_oa_typ_ag_do = new GInt16
		{
			SourceColumn = "a_typ_ag_do"
		};

		private GString m_oa_duvod_zmeny = new GString(80)
		{
			SourceColumn = "a_duvod_zmeny"
		};

		private GInt16 m_oa_stav_sda = new GInt16
		{
			SourceColumn = "a_stav_sda"
		};

		private GString m_oa_zmenu_prov = new GString(12)
		{
			SourceColumn = "a_zmenu_prov"
		};

		private GDateTime m_oa_dat_zmena = new GDateTime
		{
			SourceColumn = "a_dat_zmena"
		};

		/// <summary>
		/// The only output that lives in this class; the five error outputs use fields of the base
		/// class.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime
		{
			SourceColumn = "o_dat_zmena"
		};

		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled from the session's LogPorCislo on first read, and the
				// filled value then stays in the field. A value set earlier is never replaced.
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
				// A null a_com_mode reads as 0 and keeps that value from then on.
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

		public GInt16 a_typ_ag_od
		{
			get
			{
				return m_oa_typ_ag_od;
			}
			set
			{
				m_oa_typ_ag_od.DbValue = value.DbValue;
			}
		}

		public GInt16 a_typ_ag_do
		{
			get
			{
				return m_oa_typ_ag_do;
			}
			set
			{
				m_oa_typ_ag_do.DbValue = value.DbValue;
			}
		}

		public GString a_duvod_zmeny
		{
			get
			{
				return m_oa_duvod_zmeny;
			}
			set
			{
				m_oa_duvod_zmeny.DbValue = value.DbValue;
			}
		}

		public GInt16 a_stav_sda
		{
			get
			{
				return m_oa_stav_sda;
			}
			set
			{
				m_oa_stav_sda.DbValue = value.DbValue;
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

		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// The error outputs read and write the base-class objects GinErrCode, GinSqlErr,
		/// GinIsamErr, GinTxtErr and GinLokErr, so the procedure's results land where the base
		/// class keeps them.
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
		/// The error objects belong to the base class, so their column names are set here rather
		/// than in field initializers.
		/// </summary>
		public gspg_wflchangeag(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wflchangeag";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Passes a null database to the other constructor.
		/// </summary>
		public gspg_wflchangeag()
			: this(null)
		{
		}

		/// <summary>
		/// Leaves a_log_por_cislo and a_com_mode untouched, so unless they were set earlier they
		/// take the session value and 0 when Execute reads them.
		/// </summary>
		public void SetInParams(GString a_ixp, GInt16 a_typ_ag_od, GInt16 a_typ_ag_do, GString a_duvod_zmeny, GInt16 a_stav_sda, GString a_zmenu_prov, GDateTime a_dat_zmena)
		{
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_typ_ag_od == null)
			{
				throw new GArgumentNullException("a_typ_ag_od");
			}
			if (a_typ_ag_do == null)
			{
				throw new GArgumentNullException("a_typ_ag_do");
			}
			if (a_duvod_zmeny == null)
			{
				throw new GArgumentNullException("a_duvod_zmeny");
			}
			if (a_stav_sda == null)
			{
				throw new GArgumentNullException("a_stav_sda");
			}
			if (a_zmenu_prov == null)
			{
				throw new GArgumentNullException("a_zmenu_prov");
			}
			if (a_dat_zmena == null)
			{
				throw new GArgumentNullException("a_dat_zmena");
			}
			// Assignment starts only after every null check has passed, so a null argument throws
			// with no field changed. Values are copied into this object's own fields through
			// DbValue.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_typ_ag_od.DbValue = a_typ_ag_od.DbValue;
			m_oa_typ_ag_do.DbValue = a_typ_ag_do.DbValue;
			m_oa_duvod_zmeny.DbValue = a_duvod_zmeny.DbValue;
			m_oa_stav_sda.DbValue = a_stav_sda.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload, but it also sets a_log_por_cislo and a_com_mode
		/// explicitly, which bypasses their defaults.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_typ_ag_od, GInt16 a_typ_ag_do, GString a_duvod_zmeny, GInt16 a_stav_sda, GString a_zmenu_prov, GDateTime a_dat_zmena)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_typ_ag_od == null)
			{
				throw new GArgumentNullException("a_typ_ag_od");
			}
			if (a_typ_ag_do == null)
			{
				throw new GArgumentNullException("a_typ_ag_do");
			}
			if (a_duvod_zmeny == null)
			{
				throw new GArgumentNullException("a_duvod_zmeny");
			}
			if (a_stav_sda == null)
			{
				throw new GArgumentNullException("a_stav_sda");
			}
			if (a_zmenu_prov == null)
			{
				throw new GArgumentNullException("a_zmenu_prov");
			}
			if (a_dat_zmena == null)
			{
				throw new GArgumentNullException("a_dat_zmena");
			}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_typ_ag_od.DbValue = a_typ_ag_od.DbValue;
			m_oa_typ_ag_do.DbValue = a_typ_ag_do.DbValue;
			m_oa_duvod_zmeny.DbValue = a_duvod_zmeny.DbValue;
			m_oa_stav_sda.DbValue = a_stav_sda.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		public void Execute()
		{
			// Prepare, define inputs, define outputs, execute, then check the result; the outputs
			// are defined before SpExecute so there is somewhere for the results to go.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading the properties here, rather than the fields, applies the null defaults for
			// a_log_por_cislo and a_com_mode. The list order is the order the values are passed.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_typ_ag_od, a_typ_ag_do, a_duvod_zmeny, a_stav_sda, a_zmenu_prov, a_dat_zmena);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Does the same as Execute through the base overload in one call, and also passes the
		/// caller's error location code along with the same input and output lists.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_typ_ag_od, a_typ_ag_do, a_duvod_zmeny, a_stav_sda, a_zmenu_prov, a_dat_zmena }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
		}

		/// <summary>
		/// Ignores all three arguments and just runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
