/*
 * Wraps one call of the stored procedure VAS.SPG_INS_OBSSPIS_21. The caller fills sixteen typed
 * input values through the properties or one of the two SetInParams overloads, then calls Execute.
 * Execute hands those values in a fixed order to the base class, runs the procedure and checks its
 * result. Each input lives in a private field created once in the constructor; setters and
 * SetInParams copy only DbValue into it, so the field and its SourceColumn stay the same for the
 * object's lifetime. The five error outputs are not stored here but forwarded to the base class's
 * Gin error values.
 */
using System;
using System.Security;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	///<summary>The GSpg class gspg_ins_obsspis_21 (definition of the SP VAS.spg_ins_obsspis_21).</summary>
	[SecurityCritical]
	public class gspg_ins_obsspis_21 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		#region fields
		// input fields definitions
		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// Every input field is assigned only in the constructor; after that, only its DbValue
		/// changes, through the setters or SetInParams.
		/// </summary>
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixp_spis;
		private Telvovio.General.GInt16 m_oa_typ_spis;
		private Telvovio.General.GDate m_oa_dat_uzav;
		private Telvovio.General.GString m_oa_ixs_spi;
		private Telvovio.General.GString m_oa_ixs_fun_spi;
		private Telvovio.General.GInt16 m_oa_je_xx;
		private Telvovio.General.GInt16 m_oa_stav_pis;
		private Telvovio.General.GInt16 m_oa_s_uzav;
		private Telvovio.General.GString m_oa_ixs_su_od;
		private Telvovio.General.GString m_oa_ixs_zmp_od;
		private Telvovio.General.GInt16 m_oa_priz_zup;
		private Telvovio.General.GString m_oa_ixs_zup;
		private Telvovio.General.GInt16 m_oa_stav_sul;
		private Telvovio.General.GInt32 m_oa_uzav;
		#endregion fields

		#region constructor/destructor
		/// <summary>
		/// db may be null, since the parameterless constructor passes null. Each SourceColumn
		/// string set below equals the name of the property that exposes that field.
		/// </summary>
		public gspg_ins_obsspis_21(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			//input fields initialization
			m_oa_log_por_cislo = new Telvovio.General.GInt32 { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new Telvovio.General.GInt16 { SourceColumn = "a_com_mode" };
			m_oa_ixp_spis = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_spis" };
			m_oa_typ_spis = new Telvovio.General.GInt16 { SourceColumn = "a_typ_spis" };
			m_oa_dat_uzav = new Telvovio.General.GDate { SourceColumn = "a_dat_uzav" };
			m_oa_ixs_spi = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_spi" };
			m_oa_ixs_fun_spi = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_fun_spi" };
			m_oa_je_xx = new Telvovio.General.GInt16 { SourceColumn = "a_je_xx" };
			m_oa_stav_pis = new Telvovio.General.GInt16 { SourceColumn = "a_stav_pis" };
			m_oa_s_uzav = new Telvovio.General.GInt16 { SourceColumn = "a_s_uzav" };
			m_oa_ixs_su_od = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_su_od" };
			m_oa_ixs_zmp_od = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zmp_od" };
			m_oa_priz_zup = new Telvovio.General.GInt16 { SourceColumn = "a_priz_zup" };
			m_oa_ixs_zup = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zup" };
			m_oa_stav_sul = new Telvovio.General.GInt16 { SourceColumn = "a_stav_sul" };
			m_oa_uzav = new Telvovio.General.GInt32 { SourceColumn = "a_uzav" };
			//assignment of definition strings
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_INS_OBSSPIS_21";
			//assignment of the out fields source columns
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		public gspg_ins_obsspis_21() : this(null)
		{}
		#endregion


		#region properties
#pragma warning disable CS1591
		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
			 	  // Execute reads this property, so a log number the caller never set is taken
			 	  // from SessionInfo.LogPorCislo at execution time. Once filled, the field is no
			 	  // longer null, so later executions keep that value even if the session changes.
			 	  if(m_oa_log_por_cislo.IsNull){m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;}
				return m_oa_log_por_cislo;
			}
			// Copies only value.DbValue into the existing field, so the field keeps its own
			// SourceColumn and never takes the caller's.
			set{m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
			 	  // Same lazy default as the log number, but with 0. If a_com_mode was never set,
			 	  // the first Execute sends 0 and the field holds 0 from then on.
			 	  if(m_oa_com_mode.IsNull){m_oa_com_mode.DbValue = 0;}
				return m_oa_com_mode;
			}
			set{m_oa_com_mode.DbValue = value.DbValue;}
		}
		/// <summary>
		/// From here on the getters return the field as it stands with no default, so an input the
		/// caller never set is handed to Execute without a value filled in.
		/// </summary>
		public Telvovio.General.GString a_ixp_spis
		{
			get{return m_oa_ixp_spis;}
			set{m_oa_ixp_spis.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_typ_spis
		{
			get{return m_oa_typ_spis;}
			set{m_oa_typ_spis.DbValue = value.DbValue;}
		}
		public Telvovio.General.GDate a_dat_uzav
		{
			get{return m_oa_dat_uzav;}
			set{m_oa_dat_uzav.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString a_ixs_spi
		{
			get{return m_oa_ixs_spi;}
			set{m_oa_ixs_spi.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString a_ixs_fun_spi
		{
			get{return m_oa_ixs_fun_spi;}
			set{m_oa_ixs_fun_spi.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_je_xx
		{
			get{return m_oa_je_xx;}
			set{m_oa_je_xx.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_stav_pis
		{
			get{return m_oa_stav_pis;}
			set{m_oa_stav_pis.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_s_uzav
		{
			get{return m_oa_s_uzav;}
			set{m_oa_s_uzav.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString a_ixs_su_od
		{
			get{return m_oa_ixs_su_od;}
			set{m_oa_ixs_su_od.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString a_ixs_zmp_od
		{
			get{return m_oa_ixs_zmp_od;}
			set{m_oa_ixs_zmp_od.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_priz_zup
		{
			get{return m_oa_priz_zup;}
			set{m_oa_priz_zup.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString a_ixs_zup
		{
			get{return m_oa_ixs_zup;}
			set{m_oa_ixs_zup.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt16 a_stav_sul
		{
			get{return m_oa_stav_sul;}
			set{m_oa_stav_sul.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt32 a_uzav
		{
			get{return m_oa_uzav;}
			set{m_oa_uzav.DbValue = value.DbValue;}
		}
		// output fields properties
		public Telvovio.General.GInt32 o_err_code
		{
			// Reading and writing act on the base class's GinErrCode, so o_err_code and GinErrCode
			// refer to one and the same value; the other four output properties follow the same
			// pattern.
			get{return GinErrCode;}
			set{GinErrCode.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt32 o_sql_err
		{
			get{return GinSqlErr;}
			set{GinSqlErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GInt32 o_isam_err
		{
			get{return GinIsamErr;}
			set{GinIsamErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString o_err_txt
		{
			get{return GinTxtErr;}
			set{GinTxtErr.DbValue = value.DbValue;}
		}
		public Telvovio.General.GString o_lok_err
		{
			get{return GinLokErr;}
			set{GinLokErr.DbValue = value.DbValue;}
		}
# pragma warning restore CS1591
		#endregion

		#region SetInParams methods
		///<summary>Sets input parameters of SP VAS.spg_ins_obsspis_21</summary>
		public void SetInParams(GString a_ixp_spis, GInt16 a_typ_spis, GDate a_dat_uzav, GString a_ixs_spi, GString a_ixs_fun_spi, GInt16 a_je_xx, GInt16 a_stav_pis, GInt16 a_s_uzav, GString a_ixs_su_od, GString a_ixs_zmp_od, GInt16 a_priz_zup, GString a_ixs_zup, GInt16 a_stav_sul, GInt32 a_uzav)
		{
			// All fourteen null checks run before any assignment, so a null argument throws
			// GArgumentNullException naming that parameter and leaves every field as it was. This
			// overload does not touch a_log_por_cislo or a_com_mode, so they keep an earlier value
			// or receive the session and 0 defaults from their getters when Execute runs.
			if(a_ixp_spis == null){throw new Telvovio.General.GArgumentNullException("a_ixp_spis");}
			if(a_typ_spis == null){throw new Telvovio.General.GArgumentNullException("a_typ_spis");}
			if(a_dat_uzav == null){throw new Telvovio.General.GArgumentNullException("a_dat_uzav");}
			if(a_ixs_spi == null){throw new Telvovio.General.GArgumentNullException("a_ixs_spi");}
			if(a_ixs_fun_spi == null){throw new Telvovio.General.GArgumentNullException("a_ixs_fun_spi");}
			if(a_je_xx == null){throw new Telvovio.General.GArgumentNullException("a_je_xx");}
			if(a_stav_pis == null){throw new Telvovio.General.GArgumentNullException("a_stav_pis");}
			if(a_s_uzav == null){throw new Telvovio.General.GArgumentNullException("a_s_uzav");}
			if(a_ixs_su_od == null){throw new Telvovio.General.GArgumentNullException("a_ixs_su_od");}
			if(a_ixs_zmp_od == null){throw new Telvovio.General.GArgumentNullException("a_ixs_zmp_od");}
			if(a_priz_zup == null){throw new Telvovio.General.GArgumentNullException("a_priz_zup");}
			if(a_ixs_zup == null){throw new Telvovio.General.GArgumentNullException("a_ixs_zup");}
			if(a_stav_sul == null){throw new Telvovio.General.GArgumentNullException("a_stav_sul");}
			if(a_uzav == null){throw new Telvovio.General.GArgumentNullException("a_uzav");}
			// Only DbValue is copied, so each field keeps the SourceColumn given in the
			// constructor rather than the argument's.
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
			m_oa_typ_spis.DbValue = a_typ_spis.DbValue;
			m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
			m_oa_je_xx.DbValue = a_je_xx.DbValue;
			m_oa_stav_pis.DbValue = a_stav_pis.DbValue;
			m_oa_s_uzav.DbValue = a_s_uzav.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
			m_oa_priz_zup.DbValue = a_priz_zup.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_stav_sul.DbValue = a_stav_sul.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}


		///<summary>Sets input parameters of SP VAS.spg_ins_obsspis_21</summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_spis, GInt16 a_typ_spis, GDate a_dat_uzav, GString a_ixs_spi, GString a_ixs_fun_spi, GInt16 a_je_xx, GInt16 a_stav_pis, GInt16 a_s_uzav, GString a_ixs_su_od, GString a_ixs_zmp_od, GInt16 a_priz_zup, GString a_ixs_zup, GInt16 a_stav_sul, GInt32 a_uzav)
		{
			// Sets all sixteen inputs, including the two whose getters otherwise supply defaults.
			// Again, every null check comes before the first assignment, so a failure changes
			// nothing.
			if(a_log_por_cislo == null){throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");}
			if(a_com_mode == null){throw new Telvovio.General.GArgumentNullException("a_com_mode");}
			if(a_ixp_spis == null){throw new Telvovio.General.GArgumentNullException("a_ixp_spis");}
			if(a_typ_spis == null){throw new Telvovio.General.GArgumentNullException("a_typ_spis");}
			if(a_dat_uzav == null){throw new Telvovio.General.GArgumentNullException("a_dat_uzav");}
			if(a_ixs_spi == null){throw new Telvovio.General.GArgumentNullException("a_ixs_spi");}
			if(a_ixs_fun_spi == null){throw new Telvovio.General.GArgumentNullException("a_ixs_fun_spi");}
			if(a_je_xx == null){throw new Telvovio.General.GArgumentNullException("a_je_xx");}
			if(a_stav_pis == null){throw new Telvovio.General.GArgumentNullException("a_stav_pis");}
			if(a_s_uzav == null){throw new Telvovio.General.GArgumentNullException("a_s_uzav");}
			if(a_ixs_su_od == null){throw new Telvovio.General.GArgumentNullException("a_ixs_su_od");}
			if(a_ixs_zmp_od == null){throw new Telvovio.General.GArgumentNullException("a_ixs_zmp_od");}
			if(a_priz_zup == null){throw new Telvovio.General.GArgumentNullException("a_priz_zup");}
			if(a_ixs_zup == null){throw new Telvovio.General.GArgumentNullException("a_ixs_zup");}
			if(a_stav_sul == null){throw new Telvovio.General.GArgumentNullException("a_stav_sul");}
			if(a_uzav == null){throw new Telvovio.General.GArgumentNullException("a_uzav");}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
			m_oa_typ_spis.DbValue = a_typ_spis.DbValue;
			m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
			m_oa_je_xx.DbValue = a_je_xx.DbValue;
			m_oa_stav_pis.DbValue = a_stav_pis.DbValue;
			m_oa_s_uzav.DbValue = a_s_uzav.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
			m_oa_priz_zup.DbValue = a_priz_zup.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_stav_sul.DbValue = a_stav_sul.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		#endregion

		#region procedure execution methods
		///<summary>Executes SP VAS.spg_ins_obsspis_21
		///</summary>
		public void Execute()
		{
			//prepare Sp execution
			SpPrepare(OwnerName, PackageName, ProcedureName);

			//add parameters
			SpDefineInParams(new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_spis, a_typ_spis, a_dat_uzav, a_ixs_spi, a_ixs_fun_spi, a_je_xx, a_stav_pis, a_s_uzav, a_ixs_su_od, a_ixs_zmp_od, a_priz_zup, a_ixs_zup, a_stav_sul, a_uzav });
			// The input array is built from the properties, not the fields, which is what applies
			// the log number and com mode defaults. The position of each item is the order in
			// which values reach the base class, so a new parameter has to be placed here as well
			// as in the fields, the constructor and both SetInParams overloads.
			SpDefineOutParams(new Telvovio.General.IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err  });
			//execute Sp
			SpExecute();
			//check result
			CheckSpResult();
		}
		///<summary>Executes the SP; the arguments are ignored</summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// None of the three arguments reach the call: the log number sent is whatever
			// a_log_por_cislo holds, either set by the caller or taken from SessionInfo.
			Execute();
		}
		#endregion

	}
}
