/*
 * Wraps one call of the stored procedure SPG_PRIR_SPIS_01 owned by VAS, with five inputs and six
 * outputs kept in typed holders named by SourceColumn. Inputs are filled through properties or
 * SetInParams, then Execute prepares, binds, runs and checks the call in that order. The error
 * outputs share the base class error holders, while o_dat_zmena has its own. When the log sequence
 * number and com mode are left null, they are defaulted on read.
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
	///  <para>$Wfl - Workflow (SPG_PRIR_SPIS_01)</para>
	/// </summary>
	[SecurityCritical]
	public class gspg_prir_spis_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Prurezove metody

		#region Konstruktor

		/// <summary>
		/// Sets the owner and procedure that Execute prepares, and names the base class error
		/// holders after the procedure's output parameters.
		/// </summary>
		public gspg_prir_spis_01(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRIR_SPIS_01";

			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the database constructor with a null database.
		/// </summary>
		public gspg_prir_spis_01() : this((GDatabase)null) { }

		#endregion

		#region Getry/Setry

		/// <summary>
		/// Setters copy DbValue into these holders rather than swapping the objects, so references
		/// obtained earlier stay valid.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		GString m_oa_ixp_spis = new GString(12) { SourceColumn = "a_ixp_spis" };
		GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		public GInt32 a_log_por_cislo
		{
			get
			{
				// Left null, the value is copied from SessionInfo.LogPorCislo at the first read;
				// Execute makes such a read, so an unset value still gets sent from the session.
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
				// Defaults to 0 at read time when nothing was set.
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

		/// <summary>
		/// Backed by the base class GinErrCode: a read returns that holder and a write copies into
		/// it; the other error properties follow the same pattern.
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
		/// Sets only the three business inputs; the log sequence number and com mode keep their
		/// values or getter defaults. Null checks precede all copies, so a throw leaves the inputs
		/// unchanged.
		/// </summary>
		public void SetInParams(GString a_ixp
		  , GDateTime a_dat_zmena
		  , GString a_ixp_spis
		  )
		{
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_ixp_spis == null) throw new GArgumentNullException("a_ixp_spis");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
		}

		/// <summary>
		/// Sets all five inputs, checking every argument for null before copying any of them.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo
		  , GInt16 a_com_mode
		  , GString a_ixp
		  , GDateTime a_dat_zmena
		  , GString a_ixp_spis
		  )
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_ixp_spis == null) throw new GArgumentNullException("a_ixp_spis");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
		}

		#endregion

		#region Execute

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// These property reads apply the log sequence number and com mode defaults if those
			// are still null.
			SpDefineInParams(new IGDbType[]{a_log_por_cislo
					, a_com_mode
					, a_ixp
					, a_dat_zmena
					, a_ixp_spis
					});
			SpDefineOutParams(new IGDbType[]{o_gor_err
					, o_sql_err
					, o_isam_err
					, o_txt_err
					, o_lok_err
					, o_dat_zmena
					});
			// The result check follows, once the call has run.
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Ignores all three arguments and just runs Execute.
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
