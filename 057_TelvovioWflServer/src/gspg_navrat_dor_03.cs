using System;
using System.Data.Common;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Procedura pro navratku doruceni zasilky,ktera je zraizena
	/// 
	/// <para>Notes to procedure:</para>
	/// <para>-------------------------------------------------------------------------</para>
	/// <para>AUTO_SPG_FILE_START</para>
	/// <para>	SOURCE="WFL/                     /spg_navrat_dor_03.bas"</para>
	/// <para>	DATE="20.03.2009 08:36:25"</para>
	/// <para>	VERSION="6.61.000"</para>
	/// <para>	QBE-ENCODED="GUUI0xF@SmBgGBH@GfbAND@EkWfbAVO@PXBDSFDTLIGVR40"</para>
	/// <para>AUTO_SPG_FILE_END</para>
	/// </summary>
    [SecurityCritical]
	public class gspg_navrat_dor_03 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Strings are declared with fixed lengths: 12 for the consignment identifier, 4 for the
		/// worker abbreviation and 50 for the note. Handling of longer input is left to GString.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The identifier and worker abbreviation lengths match the rerouting wrapper, so the same
		/// values can be passed to both procedures.
		/// </summary>
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
		private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
		private GInt16 m_oa_s_dor = new GInt16() { SourceColumn = "a_s_dor" };
		/// <summary>
		/// The confirmation and storage dates are date-only values, while the change time at
		/// position 11 carries a time as well.
		/// </summary>
		private GDate m_oa_dat_potvrz = new GDate() { SourceColumn = "a_dat_potvrz" };
		private GDate m_oa_dat_ulozeni = new GDate() { SourceColumn = "a_dat_ulozeni" };
		private GString m_oa_poznamka_dor = new GString(50) { SourceColumn = "a_poznamka_dor" };
		private GInt16 m_oa_priz_obal = new GInt16() { SourceColumn = "a_priz_obal" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		#region Constructors
		public gspg_navrat_dor_03(GDatabase db) : base(db)
		{ 
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_NAVRAT_DOR_03";
        }
        
		public gspg_navrat_dor_03() : this((GDatabase)null) { }
		#endregion
        #region Properties
		/// <summary>
		/// Userovo log.
		/// <para>Type : GINT32</para>
		/// <para>Position : 1</para>
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is taken from the session on first read and then kept, so a
				// reused instance keeps the first value it got.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo = value; }
		}
        
		/// <summary>
		/// REZERVOVANO.
		/// <para>Type : GINT16</para>
		/// <para>Position : 2</para>
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode is sent as zero.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}
        
		/// <summary>
		/// IXZ zasilky.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 3</para>
		/// </summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp = value; }
		}
        
		/// <summary>
		/// Zkratka pracovniku.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 4</para>
		/// </summary>
		public GString a_lic
		{
			get { return m_oa_lic; }
			set { m_oa_lic = value; }
		}
        
		/// <summary>
		/// Poradove cislo zPasekZasilek.
		/// <para>Type : GINT32</para>
		/// <para>Position : 5</para>
		/// </summary>
		public GInt32 a_por_cislo
		{
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo = value; }
		}
        
		/// <summary>
		/// Stav DORUCOVANI.
		/// <para>Type : GINT16</para>
		/// <para>Position : 6</para>
		/// </summary>
		public GInt16 a_s_dor
		{
			get { return m_oa_s_dor; }
			set { m_oa_s_dor = value; }
		}
        
		/// <summary>
		/// Datum potvrzeni.
		/// <para>Type : GDATE</para>
		/// <para>Position : 7</para>
		/// </summary>
		public GDate a_dat_potvrz
		{
			get { return m_oa_dat_potvrz; }
			set { m_oa_dat_potvrz = value; }
		}
        
		/// <summary>
		/// Odeslano zpet k akceptaci.
		/// <para>Type : GDATE</para>
		/// <para>Position : 8</para>
		/// </summary>
		public GDate a_dat_ulozeni
		{
			get { return m_oa_dat_ulozeni; }
			set { m_oa_dat_ulozeni = value; }
		}
        
		/// <summary>
		/// Ostatni informace.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 9</para>
		/// </summary>
		public GString a_poznamka_dor
		{
			get { return m_oa_poznamka_dor; }
			set { m_oa_poznamka_dor = value; }
		}
        
		/// <summary>
		/// Zda se bude zpracovavat obal.
		/// <para>Type : GINT16</para>
		/// <para>Position : 10</para>
		/// </summary>
		public GInt16 a_priz_obal
		{
			get { return m_oa_priz_obal; }
			set { m_oa_priz_obal = value; }
		}
        
		/// <summary>
		/// Datum a cas prevzeti.
		/// <para>Type : GDATETIME</para>
		/// <para>Position : 11</para>
		/// </summary>
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena = value; }
		}
        
		/// <summary>
		/// Kod chyby..
		/// <para>Type : GINT32</para>
		/// <para>Position : 12</para>
		/// </summary>
		public GInt32 v_err_code
		{
			// These outputs forward to the base class error members, like the o_ prefixed outputs
			// in the export wrapper. Only the names differ, to match the procedure's own parameter
			// names.
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}

		/// <summary>
		/// SQL error.
		/// <para>Type : GINT32</para>
		/// <para>Position : 13</para>
		/// </summary>
		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		/// <summary>
		/// ISAM error.
		/// <para>Type : GINT32</para>
		/// <para>Position : 14</para>
		/// </summary>
		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		/// <summary>
		/// Chybovy text.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 15</para>
		/// </summary>
		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		/// <summary>
		/// Popis chyby.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 16</para>
		/// </summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}
		#endregion
        #region SetInParams
        
		/// <summary>
		/// Sets values of in parameters for the procedure.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_s_dor, GDate a_dat_potvrz, GDate a_dat_ulozeni, GString a_poznamka_dor, GInt16 a_priz_obal, GDateTime a_dat_zmena)
		{
			// Every input must be a non-null object, but a wrapper holding a database null is
			// accepted and passed through as a null value.
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_s_dor == null) throw new GArgumentNullException("a_s_dor");
			if (a_dat_potvrz == null) throw new GArgumentNullException("a_dat_potvrz");
			if (a_dat_ulozeni == null) throw new GArgumentNullException("a_dat_ulozeni");
			if (a_poznamka_dor == null) throw new GArgumentNullException("a_poznamka_dor");
			if (a_priz_obal == null) throw new GArgumentNullException("a_priz_obal");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			// The copy order does not matter. Binding order is fixed by the array in Execute, not
			// by this method.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_s_dor.DbValue = a_s_dor.DbValue;
			m_oa_dat_potvrz.DbValue = a_dat_potvrz.DbValue;
			m_oa_dat_ulozeni.DbValue = a_dat_ulozeni.DbValue;
			m_oa_poznamka_dor.DbValue = a_poznamka_dor.DbValue;
			m_oa_priz_obal.DbValue = a_priz_obal.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}
        
		/// <summary>
		/// Sets values of in parameters for the procedure.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_s_dor, GDate a_dat_potvrz, GDate a_dat_ulozeni, GString a_poznamka_dor, GInt16 a_priz_obal, GDateTime a_dat_zmena)
		{
			// This overload also sets the log number and mode explicitly. A null DbValue copied
			// here still falls back to the defaults in the getters.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_s_dor == null) throw new GArgumentNullException("a_s_dor");
			if (a_dat_potvrz == null) throw new GArgumentNullException("a_dat_potvrz");
			if (a_dat_ulozeni == null) throw new GArgumentNullException("a_dat_ulozeni");
			if (a_poznamka_dor == null) throw new GArgumentNullException("a_poznamka_dor");
			if (a_priz_obal == null) throw new GArgumentNullException("a_priz_obal");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_s_dor.DbValue = a_s_dor.DbValue;
			m_oa_dat_potvrz.DbValue = a_dat_potvrz.DbValue;
			m_oa_dat_ulozeni.DbValue = a_dat_ulozeni.DbValue;
			m_oa_poznamka_dor.DbValue = a_poznamka_dor.DbValue;
			m_oa_priz_obal.DbValue = a_priz_obal.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}
		#endregion
		#region Execute
        
		/// <summary>
		/// Executes the procedure.
		/// <para>This is the same as calling SpExecute method.</para>
		/// </summary>
		public void Execute()
		{
            // The procedure expects 11 inputs and 5 outputs, 16 positions in all. Both arrays must
            // keep the positional order shown in the property summaries.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading a_log_por_cislo and a_com_mode here applies their defaults just before
            // binding.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_lic, a_por_cislo, a_s_dor, a_dat_potvrz, a_dat_ulozeni, a_poznamka_dor, a_priz_obal, a_dat_zmena});
            SpDefineOutParams(new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
            SpExecute();
			// Error codes are read only after execution has filled the outputs.
			CheckSpResult();
		}
        
		/// <summary>
		/// Executes the procedure.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored.
			Execute();
		}
		#endregion
	}
}
