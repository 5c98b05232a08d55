/*
 * Wraps a call to spg_getfileinfo_01, which takes the same four inputs as spg_getfileinfo but with
 * a_log_por_cislo before a_com_mode, and returns six outputs. Five outputs forward to the error
 * holders of GSpgLogicGinBase, with o_lok_err on GinLokErr. v_filegroups has its own 254-character
 * holder created here. A null mode or log number gets its default on first read, so the
 * two-argument SetInParams is enough before Execute or DbExecute.
 */
using Telvovio.Support.Database;
namespace Telvovio.Ele.Server.SPL
{
	[System.Security.SecurityCritical]
	public class gspg_getfileinfo_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Creates the input holders and the v_filegroups holder, and tags the base error holders
		/// through the output properties, so GinLokErr is tagged o_lok_err in this class.
		/// </summary>
		public gspg_getfileinfo_01(GDatabase db)
			: base(db)
		{
			this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
			this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_com_mode = new Telvovio.General.GInt16();
			this.m_oa_com_mode.SourceColumn = "a_com_mode";
			this.m_oa_ixb = new Telvovio.General.GString(12);
			this.m_oa_ixb.SourceColumn = "a_ixb";
			this.m_oa_ser_cislo = new Telvovio.General.GInt32();
			this.m_oa_ser_cislo.SourceColumn = "a_ser_cislo";
			// v_filegroups is a field of this class, so unlike o_lok_err it shares no storage with
			// GinLokErr.
			this.m_ov_filegroups = new Telvovio.General.GString(254);
			this.m_ov_filegroups.SourceColumn = "v_filegroups";

			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_getfileinfo_01";
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_getfileinfo_01()
			: this(null)
		{
		}

		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixb;
		private Telvovio.General.GInt32 m_oa_ser_cislo;
		private Telvovio.General.GString m_ov_filegroups;

		//
		// Input and output parameters
		//
		// in number a_log_por_cislo
		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is replaced with the session's LogPorCislo on first read and
				// stored. The value captured when Execute builds its input list is reused by later
				// calls on the same instance.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		// in number a_com_mode
		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
				// A null mode becomes 0 and stays 0 in the holder for the life of this object
				// unless a setter changes it.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		// in vc2 a_ixb
		public Telvovio.General.GString a_ixb
		{
			get
			{
				return m_oa_ixb;
			}
			set
			{
				m_oa_ixb.DbValue = value.DbValue;
			}
		}

		// in number a_ser_cislo
		public Telvovio.General.GInt32 a_ser_cislo
		{
			get
			{
				return m_oa_ser_cislo;
			}
			set
			{
				m_oa_ser_cislo.DbValue = value.DbValue;
			}
		}

		// out number v_err_code
		public Telvovio.General.GInt32 v_err_code
		{
			get
			{
				return base.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		// out number v_sql_err
		public Telvovio.General.GInt32 v_sql_err
		{
			get
			{
				return base.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

		// out number v_isam_err
		public Telvovio.General.GInt32 v_isam_err
		{
			get
			{
				return base.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}

		// out vc2 v_err_txt
		public Telvovio.General.GString v_err_txt
		{
			get
			{
				return base.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}

		// out vc2 o_lok_err
		public Telvovio.General.GString o_lok_err
		{
			get
			{
				// Returns the base GinLokErr holder itself, so writes through either name affect
				// the same object.
				return base.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		// out vc2 v_filegroups
		public Telvovio.General.GString v_filegroups
		{
			get
			{
				// Returns this class's own holder, whose value is independent of the base error
				// holders.
				return this.m_ov_filegroups;
			}
			set
			{
				m_ov_filegroups.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Checks both arguments before storing either, so a null leaves both holders unchanged.
		/// The log number and mode are left to their read-time defaults.
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_ixb, Telvovio.General.GInt32 a_ser_cislo)
		{
			if (a_ixb == null) { throw new Telvovio.General.GArgumentNullException("a_ixb"); }
			if (a_ser_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_ser_cislo"); }
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
			this.m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
		}

		/// <summary>
		/// The first two arguments are in the opposite order from the four-argument SetInParams of
		/// gspg_getfileinfo, matching this procedure's input list. All four null checks run before
		/// any assignment.
		/// </summary>
		public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixb, Telvovio.General.GInt32 a_ser_cislo)
		{
			if (a_log_por_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new Telvovio.General.GArgumentNullException("a_com_mode"); }
			if (a_ixb == null) { throw new Telvovio.General.GArgumentNullException("a_ixb"); }
			if (a_ser_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_ser_cislo"); }
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
			this.m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
		}

		public void Execute()
		{
			// Reading the properties while building this list is what applies the defaults for a
			// null log number and a null mode.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			this.SpDefineInParams(new Telvovio.General.IGDbType[] {
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixb,
				this.a_ser_cislo,
			});

			// Six outputs in this order; DbExecute passes the same order, with the class's own
			// v_filegroups holder last.
			this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.o_lok_err,
				this.v_filegroups,
			});

			this.SpExecute();
			this.CheckSpResult();
		}
		public void DbExecute(int a_error_location_code)
		{
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new Telvovio.General.IGDbType[] {
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixb,
				this.a_ser_cislo,
			},
			new Telvovio.General.IGDbType[] {
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.o_lok_err,
				this.v_filegroups,
			});
		}

		/// <summary>
		/// Marked obsolete; it ignores all three arguments and only runs Execute, so a null log
		/// number comes from the session rather than from LogPorCislo.
		/// </summary>
		[System.Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}
}
