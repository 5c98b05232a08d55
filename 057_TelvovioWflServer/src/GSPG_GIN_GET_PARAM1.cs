/*
 * Wraps one call to the stored procedure SPG_GIN_GET_PARAM1 under owner VAS. Nine input values sit
 * in G-typed fields tagged with their parameter names. Seven outputs are exposed: five error
 * values live in the base class and the two config strings live here. A caller fills the inputs
 * through the properties or a SetInParams overload, then calls Execute, which prepares the
 * procedure, binds inputs and then outputs, runs it and checks the result. After that the caller
 * reads o_config, o_config_txt and the error properties.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;


	[System.Security.SecurityCritical]
	public class gspg_gin_get_param1 : GSpgLogicGinBase, GSPGenerator470
	{

		/// <summary>
		/// Starts null. The a_log_por_cislo getter fills it from the session on first read, and
		/// that value then stays even if the session value changes later.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Starts null and is sent as 0 unless a caller sets it; see the a_com_mode getter.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_param = new GString(15) { SourceColumn = "a_param" };
		private GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
		private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
		private GString m_oa_ixs_tre = new GString(12) { SourceColumn = "a_ixs_tre" };
		private GString m_oa_ixs_ins = new GString(12) { SourceColumn = "a_ixs_ins" };
		private GString m_oa_ixp_den = new GString(12) { SourceColumn = "a_ixp_den" };
		private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
		/// <summary>
		/// Unlike the five error outputs, this output and o_config_txt are held by this class, and
		/// Execute registers both with SpDefineOutParams after the error values.
		/// </summary>
		private GString m_oo_config = new GString(200) { SourceColumn = "o_config" };
		private GString m_oo_config_txt = new GString(200) { SourceColumn = "o_config_txt" };


		/// <summary>
		/// Execute passes these owner, package and procedure names to SpPrepare through OwnerName,
		/// PackageName and ProcedureName.
		/// </summary>
		public gspg_gin_get_param1(GDatabase db)
			: base(db)
		{ 
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_GIN_GET_PARAM1";
		}
		
		/// <summary>
		/// Behaves the same as passing a null database to the other constructor.
		/// </summary>
		public gspg_gin_get_param1()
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
			// Replaces the field object with the caller's instance rather than copying its
			// DbValue, so whatever that instance holds at Execute time is what gets sent.
			set
			{
                m_oa_log_por_cislo = value;
			}

		}
		public GInt16 a_com_mode 
		{
			get
			{
                // Example: after only the seven-argument SetInParams, this field is still null, so
                // the read inside Execute writes 0 here and the procedure receives a_com_mode = 0.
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
		public GString a_param 
		{
			get
			{

                return m_oa_param;
			}
			set
			{
                m_oa_param = value;
			}

		}
		public GString a_ico 
		{
			get
			{

                return m_oa_ico;
			}
			set
			{
                m_oa_ico = value;
			}

		}
		public GString a_lic 
		{
			get
			{

                return m_oa_lic;
			}
			set
			{
                m_oa_lic = value;
			}

		}
		public GString a_ixs_tre 
		{
			get
			{

                return m_oa_ixs_tre;
			}
			set
			{
                m_oa_ixs_tre = value;
			}

		}
		public GString a_ixs_ins 
		{
			get
			{

                return m_oa_ixs_ins;
			}
			set
			{
                m_oa_ixs_ins = value;
			}

		}
		public GString a_ixp_den 
		{
			get
			{

                return m_oa_ixp_den;
			}
			set
			{
                m_oa_ixp_den = value;
			}

		}
		public GString a_ixs_fun 
		{
			get
			{

                return m_oa_ixs_fun;
			}
			set
			{
                m_oa_ixs_fun = value;
			}

		}
		// OUT parameters
		public GInt32 o_gor_err
		{
			// Forwards to GinErrCode in the base class, so this value is shared with any other
			// reader of that base property.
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
		public GString o_config
		{
			get
			{
				return m_oo_config;
			}
			set
			{
				m_oo_config = value;
			}

		}
		public GString o_config_txt
		{
			get
			{
				return m_oo_config_txt;
			}
			set
			{
				m_oo_config_txt = value;
			}

		}



		/// <summary>
		/// Copies only DbValue into the existing field objects, so the caller's wrappers stay
		/// separate from this instance. Every argument is checked before anything is copied, so a
		/// null argument throws GArgumentNullException with no field changed. The a_log_por_cislo
		/// and a_com_mode fields keep whatever they hold and fall back to their getter defaults
		/// during Execute if still null.
		/// </summary>
		public void SetInParams(GString a_param, GString a_ico, GString a_lic, GString a_ixs_tre, GString a_ixs_ins, GString a_ixp_den, GString a_ixs_fun)
		{
			if (a_param == null) throw new GArgumentNullException("a_param");
			if (a_ico == null) throw new GArgumentNullException("a_ico");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_ixs_tre == null) throw new GArgumentNullException("a_ixs_tre");
			if (a_ixs_ins == null) throw new GArgumentNullException("a_ixs_ins");
			if (a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
			if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");

        	
			m_oa_param.DbValue = a_param.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ixs_tre.DbValue = a_ixs_tre.DbValue;
			m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
		}
		/// <summary>
		/// Also copies a_log_por_cislo and a_com_mode, which the shorter overload leaves to the
		/// getter defaults.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_param, GString a_ico, GString a_lic, GString a_ixs_tre, GString a_ixs_ins, GString a_ixp_den, GString a_ixs_fun)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_param == null) throw new GArgumentNullException("a_param");
			if (a_ico == null) throw new GArgumentNullException("a_ico");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_ixs_tre == null) throw new GArgumentNullException("a_ixs_tre");
			if (a_ixs_ins == null) throw new GArgumentNullException("a_ixs_ins");
			if (a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
			if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");

        	
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_param.DbValue = a_param.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ixs_tre.DbValue = a_ixs_tre.DbValue;
			m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
		}
		public void Execute()
		{
			// The procedure is prepared before any parameter is bound, and inputs are bound before
			// outputs. Reading the input properties here is what applies the two getter defaults.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_param, a_ico, a_lic, a_ixs_tre, a_ixs_ins, a_ixp_den, a_ixs_fun);
			this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_config, o_config_txt);
			this.SpExecute();
			this.CheckSpResult();
		}

		/// <summary>
		/// Ignores AutoLog, AutoEndTrans and LogPorCislo. The log number Execute sends comes from
		/// a_log_por_cislo, not from this LogPorCislo argument.
		/// </summary>
		[Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
			this.Execute();
		}
		
    }

}
