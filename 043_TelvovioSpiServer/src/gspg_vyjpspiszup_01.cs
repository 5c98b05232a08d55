/*
 * Wraps the stored procedure SPG_VYJPSPISZUP_01 of owner VAS in the same way: seven input
 * properties, five base-class error outputs named with o_, and one date output, o_dat_zmena.
 * Inputs come in through SetInParams or the setters. Execute reads them through the getters, which
 * default the log number from the session and the mode to 0. It then hands inputs and outputs to
 * SpPrepare, SpDefineInParams, SpDefineOutParams, SpExecute and CheckSpResult in that order.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// C# obal pro proceduru SPG_VYJPSPISZUP_01
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_vyjpspiszup_01 : GSpgLogicGinBase, GSPGenerator470
	{

		/// <summary>
		/// Setters copy DbValue into these constructor-made objects, keeping each SourceColumn
		/// label and the instance returned by the getters.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_zup;
		private GString m_oa_ixp;
		private GString m_oa_ixs_spi;
		private GInt16 m_oa_mod_prepocet;
		private GInt16 m_oa_rezim_ska;
		/// <summary>
		/// This field is passed to SpDefineOutParams only; unlike the first wrapper, this procedure
		/// takes no input date.
		/// </summary>
		private GDateTime m_oo_dat_zmena;

		public gspg_vyjpspiszup_01(GDatabase db) : base(db)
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
			m_oa_ixs_zup = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_ixs_zup"
				};
			m_oa_ixp = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_ixp"
				};
			m_oa_ixs_spi = 
				new Telvovio.General.GString(12)
				{
					SourceColumn = "a_ixs_spi"
				};
			m_oa_mod_prepocet = 
				new Telvovio.General.GInt16
				{
					SourceColumn = "a_mod_prepocet"
				};
			m_oa_rezim_ska = 
				new Telvovio.General.GInt16
				{
					SourceColumn = "a_rezim_ska"
				};
			m_oo_dat_zmena = 
				new Telvovio.General.GDateTime
				{
					SourceColumn = "o_dat_zmena"
				};

            csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_VYJPSPISZUP_01";

			// These properties return the base Gin error objects, so this gives the shared base
			// members o_ column names. The first wrapper gives them v_ names.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn  = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn  = "o_err_txt";
			o_lok_err.SourceColumn  = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null GDatabase.
		/// </summary>
		public gspg_vyjpspiszup_01() : this((GDatabase)null) { }

		public GInt32 a_log_por_cislo
		{
			get 
			{
				// The session value is written only while the field is null, so it sticks for
				// later Execute calls on this object.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}

			set {m_oa_log_por_cislo.DbValue = value.DbValue;}
		}

		public GInt16 a_com_mode
		{
			get 
			{
				// A null mode becomes 0 on first read and is kept.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}

			set {m_oa_com_mode.DbValue = value.DbValue;}
		}

		public GString a_ixs_zup
		{
			get {return  m_oa_ixs_zup;}
			set {m_oa_ixs_zup.DbValue = value.DbValue;}
		}

		public GString a_ixp
		{
			get {return  m_oa_ixp;}
			set {m_oa_ixp.DbValue = value.DbValue;}
		}

		public GString a_ixs_spi
		{
			get {return  m_oa_ixs_spi;}
			set {m_oa_ixs_spi.DbValue = value.DbValue;}
		}

		public GInt16 a_mod_prepocet
		{
			get {return  m_oa_mod_prepocet;}
			set {m_oa_mod_prepocet.DbValue = value.DbValue;}
		}

		public GInt16 a_rezim_ska
		{
			get {return  m_oa_rezim_ska;}
			set {m_oa_rezim_ska.DbValue = value.DbValue;}
		}

		public GInt32 o_err_code
		{
			get	{return base.GinErrCode;	}
			set	{base.GinErrCode.DbValue	= value.DbValue;}
		}

		public GInt32 o_sql_err
		{
			get	{return base.GinSqlErr;	}
			set	{base.GinSqlErr.DbValue	= value.DbValue;}
		}

		public GInt32 o_isam_err
		{
			get	{return base.GinIsamErr;	}
			set	{base.GinIsamErr.DbValue	= value.DbValue;}
		}

		public GString o_err_txt
		{
			get	{return base.GinTxtErr;	}
			set	{base.GinTxtErr.DbValue	= value.DbValue;}
		}

		public GString o_lok_err
		{
			get	{return base.GinLokErr;	}
			set	{base.GinLokErr.DbValue	= value.DbValue;}
		}

		public GDateTime o_dat_zmena
		{
			get {return  m_oo_dat_zmena;}
			set {m_oo_dat_zmena.DbValue = value.DbValue;}
		}

		/// <summary>
		/// This overload leaves the log number and mode to their getter defaults. Every reference
		/// is null-checked before any field is written, so a throw leaves the object unchanged.
		/// </summary>
		public void SetInParams(
			GString a_ixs_zup, 
			GString a_ixp, 
			GString a_ixs_spi, 
			GInt16 a_mod_prepocet, 
			GInt16 a_rezim_ska)
		{
			if (a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
			if (a_mod_prepocet == null) throw new GArgumentNullException("a_mod_prepocet");
			if (a_rezim_ska == null) throw new GArgumentNullException("a_rezim_ska");

			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_mod_prepocet.DbValue = a_mod_prepocet.DbValue;
			m_oa_rezim_ska.DbValue = a_rezim_ska.DbValue;
		}
		/// <summary>
		/// This overload sets the log number and mode too, so their defaults never apply.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo, 
			GInt16 a_com_mode, 
			GString a_ixs_zup, 
			GString a_ixp, 
			GString a_ixs_spi, 
			GInt16 a_mod_prepocet, 
			GInt16 a_rezim_ska)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
			if (a_mod_prepocet == null) throw new GArgumentNullException("a_mod_prepocet");
			if (a_rezim_ska == null) throw new GArgumentNullException("a_rezim_ska");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_mod_prepocet.DbValue = a_mod_prepocet.DbValue;
			m_oa_rezim_ska.DbValue = a_rezim_ska.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Reading the properties here, not the fields, applies the defaults. The argument
			// positions fix which value goes where.
			SpDefineInParams(
				a_log_por_cislo, 
				a_com_mode, 
				a_ixs_zup, 
				a_ixp, 
				a_ixs_spi, 
				a_mod_prepocet, 
				a_rezim_ska);

			SpDefineOutParams(
				o_err_code, 
				o_sql_err, 
				o_isam_err, 
				o_err_txt, 
				o_lok_err, 
				o_dat_zmena);

			// Results are checked only after the call has run.
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// The arguments are ignored and the call forwards to Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}

}
