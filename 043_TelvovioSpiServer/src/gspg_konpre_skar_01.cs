/*
 * Wraps one call of the stored procedure VAS.SPG_KONPRE_SKAR_01 in the same way as the insert
 * class above. Six typed inputs are set through properties or SetInParams; Execute passes them to
 * the base class, runs the procedure and checks the result. Besides the five error outputs, which
 * forward to the base class's Gin error values, this class has its own output, v_chyba. It is held
 * in a field of this class and passed last among the outputs.
 */
using System;
using System.Security;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	///<summary>The GSpg class gspg_konpre_skar_01 (definition of the SP VAS.spg_konpre_skar_01).
	///(Stored procedure) SPG_KONPRE_SKAR_01: volana pro skartaci spisu v konzultacich - resi navratovou hodnotu</summary>
	[SecurityCritical]
	public class gspg_konpre_skar_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		#region fields
		// input fields definitions
		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixs_spi;
		private Telvovio.General.GInt16 m_oa_rok;
		private Telvovio.General.GInt16 m_oa_rezim;
		private Telvovio.General.GInt16 m_oa_mod;
		// return value field definition
		private Telvovio.General.GInt32 m_ov_chyba;
		#endregion fields

		#region constructor/destructor
		/// <summary>
		/// v_chyba is created here alongside the inputs because, unlike the error outputs, it has
		/// no base-class value to forward to.
		/// </summary>
		public gspg_konpre_skar_01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			//input fields initialization
			m_oa_log_por_cislo = new Telvovio.General.GInt32 { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new Telvovio.General.GInt16 { SourceColumn = "a_com_mode" };
			m_oa_ixs_spi = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_spi" };
			m_oa_rok = new Telvovio.General.GInt16 { SourceColumn = "a_rok" };
			m_oa_rezim = new Telvovio.General.GInt16 { SourceColumn = "a_rezim" };
			m_oa_mod = new Telvovio.General.GInt16 { SourceColumn = "a_mod" };
			m_ov_chyba = new Telvovio.General.GInt32 { SourceColumn = "v_chyba" };
			//assignment of definition strings
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_KONPRE_SKAR_01";
			//assignment of the out fields source columns
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_konpre_skar_01() : this(null)
		{}
		#endregion


		#region properties
#pragma warning disable CS1591
		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
			 	  // An unset log number is filled from SessionInfo.LogPorCislo when read, which
			 	  // Execute does. The filled value then stays for later executions of the same
			 	  // object.
			 	  if(m_oa_log_por_cislo.IsNull){m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;}
				return m_oa_log_por_cislo;
			}
			set{m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
			 	  // An unset a_com_mode becomes 0 on its first read and stays 0.
			 	  if(m_oa_com_mode.IsNull){m_oa_com_mode.DbValue = 0;}
				return m_oa_com_mode;
			}
			set{m_oa_com_mode.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString a_ixs_spi
		{
			get{return m_oa_ixs_spi;}
			set{m_oa_ixs_spi.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_rok
		{
			get{return m_oa_rok;}
			set{m_oa_rok.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_rezim
		{
			get{return m_oa_rezim;}
			set{m_oa_rezim.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_mod
		{
			get{return m_oa_mod;}
			set{m_oa_mod.DbValue = value.DbValue;}
		}
		// output fields properties
		public Telvovio.General.GInt32 v_err_code
		{
			get{return GinErrCode;}
			set{GinErrCode.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt32 v_sql_err
		{
			get{return GinSqlErr;}
			set{GinSqlErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt32 v_isam_err
		{
			get{return GinIsamErr;}
			set{GinIsamErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString v_err_txt
		{
			get{return GinTxtErr;}
			set{GinTxtErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString o_lok_err
		{
			get{return GinLokErr;}
			set{GinLokErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt32 v_chyba
		{
			get{return m_ov_chyba;}
			set{m_ov_chyba.DbValue = value.DbValue;}
		}
# pragma warning restore CS1591
		#endregion

		#region SetInParams methods
		///<summary>Sets input parameters of SP VAS.spg_konpre_skar_01</summary>
		public void SetInParams(GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_mod)
		{
			// The four null checks come before any assignment, so a null argument leaves all
			// fields unchanged. a_log_por_cislo and a_com_mode keep their previous values or get
			// their getter defaults at execution.
			if(a_ixs_spi == null){throw new Telvovio.General.GArgumentNullException("a_ixs_spi");}
			if(a_rok == null){throw new Telvovio.General.GArgumentNullException("a_rok");}
			if(a_rezim == null){throw new Telvovio.General.GArgumentNullException("a_rezim");}
			if(a_mod == null){throw new Telvovio.General.GArgumentNullException("a_mod");}
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
		}


		///<summary>Sets input parameters of SP VAS.spg_konpre_skar_01</summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rok, GInt16 a_rezim, GInt16 a_mod)
		{
			// Sets all six inputs, so neither getter default applies unless an argument's value is
			// itself empty.
			if(a_log_por_cislo == null){throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");}
			if(a_com_mode == null){throw new Telvovio.General.GArgumentNullException("a_com_mode");}
			if(a_ixs_spi == null){throw new Telvovio.General.GArgumentNullException("a_ixs_spi");}
			if(a_rok == null){throw new Telvovio.General.GArgumentNullException("a_rok");}
			if(a_rezim == null){throw new Telvovio.General.GArgumentNullException("a_rezim");}
			if(a_mod == null){throw new Telvovio.General.GArgumentNullException("a_mod");}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
		}
		#endregion

		#region procedure execution methods
		///<summary>Executes SP VAS.spg_konpre_skar_01
		///</summary>
		public void Execute()
		{
			//prepare Sp execution
			SpPrepare(OwnerName, PackageName, ProcedureName);

			//add parameters
			SpDefineInParams(new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rok, a_rezim, a_mod });
			// v_chyba is the sixth output handed to the base class, after the five error values.
			SpDefineOutParams(new Telvovio.General.IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_chyba  });
			//execute Sp
			SpExecute();
			//check result
			CheckSpResult();
		}
		///<summary>Executes the SP; the arguments are ignored</summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments do not reach the call; the log number sent is whatever a_log_por_cislo
			// holds or takes from SessionInfo.
			Execute();
		}
		#endregion

	}
}
