/*
 * Wraps a call to spg_getfileinfo, which has four inputs and five outputs. When a_com_mode or
 * a_log_por_cislo is null, it fills itself on first read, with 0 and with the session's
 * LogPorCislo, so a caller may use the two-argument SetInParams and leave both unset. The outputs
 * are not fields of this class: each property forwards to an error holder of GSpgLogicGinBase, and
 * v_filegroups shares the GinLokErr holder.
 */
using Telvovio.Support.Database;
namespace Telvovio.Ele.Server.SPL
{
	[System.Security.SecurityCritical]
	public class gspg_getfileinfo : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Sets SourceColumn on the four input holders, and on the base error holders through the
		/// output properties. Because v_filegroups resolves to GinLokErr, that base holder ends up
		/// tagged v_filegroups.
		/// </summary>
		public gspg_getfileinfo(GDatabase db)
			: base(db)
		{
			this.m_oa_com_mode = new Telvovio.General.GInt16();
			this.m_oa_com_mode.SourceColumn = "a_com_mode";
			this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
			this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_ixb = new Telvovio.General.GString(12);
			this.m_oa_ixb.SourceColumn = "a_ixb";
			this.m_oa_ser_cislo = new Telvovio.General.GInt32();
			this.m_oa_ser_cislo.SourceColumn = "a_ser_cislo";

			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_getfileinfo";
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.v_filegroups.SourceColumn = "v_filegroups";
		}

		public gspg_getfileinfo()
			: this(null)
		{
		}

		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		private Telvovio.General.GString m_oa_ixb;
		private Telvovio.General.GInt32 m_oa_ser_cislo;

		//
		// Input and output parameters
		//
		// in number a_com_mode
		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
				// A null mode is replaced with 0 and stored. Every later read, including the one
				// Execute makes to build its input list, then sees 0.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		// in number a_log_por_cislo
		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is replaced with the session's LogPorCislo at first read and kept.
				// For example, if the session holds 7 when Execute first reads this property, 7 is
				// sent and stays in the holder for later calls on this instance, even if the
				// session changes.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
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

		//
		// Output parameters
		//
		// out number v_err_code
		public Telvovio.General.GInt32 v_err_code
		{
			get
			{
				// Output properties return the base holders themselves, and their setters copy
				// DbValue into those holders.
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

		// out vc2 v_filegroups
		public Telvovio.General.GString v_filegroups
		{
			get
			{
				// Returns the base GinLokErr holder, so a write through v_filegroups changes what
				// GinLokErr holds, and the reverse.
				return base.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Short form that relies on the defaults. Both null checks run before either value is
		/// stored, so a null in either argument leaves both holders unchanged. a_com_mode and
		/// a_log_por_cislo keep their values and get their defaults when read.
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_ixb, Telvovio.General.GInt32 a_ser_cislo)
		{
			if (a_ixb == null) { throw new Telvovio.General.GArgumentNullException("a_ixb"); }
			if (a_ser_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_ser_cislo"); }
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
			this.m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
		}

		/// <summary>
		/// All four null checks run before any assignment, so a failed check stores nothing.
		/// </summary>
		public void SetInParams(Telvovio.General.GInt16 a_com_mode, Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GString a_ixb, Telvovio.General.GInt32 a_ser_cislo)
		{
			if (a_com_mode == null) { throw new Telvovio.General.GArgumentNullException("a_com_mode"); }
			if (a_log_por_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_log_por_cislo"); }
			if (a_ixb == null) { throw new Telvovio.General.GArgumentNullException("a_ixb"); }
			if (a_ser_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_ser_cislo"); }
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
			this.m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
		}

		public void Execute()
		{
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			// Reading the properties here is what triggers the defaults for a null mode and a null
			// log number.
			this.SpDefineInParams(new Telvovio.General.IGDbType[] {
				this.a_com_mode,
				this.a_log_por_cislo,
				this.a_ixb,
				this.a_ser_cislo,
			});

			// The five outputs are the base error holders, reached through the properties, in the
			// same order as in DbExecute.
			this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.v_filegroups,
			});

			this.SpExecute();
			this.CheckSpResult();
		}
		public void DbExecute(int a_error_location_code)
		{
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new Telvovio.General.IGDbType[] {
				this.a_com_mode,
				this.a_log_por_cislo,
				this.a_ixb,
				this.a_ser_cislo,
			},
			new Telvovio.General.IGDbType[] {
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.v_filegroups,
			});
		}

		/// <summary>
		/// Marked obsolete; it ignores AutoLog, AutoEndTrans and LogPorCislo and only runs Execute.
		/// A null a_log_por_cislo is therefore filled from the session, not from the LogPorCislo
		/// argument.
		/// </summary>
		[System.Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}
}
