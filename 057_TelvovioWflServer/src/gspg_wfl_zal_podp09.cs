using System;
using System.Runtime.CompilerServices;
using Telvovio.Support.Database;
using System.Security;
//using Telvovio.General.Data.Odbc.Db2.iSeriesAccess; // namespace declared by no part
//using Telvovio.General.Syadapt; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// GC_NAME=gspg_wfl_zal_podp09
	/// CS_NAME=spg_wfl_zal_podp09
	/// 		/// OWNER_NAME=VAS
	/// 		/// PACKAGE_NAME=
	/// 		/// PROCEDURE_NAME=SPG_WFL_ZAL_PODP09
	/// 		/// An instance of the Gspg_wfl_zal_podp09 class must be obtained from the GDatabase class.
	/// 		/// This can be done using the GWflDatabase.CreateSPG_WFL_ZAL_PODP09 method.
	/// 		/// Example:
	/// 		/// Gspg_wfl_zal_podp09 gspg_wfl_zal_podp09 = this.db.CreateSPG_WFL_ZAL_PODP09();
	/// 		/// </summary>
	[SecurityCritical]
	public class gspg_wfl_zal_podp09 : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn="a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16{SourceColumn="a_com_mode"};
		/// <summary>
		/// These four ixb/ixs fields are 12-character strings, while the property docs say INT4.
		/// The values are passed as text of at most 12 characters.
		/// </summary>
		private GString m_oa_ixb_ori = new GString(12){SourceColumn="a_ixb_ori"};
		private GString m_oa_ixs_cer = new GString(12){SourceColumn="a_ixs_cer"};
		private GString m_oa_ixb_podpis = new GString(12){SourceColumn="a_ixb_podpis"};
		private GString m_oa_ixs_zmp = new GString(12){SourceColumn="a_ixs_zmp"};
		/// <summary>
		/// The hash fields hold up to 254 characters and the algorithm fields up to 100.
		/// </summary>
		private GString m_oa_soubor_h = new GString(254){SourceColumn="a_soubor_h"};
		private GString m_oa_alg_h = new GString(100){SourceColumn="a_alg_h"};
		private GInt16 m_oa_typ_elp = new GInt16{SourceColumn="a_typ_elp"};
		private GInt16 m_oa_priz_verif = new GInt16{SourceColumn="a_priz_verif"};
		private GInt16 m_oa_stav_verif = new GInt16{SourceColumn="a_stav_verif"};
		private GInt16 m_oa_priz_system = new GInt16{SourceColumn="a_priz_system"};
		private GString m_oa_soubor_h2 = new GString(254){SourceColumn="a_soubor_h2"};
		private GString m_oa_alg_h2 = new GString(100){SourceColumn="a_alg_h2"};
		private GInt16 m_oa_priz_verifc = new GInt16{SourceColumn="a_priz_verifc"};
		private GInt16 m_oa_stav_verifc = new GInt16{SourceColumn="a_stav_verifc"};
		private GInt16 m_oa_hu_sajn = new GInt16{SourceColumn="a_hu_sajn"};
		private GString m_oa_ixs_cerc = new GString(12){SourceColumn="a_ixs_cerc"};
		/// <summary>
		/// This is the only timestamp input. A null DateTime value in it is passed on as is; there
		/// is no default.
		/// </summary>
		private GDateTime m_oa_dat_over_rozh = new GDateTime{SourceColumn="a_dat_over_rozh"};
		private GInt16 m_oa_dat_over_rtyp = new GInt16{SourceColumn="a_dat_over_rtyp"};
		/// <summary>
		/// Constructor
		/// Sets SourceColumn property
		/// Sets ProcedureName property
		/// Sets PackageName property
		/// Sets OwnerName property
		/// 
		/// Do not use this constructor for normal usage. Use GDatabase.CreateSPG_WFL_ZAL_PODP09 parameterless method
		/// </summary>
		/// <param name="db">GDatabase object where on this function is used.</param>
		public gspg_wfl_zal_podp09(GDatabase db): base(db)
		{
			// No SourceColumn is set on the error outputs here, unlike the other wrapper, so their
			// names come only from the base class.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_ZAL_PODP09";
		}
		/// <summary>
		/// Parameterless Constructor
		/// Use this method to create instance of class
		/// </summary>
		public gspg_wfl_zal_podp09(): this(null)
		{
		}

		/// <summary>
		/// a_log_por_cislo In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			// A null value is filled from the session's LogPorCislo when Execute reads this
			// getter. If a caller sets this to a null reference, the getter throws instead.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			// Unlike the other wrapper, this setter replaces the field object itself. The caller's
			// instance is bound from then on, and its SourceColumn replaces "a_log_por_cislo".
			set { m_oa_log_por_cislo = value; }
		}
		/// <summary>
		/// a_com_mode In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_com_mode
		{
			// A null value becomes 0 at bind time and stays stored. As with a_log_por_cislo, the
			// setter swaps in the caller's object.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode = value; }
		}
		/// <summary>
		/// a_ixb_ori In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GString a_ixb_ori
		{
			get { return m_oa_ixb_ori; }
			// Every input setter here swaps the whole field object, not just its value. A later
			// change to the caller's object shows up in the next Execute, and a null assignment
			// fails only when Execute reads the field.
			set { m_oa_ixb_ori = value; }
		}
		/// <summary>
		/// a_ixs_cer In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GString a_ixs_cer
		{
			get { return m_oa_ixs_cer; }
			set { m_oa_ixs_cer = value; }
		}
		/// <summary>
		/// a_ixb_podpis In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GString a_ixb_podpis
		{
			get { return m_oa_ixb_podpis; }
			set { m_oa_ixb_podpis = value; }
		}
		/// <summary>
		/// a_ixs_zmp In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp = value; }
		}
		/// <summary>
		/// a_soubor_h In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_soubor_h
		{
			get { return m_oa_soubor_h; }
			set { m_oa_soubor_h = value; }
		}
		/// <summary>
		/// a_alg_h In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_alg_h
		{
			get { return m_oa_alg_h; }
			set { m_oa_alg_h = value; }
		}
		/// <summary>
		/// a_typ_elp In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_typ_elp
		{
			get { return m_oa_typ_elp; }
			set { m_oa_typ_elp = value; }
		}
		/// <summary>
		/// a_priz_verif In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_priz_verif
		{
			get { return m_oa_priz_verif; }
			set { m_oa_priz_verif = value; }
		}
		/// <summary>
		/// a_stav_verif In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_stav_verif
		{
			get { return m_oa_stav_verif; }
			set { m_oa_stav_verif = value; }
		}
		/// <summary>
		/// a_priz_system In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_priz_system
		{
			get { return m_oa_priz_system; }
			set { m_oa_priz_system = value; }
		}
		/// <summary>
		/// a_soubor_h2 In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_soubor_h2
		{
			get { return m_oa_soubor_h2; }
			set { m_oa_soubor_h2 = value; }
		}
		/// <summary>
		/// a_alg_h2 In Param
		/// SQL data type = CHAR (odbc_type=1)
		/// </summary>
		public GString a_alg_h2
		{
			get { return m_oa_alg_h2; }
			set { m_oa_alg_h2 = value; }
		}
		/// <summary>
		/// a_priz_verifc In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_priz_verifc
		{
			get { return m_oa_priz_verifc; }
			set { m_oa_priz_verifc = value; }
		}
		/// <summary>
		/// a_stav_verifc In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_stav_verifc
		{
			get { return m_oa_stav_verifc; }
			set { m_oa_stav_verifc = value; }
		}
		/// <summary>
		/// a_hu_sajn In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_hu_sajn
		{
			get { return m_oa_hu_sajn; }
			set { m_oa_hu_sajn = value; }
		}
		/// <summary>
		/// a_ixs_cerc In Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GString a_ixs_cerc
		{
			get { return m_oa_ixs_cerc; }
			set { m_oa_ixs_cerc = value; }
		}
		/// <summary>
		/// a_dat_over_rozh In Param
		/// SQL data type = TIMESTAMP (odbc_type=11)
		/// </summary>
		public GDateTime a_dat_over_rozh
		{
			get { return m_oa_dat_over_rozh; }
			set { m_oa_dat_over_rozh = value; }
		}
		/// <summary>
		/// a_dat_over_rtyp In Param
		/// SQL data type = INT2 (odbc_type=5)
		/// </summary>
		public GInt16 a_dat_over_rtyp
		{
			get { return m_oa_dat_over_rtyp; }
			set { m_oa_dat_over_rtyp = value; }
		}
		/// <summary>
		/// v_err_code Out Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 v_err_code
		{
			get { return GinErrCode; }
			// Assigning here replaces the base-class error holder itself. Because CheckSpResult
			// runs on the base class, the new object is the one that gets checked.
			set { GinErrCode = value; }
		}
		/// <summary>
		/// v_sql_err Out Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}
		/// <summary>
		/// v_isam_err Out Param
		/// SQL data type = INT4 (odbc_type=4)
		/// </summary>
		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}
		/// <summary>
		/// v_err_txt Out Param
		/// SQL data type = VARCHAR (odbc_type=12)
		/// </summary>
		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}
		/// <summary>
		/// v_lok_err Out Param
		/// SQL data type = VARCHAR (odbc_type=12)
		/// </summary>
		public GString v_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}
		/// <summary>
		/// Set input parameter values
		/// For Pack type only. For Gin use SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb_ori, GString a_ixs_cer, GString a_ixb_podpis, GString a_ixs_zmp, GString a_soubor_h, GString a_alg_h, GInt16 a_typ_elp, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_priz_system, GString a_soubor_h2, GString a_alg_h2, GInt16 a_priz_verifc, GInt16 a_stav_verifc, GInt16 a_hu_sajn, GString a_ixs_cerc, GDateTime a_dat_over_rozh, GInt16 a_dat_over_rtyp).
		/// </summary>
		/// <param name="a_ixb_ori">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_ixs_cer">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_ixb_podpis">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_ixs_zmp">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_soubor_h">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_alg_h">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_typ_elp">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_priz_verif">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_stav_verif">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_priz_system">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_soubor_h2">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_alg_h2">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_priz_verifc">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_stav_verifc">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_hu_sajn">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_ixs_cerc">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_dat_over_rozh">SQL data type = TIMESTAMP (odbc_type=11)</param>
		/// <param name="a_dat_over_rtyp">SQL data type = INT2 (odbc_type=5)</param>
		public void SetInParams(GString a_ixb_ori, GString a_ixs_cer, GString a_ixb_podpis, GString a_ixs_zmp, GString a_soubor_h, GString a_alg_h, GInt16 a_typ_elp, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_priz_system, GString a_soubor_h2, GString a_alg_h2, GInt16 a_priz_verifc, GInt16 a_stav_verifc, GInt16 a_hu_sajn, GString a_ixs_cerc, GDateTime a_dat_over_rozh, GInt16 a_dat_over_rtyp)
		{
			if (a_ixb_ori == null)
				throw new GArgumentNullException("a_ixb_ori");
			if (a_ixs_cer == null)
				throw new GArgumentNullException("a_ixs_cer");
			if (a_ixb_podpis == null)
				throw new GArgumentNullException("a_ixb_podpis");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			if (a_soubor_h == null)
				throw new GArgumentNullException("a_soubor_h");
			if (a_alg_h == null)
				throw new GArgumentNullException("a_alg_h");
			if (a_typ_elp == null)
				throw new GArgumentNullException("a_typ_elp");
			if (a_priz_verif == null)
				throw new GArgumentNullException("a_priz_verif");
			if (a_stav_verif == null)
				throw new GArgumentNullException("a_stav_verif");
			if (a_priz_system == null)
				throw new GArgumentNullException("a_priz_system");
			if (a_soubor_h2 == null)
				throw new GArgumentNullException("a_soubor_h2");
			if (a_alg_h2 == null)
				throw new GArgumentNullException("a_alg_h2");
			if (a_priz_verifc == null)
				throw new GArgumentNullException("a_priz_verifc");
			if (a_stav_verifc == null)
				throw new GArgumentNullException("a_stav_verifc");
			if (a_hu_sajn == null)
				throw new GArgumentNullException("a_hu_sajn");
			if (a_ixs_cerc == null)
				throw new GArgumentNullException("a_ixs_cerc");
			if (a_dat_over_rozh == null)
				throw new GArgumentNullException("a_dat_over_rozh");
			if (a_dat_over_rtyp == null)
				throw new GArgumentNullException("a_dat_over_rtyp");
			// Here values are copied into the existing fields through DbValue, so after this call
			// the fields are no longer linked to the arguments. If a property setter swapped a
			// field earlier, that swapped-in object is the one written to.
			m_oa_ixb_ori.DbValue = a_ixb_ori.DbValue;
			m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
			m_oa_ixb_podpis.DbValue = a_ixb_podpis.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_soubor_h.DbValue = a_soubor_h.DbValue;
			m_oa_alg_h.DbValue = a_alg_h.DbValue;
			m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
			m_oa_priz_verif.DbValue = a_priz_verif.DbValue;
			m_oa_stav_verif.DbValue = a_stav_verif.DbValue;
			m_oa_priz_system.DbValue = a_priz_system.DbValue;
			m_oa_soubor_h2.DbValue = a_soubor_h2.DbValue;
			m_oa_alg_h2.DbValue = a_alg_h2.DbValue;
			m_oa_priz_verifc.DbValue = a_priz_verifc.DbValue;
			m_oa_stav_verifc.DbValue = a_stav_verifc.DbValue;
			m_oa_hu_sajn.DbValue = a_hu_sajn.DbValue;
			m_oa_ixs_cerc.DbValue = a_ixs_cerc.DbValue;
			m_oa_dat_over_rozh.DbValue = a_dat_over_rozh.DbValue;
			m_oa_dat_over_rtyp.DbValue = a_dat_over_rtyp.DbValue;
		}
		/// <summary>
		/// Set input parameter values
		/// </summary>
		/// <param name="a_log_por_cislo">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_com_mode">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_ixb_ori">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_ixs_cer">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_ixb_podpis">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_ixs_zmp">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_soubor_h">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_alg_h">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_typ_elp">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_priz_verif">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_stav_verif">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_priz_system">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_soubor_h2">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_alg_h2">SQL data type = CHAR (odbc_type=1)</param>
		/// <param name="a_priz_verifc">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_stav_verifc">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_hu_sajn">SQL data type = INT2 (odbc_type=5)</param>
		/// <param name="a_ixs_cerc">SQL data type = INT4 (odbc_type=4)</param>
		/// <param name="a_dat_over_rozh">SQL data type = TIMESTAMP (odbc_type=11)</param>
		/// <param name="a_dat_over_rtyp">SQL data type = INT2 (odbc_type=5)</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb_ori, GString a_ixs_cer, GString a_ixb_podpis, GString a_ixs_zmp, GString a_soubor_h, GString a_alg_h, GInt16 a_typ_elp, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_priz_system, GString a_soubor_h2, GString a_alg_h2, GInt16 a_priz_verifc, GInt16 a_stav_verifc, GInt16 a_hu_sajn, GString a_ixs_cerc, GDateTime a_dat_over_rozh, GInt16 a_dat_over_rtyp)
		{
			// Every argument is checked before any value is copied, so a null argument throws with
			// nothing changed.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixb_ori == null)
				throw new GArgumentNullException("a_ixb_ori");
			if (a_ixs_cer == null)
				throw new GArgumentNullException("a_ixs_cer");
			if (a_ixb_podpis == null)
				throw new GArgumentNullException("a_ixb_podpis");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			if (a_soubor_h == null)
				throw new GArgumentNullException("a_soubor_h");
			if (a_alg_h == null)
				throw new GArgumentNullException("a_alg_h");
			if (a_typ_elp == null)
				throw new GArgumentNullException("a_typ_elp");
			if (a_priz_verif == null)
				throw new GArgumentNullException("a_priz_verif");
			if (a_stav_verif == null)
				throw new GArgumentNullException("a_stav_verif");
			if (a_priz_system == null)
				throw new GArgumentNullException("a_priz_system");
			if (a_soubor_h2 == null)
				throw new GArgumentNullException("a_soubor_h2");
			if (a_alg_h2 == null)
				throw new GArgumentNullException("a_alg_h2");
			if (a_priz_verifc == null)
				throw new GArgumentNullException("a_priz_verifc");
			if (a_stav_verifc == null)
				throw new GArgumentNullException("a_stav_verifc");
			if (a_hu_sajn == null)
				throw new GArgumentNullException("a_hu_sajn");
			if (a_ixs_cerc == null)
				throw new GArgumentNullException("a_ixs_cerc");
			if (a_dat_over_rozh == null)
				throw new GArgumentNullException("a_dat_over_rozh");
			if (a_dat_over_rtyp == null)
				throw new GArgumentNullException("a_dat_over_rtyp");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixb_ori.DbValue = a_ixb_ori.DbValue;
			m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
			m_oa_ixb_podpis.DbValue = a_ixb_podpis.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_soubor_h.DbValue = a_soubor_h.DbValue;
			m_oa_alg_h.DbValue = a_alg_h.DbValue;
			m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
			m_oa_priz_verif.DbValue = a_priz_verif.DbValue;
			m_oa_stav_verif.DbValue = a_stav_verif.DbValue;
			m_oa_priz_system.DbValue = a_priz_system.DbValue;
			m_oa_soubor_h2.DbValue = a_soubor_h2.DbValue;
			m_oa_alg_h2.DbValue = a_alg_h2.DbValue;
			m_oa_priz_verifc.DbValue = a_priz_verifc.DbValue;
			m_oa_stav_verifc.DbValue = a_stav_verifc.DbValue;
			m_oa_hu_sajn.DbValue = a_hu_sajn.DbValue;
			m_oa_ixs_cerc.DbValue = a_ixs_cerc.DbValue;
			m_oa_dat_over_rozh.DbValue = a_dat_over_rozh.DbValue;
			m_oa_dat_over_rtyp.DbValue = a_dat_over_rtyp.DbValue;
		}
		/// <summary>
		/// Execute procedure
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The procedure binds by position. This array holds 20 inputs in declaration order,
			// starting with a_log_por_cislo and a_com_mode, and must follow the procedure's
			// signature.
			SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixb_ori, a_ixs_cer, a_ixb_podpis, a_ixs_zmp, a_soubor_h, a_alg_h, a_typ_elp, a_priz_verif, a_stav_verif, a_priz_system, a_soubor_h2, a_alg_h2, a_priz_verifc, a_stav_verifc, a_hu_sajn, a_ixs_cerc, a_dat_over_rozh, a_dat_over_rtyp});
			// The fifth output is exposed as v_lok_err here, while the other wrapper calls it
			// o_lok_err. Both names read the same base-class GinLokErr.
			SpDefineOutParams(new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, v_lok_err});
			SpExecute();
			// This checks the outputs that SpExecute filled in. It has to stay after SpExecute.
			CheckSpResult();
		}
		/// <summary>
		/// Execute procedure; the arguments are ignored and Execute is called.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
		{
			// The arguments are ignored and Execute runs unchanged.
			Execute();
		}	} // End of class gspg_wfl_zal_podp09
} // End of namespace Telvovio.Wfl.Server
