using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using System.Security;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// The .NET wrapper class for the Oracle procedure SPG_OPRA_OBAL_05.
	/// </summary>
	/// <remarks>
	/// The base class provides the CheckSpResult() method, which checks the
	/// database error and throws an exception if required.
	/// </remarks>
	[SecurityCritical]
	public class gspg_opra_obal_05 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each field is bound to one procedure parameter through SourceColumn, and the string
		/// lengths follow the parameter sizes listed in the SetInParams documentation. A field
		/// starts null until it is set, and null is what Execute sends for any parameter nobody
		/// set, apart from the two with getter defaults.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16{SourceColumn = "a_com_mode"};
		private GString m_oa_ixp = new GString(12){SourceColumn = "a_ixp"};
		private GString m_oa_lic = new GString(4){SourceColumn = "a_lic"};
		private GInt32 m_oa_por_cislo = new GInt32{SourceColumn = "a_por_cislo"};
		private GInt16 m_oa_zpusob_dor = new GInt16{SourceColumn = "a_zpusob_dor"};
		private GString m_oa_komb_sluzeb = new GString(100){SourceColumn = "a_komb_sluzeb"};
		private GString m_oa_komb_sluzeb_txt = new GString(254){SourceColumn = "a_komb_sluzeb_txt"};
		private GInt16 m_oa_druh_zas = new GInt16{SourceColumn = "a_druh_zas"};
		private GString m_oa_id_dorucenky = new GString(30){SourceColumn = "a_id_dorucenky"};
		private GString m_oa_ixs_esu = new GString(12){SourceColumn = "a_ixs_esu"};
		private GString m_oa_lic_zast = new GString(4){SourceColumn = "a_lic_zast"};
		private GInt16 m_oa_por_zast = new GInt16{SourceColumn = "a_por_zast"};
		private GString m_oa_esu_txt = new GString(254){SourceColumn = "a_esu_txt"};
		private GString m_oa_zast_txt = new GString(25){SourceColumn = "a_zast_txt"};
		private GString m_oa_st0 = new GString(50){SourceColumn = "a_st0"};
		private GString m_oa_st1 = new GString(50){SourceColumn = "a_st1"};
		private GString m_oa_st2 = new GString(50){SourceColumn = "a_st2"};
		private GString m_oa_st3 = new GString(50){SourceColumn = "a_st3"};
		private GString m_oa_st4 = new GString(50){SourceColumn = "a_st4"};
		private GString m_oa_st5 = new GString(50){SourceColumn = "a_st5"};
		private GString m_oa_st6 = new GString(50){SourceColumn = "a_st6"};
		private GString m_oa_st7 = new GString(50){SourceColumn = "a_st7"};
		private GInt16 m_oa_typ_obs_ob = new GInt16{SourceColumn = "a_typ_obs_ob"};
		private GString m_oa_poznamka = new GString(50){SourceColumn = "a_poznamka"};
		private GInt16 m_oa_priz_fyz = new GInt16{SourceColumn = "a_priz_fyz"};
		private GInt16 m_oa_priz_ele = new GInt16{SourceColumn = "a_priz_ele"};

		/// <summary>
		/// Initialises the spg_opra_obal_05.
		/// </summary>
		/// <param name="db"></param>
		public gspg_opra_obal_05(GDatabase db): base(db)
		{
			// The empty package name means the procedure is addressed directly under the owner
			// schema rather than inside a package.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_OPRA_OBAL_05";
			// These names bind the base-class error fields to the procedure's out-parameter names.
			// They must match the procedure declaration.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Initialises the spg_opra_obal_05.
		/// </summary>
		/// <remarks>The database used is the shared GDatabase object in
		/// the SessionInfo object of the SessionClient object of the relevant
		/// GlobalObjects object as returned by GlobalObjects.GetGlobalObj().
		/// </remarks>
		public gspg_opra_obal_05(): this(null)
		{
		}

		/// <summary>
		/// Property of the procedure parameter a_log_por_cislo.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null logging number is filled from the session on first read, which means
				// Execute always sends a value unless the session's own value is null. Once filled
				// it stays set, so a later session change does not reach a reused instance unless
				// the setter or the longer SetInParams overload overwrites it.
				if(m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// The setter copies the value rather than replacing the field, so the instance
				// bound by SourceColumn stays the one handed to the database layer. Passing null
				// fails on the dereference.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_com_mode.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode is sent as 0. Like the logging number, the default is written back
				// into the field and persists for later calls on the same instance.
				if(m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return this.m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_ixp.
		/// </summary>
		public GString a_ixp
		{
			get
			{
				return this.m_oa_ixp;
			}
			set
			{
				m_oa_ixp.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_lic.
		/// </summary>
		public GString a_lic
		{
			get
			{
				return this.m_oa_lic;
			}
			set
			{
				m_oa_lic.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_por_cislo.
		/// </summary>
		public GInt32 a_por_cislo
		{
			get
			{
				return this.m_oa_por_cislo;
			}
			set
			{
				m_oa_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_zpusob_dor.
		/// </summary>
		public GInt16 a_zpusob_dor
		{
			get
			{
				return this.m_oa_zpusob_dor;
			}
			set
			{
				m_oa_zpusob_dor.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_komb_sluzeb.
		/// </summary>
		public GString a_komb_sluzeb
		{
			get
			{
				return this.m_oa_komb_sluzeb;
			}
			set
			{
				m_oa_komb_sluzeb.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_komb_sluzeb_txt.
		/// </summary>
		public GString a_komb_sluzeb_txt
		{
			get
			{
				return this.m_oa_komb_sluzeb_txt;
			}
			set
			{
				m_oa_komb_sluzeb_txt.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_druh_zas.
		/// </summary>
		public GInt16 a_druh_zas
		{
			get
			{
				return this.m_oa_druh_zas;
			}
			set
			{
				m_oa_druh_zas.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_id_dorucenky.
		/// </summary>
		public GString a_id_dorucenky
		{
			get
			{
				return this.m_oa_id_dorucenky;
			}
			set
			{
				m_oa_id_dorucenky.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_ixs_esu.
		/// </summary>
		public GString a_ixs_esu
		{
			get
			{
				return this.m_oa_ixs_esu;
			}
			set
			{
				m_oa_ixs_esu.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_lic_zast.
		/// </summary>
		public GString a_lic_zast
		{
			get
			{
				return this.m_oa_lic_zast;
			}
			set
			{
				m_oa_lic_zast.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_por_zast.
		/// </summary>
		public GInt16 a_por_zast
		{
			get
			{
				return this.m_oa_por_zast;
			}
			set
			{
				m_oa_por_zast.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_esu_txt.
		/// </summary>
		public GString a_esu_txt
		{
			get
			{
				return this.m_oa_esu_txt;
			}
			set
			{
				m_oa_esu_txt.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_zast_txt.
		/// </summary>
		public GString a_zast_txt
		{
			get
			{
				return this.m_oa_zast_txt;
			}
			set
			{
				m_oa_zast_txt.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st0.
		/// </summary>
		public GString a_st0
		{
			get
			{
				return this.m_oa_st0;
			}
			set
			{
				m_oa_st0.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st1.
		/// </summary>
		public GString a_st1
		{
			get
			{
				return this.m_oa_st1;
			}
			set
			{
				m_oa_st1.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st2.
		/// </summary>
		public GString a_st2
		{
			get
			{
				return this.m_oa_st2;
			}
			set
			{
				m_oa_st2.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st3.
		/// </summary>
		public GString a_st3
		{
			get
			{
				return this.m_oa_st3;
			}
			set
			{
				m_oa_st3.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st4.
		/// </summary>
		public GString a_st4
		{
			get
			{
				return this.m_oa_st4;
			}
			set
			{
				m_oa_st4.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st5.
		/// </summary>
		public GString a_st5
		{
			get
			{
				return this.m_oa_st5;
			}
			set
			{
				m_oa_st5.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st6.
		/// </summary>
		public GString a_st6
		{
			get
			{
				return this.m_oa_st6;
			}
			set
			{
				m_oa_st6.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_st7.
		/// </summary>
		public GString a_st7
		{
			get
			{
				return this.m_oa_st7;
			}
			set
			{
				m_oa_st7.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_typ_obs_ob.
		/// </summary>
		public GInt16 a_typ_obs_ob
		{
			get
			{
				return this.m_oa_typ_obs_ob;
			}
			set
			{
				m_oa_typ_obs_ob.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_poznamka.
		/// </summary>
		public GString a_poznamka
		{
			get
			{
				return this.m_oa_poznamka;
			}
			set
			{
				m_oa_poznamka.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_priz_fyz.
		/// </summary>
		public GInt16 a_priz_fyz
		{
			get
			{
				return this.m_oa_priz_fyz;
			}
			set
			{
				m_oa_priz_fyz.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter a_priz_ele.
		/// </summary>
		public GInt16 a_priz_ele
		{
			get
			{
				return this.m_oa_priz_ele;
			}
			set
			{
				m_oa_priz_ele.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter o_err_code.
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				// The out-parameter properties expose the base-class error holders directly.
				// Reading o_err_code after Execute gives the code the procedure returned.
				return this.GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter o_sql_err.
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return this.GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter o_isam_err.
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter o_err_txt.
		/// </summary>
		public GString o_err_txt
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Property of the procedure parameter o_lok_err.
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sets the in-parameters for the procedure.
		/// </summary>
		/// <param name="a_ixp"> IXP(12) </param>
		/// <param name="a_lic"> LIC(4) </param>
		/// <param name="a_por_cislo"> POR_CISLO(8) </param>
		/// <param name="a_zpusob_dor"> ZPUSOB_DOR(2) </param>
		/// <param name="a_komb_sluzeb"> KOMB_SLUZEB(100) </param>
		/// <param name="a_komb_sluzeb_txt"> KOMB_SLUZEB_TXT(254) </param>
		/// <param name="a_druh_zas"> ZAS_KOD(2) </param>
		/// <param name="a_id_dorucenky"> ID_DORUCENKY(30) </param>
		/// <param name="a_ixs_esu"> IXS_ESU(12) </param>
		/// <param name="a_lic_zast"> LIC_ZAST(4) </param>
		/// <param name="a_por_zast"> POR_ZAST(2) </param>
		/// <param name="a_esu_txt"> ESU_TXT(254) </param>
		/// <param name="a_zast_txt"> ZAST_TXT(25) </param>
		/// <param name="a_st0"> POZNAMKA(50) </param>
		/// <param name="a_st1"> POZNAMKA_OB(50) </param>
		/// <param name="a_st2"> POZNAMKA_POV(50) </param>
		/// <param name="a_st3"> VRACENI(50) </param>
		/// <param name="a_st4"> ZPETNA_VAZBA(50) </param>
		/// <param name="a_st5"> ZPETNA_VAZBA_POV(50) </param>
		/// <param name="a_st6"> TEXT1(50) </param>
		/// <param name="a_st7"> TEXT2(50) </param>
		/// <param name="a_typ_obs_ob"> NULL </param>
		/// <param name="a_poznamka"> NULL </param>
		/// <param name="a_priz_fyz"> NULL </param>
		/// <param name="a_priz_ele"> NULL </param>
		public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_zpusob_dor, GString a_komb_sluzeb, GString a_komb_sluzeb_txt, GInt16 a_druh_zas, GString a_id_dorucenky, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GString a_esu_txt, GString a_zast_txt, GString a_st0, GString a_st1, GString a_st2, GString a_st3, GString a_st4, GString a_st5, GString a_st6, GString a_st7, GInt16 a_typ_obs_ob, GString a_poznamka, GInt16 a_priz_fyz, GInt16 a_priz_ele)
		{
			// Every argument must be a non-null wrapper object, even where the procedure accepts a
			// database NULL. To pass NULL, pass a wrapper whose value is null. All checks run
			// before any field is assigned, so a failing check leaves the previous parameter
			// values untouched.
			if(a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if(a_lic == null)
				throw new GArgumentNullException("a_lic");
			if(a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			if(a_zpusob_dor == null)
				throw new GArgumentNullException("a_zpusob_dor");
			if(a_komb_sluzeb == null)
				throw new GArgumentNullException("a_komb_sluzeb");
			if(a_komb_sluzeb_txt == null)
				throw new GArgumentNullException("a_komb_sluzeb_txt");
			if(a_druh_zas == null)
				throw new GArgumentNullException("a_druh_zas");
			if(a_id_dorucenky == null)
				throw new GArgumentNullException("a_id_dorucenky");
			if(a_ixs_esu == null)
				throw new GArgumentNullException("a_ixs_esu");
			if(a_lic_zast == null)
				throw new GArgumentNullException("a_lic_zast");
			if(a_por_zast == null)
				throw new GArgumentNullException("a_por_zast");
			if(a_esu_txt == null)
				throw new GArgumentNullException("a_esu_txt");
			if(a_zast_txt == null)
				throw new GArgumentNullException("a_zast_txt");
			if(a_st0 == null)
				throw new GArgumentNullException("a_st0");
			if(a_st1 == null)
				throw new GArgumentNullException("a_st1");
			if(a_st2 == null)
				throw new GArgumentNullException("a_st2");
			if(a_st3 == null)
				throw new GArgumentNullException("a_st3");
			if(a_st4 == null)
				throw new GArgumentNullException("a_st4");
			if(a_st5 == null)
				throw new GArgumentNullException("a_st5");
			if(a_st6 == null)
				throw new GArgumentNullException("a_st6");
			if(a_st7 == null)
				throw new GArgumentNullException("a_st7");
			if(a_typ_obs_ob == null)
				throw new GArgumentNullException("a_typ_obs_ob");
			if(a_poznamka == null)
				throw new GArgumentNullException("a_poznamka");
			if(a_priz_fyz == null)
				throw new GArgumentNullException("a_priz_fyz");
			if(a_priz_ele == null)
				throw new GArgumentNullException("a_priz_ele");
			// Values are copied through DbValue into the fields created at construction, so the
			// caller's wrapper objects are never stored. The fields keep their SourceColumn names
			// and declared lengths.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
			m_oa_komb_sluzeb_txt.DbValue = a_komb_sluzeb_txt.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_id_dorucenky.DbValue = a_id_dorucenky.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_st0.DbValue = a_st0.DbValue;
			m_oa_st1.DbValue = a_st1.DbValue;
			m_oa_st2.DbValue = a_st2.DbValue;
			m_oa_st3.DbValue = a_st3.DbValue;
			m_oa_st4.DbValue = a_st4.DbValue;
			m_oa_st5.DbValue = a_st5.DbValue;
			m_oa_st6.DbValue = a_st6.DbValue;
			m_oa_st7.DbValue = a_st7.DbValue;
			m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_priz_fyz.DbValue = a_priz_fyz.DbValue;
			m_oa_priz_ele.DbValue = a_priz_ele.DbValue;
		}

		/// <summary>
		/// Sets the in-parameters for the procedure, including GIN calling parameters (if any).
		/// </summary>
		/// <param name="a_log_por_cislo"> LOG_POR_CISLO(8) </param>
		/// <param name="a_com_mode"> COMMODE(2) </param>
		/// <param name="a_ixp"> IXP(12) </param>
		/// <param name="a_lic"> LIC(4) </param>
		/// <param name="a_por_cislo"> POR_CISLO(8) </param>
		/// <param name="a_zpusob_dor"> ZPUSOB_DOR(2) </param>
		/// <param name="a_komb_sluzeb"> KOMB_SLUZEB(100) </param>
		/// <param name="a_komb_sluzeb_txt"> KOMB_SLUZEB_TXT(254) </param>
		/// <param name="a_druh_zas"> ZAS_KOD(2) </param>
		/// <param name="a_id_dorucenky"> ID_DORUCENKY(30) </param>
		/// <param name="a_ixs_esu"> IXS_ESU(12) </param>
		/// <param name="a_lic_zast"> LIC_ZAST(4) </param>
		/// <param name="a_por_zast"> POR_ZAST(2) </param>
		/// <param name="a_esu_txt"> ESU_TXT(254) </param>
		/// <param name="a_zast_txt"> ZAST_TXT(25) </param>
		/// <param name="a_st0"> POZNAMKA(50) </param>
		/// <param name="a_st1"> POZNAMKA_OB(50) </param>
		/// <param name="a_st2"> POZNAMKA_POV(50) </param>
		/// <param name="a_st3"> VRACENI(50) </param>
		/// <param name="a_st4"> ZPETNA_VAZBA(50) </param>
		/// <param name="a_st5"> ZPETNA_VAZBA_POV(50) </param>
		/// <param name="a_st6"> TEXT1(50) </param>
		/// <param name="a_st7"> TEXT2(50) </param>
		/// <param name="a_typ_obs_ob"> NULL </param>
		/// <param name="a_poznamka"> NULL </param>
		/// <param name="a_priz_fyz"> NULL </param>
		/// <param name="a_priz_ele"> NULL </param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_zpusob_dor, GString a_komb_sluzeb, GString a_komb_sluzeb_txt, GInt16 a_druh_zas, GString a_id_dorucenky, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GString a_esu_txt, GString a_zast_txt, GString a_st0, GString a_st1, GString a_st2, GString a_st3, GString a_st4, GString a_st5, GString a_st6, GString a_st7, GInt16 a_typ_obs_ob, GString a_poznamka, GInt16 a_priz_fyz, GInt16 a_priz_ele)
		{
			// This overload also takes the logging number and mode. When they are given here as
			// non-null values, the session and zero defaults in the getters never apply.
			if(a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if(a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if(a_lic == null)
				throw new GArgumentNullException("a_lic");
			if(a_por_cislo == null)
				throw new GArgumentNullException("a_por_cislo");
			if(a_zpusob_dor == null)
				throw new GArgumentNullException("a_zpusob_dor");
			if(a_komb_sluzeb == null)
				throw new GArgumentNullException("a_komb_sluzeb");
			if(a_komb_sluzeb_txt == null)
				throw new GArgumentNullException("a_komb_sluzeb_txt");
			if(a_druh_zas == null)
				throw new GArgumentNullException("a_druh_zas");
			if(a_id_dorucenky == null)
				throw new GArgumentNullException("a_id_dorucenky");
			if(a_ixs_esu == null)
				throw new GArgumentNullException("a_ixs_esu");
			if(a_lic_zast == null)
				throw new GArgumentNullException("a_lic_zast");
			if(a_por_zast == null)
				throw new GArgumentNullException("a_por_zast");
			if(a_esu_txt == null)
				throw new GArgumentNullException("a_esu_txt");
			if(a_zast_txt == null)
				throw new GArgumentNullException("a_zast_txt");
			if(a_st0 == null)
				throw new GArgumentNullException("a_st0");
			if(a_st1 == null)
				throw new GArgumentNullException("a_st1");
			if(a_st2 == null)
				throw new GArgumentNullException("a_st2");
			if(a_st3 == null)
				throw new GArgumentNullException("a_st3");
			if(a_st4 == null)
				throw new GArgumentNullException("a_st4");
			if(a_st5 == null)
				throw new GArgumentNullException("a_st5");
			if(a_st6 == null)
				throw new GArgumentNullException("a_st6");
			if(a_st7 == null)
				throw new GArgumentNullException("a_st7");
			if(a_typ_obs_ob == null)
				throw new GArgumentNullException("a_typ_obs_ob");
			if(a_poznamka == null)
				throw new GArgumentNullException("a_poznamka");
			if(a_priz_fyz == null)
				throw new GArgumentNullException("a_priz_fyz");
			if(a_priz_ele == null)
				throw new GArgumentNullException("a_priz_ele");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
			m_oa_komb_sluzeb_txt.DbValue = a_komb_sluzeb_txt.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_id_dorucenky.DbValue = a_id_dorucenky.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_st0.DbValue = a_st0.DbValue;
			m_oa_st1.DbValue = a_st1.DbValue;
			m_oa_st2.DbValue = a_st2.DbValue;
			m_oa_st3.DbValue = a_st3.DbValue;
			m_oa_st4.DbValue = a_st4.DbValue;
			m_oa_st5.DbValue = a_st5.DbValue;
			m_oa_st6.DbValue = a_st6.DbValue;
			m_oa_st7.DbValue = a_st7.DbValue;
			m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_priz_fyz.DbValue = a_priz_fyz.DbValue;
			m_oa_priz_ele.DbValue = a_priz_ele.DbValue;
		}

		/// <summary>
		/// Executes the procedure.
		/// </summary>
		public void Execute()
		{
			// The procedure is prepared on every call, so the same instance can be executed
			// repeatedly with new parameter values set in between.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order of these arguments is the positional order of the procedure's
			// in-parameters, so adding, removing or reordering a property here shifts every later
			// value into the wrong parameter. The list is read through the properties, not the
			// fields, so the getter defaults for a_log_por_cislo and a_com_mode are applied at
			// this point.
			SpDefineInParams(
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixp,
				this.a_lic,
				this.a_por_cislo,
				this.a_zpusob_dor,
				this.a_komb_sluzeb,
				this.a_komb_sluzeb_txt,
				this.a_druh_zas,
				this.a_id_dorucenky,
				this.a_ixs_esu,
				this.a_lic_zast,
				this.a_por_zast,
				this.a_esu_txt,
				this.a_zast_txt,
				this.a_st0,
				this.a_st1,
				this.a_st2,
				this.a_st3,
				this.a_st4,
				this.a_st5,
				this.a_st6,
				this.a_st7,
				this.a_typ_obs_ob,
				this.a_poznamka,
				this.a_priz_fyz,
				this.a_priz_ele);
			// Out-parameters are bound after all in-parameters, in the procedure's own order. They
			// are the error fields held by the base class, so CheckSpResult reads whatever the
			// procedure wrote into them.
			SpDefineOutParams(
				this.o_err_code,
				this.o_sql_err,
				this.o_isam_err,
				this.o_err_txt,
				this.o_lok_err);
			this.SpExecute();
			// This must run after SpExecute, since it inspects the out-parameters the call has
			// just filled. It turns a reported database error into an exception, so a caller that
			// returns normally from Execute can treat the correction as accepted.
			CheckSpResult();
		}

		/// <summary>
		/// Executes the procedure; kept for compatibility, the arguments are ignored.
		/// </summary>
		/// <param name="AutoLog"> Not used. </param>
		/// <param name="AutoEndTrans"> Not used. </param>
		/// <param name="LogPorCislo"> Not used. </param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored, so logging and transaction handling behave exactly as
			// they do for Execute.
			Execute();
			return;
		}
	}
}
