/*
 * Wraps one call to the stored procedure sp_vsk_pretrid01 of owner vas. Five typed input holders
 * are filled through SetInParams or the property setters. Execute or DbExecute then hands them,
 * together with six output holders, to the database layer of GSpgLogicBase. Every property returns
 * its field object itself, and every setter copies only DbValue into it. A caller's reference to a
 * holder therefore stays bound to the object the call uses. Inputs are set before running, and
 * results are read through the o_ properties afterwards.
 */
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Prepis evidence VSK
	/// </summary>
	[System.Security.SecurityCritical]
	public class gsp_vsk_pretrid01 : GSpgLogicBase, GSPGenerator470
	{
		/// <summary>
		/// Each SourceColumn repeats the procedure parameter name, with prefix a_ for inputs and o_
		/// for outputs. Each holder is created once and lives as long as the wrapper.
		/// </summary>
		private GString m_oa_ixs_vsk_old = new GString(12) { SourceColumn = "a_ixs_vsk_old" };
		private GString m_oa_ixs_vsk_new = new GString(12) { SourceColumn = "a_ixs_vsk_new" };
		private GInt16 m_oa_rezim_pretrid = new GInt16() { SourceColumn = "a_rezim_pretrid" };
		private GInt32 m_oa_max_num = new GInt32() { SourceColumn = "a_max_num" };
		private GInt32 m_oa_num_dav = new GInt32() { SourceColumn = "a_num_dav" };
		/// <summary>
		/// Navratova hodnota (0=ok)
		/// </summary>
		private GInt32 m_oo_err_code = new GInt32() { SourceColumn = "o_err_code" };
		/// <summary>
		/// Chyba SQL
		/// </summary>
		private GInt32 m_oo_sql_err = new GInt32() { SourceColumn = "o_sql_err" };
		/// <summary>
		/// Chyba ISAM
		/// </summary>
		private GInt32 m_oo_isam_err = new GInt32() { SourceColumn = "o_isam_err" };
		/// <summary>
		/// Text zavady
		/// </summary>
		private GString m_oo_err_txt = new GString(254) { SourceColumn = "o_err_txt" };
		/// <summary>
		/// Celkovy po&#269;et p&#345;ehled&#367; dotčen&#253;ch změnou
		/// </summary>
		private GInt32 m_oo_celkem = new GInt32() { SourceColumn = "o_celkem" };
		/// <summary>
		/// Počet p&#345;ehled&#367; p&#345;etřízen&#253;ch v&#353;ech | dotčen&#253;ch v 1. sekvenci
		/// </summary>
		private GInt32 m_oo_pretrideno = new GInt32() { SourceColumn = "o_pretrideno" };

		/// <summary>
		/// Records owner vas, an empty package name and the procedure name. The database may be
		/// null, which is what the parameterless constructor passes.
		/// </summary>
		public gsp_vsk_pretrid01(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "sp_vsk_pretrid01";
		}

		public gsp_vsk_pretrid01() : this(null)
		{
		}
		
		public GString a_ixs_vsk_old
		{
			get
			{
				return m_oa_ixs_vsk_old;
			}
			set
			{
				// Copies the value instead of storing the argument, so the field object handed out
				// by the getter keeps its identity. A null value fails with NullReferenceException
				// when DbValue is read, since the setter makes no null check.
				m_oa_ixs_vsk_old.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_vsk_new
		{
			get
			{
				return m_oa_ixs_vsk_new;
			}
			set
			{
				m_oa_ixs_vsk_new.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rezim_pretrid
		{
			get
			{
				return m_oa_rezim_pretrid;
			}
			set
			{
				m_oa_rezim_pretrid.DbValue = value.DbValue;
			}
		}

		public GInt32 a_max_num
		{
			get
			{
				return m_oa_max_num;
			}
			set
			{
				m_oa_max_num.DbValue = value.DbValue;
			}
		}

		public GInt32 a_num_dav
		{
			get
			{
				return m_oa_num_dav;
			}
			set
			{
				m_oa_num_dav.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Navratova hodnota (0=ok)
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				return m_oo_err_code;
			}
			set
			{
				m_oo_err_code.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Chyba SQL
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return m_oo_sql_err;
			}
			set
			{
				m_oo_sql_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Chyba ISAM
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return m_oo_isam_err;
			}
			set
			{
				m_oo_isam_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Text zavady
		/// </summary>
		public GString o_err_txt
		{
			get
			{
				return m_oo_err_txt;
			}
			set
			{
				m_oo_err_txt.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Celkovy po&#269;et p&#345;ehled&#367; dotčen&#253;ch změnou
		/// </summary>
		public GInt32 o_celkem
		{
			get
			{
				return m_oo_celkem;
			}
			set
			{
				m_oo_celkem.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Počet p&#345;ehled&#367; p&#345;etřízen&#253;ch v&#353;ech | dotčen&#253;ch v 1. sekvenci
		/// </summary>
		public GInt32 o_pretrideno
		{
			get
			{
				return m_oo_pretrideno;
			}
			set
			{
				m_oo_pretrideno.DbValue = value.DbValue;
			}
		}

		public void SetInParams(GString a_ixs_vsk_old, GString a_ixs_vsk_new, GInt16 a_rezim_pretrid, GInt32 a_max_num, GInt32 a_num_dav)
		{
			// All five arguments are checked before any is copied. A null argument throws
			// GArgumentNullException and leaves every input holder as it was, with no half-updated
			// state.
			if (a_ixs_vsk_old == null) throw new GArgumentNullException("a_ixs_vsk_old");
			if (a_ixs_vsk_new == null) throw new GArgumentNullException("a_ixs_vsk_new");
			if (a_rezim_pretrid == null) throw new GArgumentNullException("a_rezim_pretrid");
			if (a_max_num == null) throw new GArgumentNullException("a_max_num");
			if (a_num_dav == null) throw new GArgumentNullException("a_num_dav");
			m_oa_ixs_vsk_old.DbValue = a_ixs_vsk_old.DbValue;
			m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
			m_oa_rezim_pretrid.DbValue = a_rezim_pretrid.DbValue;
			m_oa_max_num.DbValue = a_max_num.DbValue;
			m_oa_num_dav.DbValue = a_num_dav.DbValue;
		}
		public void Execute()
		{
			// The steps run in a fixed order: prepare the named procedure, define inputs, define
			// outputs, execute, then CheckSpResult on the finished call.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType [] { a_ixs_vsk_old, a_ixs_vsk_new, a_rezim_pretrid, a_max_num, a_num_dav});
			// The output array holds the same objects the o_ properties return. Whatever the call
			// writes into them is visible through those properties, for example o_err_code, which
			// its comment documents as 0 on success.
			SpDefineOutParams(new IGDbType [] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_celkem, o_pretrideno});
			SpExecute();
			CheckSpResult();
		}

		public void DbExecute(int a_error_location_code)
		{
			// Runs the same procedure with the same two arrays, in the same order, through the
			// inherited DbExecute, adding the caller's error-location code. It makes none of the
			// Sp calls itself.
			DbExecute(
				a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType [] { a_ixs_vsk_old, a_ixs_vsk_new, a_rezim_pretrid, a_max_num, a_num_dav},
				new IGDbType [] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_celkem, o_pretrideno});
		}
	}
}
