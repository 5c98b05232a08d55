// Wrapper of SPG_NALEZ_ZTR_01 (GAkceVeSpisovne.VratitZtracenyZeSpisovny: a lost entity found again), written after
// gspg_ztr_ze_spi_01: the same inputs (request, mode, ixs, records office, change date, regime) and outputs.
namespace Telvovio.Spi.Server
{
	using System;
	using Support.Database;
	using General;
	using General.GeneratedBy;
	using General.ApplicationServer;
	
	/// <summary>
	/// Wrapper for the stored procedure VAS.SPG_NALEZ_ZTR_01. It sends an item's date change and
	/// returns the error details together with a date output.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_nalez_ztr_01 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each parameter gets one holder, named through SourceColumn after the procedure's
		/// parameter. The property setters and SetInParams only copy DbValue into these holders, so
		/// the objects Execute passes to SpDefineInParams are these same instances.
		/// </summary>
		public gspg_nalez_ztr_01(GDatabase db) : base(db)
		{
			GInt32 _a_log_por_cislo;
			_a_log_por_cislo = new GInt32(); _a_log_por_cislo.SourceColumn="a_log_por_cislo"; 	m_oa_log_por_cislo = _a_log_por_cislo;	
			GInt16 _a_com_mode;
			_a_com_mode = new GInt16(); _a_com_mode.SourceColumn="a_com_mode"; 	m_oa_com_mode = _a_com_mode;	
			GString _a_ixs;
			// A 12-character string, the size the ixs identifiers have in the archive DTOs.
			_a_ixs = new GString(12); _a_ixs.SourceColumn="a_ixs"; 	m_oa_ixs = _a_ixs;	
			GString _a_ixs_spi;
			_a_ixs_spi = new GString(12); _a_ixs_spi.SourceColumn="a_ixs_spi"; 	m_oa_ixs_spi = _a_ixs_spi;	
			GDateTime _a_dat_zmena;
			_a_dat_zmena = new GDateTime(); _a_dat_zmena.SourceColumn="a_dat_zmena"; 	m_oa_dat_zmena = _a_dat_zmena;	
			GInt16 _a_rezim;
			_a_rezim = new GInt16(); _a_rezim.SourceColumn="a_rezim"; 	m_oa_rezim = _a_rezim;	
			GDateTime _o_dat_zmena;
			_o_dat_zmena = new GDateTime(); _o_dat_zmena.SourceColumn="o_dat_zmena"; 	m_oo_dat_zmena = _o_dat_zmena;	
			// Owner VAS with an empty package name: the call goes to VAS.SPG_NALEZ_ZTR_01 as a
			// standalone procedure, not a packaged one.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_NALEZ_ZTR_01";
			// The five error outputs are the base class's shared holders (GinErrCode and the
			// others behind the properties below). Only their column names are set here.
			o_err_code.SourceColumn="o_err_code";
			o_sql_err.SourceColumn="o_sql_err";
			o_isam_err.SourceColumn="o_isam_err";
			o_err_txt.SourceColumn="o_err_txt";
			o_lok_err.SourceColumn="o_lok_err";
		} // public gspg_nalez_ztr_01(GDatabase db)
		public gspg_nalez_ztr_01() : this(null) { }
		private GInt32 m_oa_log_por_cislo;
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Lazy default: if the holder is still null when read, it takes the session's
				// LogPorCislo at that moment. Execute reads it while building the input array, so
				// an unset value becomes the current session's number at call time.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// The setter copies DbValue and does not replace the holder. The instance therefore
			// keeps its SourceColumn and stays the one Execute passes.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		private GInt16 m_oa_com_mode;
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// Mode defaults to 0 when the caller leaves it null.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		private GString m_oa_ixs;
		public GString a_ixs
		{
			// No default here, unlike the two above: the caller sets ixs, the records office, the
			// date and the regime through SetInParams or the setters.
			get { return m_oa_ixs; }
			set { m_oa_ixs.DbValue = value.DbValue; }
		}
		private GString m_oa_ixs_spi;
		public GString a_ixs_spi
		{
			get { return m_oa_ixs_spi; }
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}
		private GDateTime m_oa_dat_zmena;
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}
		private GInt16 m_oa_rezim;
		public GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The procedure's error code, read back through the base's holder once Execute has run.
		/// </summary>
		public GInt32 o_err_code
		{
			get {return GinErrCode;}
			set {GinErrCode.DbValue = value.DbValue;}
		} // public GInt32 o_err_code
		public GInt32 o_sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr.DbValue = value.DbValue;}
		} // public GInt32 o_sql_err
		public GInt32 o_isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr.DbValue = value.DbValue;}
		} // public GInt32 o_isam_err
		public GString o_err_txt
		{
			get {return GinTxtErr;}
			set {GinTxtErr.DbValue = value.DbValue;}
		} // public GString o_err_txt
		public GString o_lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr.DbValue = value.DbValue;}
		} // public GString o_lok_err
		private GDateTime m_oo_dat_zmena;
		public GDateTime o_dat_zmena
		{
			// The date the procedure returns, valid only after Execute.
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}
		public void SetInParams(/*! GString a_ixs */ GString a_ixs, /*! GString a_ixs_spi */ GString a_ixs_spi, /*! GDateTime a_dat_zmena */ GDateTime a_dat_zmena, /*! GInt16 a_rezim */ GInt16 a_rezim)
		{
			// All four are checked before anything is copied, so a null argument throws and leaves
			// earlier values untouched. This overload does not touch the request number or the
			// mode, so those fall back to the session number and 0 at Execute.
			if (a_ixs == null) throw new GArgumentNullException ("a_ixs");
			if (a_ixs_spi == null) throw new GArgumentNullException ("a_ixs_spi");
			if (a_dat_zmena == null) throw new GArgumentNullException ("a_dat_zmena");
			if (a_rezim == null) throw new GArgumentNullException ("a_rezim");
			m_oa_ixs.DbValue = a_ixs.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <param name="a_log_por_cislo">Logicke cislo pozadavku</param>
		public void SetInParams(/*! GInt32 a_log_por_cislo */ GInt32 a_log_por_cislo, /*! GInt16 a_com_mode */ GInt16 a_com_mode, /*! GString a_ixs */ GString a_ixs, /*! GString a_ixs_spi */ GString a_ixs_spi, /*! GDateTime a_dat_zmena */ GDateTime a_dat_zmena, /*! GInt16 a_rezim */ GInt16 a_rezim)
		{
			// Null holders throw, but a holder whose DbValue is null is still copied. For the
			// request number and the mode, the getter then fills the default again at Execute.
			if (a_log_por_cislo == null) throw new GArgumentNullException ("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException ("a_com_mode");
			if (a_ixs == null) throw new GArgumentNullException ("a_ixs");
			if (a_ixs_spi == null) throw new GArgumentNullException ("a_ixs_spi");
			if (a_dat_zmena == null) throw new GArgumentNullException ("a_dat_zmena");
			if (a_rezim == null) throw new GArgumentNullException ("a_rezim");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs.DbValue = a_ixs.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		public void Execute()
		{
			// Reading a_log_por_cislo and a_com_mode while building this array is what applies
			// their defaults.
			SpPrepare(OwnerName, PackageName, ProcedureName); 
			SpDefineInParams(new IGDbType[] {a_log_por_cislo
										 , a_com_mode
										 , a_ixs
										 , a_ixs_spi
										 , a_dat_zmena
										 , a_rezim});
			// The outputs are listed as the same holder instances, so after SpExecute the o_
			// properties return the procedure's values.
			SpDefineOutParams(new IGDbType[] {o_err_code
										 , o_sql_err
										 , o_isam_err
										 , o_err_txt
										 , o_lok_err
										 , o_dat_zmena});
			SpExecute();
			// Runs only after SpExecute, so it works on the outputs of this call.
			CheckSpResult();
		}
		[Obsolete]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			// All three arguments are ignored. The request number comes from a_log_por_cislo
			// instead.
			Execute();
		} // public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
	} // public class gspg_nalez_ztr_01 : GSpgLogicGinBase, GSPGenerator470
} // namespace Telvovio.Spi.Server
