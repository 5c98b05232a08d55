/*
 * Wraps one call of the stored procedure SPG_PRI_VRAC owned by VAS, holding each input and output
 * parameter in a typed holder whose SourceColumn carries the parameter name. Callers fill the
 * inputs through the properties or one of the two SetInParams overloads, then call Execute, which
 * prepares the call, binds all inputs and outputs, runs it and checks the result. The five error
 * outputs are not fields of this class but the shared error holders of the base class, so their
 * values after Execute live there. The log sequence number and com mode fall back to defaults when
 * read while still null.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// <para>Provede přiřazení v Gin.</para>
	///  <para>$Wfl - Workflow (SPG_PRI_VRAC)</para>
	/// </summary>
	[SecurityCritical]
	public class gspg_pri_vrac : GSpgLogicGinBase, GSPGenerator470
	{
		#region Prurezove metody

		#region Konstruktor

		/// <summary>
		/// Sets the owner and procedure that Execute prepares, and through the o_*_err properties
		/// gives the base class error holders the output parameter names.
		/// </summary>
		public gspg_pri_vrac(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRI_VRAC";

			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the database constructor with a null database.
		/// </summary>
		public gspg_pri_vrac() : this((GDatabase)null) { }

		#endregion

		#region Getry/Setry

		/// <summary>
		/// Each setter and SetInParams copies DbValue into these same holder objects instead of
		/// replacing them, so a reference handed out by a getter keeps showing the current value.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		GString m_oa_duvod = new GString(80) { SourceColumn = "a_duvod" };
		GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
		GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
		GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
		GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled from the session's LogPorCislo on the first read,
				// including the read Execute makes; once it is set, later session changes are not
				// picked up.
				if (m_oa_log_por_cislo.IsNull) {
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
				// Null becomes 0 when read, so Execute sends 0 unless a mode was set.
				if (m_oa_com_mode.IsNull) {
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
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public GString a_duvod
		{
			get { return m_oa_duvod; }
			set { m_oa_duvod.DbValue = value.DbValue; }
		}

		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}

		public GString a_ixs_lpc
		{
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_ag
		{
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Reads return the base class GinErrCode holder itself and writes copy into it, so this
		/// property and the base class always show the same value; the other four error properties
		/// work the same way.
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
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}


		#endregion

		#region SetInParams

		/// <summary>
		/// Leaves the log sequence number and com mode untouched, so their getter defaults still
		/// apply if nothing set them before. All six arguments are null-checked before the first
		/// copy, so a throwing call changes no input.
		/// </summary>
		public void SetInParams(GString a_ixp
		  , GDateTime a_dat_zmena
		  , GString a_duvod
		  , GString a_ixs_zmp
		  , GString a_ixs_lpc
		  , GInt16 a_typ_ag
		  )
		{
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_duvod == null) throw new GArgumentNullException("a_duvod");
			if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}

		/// <summary>
		/// Sets all eight inputs; as in the shorter overload, every null check runs before any
		/// value is copied.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo
		  , GInt16 a_com_mode
		  , GString a_ixp
		  , GDateTime a_dat_zmena
		  , GString a_duvod
		  , GString a_ixs_zmp
		  , GString a_ixs_lpc
		  , GInt16 a_typ_ag
		  )
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_duvod == null) throw new GArgumentNullException("a_duvod");
			if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}

		#endregion

		#region Execute

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading a_log_por_cislo and a_com_mode here is what fills their defaults when they
			// are still null.
			SpDefineInParams(new IGDbType[]{a_log_por_cislo
					, a_com_mode
					, a_ixp
					, a_dat_zmena
					, a_duvod
					, a_ixs_zmp
					, a_ixs_lpc
					, a_typ_ag
					});
			// o_dat_zmena is the only output with its own holder; the other five write into the
			// base class error holders.
			SpDefineOutParams(new IGDbType[]{o_gor_err
					, o_sql_err
					, o_isam_err
					, o_txt_err
					, o_lok_err
					, o_dat_zmena
					});
			SpExecute();
			// Runs only after SpExecute, once the call has been made.
			CheckSpResult();
		}

		/// <summary>
		/// Its three arguments are ignored; it only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion

		#endregion
	}

}
