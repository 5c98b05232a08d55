/*
 * Wraps the stored procedure SPG_VYJ_DOK_SKN_02 of owner VAS as a C# object with one typed
 * property per procedure parameter. A caller fills the nine inputs through SetInParams or the
 * setters and then calls Execute. Execute reads the inputs back through their getters, which fill
 * in a session log number and a zero mode when those are still null. It then passes the inputs and
 * seven output objects to the base-class Sp calls in a fixed order. The output objects are the
 * same instances the v_ and o_ properties return, so callers read results through those
 * properties.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// C# obal pro proceduru SPG_VYJ_DOK_SKN_02
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_vyj_dok_skn_02 : GSpgLogicGinBase, GSPGenerator470
	{

		/// <summary>
		/// Each field is created once in the constructor, with SourceColumn set to the procedure
		/// parameter name. Setters and SetInParams copy DbValue into the existing object and never
		/// replace it, so the SourceColumn label survives and a reference taken from a getter sees
		/// later changes.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixp;
		private GString m_oa_ixs_ska;
		private GString m_oa_new_ixs_ska;
		private GInt16 m_oa_priz_new_zup;
		private GString m_oa_ixs_spi_akt;
		private GDateTime m_oa_dat_zmena;
		private GInt16 m_oa_rezim;
		/// <summary>
		/// These two fields are passed only to SpDefineOutParams, never as inputs.
		/// </summary>
		private GString m_ov_out_new_ixs_ska;
		private GString m_ov_out_new_ixs_zup;

		public gspg_vyj_dok_skn_02(GDatabase db) : base(db)
		{
			m_oa_log_por_cislo = 
				new Telvovio.General.GInt32
				{
					SourceColumn = "a_log_por_cislo"
				};
			m_oa_com_mode = 
				new Telvovio.General.GInt16
				{
					SourceColumn = "a_com_mode"
				};
			m_oa_ixp = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_ixp"
				};
			m_oa_ixs_ska = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_ixs_ska"
				};
			m_oa_new_ixs_ska = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_new_ixs_ska"
				};
			m_oa_priz_new_zup = 
				new Telvovio.General.GInt16
				{
					SourceColumn = "a_priz_new_zup"
				};
			m_oa_ixs_spi_akt = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_ixs_spi_akt"
				};
			m_oa_dat_zmena = 
				new Telvovio.General.GDateTime
				{
					SourceColumn = "a_dat_zmena"
				};
			m_oa_rezim = 
				new Telvovio.General.GInt16
				{
					SourceColumn = "a_rezim"
				};
			m_ov_out_new_ixs_ska = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "v_out_new_ixs_ska"
				};
			m_ov_out_new_ixs_zup = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "v_out_new_ixs_zup"
				};

            // Execute reads these names back through OwnerName, PackageName and ProcedureName when
            // it calls SpPrepare.
            csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_VYJ_DOK_SKN_02";

			// Each v_/o_ property getter returns a base-class Gin object, so these lines label
			// objects owned by the base class. gspg_vyjpspiszup_01 labels the same base members
			// with o_ names instead.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn  = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn  = "v_err_txt";
			o_lok_err.SourceColumn  = "o_lok_err";
		}

		/// <summary>
		/// Delegates with a null GDatabase, so all field setup stays in the one constructor above.
		/// </summary>
		public gspg_vyj_dok_skn_02() : this((GDatabase)null) { }

		public GInt32 a_log_por_cislo
		{
			get 
			{
				// The session log number is copied in only while the field is null. After the
				// first read, including the one inside Execute, the value stays, so a later
				// Execute on the same object reuses it.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}

			set {m_oa_log_por_cislo.DbValue = value.DbValue;}
		}

		public GInt16 a_com_mode
		{
			get 
			{
				// Same lazy default as above: a null mode becomes 0 on the first read and then
				// stays.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}

			set {m_oa_com_mode.DbValue = value.DbValue;}
		}

		public GString a_ixp
		{
			get {return  m_oa_ixp;}
			set {m_oa_ixp.DbValue = value.DbValue;}
		}

		public GString a_ixs_ska
		{
			get {return  m_oa_ixs_ska;}
			set {m_oa_ixs_ska.DbValue = value.DbValue;}
		}

		public GString a_new_ixs_ska
		{
			get {return  m_oa_new_ixs_ska;}
			set {m_oa_new_ixs_ska.DbValue = value.DbValue;}
		}

		public GInt16 a_priz_new_zup
		{
			get {return  m_oa_priz_new_zup;}
			set {m_oa_priz_new_zup.DbValue = value.DbValue;}
		}

		public GString a_ixs_spi_akt
		{
			get {return  m_oa_ixs_spi_akt;}
			set {m_oa_ixs_spi_akt.DbValue = value.DbValue;}
		}

		public GDateTime a_dat_zmena
		{
			get {return  m_oa_dat_zmena;}
			set {m_oa_dat_zmena.DbValue = value.DbValue;}
		}

		public GInt16 a_rezim
		{
			get {return  m_oa_rezim;}
			set {m_oa_rezim.DbValue = value.DbValue;}
		}

		/// <summary>
		/// The five error properties have no fields of their own; they read and write the
		/// base-class Gin error objects.
		/// </summary>
		public GInt32 v_err_code
		{
			get	{return base.GinErrCode;	}
			set	{base.GinErrCode.DbValue	= value.DbValue;}
		}

		public GInt32 v_sql_err
		{
			get	{return base.GinSqlErr;	}
			set	{base.GinSqlErr.DbValue	= value.DbValue;}
		}

		public GInt32 v_isam_err
		{
			get	{return base.GinIsamErr;	}
			set	{base.GinIsamErr.DbValue	= value.DbValue;}
		}

		public GString v_err_txt
		{
			get	{return base.GinTxtErr;	}
			set	{base.GinTxtErr.DbValue	= value.DbValue;}
		}

		public GString o_lok_err
		{
			get	{return base.GinLokErr;	}
			set	{base.GinLokErr.DbValue	= value.DbValue;}
		}

		public GString v_out_new_ixs_ska
		{
			get {return  m_ov_out_new_ixs_ska;}
			set {m_ov_out_new_ixs_ska.DbValue = value.DbValue;}
		}

		public GString v_out_new_ixs_zup
		{
			get {return  m_ov_out_new_ixs_zup;}
			set {m_ov_out_new_ixs_zup.DbValue = value.DbValue;}
		}

		/// <summary>
		/// This overload leaves a_log_por_cislo and a_com_mode untouched, so their getter defaults
		/// apply at Execute unless they were set earlier.
		/// </summary>
		public void SetInParams(
			GString a_ixp, 
			GString a_ixs_ska, 
			GString a_new_ixs_ska, 
			GInt16 a_priz_new_zup, 
			GString a_ixs_spi_akt, 
			GDateTime a_dat_zmena, 
			GInt16 a_rezim)
		{
			// All null checks run before any assignment, so a throwing call changes no field. Only
			// the wrapper reference is checked; a wrapper holding a null DbValue passes.
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_ska == null) throw new GArgumentNullException("a_ixs_ska");
			if (a_new_ixs_ska == null) throw new GArgumentNullException("a_new_ixs_ska");
			if (a_priz_new_zup == null) throw new GArgumentNullException("a_priz_new_zup");
			if (a_ixs_spi_akt == null) throw new GArgumentNullException("a_ixs_spi_akt");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_rezim == null) throw new GArgumentNullException("a_rezim");

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_new_ixs_ska.DbValue = a_new_ixs_ska.DbValue;
			m_oa_priz_new_zup.DbValue = a_priz_new_zup.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <summary>
		/// Same as the shorter overload, but it also sets the log number and mode, which bypasses
		/// their getter defaults.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo, 
			GInt16 a_com_mode, 
			GString a_ixp, 
			GString a_ixs_ska, 
			GString a_new_ixs_ska, 
			GInt16 a_priz_new_zup, 
			GString a_ixs_spi_akt, 
			GDateTime a_dat_zmena, 
			GInt16 a_rezim)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_ska == null) throw new GArgumentNullException("a_ixs_ska");
			if (a_new_ixs_ska == null) throw new GArgumentNullException("a_new_ixs_ska");
			if (a_priz_new_zup == null) throw new GArgumentNullException("a_priz_new_zup");
			if (a_ixs_spi_akt == null) throw new GArgumentNullException("a_ixs_spi_akt");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if (a_rezim == null) throw new GArgumentNullException("a_rezim");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_new_ixs_ska.DbValue = a_new_ixs_ska.DbValue;
			m_oa_priz_new_zup.DbValue = a_priz_new_zup.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Going through the properties rather than the fields here is what triggers the
			// log-number and mode defaults. The argument order decides which value lands in which
			// position.
			SpDefineInParams(
				a_log_por_cislo, 
				a_com_mode, 
				a_ixp, 
				a_ixs_ska, 
				a_new_ixs_ska, 
				a_priz_new_zup, 
				a_ixs_spi_akt, 
				a_dat_zmena, 
				a_rezim);

			SpDefineOutParams(
				v_err_code, 
				v_sql_err, 
				v_isam_err, 
				v_err_txt, 
				o_lok_err, 
				v_out_new_ixs_ska, 
				v_out_new_ixs_zup);

			// SpExecute runs before CheckSpResult, so CheckSpResult sees the output objects as
			// SpExecute left them.
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// All three arguments are ignored; this is a plain call to Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}

}
