/*
 * Wraps one call of the stored procedure SPG_PRIRO_SPIS_01 owned by VAS, extending the input set
 * with a numeric reason and a reason text of length 160. Inputs are filled through the properties
 * or either SetInParams overload. Execute then prepares the call, binds seven inputs and six
 * outputs, runs it and checks the result. Four of the outputs (o_gor_err, o_sql_err, o_isam_err
 * and o_txt_err) and o_lok_err are the base class error holders; only o_dat_zmena is held here.
 * The log sequence number and com mode get defaults when read while still null.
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
	///  <para>$Wfl - Workflow (SPG_PRIRO_SPIS_01)</para>
	/// </summary>
	[SecurityCritical]
	public class gspg_priro_spis_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Prurezove metody

		#region Konstruktor

		/// <summary>
		/// Sets the owner and procedure that Execute prepares, and labels the base class error
		/// holders with the output parameter names.
		/// </summary>
		public gspg_priro_spis_01(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRIRO_SPIS_01";

			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the database constructor with a null database.
		/// </summary>
		public gspg_priro_spis_01() : this((GDatabase)null) { }

		#endregion

		#region Getry/Setry

		/// <summary>
		/// Holders are created once and only their DbValue changes afterwards, so references taken
		/// from the getters follow later updates.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		GString m_oa_ixp_spis = new GString(12) { SourceColumn = "a_ixp_spis" };
		/// <summary>
		/// The numeric reason and the reason text are separate inputs, both passed to the procedure
		/// after a_ixp_spis.
		/// </summary>
		GInt16 m_oa_int_duvod = new GInt16() { SourceColumn = "a_int_duvod" };
		GString m_oa_duvod = new GString(160) { SourceColumn = "a_duvod" };
		GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		public GInt32 a_log_por_cislo
		{
			get
			{
				// Filled from the session's LogPorCislo on first read when null; a value set
				// explicitly wins, and the session is not consulted again.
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
				// Null turns into 0 on read, which is what Execute sends when no mode was set.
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

		public GString a_ixp_spis
		{
			get { return m_oa_ixp_spis; }
			set { m_oa_ixp_spis.DbValue = value.DbValue; }
		}

		public GInt16 a_int_duvod
		{
			get { return m_oa_int_duvod; }
			set { m_oa_int_duvod.DbValue = value.DbValue; }
		}

		public GString a_duvod
		{
			get { return m_oa_duvod; }
			set { m_oa_duvod.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Shares the base class GinErrCode holder, so a write here and a read there see the same
		/// value; the other error outputs are wired the same way.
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
		/// Covers the five business inputs and leaves the log sequence number and com mode to their
		/// own values or getter defaults. Every argument is checked for null before anything is
		/// copied, so a throw alters no input.
		/// </summary>
		public void SetInParams(GString a_ixp
		  , GDateTime a_dat_zmena
		  , GString a_ixp_spis
		  , GInt16 a_int_duvod
		  , GString a_duvod
		  )
		{
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_ixp_spis == null) throw new GArgumentNullException("a_ixp_spis");
			if (a_int_duvod == null) throw new GArgumentNullException("a_int_duvod");
			if (a_duvod == null) throw new GArgumentNullException("a_duvod");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
			m_oa_int_duvod.DbValue = a_int_duvod.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
		}

		/// <summary>
		/// Full overload setting all seven inputs, with all null checks before the first copy.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo
		  , GInt16 a_com_mode
		  , GString a_ixp
		  , GDateTime a_dat_zmena
		  , GString a_ixp_spis
		  , GInt16 a_int_duvod
		  , GString a_duvod
		  )
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_ixp_spis == null) throw new GArgumentNullException("a_ixp_spis");
			if (a_int_duvod == null) throw new GArgumentNullException("a_int_duvod");
			if (a_duvod == null) throw new GArgumentNullException("a_duvod");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
			m_oa_int_duvod.DbValue = a_int_duvod.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
		}

		#endregion

		#region Execute

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading a_log_por_cislo and a_com_mode here is what applies their defaults, so an
			// instance that only used the short SetInParams still sends a session number and mode
			// 0.
			SpDefineInParams(new IGDbType[]{a_log_por_cislo
					, a_com_mode
					, a_ixp
					, a_dat_zmena
					, a_ixp_spis
					, a_int_duvod
					, a_duvod
					});
			// Only o_dat_zmena is local; the error outputs land in the base class holders.
			SpDefineOutParams(new IGDbType[]{o_gor_err
					, o_sql_err
					, o_isam_err
					, o_txt_err
					, o_lok_err
					, o_dat_zmena
					});
			SpExecute();
			// Runs after SpExecute, once the call has been made.
			CheckSpResult();
		}

		/// <summary>
		/// Discards its three arguments and simply calls Execute.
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
