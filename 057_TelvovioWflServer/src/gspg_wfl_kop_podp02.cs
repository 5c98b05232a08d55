namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Diagnostics;
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.Gin.Interface;
    using Telvovio.General.GeneratedBy;

	/**
	 * VAS.SPG_WFL_KOP_PODP02
	 *
	 * Probehne kopie kompletniho elektronickeho uredniho dokumentu a podpisu.
	 */
	[System.Security.SecurityCritical]
	public class gspg_wfl_kop_podp02 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// The SourceColumn strings are the procedure parameter names; only the field names can
		/// change freely.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };	//GINIS: SessionInfo.LogPorCislo
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixp_orig = new GString(12) { SourceColumn = "a_ixp_orig" };
		GString m_oa_ixb_ori = new GString(12) { SourceColumn = "a_ixb_ori" };
		GString m_oa_ixb_kopie = new GString(12) { SourceColumn = "a_ixb_kopie" };
		GString m_oa_ixb_podpis = new GString(12) { SourceColumn = "a_ixb_podpis" };
		GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
		GString m_oa_ixp_cil = new GString(12) { SourceColumn = "a_ixp_cil" };
		GInt16 m_oa_typ_elp = new GInt16() { SourceColumn = "a_typ_elp" };

		/// <summary>
		/// GSP object constructor
		/// </summary>
		/// <param name="db">database object</param>
		public gspg_wfl_kop_podp02(GDatabase db) : base(db)
		{
			// Owner and procedure names are upper case here, unlike the lower case in the form
			// display wrapper.
			this.csOwnerName   = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFL_KOP_PODP02";
		}

		/// <summary>
		/// GSP object constructor
		/// </summary>
		public gspg_wfl_kop_podp02() : this(null)
		{
		}

		///In Parameters
		/// <summary>
		/// Poradove cislo logu (vychozi hodnota ze SessionInfo.LogPorCislo)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The log number is read from the session when it is still null, so an unset value
				// follows the current session.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// This setter replaces the field object itself, unlike SetInParams, which copies
				// DbValue; the new object's SourceColumn then decides the bound name, and a null
				// value makes the next read fail.
				this.m_oa_log_por_cislo = value;
			}
		}
		/// <summary>
		/// Rezim volani (vychozi 0)
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if (this.m_oa_com_mode.IsNull)
				{
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set
			{
				// Assigning the object means the caller's instance is bound directly, so later
				// changes the caller makes to it show up in this call.
				this.m_oa_com_mode = value;
			}
		}
		/// <summary>
		/// Odkaz na identifikator povodniho elUP
		/// </summary>
		public GString a_ixp_orig
		{
			get
			{
				return this.m_oa_ixp_orig;
			}
			set
			{
				// Identifier setters in this class all swap the object rather than copy the value,
				// so the 12-character field created above is dropped.
				this.m_oa_ixp_orig = value;
			}
		}
		/// <summary>
		/// Odkaz na identifikator originalu dokumentu
		/// </summary>
		public GString a_ixb_ori
		{
			get
			{
				return this.m_oa_ixb_ori;
			}
			set
			{
				this.m_oa_ixb_ori = value;
			}
		}
		/// <summary>
		/// Odkaz na identifikator dokumentu – kopie úředního dokumentu
		/// </summary>
		public GString a_ixb_kopie
		{
			get
			{
				return this.m_oa_ixb_kopie;
			}
			set
			{
				this.m_oa_ixb_kopie = value;
			}
		}
		/// <summary>
		/// Odkaz na identifikator dokumentu – podpisu
		/// </summary>
		public GString a_ixb_podpis
		{
			get
			{
				return this.m_oa_ixb_podpis;
			}
			set
			{
				this.m_oa_ixb_podpis = value;
			}
		}
		/// <summary>
		/// Odkaz na indetifikator nove verze podpisu
		/// </summary>
		public GString a_ixs_zmp
		{
			get
			{
				return this.m_oa_ixs_zmp;
			}
			set
			{
				this.m_oa_ixs_zmp = value;
			}
		}
		/// <summary>
		/// Identifikcátor nově vytvořeného elUP
		/// </summary>
		public GString a_ixp_cil
		{
			get
			{
				return this.m_oa_ixp_cil;
			}
			set
			{
				this.m_oa_ixp_cil = value;
			}
		}
		/// <summary>
		/// Typ elP
		/// </summary>
		public GInt16 a_typ_elp
		{
			get
			{
				return this.m_oa_typ_elp;
			}
			set
			{
				this.m_oa_typ_elp = value;
			}
		}
		///Out Parameters
		/// <summary>
		/// chybovy kod
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// These error outputs take the v_ names, but they still read and write the base
				// class error fields.
				return this.GinErrCode;
			}
			set
			{
				// Replacing the base error object here also replaces what CheckSpResult reads
				// after execution.
				this.GinErrCode = value;
			}
		}
		/// <summary>
		/// chyba v SQL
		/// </summary>
		public GInt32 v_sql_err
		{
			get
			{
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr = value;
			}
		}
		/// <summary>
		/// chyba v isamu
		/// </summary>
		public GInt32 v_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr = value;
			}
		}
		/// <summary>
		/// text chyby
		/// </summary>
		public GString v_err_txt
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr = value;
			}
		}
		/// <summary>
		/// lokalni chyba
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				this.GinLokErr = value;
			}
		}
		
		/// <summary>
		/// Set in params
		/// </summary>
		/// <param name="a_ixp_orig">Odkaz na identifikator povodniho elUP</param>
		/// <param name="a_ixb_ori">Odkaz na identifikator originalu dokumentu</param>
		/// <param name="a_ixb_kopie">Odkaz na identifikator dokumentu – kopie úředního dokumentu</param>
		/// <param name="a_ixb_podpis">Odkaz na identifikator dokumentu – podpisu</param>
		/// <param name="a_ixs_zmp">Odkaz na indetifikator nove verze podpisu</param>
		/// <param name="a_ixp_cil">Identifikcátor nově vytvořeného elUP</param>
		/// <param name="a_typ_elp">Typ elP</param>
		public void SetInParams(GString a_ixp_orig, GString a_ixb_ori, GString a_ixb_kopie, GString a_ixb_podpis, GString a_ixs_zmp, GString a_ixp_cil, GInt16 a_typ_elp)
		{
			// All seven arguments are checked for null before anything is stored, so a failed call
			// changes no field.
			if (a_ixp_orig == null)
			{
				throw (new GArgumentNullException("a_ixp_orig"));
			}
			if (a_ixb_ori == null)
			{
				throw (new GArgumentNullException("a_ixb_ori"));
			}
			if (a_ixb_kopie == null)
			{
				throw (new GArgumentNullException("a_ixb_kopie"));
			}
			if (a_ixb_podpis == null)
			{
				throw (new GArgumentNullException("a_ixb_podpis"));
			}
			if (a_ixs_zmp == null)
			{
				throw (new GArgumentNullException("a_ixs_zmp"));
			}
			if (a_ixp_cil == null)
			{
				throw (new GArgumentNullException("a_ixp_cil"));
			}
			if (a_typ_elp == null)
			{
				throw (new GArgumentNullException("a_typ_elp"));
			}
			// Values are copied into the existing fields, keeping their column names and widths.
			this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
			this.m_oa_ixb_ori.DbValue = a_ixb_ori.DbValue;
			this.m_oa_ixb_kopie.DbValue = a_ixb_kopie.DbValue;
			this.m_oa_ixb_podpis.DbValue = a_ixb_podpis.DbValue;
			this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			this.m_oa_ixp_cil.DbValue = a_ixp_cil.DbValue;
			this.m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
		}
		/// <summary>
		/// Set in params
		/// </summary>
		/// <param name="a_log_por_cislo">Poradove cislo logu</param>
		/// <param name="a_com_mode">Rezim volani</param>
		/// <param name="a_ixp_orig">Odkaz na identifikator povodniho elUP</param>
		/// <param name="a_ixb_ori">Odkaz na identifikator originalu dokumentu</param>
		/// <param name="a_ixb_kopie">Odkaz na identifikator dokumentu – kopie úředního dokumentu</param>
		/// <param name="a_ixb_podpis">Odkaz na identifikator dokumentu – podpisu</param>
		/// <param name="a_ixs_zmp">Odkaz na indetifikator nove verze podpisu</param>
		/// <param name="a_ixp_cil">Identifikcátor nově vytvořeného elUP</param>
		/// <param name="a_typ_elp">Typ elP</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_orig, GString a_ixb_ori, GString a_ixb_kopie, GString a_ixb_podpis, GString a_ixs_zmp, GString a_ixp_cil, GInt16 a_typ_elp)
		{
			// Passing the log number and call mode explicitly overrides the session and zero
			// defaults used by the getters.
			if (a_log_por_cislo == null)
			{
				throw (new GArgumentNullException("a_log_por_cislo"));
			}
			if (a_com_mode == null)
			{
				throw (new GArgumentNullException("a_com_mode"));
			}
			if (a_ixp_orig == null)
			{
				throw (new GArgumentNullException("a_ixp_orig"));
			}
			if (a_ixb_ori == null)
			{
				throw (new GArgumentNullException("a_ixb_ori"));
			}
			if (a_ixb_kopie == null)
			{
				throw (new GArgumentNullException("a_ixb_kopie"));
			}
			if (a_ixb_podpis == null)
			{
				throw (new GArgumentNullException("a_ixb_podpis"));
			}
			if (a_ixs_zmp == null)
			{
				throw (new GArgumentNullException("a_ixs_zmp"));
			}
			if (a_ixp_cil == null)
			{
				throw (new GArgumentNullException("a_ixp_cil"));
			}
			if (a_typ_elp == null)
			{
				throw (new GArgumentNullException("a_typ_elp"));
			}
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
			this.m_oa_ixb_ori.DbValue = a_ixb_ori.DbValue;
			this.m_oa_ixb_kopie.DbValue = a_ixb_kopie.DbValue;
			this.m_oa_ixb_podpis.DbValue = a_ixb_podpis.DbValue;
			this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			this.m_oa_ixp_cil.DbValue = a_ixp_cil.DbValue;
			this.m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
		}
		
		/// <summary>
		/// Executes GSP object
		/// </summary>
		public void Execute()
		{
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// The order of the nine in parameters must match the procedure's signature; the
			// getters here also fill the log number and call mode defaults.
			this.SpDefineInParams(new IGDbType[] {    
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixp_orig,
				this.a_ixb_ori,
				this.a_ixb_kopie,
				this.a_ixb_podpis,
				this.a_ixs_zmp,
				this.a_ixp_cil,
				this.a_typ_elp
			});
			// This procedure has no date output; only the five error values come back.
			this.SpDefineOutParams(new IGDbType[] { 
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.o_lok_err
			});
			this.SpExecute();
			// Runs after SpExecute so it sees the error outputs the procedure returned.
			this.CheckSpResult();
		}
		
        /// <summary>
        /// Executes GSP object, ignores AutoLog, AutoEndTrans, LogPorCislo
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, int LogPorCislo)
        {
            // The arguments are ignored and only Execute is run.
            this.Execute();
        }
    }
}
