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
	/// Procedura pro zjisteni,zda se da operes doporuceneho transakce podle ixz esu a ixs esu
	/// 
	/// <para>Notes to procedure:</para>
	/// <para>-------------------------------------------------------------------------</para>
	/// <para>AUTO_SPG_FILE_START</para>
	/// <para>	SOURCE="WFL/                     /spg_opresu_zas_01.bas"</para>
	/// <para>	DATE="20.03.2009 08:36:28"</para>
	/// <para>	VERSION="6.61.000"</para>
	/// <para>	QBE-ENCODED="GUUIBRH@FVFnKNHEICBHNbBIDUBSGEEGPEDDHHIJ@UGUMQHTLIGVR40"</para>
	/// <para>AUTO_SPG_FILE_END</para>
	/// </summary>
    [SecurityCritical]
	public class gspg_opresu_zas_01 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Field instances persist across calls, so values set for one execution carry over to the
		/// next unless they are overwritten.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The identifier and the IXS value share a length of 12; the worker abbreviation is
		/// limited to 4.
		/// </summary>
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
		private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
		private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" };
		#region Constructors
		public gspg_opresu_zas_01(GDatabase db) : base(db)
		{ 
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_OPRESU_ZAS_01";
        }
        
		public gspg_opresu_zas_01() : this((GDatabase)null) { }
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
				// The log number falls back to the session value on first read and is then kept on
				// the field.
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
		/// IXZ (osobni cislo) zasilky.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 3</para>
		/// </summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp = value; }
		}
        
		/// <summary>
		/// Zkratka pracovnika, ktery vykonava aktualni operaci.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 4</para>
		/// </summary>
		public GString a_lic
		{
			get { return m_oa_lic; }
			set { m_oa_lic = value; }
		}
        
		/// <summary>
		/// Poradove cislo radky.
		/// <para>Type : GINT32</para>
		/// <para>Position : 5</para>
		/// </summary>
		public GInt32 a_por_cislo
		{
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo = value; }
		}
        
		/// <summary>
		/// IXS esu.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 6</para>
		/// </summary>
		public GString a_ixs_esu
		{
			get { return m_oa_ixs_esu; }
			set { m_oa_ixs_esu = value; }
		}
        
		/// <summary>
		/// Kod chyby.
		/// <para>Type : GINT32</para>
		/// <para>Position : 7</para>
		/// </summary>
		public GInt32 v_err_code
		{
			// The outputs forward to the shared base class error members, so they hold only the
			// most recent call's results.
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}

		/// <summary>
		/// SQL error.
		/// <para>Type : GINT32</para>
		/// <para>Position : 8</para>
		/// </summary>
		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		/// <summary>
		/// ISAM error.
		/// <para>Type : GINT32</para>
		/// <para>Position : 9</para>
		/// </summary>
		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		/// <summary>
		/// Kod chyby.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 10</para>
		/// </summary>
		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		/// <summary>
		/// Popis chyby.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 11</para>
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
		public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_ixs_esu)
		{
			// All four checks run before any copy, so a null argument leaves the earlier state
			// intact.
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			// The log number and mode are not touched here and fall back to the getter defaults.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		}
        
		/// <summary>
		/// Sets values of in parameters for the procedure.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_ixs_esu)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		}
		#endregion
		#region Execute
        
		/// <summary>
		/// Executes the procedure.
		/// <para>This is the same as calling SpExecute method.</para>
		/// </summary>
		public void Execute()
		{
            // There are 6 inputs then 5 outputs, bound by position. Keep the arrays in the order
            // of the summaries.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_lic, a_por_cislo, a_ixs_esu});
            SpDefineOutParams(new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
            SpExecute();
			// The result check runs after the error outputs are filled.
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
