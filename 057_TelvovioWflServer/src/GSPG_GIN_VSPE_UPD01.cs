/*
 * Wraps one call to the stored procedure SPG_GIN_VSPE_UPD01 under owner VAS, with eleven inputs
 * and only the five error outputs held by the base class. A caller fills inputs through the
 * properties or a SetInParams overload, then calls Execute, which prepares, binds inputs then
 * outputs, runs and checks the result. Two inputs fill themselves when still null at Execute:
 * a_log_por_cislo takes the session's LogPorCislo and a_com_mode takes 0. Mixing setters and
 * SetInParams matters, because setters swap the field object while SetInParams copies DbValue into
 * the existing one.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;


	[System.Security.SecurityCritical]
	public class gspg_gin_vspe_upd01 : GSpgLogicGinBase, GSPGenerator470
	{

		/// <summary>
		/// Starts null. The getter fills it from the session on first read, and that value then
		/// stays for the life of this instance.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Starts null and is sent as 0 unless a caller sets it.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The nine fields from here down are filled only by the caller, with no defaults. Three
		/// are GInt32 or GInt16 rather than strings, so their SetInParams arguments must match
		/// those types.
		/// </summary>
		private GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
		private GString m_oixs_esu_old_p = new GString(12) { SourceColumn = "ixs_esu_old_p" };
		private GString m_oixs_esu_new_p = new GString(12) { SourceColumn = "ixs_esu_new_p" };
		private GInt32 m_opor_zast_p = new GInt32 { SourceColumn = "por_zast_p" };
		private GString m_olic_zast_p = new GString(4) { SourceColumn = "lic_zast_p" };
		private GInt16 m_otyp_vazby_p = new GInt16 { SourceColumn = "typ_vazby_p" };
		private GInt16 m_os_init_esu_p = new GInt16 { SourceColumn = "s_init_esu_p" };
		private GInt16 m_os_vyriz_esu_p = new GInt16 { SourceColumn = "s_vyriz_esu_p" };
		private GString m_oduvod_vazby_p = new GString(12) { SourceColumn = "duvod_vazby_p" };


		/// <summary>
		/// Execute passes these names to SpPrepare through OwnerName, PackageName and
		/// ProcedureName.
		/// </summary>
		public gspg_gin_vspe_upd01(GDatabase db)
			: base(db)
		{ 
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_GIN_VSPE_UPD01";
		}
		
		/// <summary>
		/// Behaves the same as passing a null database to the other constructor.
		/// </summary>
		public gspg_gin_vspe_upd01()
			: this(null)
		{ }


		// IN parameters
		public GInt32 a_log_por_cislo 
		{
			get
			{
                // On a read with no value, this copies the session's LogPorCislo into the existing
                // field object, so Execute sends that number whenever no caller supplied one.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }

                return m_oa_log_por_cislo;
			}
			// Replaces the field object with the caller's instance rather than copying DbValue, so
			// later changes to that instance are what Execute sends.
			set
			{
                m_oa_log_por_cislo = value;
			}

		}
		public GInt16 a_com_mode 
		{
			get
			{
                // Example: with only the nine-argument SetInParams called, this field is null at
                // Execute, so 0 is written here and sent as a_com_mode.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
			}
			set
			{
                m_oa_com_mode = value;
			}

		}
		public GString ixp_p 
		{
			get
			{

                return m_oixp_p;
			}
			// Like the other input setters, this swaps in the caller's object, and a SetInParams
			// call made afterwards writes its DbValue into that same shared object.
			set
			{
                m_oixp_p = value;
			}

		}
		public GString ixs_esu_old_p 
		{
			get
			{

                return m_oixs_esu_old_p;
			}
			set
			{
                m_oixs_esu_old_p = value;
			}

		}
		public GString ixs_esu_new_p 
		{
			get
			{

                return m_oixs_esu_new_p;
			}
			set
			{
                m_oixs_esu_new_p = value;
			}

		}
		public GInt32 por_zast_p 
		{
			get
			{

                return m_opor_zast_p;
			}
			set
			{
                m_opor_zast_p = value;
			}

		}
		public GString lic_zast_p 
		{
			get
			{

                return m_olic_zast_p;
			}
			set
			{
                m_olic_zast_p = value;
			}

		}
		public GInt16 typ_vazby_p 
		{
			get
			{

                return m_otyp_vazby_p;
			}
			set
			{
                m_otyp_vazby_p = value;
			}

		}
		public GInt16 s_init_esu_p 
		{
			get
			{

                return m_os_init_esu_p;
			}
			set
			{
                m_os_init_esu_p = value;
			}

		}
		public GInt16 s_vyriz_esu_p 
		{
			get
			{

                return m_os_vyriz_esu_p;
			}
			set
			{
                m_os_vyriz_esu_p = value;
			}

		}
		public GString duvod_vazby_p 
		{
			get
			{

                return m_oduvod_vazby_p;
			}
			set
			{
                m_oduvod_vazby_p = value;
			}

		}
		// OUT parameters
		public GInt32 o_gor_err
		{
			// Forwards to GinErrCode in the base class, the same as o_sql_err, o_isam_err,
			// o_txt_err and o_lok_err forward to their base properties.
			get
			{
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode = value;
			}

		}
		public GInt32 o_sql_err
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
		public GInt32 o_isam_err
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
		public GString o_txt_err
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
		/// Copies only DbValue into the existing field objects, after checking every argument, so a
		/// null argument throws GArgumentNullException before any field changes. The
		/// a_log_por_cislo and a_com_mode fields are left untouched, so they get their getter
		/// defaults during Execute if still null.
		/// </summary>
		public void SetInParams(GString ixp_p, GString ixs_esu_old_p, GString ixs_esu_new_p, GInt32 por_zast_p, GString lic_zast_p, GInt16 typ_vazby_p, GInt16 s_init_esu_p, GInt16 s_vyriz_esu_p, GString duvod_vazby_p)
		{
			if (ixp_p == null) throw new GArgumentNullException("ixp_p");
			if (ixs_esu_old_p == null) throw new GArgumentNullException("ixs_esu_old_p");
			if (ixs_esu_new_p == null) throw new GArgumentNullException("ixs_esu_new_p");
			if (por_zast_p == null) throw new GArgumentNullException("por_zast_p");
			if (lic_zast_p == null) throw new GArgumentNullException("lic_zast_p");
			if (typ_vazby_p == null) throw new GArgumentNullException("typ_vazby_p");
			if (s_init_esu_p == null) throw new GArgumentNullException("s_init_esu_p");
			if (s_vyriz_esu_p == null) throw new GArgumentNullException("s_vyriz_esu_p");
			if (duvod_vazby_p == null) throw new GArgumentNullException("duvod_vazby_p");

        	
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_oixs_esu_old_p.DbValue = ixs_esu_old_p.DbValue;
			m_oixs_esu_new_p.DbValue = ixs_esu_new_p.DbValue;
			m_opor_zast_p.DbValue = por_zast_p.DbValue;
			m_olic_zast_p.DbValue = lic_zast_p.DbValue;
			m_otyp_vazby_p.DbValue = typ_vazby_p.DbValue;
			m_os_init_esu_p.DbValue = s_init_esu_p.DbValue;
			m_os_vyriz_esu_p.DbValue = s_vyriz_esu_p.DbValue;
			m_oduvod_vazby_p.DbValue = duvod_vazby_p.DbValue;
		}
		/// <summary>
		/// Also copies a_log_por_cislo and a_com_mode. Its argument order matches the order Execute
		/// passes to SpDefineInParams.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixp_p, GString ixs_esu_old_p, GString ixs_esu_new_p, GInt32 por_zast_p, GString lic_zast_p, GInt16 typ_vazby_p, GInt16 s_init_esu_p, GInt16 s_vyriz_esu_p, GString duvod_vazby_p)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (ixp_p == null) throw new GArgumentNullException("ixp_p");
			if (ixs_esu_old_p == null) throw new GArgumentNullException("ixs_esu_old_p");
			if (ixs_esu_new_p == null) throw new GArgumentNullException("ixs_esu_new_p");
			if (por_zast_p == null) throw new GArgumentNullException("por_zast_p");
			if (lic_zast_p == null) throw new GArgumentNullException("lic_zast_p");
			if (typ_vazby_p == null) throw new GArgumentNullException("typ_vazby_p");
			if (s_init_esu_p == null) throw new GArgumentNullException("s_init_esu_p");
			if (s_vyriz_esu_p == null) throw new GArgumentNullException("s_vyriz_esu_p");
			if (duvod_vazby_p == null) throw new GArgumentNullException("duvod_vazby_p");

        	
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_oixs_esu_old_p.DbValue = ixs_esu_old_p.DbValue;
			m_oixs_esu_new_p.DbValue = ixs_esu_new_p.DbValue;
			m_opor_zast_p.DbValue = por_zast_p.DbValue;
			m_olic_zast_p.DbValue = lic_zast_p.DbValue;
			m_otyp_vazby_p.DbValue = typ_vazby_p.DbValue;
			m_os_init_esu_p.DbValue = s_init_esu_p.DbValue;
			m_os_vyriz_esu_p.DbValue = s_vyriz_esu_p.DbValue;
			m_oduvod_vazby_p.DbValue = duvod_vazby_p.DbValue;
		}
		public void Execute()
		{
			// The procedure is prepared before any parameter is bound, and inputs are bound before
			// outputs. Reading the input properties on the next line is what applies the two
			// getter defaults.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			this.SpDefineInParams(a_log_por_cislo, a_com_mode, ixp_p, ixs_esu_old_p, ixs_esu_new_p, por_zast_p, lic_zast_p, typ_vazby_p, s_init_esu_p, s_vyriz_esu_p, duvod_vazby_p);
			// Only the five base-class error values are registered, because this procedure has no
			// outputs of its own.
			this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
			this.SpExecute();
			this.CheckSpResult();
		}

		/// <summary>
		/// Ignores AutoLog, AutoEndTrans and LogPorCislo. The log number sent comes from
		/// a_log_por_cislo, not from the LogPorCislo argument.
		/// </summary>
		[Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
			this.Execute();
		}
		
    }

}
