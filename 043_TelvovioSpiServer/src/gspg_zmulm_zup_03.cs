/*
 * Wraps one call to the stored procedure SPG_ZMULM_ZUP_03 under owner VAS as a reusable object.
 * The constructor creates one typed holder per input and gives each holder its SourceColumn name.
 * It also names the error outputs inherited from GSpgLogicGinBase. A caller fills the inputs
 * through SetInParams or the property setters, then calls Execute. Execute prepares the call,
 * binds the fourteen inputs and five outputs, runs it and then calls CheckSpResult. Nothing shown
 * resets the holders, so values from one Execute stay in place for the next unless overwritten.
 */
namespace Telvovio.Spi.Server
{
	using System;
	using Support.Database;
	using General;
	using General.GeneratedBy;
	using General.ApplicationServer;
	
	[System.Security.SecurityCritical]
	public class gspg_zmulm_zup_03 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each holder is created once here and kept for the object's lifetime. Setters and
		/// SetInParams only copy DbValue into the existing holder, so the SourceColumn set here is
		/// never lost.
		/// </summary>
		public gspg_zmulm_zup_03(GDatabase db) : base(db)
		{
			// A new input needs a holder here, a property, entries in both SetInParams overloads
			// and a slot in the Execute input array.
			GInt32 _a_log_por_cislo;
			_a_log_por_cislo = new GInt32(); _a_log_por_cislo.SourceColumn="a_log_por_cislo"; 	m_oa_log_por_cislo = _a_log_por_cislo;	
			GInt16 _a_com_mode;
			_a_com_mode = new GInt16(); _a_com_mode.SourceColumn="a_com_mode"; 	m_oa_com_mode = _a_com_mode;	
			GString _a_ixs_zup;
			_a_ixs_zup = new GString(12); _a_ixs_zup.SourceColumn="a_ixs_zup"; 	m_oa_ixs_zup = _a_ixs_zup;	
			GString _a_ixs_spi;
			_a_ixs_spi = new GString(12); _a_ixs_spi.SourceColumn="a_ixs_spi"; 	m_oa_ixs_spi = _a_ixs_spi;	
			GString _a_ixs_ulm;
			_a_ixs_ulm = new GString(12); _a_ixs_ulm.SourceColumn="a_ixs_ulm"; 	m_oa_ixs_ulm = _a_ixs_ulm;	
			GString _a_umisteni;
			_a_umisteni = new GString(100); _a_umisteni.SourceColumn="a_umisteni"; 	m_oa_umisteni = _a_umisteni;	
			GString _a_police;
			_a_police = new GString(20); _a_police.SourceColumn="a_police"; 	m_oa_police = _a_police;	
			GString _a_paprsek;
			_a_paprsek = new GString(20); _a_paprsek.SourceColumn="a_paprsek"; 	m_oa_paprsek = _a_paprsek;	
			GDecimal _a_bmp;
			_a_bmp = new GDecimal(); _a_bmp.SourceColumn="a_bmp"; 	m_oa_bmp = _a_bmp;	
			GDecimal _a_bm;
			_a_bm = new GDecimal(); _a_bm.SourceColumn="a_bm"; 	m_oa_bm = _a_bm;	
			GDecimal _a_kubatura;
			_a_kubatura = new GDecimal(); _a_kubatura.SourceColumn="a_kubatura"; 	m_oa_kubatura = _a_kubatura;	
			GDecimal _a_vaha;
			_a_vaha = new GDecimal(); _a_vaha.SourceColumn="a_vaha"; 	m_oa_vaha = _a_vaha;	
			GDateTime _a_dat_zmena;
			_a_dat_zmena = new GDateTime(); _a_dat_zmena.SourceColumn="a_dat_zmena"; 	m_oa_dat_zmena = _a_dat_zmena;	
			GInt16 _a_kon_vol_ulm;
			_a_kon_vol_ulm = new GInt16(); _a_kon_vol_ulm.SourceColumn="a_kon_vol_ulm"; 	m_oa_kon_vol_ulm = _a_kon_vol_ulm;	
			// Execute passes OwnerName, PackageName and ProcedureName to SpPrepare; the package
			// name here is empty.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ZMULM_ZUP_03";
			// The error outputs are holders inherited from the base class. Naming them here gives
			// them this procedure's output names, such as v_err_code, where gspg_ztr_ze_spi_01
			// uses o_err_code.
			v_err_code.SourceColumn="v_err_code";
			v_sql_err.SourceColumn="v_sql_err";
			v_isam_err.SourceColumn="v_isam_err";
			v_err_txt.SourceColumn="v_err_txt";
			o_lok_err.SourceColumn="o_lok_err";
		} // public gspg_zmulm_zup_03(GDatabase db)
		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_zmulm_zup_03() : this(null) { }
		private GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// Reading this property fills an unset value from SessionInfo.LogPorCislo and stores it,
		/// so after the first read the value stays fixed even if the session value changes. Execute
		/// reads the property, not the field, so an unset value is filled at call time.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		private GInt16 m_oa_com_mode;
		/// <summary>
		/// An unset value falls back to 0 and is stored. For example, calling the twelve-argument
		/// SetInParams and then Execute sends 0 here unless a value was set earlier.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		private GString m_oa_ixs_zup;
		/// <summary>
		/// The getter returns the stored holder itself, so changing the returned object changes
		/// what Execute sends. The setter copies the value in rather than replacing the holder.
		/// </summary>
		public GString a_ixs_zup
		{
			get { return m_oa_ixs_zup; }
			set { m_oa_ixs_zup.DbValue = value.DbValue; }
		}
		private GString m_oa_ixs_spi;
		public GString a_ixs_spi
		{
			get { return m_oa_ixs_spi; }
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}
		private GString m_oa_ixs_ulm;
		public GString a_ixs_ulm
		{
			get { return m_oa_ixs_ulm; }
			set { m_oa_ixs_ulm.DbValue = value.DbValue; }
		}
		private GString m_oa_umisteni;
		public GString a_umisteni
		{
			get { return m_oa_umisteni; }
			set { m_oa_umisteni.DbValue = value.DbValue; }
		}
		private GString m_oa_police;
		public GString a_police
		{
			get { return m_oa_police; }
			set { m_oa_police.DbValue = value.DbValue; }
		}
		private GString m_oa_paprsek;
		public GString a_paprsek
		{
			get { return m_oa_paprsek; }
			set { m_oa_paprsek.DbValue = value.DbValue; }
		}
		private GDecimal m_oa_bmp;
		public GDecimal a_bmp
		{
			get { return m_oa_bmp; }
			set { m_oa_bmp.DbValue = value.DbValue; }
		}
		private GDecimal m_oa_bm;
		public GDecimal a_bm
		{
			get { return m_oa_bm; }
			set { m_oa_bm.DbValue = value.DbValue; }
		}
		private GDecimal m_oa_kubatura;
		public GDecimal a_kubatura
		{
			get { return m_oa_kubatura; }
			set { m_oa_kubatura.DbValue = value.DbValue; }
		}
		private GDecimal m_oa_vaha;
		public GDecimal a_vaha
		{
			get { return m_oa_vaha; }
			set { m_oa_vaha.DbValue = value.DbValue; }
		}
		private GDateTime m_oa_dat_zmena;
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}
		private GInt16 m_oa_kon_vol_ulm;
		public GInt16 a_kon_vol_ulm
		{
			get { return m_oa_kon_vol_ulm; }
			set { m_oa_kon_vol_ulm.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Each error property returns the inherited holder directly, so it is the same object the
		/// base class reaches through GinErrCode and its siblings.
		/// </summary>
		public GInt32 v_err_code
		{
			get {return GinErrCode;}
			set {GinErrCode.DbValue = value.DbValue;}
		} // public GInt32 v_err_code
		public GInt32 v_sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr.DbValue = value.DbValue;}
		} // public GInt32 v_sql_err
		public GInt32 v_isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr.DbValue = value.DbValue;}
		} // public GInt32 v_isam_err
		public GString v_err_txt
		{
			get {return GinTxtErr;}
			set {GinTxtErr.DbValue = value.DbValue;}
		} // public GString v_err_txt
		public GString o_lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr.DbValue = value.DbValue;}
		} // public GString o_lok_err
		/// <summary>
		/// Sets the twelve business inputs but leaves a_log_por_cislo and a_com_mode untouched.
		/// Those keep an earlier value or take their getter defaults at Execute.
		/// </summary>
		public void SetInParams(/*! GString a_ixs_zup */ GString a_ixs_zup, /*! GString a_ixs_spi */ GString a_ixs_spi, /*! GString a_ixs_ulm */ GString a_ixs_ulm, /*! GString a_umisteni */ GString a_umisteni, /*! GString a_police */ GString a_police, /*! GString a_paprsek */ GString a_paprsek, /*! GDecimal a_bmp */ GDecimal a_bmp, /*! GDecimal a_bm */ GDecimal a_bm, /*! GDecimal a_kubatura */ GDecimal a_kubatura, /*! GDecimal a_vaha */ GDecimal a_vaha, /*! GDateTime a_dat_zmena */ GDateTime a_dat_zmena, /*! GInt16 a_kon_vol_ulm */ GInt16 a_kon_vol_ulm)
		{
			// Every argument is checked before any is copied. A null argument therefore throws
			// GArgumentNullException and leaves all stored values unchanged.
			if (a_ixs_zup == null) throw new GArgumentNullException ("a_ixs_zup");
			if (a_ixs_spi == null) throw new GArgumentNullException ("a_ixs_spi");
			if (a_ixs_ulm == null) throw new GArgumentNullException ("a_ixs_ulm");
			if (a_umisteni == null) throw new GArgumentNullException ("a_umisteni");
			if (a_police == null) throw new GArgumentNullException ("a_police");
			if (a_paprsek == null) throw new GArgumentNullException ("a_paprsek");
			if (a_bmp == null) throw new GArgumentNullException ("a_bmp");
			if (a_bm == null) throw new GArgumentNullException ("a_bm");
			if (a_kubatura == null) throw new GArgumentNullException ("a_kubatura");
			if (a_vaha == null) throw new GArgumentNullException ("a_vaha");
			if (a_dat_zmena == null) throw new GArgumentNullException ("a_dat_zmena");
			if (a_kon_vol_ulm == null) throw new GArgumentNullException ("a_kon_vol_ulm");
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_police.DbValue = a_police.DbValue;
			m_oa_paprsek.DbValue = a_paprsek.DbValue;
			m_oa_bmp.DbValue = a_bmp.DbValue;
			m_oa_bm.DbValue = a_bm.DbValue;
			m_oa_kubatura.DbValue = a_kubatura.DbValue;
			m_oa_vaha.DbValue = a_vaha.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}
		/// <param name="a_log_por_cislo">Logicke cislo pozadavku</param>
		public void SetInParams(/*! GInt32 a_log_por_cislo */ GInt32 a_log_por_cislo, /*! GInt16 a_com_mode */ GInt16 a_com_mode, /*! GString a_ixs_zup */ GString a_ixs_zup, /*! GString a_ixs_spi */ GString a_ixs_spi, /*! GString a_ixs_ulm */ GString a_ixs_ulm, /*! GString a_umisteni */ GString a_umisteni, /*! GString a_police */ GString a_police, /*! GString a_paprsek */ GString a_paprsek, /*! GDecimal a_bmp */ GDecimal a_bmp, /*! GDecimal a_bm */ GDecimal a_bm, /*! GDecimal a_kubatura */ GDecimal a_kubatura, /*! GDecimal a_vaha */ GDecimal a_vaha, /*! GDateTime a_dat_zmena */ GDateTime a_dat_zmena, /*! GInt16 a_kon_vol_ulm */ GInt16 a_kon_vol_ulm)
		{
			// Same check-before-copy order as the shorter overload, here also covering the two
			// values that otherwise default.
			if (a_log_por_cislo == null) throw new GArgumentNullException ("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException ("a_com_mode");
			if (a_ixs_zup == null) throw new GArgumentNullException ("a_ixs_zup");
			if (a_ixs_spi == null) throw new GArgumentNullException ("a_ixs_spi");
			if (a_ixs_ulm == null) throw new GArgumentNullException ("a_ixs_ulm");
			if (a_umisteni == null) throw new GArgumentNullException ("a_umisteni");
			if (a_police == null) throw new GArgumentNullException ("a_police");
			if (a_paprsek == null) throw new GArgumentNullException ("a_paprsek");
			if (a_bmp == null) throw new GArgumentNullException ("a_bmp");
			if (a_bm == null) throw new GArgumentNullException ("a_bm");
			if (a_kubatura == null) throw new GArgumentNullException ("a_kubatura");
			if (a_vaha == null) throw new GArgumentNullException ("a_vaha");
			if (a_dat_zmena == null) throw new GArgumentNullException ("a_dat_zmena");
			if (a_kon_vol_ulm == null) throw new GArgumentNullException ("a_kon_vol_ulm");
			// When the copied values are not null, the getters keep them instead of applying the
			// session value or 0.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_police.DbValue = a_police.DbValue;
			m_oa_paprsek.DbValue = a_paprsek.DbValue;
			m_oa_bmp.DbValue = a_bmp.DbValue;
			m_oa_bm.DbValue = a_bm.DbValue;
			m_oa_kubatura.DbValue = a_kubatura.DbValue;
			m_oa_vaha.DbValue = a_vaha.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}
		public void Execute()
		{
			// The call is prepared again on every Execute, so one object can be run repeatedly
			// with changed inputs.
			SpPrepare(OwnerName, PackageName, ProcedureName); 
			// The inputs are read through the properties, which is what applies the defaults for
			// a_log_por_cislo and a_com_mode.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo
										 , a_com_mode
										 , a_ixs_zup
										 , a_ixs_spi
										 , a_ixs_ulm
										 , a_umisteni
										 , a_police
										 , a_paprsek
										 , a_bmp
										 , a_bm
										 , a_kubatura
										 , a_vaha
										 , a_dat_zmena
										 , a_kon_vol_ulm});
			// These are the same holder objects the v_ and o_lok_err properties return.
			SpDefineOutParams(new IGDbType[] {v_err_code
										 , v_sql_err
										 , v_isam_err
										 , v_err_txt
										 , o_lok_err});
			// CheckSpResult runs only if SpExecute returns normally.
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// All three arguments are ignored; the call behaves exactly like Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			Execute();
		} // public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
	} // public class gspg_zmulm_zup_03 : GSpgLogicGinBase, GSPGenerator470
} // namespace Telvovio.Spi.Server
