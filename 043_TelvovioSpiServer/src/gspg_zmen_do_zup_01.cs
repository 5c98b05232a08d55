/*
 * Wraps a call to the stored procedure SPG_ZMEN_DO_ZUP_01 owned by VAS. A caller fills the inputs
 * through SetInParams or the properties, then calls Execute, which prepares the call, binds six
 * inputs and six outputs, runs it and has the base class check the result. The error outputs are
 * the base class's shared Gin error objects with typed casts, and dat_zmena is an output that no
 * SetInParams overload sets.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{

#pragma warning disable 612, 618
	[System.Security.SecurityCritical()]
	public class gspg_zmen_do_zup_01 : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixp;
		private GString m_oa_ixs_zup_old;
		private GString m_oa_ixs_zup_new;
		private GString m_oa_ixs_spi;
		private GDateTime m_odat_zmena;

		/// <summary>
		/// Builds every parameter object up front and gives it a SourceColumn. The v_ and o_ lines
		/// go through the properties below, so they name the base class's error objects. The owner,
		/// the empty package and the procedure name stored here are what Execute hands to
		/// SpPrepare.
		/// </summary>
		public gspg_zmen_do_zup_01(GDatabase db)
			: base(db)
		{
			m_oa_log_por_cislo = new GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_ixp = new GString(12);
			m_oa_ixp.SourceColumn = "a_ixp";
			m_oa_ixs_zup_old = new GString(12);
			m_oa_ixs_zup_old.SourceColumn = "a_ixs_zup_old";
			m_oa_ixs_zup_new = new GString(12);
			m_oa_ixs_zup_new.SourceColumn = "a_ixs_zup_new";
			m_oa_ixs_spi = new GString(12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_odat_zmena = new GDateTime();
			m_odat_zmena.SourceColumn = "dat_zmena";
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ZMEN_DO_ZUP_01";
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}


		public gspg_zmen_do_zup_01()
			: this((GDatabase)null)
		{
		}


		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled from SessionInfo.LogPorCislo on first read. Execute does
				// that read when the short SetInParams was used, and the number then stays in the
				// field for later calls.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Copies DbValue into the existing object rather than replacing the reference, so
			// Execute binds the same instance the constructor set up.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode
		{
			get
			{
				// An unset mode becomes 0 on read, so Execute never binds a null mode.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		public GString a_ixs_zup_old
		{
			get { return m_oa_ixs_zup_old; }
			set { m_oa_ixs_zup_old.DbValue = value.DbValue; }
		}
		public GString a_ixs_zup_new
		{
			get { return m_oa_ixs_zup_new; }
			set { m_oa_ixs_zup_new.DbValue = value.DbValue; }
		}
		public GString a_ixs_spi
		{
			get { return m_oa_ixs_spi; }
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}
		public GInt32 v_err_code
		{
			get { return (GInt32)GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 v_sql_err
		{
			get { return (GInt32)GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 v_isam_err
		{
			get { return (GInt32)GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString v_err_txt
		{
			get { return (GString)GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return (GString)GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		public GDateTime dat_zmena
		{
			get { return m_odat_zmena; }
			set { m_odat_zmena.DbValue = value.DbValue; }
		}


		/// <summary>
		/// Short form: sets only the four strings and leaves log number and mode alone, so their
		/// getters supply the session number and 0. All arguments are null-checked before any field
		/// changes.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_zup_old, GString a_ixs_zup_new, GString a_ixs_spi)
		{
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_ixs_zup_old == null)
				throw new GArgumentNullException("a_ixs_zup_old");
			if (a_ixs_zup_new == null)
				throw new GArgumentNullException("a_ixs_zup_new");
			if (a_ixs_spi == null)
				throw new GArgumentNullException("a_ixs_spi");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zup_old.DbValue = a_ixs_zup_old.DbValue;
			m_oa_ixs_zup_new.DbValue = a_ixs_zup_new.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
		}


		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_zup_old, GString a_ixs_zup_new, GString a_ixs_spi)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_ixs_zup_old == null)
				throw new GArgumentNullException("a_ixs_zup_old");
			if (a_ixs_zup_new == null)
				throw new GArgumentNullException("a_ixs_zup_new");
			if (a_ixs_spi == null)
				throw new GArgumentNullException("a_ixs_spi");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zup_old.DbValue = a_ixs_zup_old.DbValue;
			m_oa_ixs_zup_new.DbValue = a_ixs_zup_new.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
		}


		/// <summary>
		/// Order matters: SpPrepare names the procedure, the two define calls bind the objects in
		/// the array order shown, and only then SpExecute runs and CheckSpResult reviews it.
		/// Building the input array reads a_log_por_cislo and a_com_mode, which applies their
		/// defaults.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_zup_old, a_ixs_zup_new, a_ixs_spi});
			SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, dat_zmena});
			SpExecute();
			CheckSpResult();
		}


		/// <summary>
		/// AutoLog, AutoEndTrans and LogPorCislo are ignored, so the log number still comes from
		/// the field or the session.
		/// </summary>
		[ObsoleteAttribute()]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			Execute();
		}


	}
#pragma warning restore 612, 618

}
