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
	/// <para>Notes to procedure:</para>
	/// <para>-------------------------------------------------------------------------</para>
	/// <para>AUTO_SPG_FILE_START</para>
	/// <para>	SOURCE="WFL/                     /SPG_Gin_Ftx_WflPoz.bas"</para>
	/// <para>	DATE="20.03.2009 08:36:20"</para>
	/// <para>	VERSION="6.61.000"</para>
	/// <para>	QBE-ENCODED="GUUIR4EHNEhF@ICBHNbBIDUBSGEEGPEDDHHIJ@UGUMQHTLIGVR40"</para>
	/// <para>AUTO_SPG_FILE_END</para>
	/// </summary>
    [SecurityCritical]
	public class gspg_gin_ftx_wflpoz : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each parameter field keeps the same instance for the life of the wrapper; SetInParams
		/// copies DbValue into it rather than replacing it, so references taken earlier still see
		/// the new values.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GDateTime m_oa_datum_od = new GDateTime() { SourceColumn = "a_datum_od" };
		private GDateTime m_oa_datum_do = new GDateTime() { SourceColumn = "a_datum_do" };
		#region Constructors
		public gspg_gin_ftx_wflpoz(GDatabase db) : base(db)
		{ 
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_GIN_FTX_WFLPOZ";
        }
        
		public gspg_gin_ftx_wflpoz() : this((GDatabase)null) { }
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
				// A null log number is filled from the session on first read, so callers using the
				// short SetInParams overload still send a log number. Once filled it stays set,
				// and later session changes are not picked up.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Assigning through the setter replaces the field instance. A null assigned here would
			// fail in the getter on the IsNull check.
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
				// A null mode is sent as zero, so the procedure never receives a null in position
				// 2.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}
        
		/// <summary>
		/// Datum od.
		/// <para>Type : GDATETIME</para>
		/// <para>Position : 3</para>
		/// </summary>
		public GDateTime a_datum_od
		{
			get { return m_oa_datum_od; }
			set { m_oa_datum_od = value; }
		}
        
		/// <summary>
		/// Datum do.
		/// <para>Type : GDATETIME</para>
		/// <para>Position : 4</para>
		/// </summary>
		public GDateTime a_datum_do
		{
			get { return m_oa_datum_do; }
			set { m_oa_datum_do = value; }
		}
        
		/// <summary>
		/// Chybovy kod.
		/// <para>Type : GINT32</para>
		/// <para>Position : 5</para>
		/// </summary>
		public GInt32 o_gor_err
		{
			// The error outputs do not own storage; they forward to the shared error members of
			// the base class, so every wrapper reports errors through the same fields.
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}

		/// <summary>
		/// SQL error.
		/// <para>Type : GINT32</para>
		/// <para>Position : 6</para>
		/// </summary>
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		/// <summary>
		/// Chyba ISAM.
		/// <para>Type : GINT32</para>
		/// <para>Position : 7</para>
		/// </summary>
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		/// <summary>
		/// Chybovy text.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 8</para>
		/// </summary>
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		/// <summary>
		/// Chybovy text.
		/// <para>Type : GSTRING</para>
		/// <para>Position : 9</para>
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
		public void SetInParams(GDateTime a_datum_od, GDateTime a_datum_do)
		{
			// Null checks all run before any value is copied, so a rejected call leaves the
			// earlier parameter values untouched.
			if (a_datum_od == null) throw new GArgumentNullException("a_datum_od");
			if (a_datum_do == null) throw new GArgumentNullException("a_datum_do");
			// Only the date range is copied; the log number and mode keep whatever they held, or
			// fall back to the getter defaults at execution.
			m_oa_datum_od.DbValue = a_datum_od.DbValue;
			m_oa_datum_do.DbValue = a_datum_do.DbValue;
		}
        
		/// <summary>
		/// Sets values of in parameters for the procedure.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GDateTime a_datum_od, GDateTime a_datum_do)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_datum_od == null) throw new GArgumentNullException("a_datum_od");
			if (a_datum_do == null) throw new GArgumentNullException("a_datum_do");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_datum_od.DbValue = a_datum_od.DbValue;
			m_oa_datum_do.DbValue = a_datum_do.DbValue;
		}
		#endregion
		#region Execute
        
		/// <summary>
		/// Executes the procedure.
		/// <para>This is the same as calling SpExecute method.</para>
		/// </summary>
		public void Execute()
		{
            // The order here matches the procedure positions in the summaries: inputs 1 to 4, then
            // outputs 5 to 9. Reordering either array would bind values to the wrong parameters.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading the properties here is what triggers the log number and mode defaults, so
            // they apply even when no SetInParams overload was called.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_datum_od, a_datum_do});
            SpDefineOutParams(new IGDbType[]{o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err});
            SpExecute();
			// Result checking runs only after execution has filled the error outputs, so it sees
			// this call's codes.
			CheckSpResult();
		}
        
		/// <summary>
		/// Executes the procedure.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The flags and log number passed in are ignored; the log number still comes from the
			// property or the session.
			Execute();
		}
		#endregion
	}
}
