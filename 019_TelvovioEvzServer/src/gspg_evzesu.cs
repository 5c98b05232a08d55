namespace Telvovio.Evz.Server {
	using System;
	using Telvovio.General;
	using Telvovio.Support.Database;

	/// <summary>
	/// Stored procedure class 'gspg_evzesu'
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_evzesu : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {

		/// <summary>
		/// correlation id for logging
		/// </summary>
		private GInt32 m_oa_log_por_cislo;   

		/// <summary>
		/// row no.
		/// </summary>
		private GInt16 m_oa_com_mode;   

		/// <summary>
		/// xml escrow string
		/// </summary>
		private GString m_oixs_pri_p;   

		/// <summary>
		/// document no.
		/// </summary>
		private GInt32 m_ocis_por_p;   

		/// <summary>
		/// xml deposit string
		/// </summary>
		private GString m_oixs_esu_p;   

		/// <summary>
		/// 1-valuable shipment is proceeding
		/// </summary>
		private GInt16 m_os_jis_p;   

		/// <summary>
		/// delivery date
		/// </summary>
		private GDate m_odat_jis_p;   

		/// <summary>
		/// 1-deposit
		/// </summary>
		private GInt16 m_os_ess_p;   

		/// <summary>
		/// delivery booking date
		/// </summary>
		private GDate m_odat_vyz_p;   

		/// <summary>
		/// delivery format date
		/// </summary>
		private GDate m_odat_pre_nab_p;   

		/// <summary>
		/// delivery reg.no
		/// </summary>
		private GInt16 m_opor_cis_nab_p;   

		/// <summary>
		/// fehcting list print date
		/// </summary>
		private GDate m_odat_vys_p;   

		/// <summary>
		/// status of escrow/deposit		0=prj                           1=odmitnuta                     9=odstranena                    91=pozastavena                  10=schvalena                    11=v praci                      20=realizovana                  21=vracena										//provedla zapsat v session_info
		/// </summary>
		private GInt16 m_oevz_stav_p;   

		/// <summary>
		/// organizacni jednotka BU
		/// </summary>
		private GString m_obu_ci_p;   

		/// <summary>
		/// skladove cislo
		/// </summary>
		private GString m_osk_ci_p;   

		/// <summary>
		/// name of delevery person
		/// </summary>
		private GString m_olic_zast_p;   

		/// <summary>
		/// delivery person no.
		/// </summary>
		private GInt16 m_opor_zast_p;   

		/// <summary>
		/// xml report with deason why doc is not allowed
		/// </summary>
		private GString m_oixp_nab_p;   

		/// <summary>
		/// delivery pr/vv/vk
		/// </summary>
		private GString m_opr_forma_p;   

		/// <summary>
		/// valuable commodity
		/// </summary>
		private GDecimal m_oc_nav_p;   

		/// <summary>
		/// delivery by special means - priority to date
		/// </summary>
		private GDateTime m_odat_lhu_pod_p;   

		/// <summary>
		/// delivery by special means - place
		/// </summary>
		private GString m_omisto_pod_p;   

		/// <summary>
		/// delivery by special means - priority by busines unit
		/// </summary>
		private GInt16 m_ozpu_pod_p;   

		/// <summary>
		/// doc for availability 1/0
		/// </summary>
		private GInt16 m_odis_zad_p;   

		/// <summary>
		/// xml with request
		/// </summary>
		private GString m_ovs_dzd_p;   

		/// <summary>
		/// xml sbs item list
		/// </summary>
		private GString m_oss_dzd_p;   

		/// <summary>
		/// 1-send by citopost, 2-receive by citopost
		/// </summary>
		private GInt16 m_odan_typ_p;   

		/// <summary>
		/// valuable commodity w/o tax
		/// </summary>
		private GDecimal m_oc_nav_bez_p;   

		/// <summary>
		/// This is the serial number returned by the procedure. It is an output only and is never
		/// sent as an input.
		/// </summary>
		private GInt32 m_oser_cis;   

		/// <summary>
		/// Each parameter field is created once here and keeps its identity for the life of the
		/// instance. Setters and SetInParams replace only the value inside it, so references handed
		/// out by the getters stay live.
		/// </summary>
		public gspg_evzesu( GDatabase db ) : base( db ) {
			
			// add output parameters
			m_oa_log_por_cislo = new GInt32();
			// The SourceColumn names tie each field to its procedure parameter by name. Renaming a
			// field leaves the binding intact, but changing these strings does not.
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			
			// The numbers passed to GString are the declared lengths of the string parameters.
			// This one, 12, is shared by all the XML handle parameters.
			m_oixs_pri_p = new GString(12);
			m_oixs_pri_p.SourceColumn = "ixs_pri_p";
			
			m_ocis_por_p = new GInt32();
			m_ocis_por_p.SourceColumn = "cis_por_p";
			
			m_oixs_esu_p = new GString(12);
			m_oixs_esu_p.SourceColumn = "ixs_esu_p";
			
			m_os_jis_p = new GInt16();
			m_os_jis_p.SourceColumn = "s_jis_p";
			
			m_odat_jis_p = new GDate();
			m_odat_jis_p.SourceColumn = "dat_jis_p";
			
			m_os_ess_p = new GInt16();
			m_os_ess_p.SourceColumn = "s_ess_p";
			
			m_odat_vyz_p = new GDate();
			m_odat_vyz_p.SourceColumn = "dat_vyz_p";
			
			m_odat_pre_nab_p = new GDate();
			m_odat_pre_nab_p.SourceColumn = "dat_pre_nab_p";
			
			m_opor_cis_nab_p = new GInt16();
			m_opor_cis_nab_p.SourceColumn = "por_cis_nab_p";
			
			m_odat_vys_p = new GDate();
			m_odat_vys_p.SourceColumn = "dat_vys_p";
			
			m_oevz_stav_p = new GInt16();
			m_oevz_stav_p.SourceColumn = "evz_stav_p";
			
			m_obu_ci_p = new GString(34);
			m_obu_ci_p.SourceColumn = "bu_ci_p";
			
			m_osk_ci_p = new GString(11);
			m_osk_ci_p.SourceColumn = "sk_ci_p";
			
			m_olic_zast_p = new GString(4);
			m_olic_zast_p.SourceColumn = "lic_zast_p";
			
			m_opor_zast_p = new GInt16();
			m_opor_zast_p.SourceColumn = "por_zast_p";
			
			m_oixp_nab_p = new GString(12);
			m_oixp_nab_p.SourceColumn = "ixp_nab_p";
			
			m_opr_forma_p = new GString(3);
			m_opr_forma_p.SourceColumn = "pr_forma_p";
			
			m_oc_nav_p = new GDecimal();
			m_oc_nav_p.SourceColumn = "c_nav_p";
			
			m_odat_lhu_pod_p = new GDateTime();
			m_odat_lhu_pod_p.SourceColumn = "dat_lhu_pod_p";
			
			// The place text gets the widest field, 150.
			m_omisto_pod_p = new GString(150);
			m_omisto_pod_p.SourceColumn = "misto_pod_p";
			
			m_ozpu_pod_p = new GInt16();
			m_ozpu_pod_p.SourceColumn = "zpu_pod_p";
			
			m_odis_zad_p = new GInt16();
			m_odis_zad_p.SourceColumn = "dis_zad_p";
			
			m_ovs_dzd_p = new GString(12);
			m_ovs_dzd_p.SourceColumn = "vs_dzd_p";
			
			m_oss_dzd_p = new GString(12);
			m_oss_dzd_p.SourceColumn = "ss_dzd_p";
			
			m_odan_typ_p = new GInt16();
			m_odan_typ_p.SourceColumn = "dan_typ_p";
			
			m_oc_nav_bez_p = new GDecimal();
			m_oc_nav_bez_p.SourceColumn = "c_nav_bez_p";
			
			m_oser_cis = new GInt32();
			m_oser_cis.SourceColumn = "ser_cis";
			
			// set owner & procedure info 
			csOwnerName = "VAS";
			// The package name is left empty, so the procedure is addressed only by owner and
			// name.
			csPackageName = "";
			csProcedureName = "SPG_EVZESU";
			
			// set converters and sources
			GinErrCode.SourceColumn = "err_code";
			GinSqlErr.SourceColumn = "sql_err";
			GinIsamErr.SourceColumn = "isam_err";
			GinTxtErr.SourceColumn = "txt_err";
			GinLokErr.SourceColumn = "lok_err";
		} //constructor
		
		/// <summary>
		/// With no database passed, the base class receives null, so a database has to be supplied
		/// some other way before Execute can work.
		/// </summary>
		public gspg_evzesu() : this(null) {
		} //constructor
		
		/// <summary>
		/// correlation id for logging
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				// The session value is used only while this field is still null. Any value set
				// explicitly, through the setter or the long SetInParams overload, wins. Once
				// read, the session value stays in the field, so later session changes are not
				// picked up by this instance.
				if (m_oa_log_por_cislo.IsNull) {
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				} // if

				return m_oa_log_por_cislo;
			} // get

			set {
				m_oa_log_por_cislo.DbValue = value.DbValue;
			} // set
		} //a_log_por_cislo
		
		/// <summary>
		/// row no.
		/// Default value set after construction: 0 
		/// </summary>
		public GInt16 a_com_mode {
			get {
				// A null mode is replaced by 0 on first read and then kept. A value set
				// explicitly, including through the long SetInParams overload, is never
				// overwritten here.
				if (m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0;
				} // if

				return m_oa_com_mode;
			} // get

			set {
				m_oa_com_mode.DbValue = value.DbValue;
			} // set
		} //a_com_mode
		
		/// <summary>
		/// xml escrow string
		/// </summary>
		public GString ixs_pri_p {
			// The getter returns the internal field object itself, not a copy. Changing the
			// returned object changes what Execute will send.
			get {
				return m_oixs_pri_p;
			} // get

			// The setter copies only the value, so the field object keeps its identity. Passing a
			// null wrapper throws a NullReferenceException here, unlike SetInParams, which throws
			// its own exception naming the argument.
			set {
				m_oixs_pri_p.DbValue = value.DbValue;
			} // set
		} //ixs_pri_p
		
		/// <summary>
		/// document no.
		/// </summary>
		public GInt32 cis_por_p {
			get {
				return m_ocis_por_p;
			} // get

			set {
				m_ocis_por_p.DbValue = value.DbValue;
			} // set
		} //cis_por_p
		
		/// <summary>
		/// xml deposit string
		/// </summary>
		public GString ixs_esu_p {
			get {
				return m_oixs_esu_p;
			} // get

			set {
				m_oixs_esu_p.DbValue = value.DbValue;
			} // set
		} //ixs_esu_p
		
		/// <summary>
		/// 1-valuable shipment is proceeding
		/// </summary>
		public GInt16 s_jis_p {
			get {
				return m_os_jis_p;
			} // get

			set {
				m_os_jis_p.DbValue = value.DbValue;
			} // set
		} //s_jis_p
		
		/// <summary>
		/// delivery date
		/// </summary>
		public GDate dat_jis_p {
			get {
				return m_odat_jis_p;
			} // get

			set {
				m_odat_jis_p.DbValue = value.DbValue;
			} // set
		} //dat_jis_p
		
		/// <summary>
		/// 1-deposit
		/// </summary>
		public GInt16 s_ess_p {
			get {
				return m_os_ess_p;
			} // get

			set {
				m_os_ess_p.DbValue = value.DbValue;
			} // set
		} //s_ess_p
		
		/// <summary>
		/// delivery booking date
		/// </summary>
		public GDate dat_vyz_p {
			get {
				return m_odat_vyz_p;
			} // get

			set {
				m_odat_vyz_p.DbValue = value.DbValue;
			} // set
		} //dat_vyz_p
		
		/// <summary>
		/// delivery format date
		/// </summary>
		public GDate dat_pre_nab_p {
			get {
				return m_odat_pre_nab_p;
			} // get

			set {
				m_odat_pre_nab_p.DbValue = value.DbValue;
			} // set
		} //dat_pre_nab_p
		
		/// <summary>
		/// delivery reg.no
		/// </summary>
		public GInt16 por_cis_nab_p {
			get {
				return m_opor_cis_nab_p;
			} // get

			set {
				m_opor_cis_nab_p.DbValue = value.DbValue;
			} // set
		} //por_cis_nab_p
		
		/// <summary>
		/// fehcting list print date
		/// </summary>
		public GDate dat_vys_p {
			get {
				return m_odat_vys_p;
			} // get

			set {
				m_odat_vys_p.DbValue = value.DbValue;
			} // set
		} //dat_vys_p
		
		/// <summary>
		/// status of escrow/deposit
		/// 
		/// 0=prj
		/// 1=odmitnuta
		/// 9=odstranena
		/// 91=pozastavena
		/// 10=schvalena
		/// 11=v praci
		/// 20=realizovana
		/// 21=vracena
		/// 
		/// //provedla zapsat v session_info
		/// 
		/// 
		/// </summary>
		public GInt16 evz_stav_p {
			get {
				return m_oevz_stav_p;
			} // get

			set {
				m_oevz_stav_p.DbValue = value.DbValue;
			} // set
		} //evz_stav_p
		
		/// <summary>
		/// organizacni jednotka BU
		/// </summary>
		public GString bu_ci_p {
			get {
				return m_obu_ci_p;
			} // get

			set {
				m_obu_ci_p.DbValue = value.DbValue;
			} // set
		} //bu_ci_p
		
		/// <summary>
		/// skladove cislo
		/// </summary>
		public GString sk_ci_p {
			get {
				return m_osk_ci_p;
			} // get

			set {
				m_osk_ci_p.DbValue = value.DbValue;
			} // set
		} //sk_ci_p
		
		/// <summary>
		/// name of delevery person
		/// </summary>
		public GString lic_zast_p {
			get {
				return m_olic_zast_p;
			} // get

			set {
				m_olic_zast_p.DbValue = value.DbValue;
			} // set
		} //lic_zast_p
		
		/// <summary>
		/// delivery person no.
		/// </summary>
		public GInt16 por_zast_p {
			get {
				return m_opor_zast_p;
			} // get

			set {
				m_opor_zast_p.DbValue = value.DbValue;
			} // set
		} //por_zast_p
		
		/// <summary>
		/// xml report with deason why doc is not allowed
		/// </summary>
		public GString ixp_nab_p {
			get {
				return m_oixp_nab_p;
			} // get

			set {
				m_oixp_nab_p.DbValue = value.DbValue;
			} // set
		} //ixp_nab_p
		
		/// <summary>
		/// delivery pr/vv/vk
		/// </summary>
		public GString pr_forma_p {
			get {
				return m_opr_forma_p;
			} // get

			set {
				m_opr_forma_p.DbValue = value.DbValue;
			} // set
		} //pr_forma_p
		
		/// <summary>
		/// valuable commodity
		/// </summary>
		public GDecimal c_nav_p {
			get {
				return m_oc_nav_p;
			} // get

			set {
				m_oc_nav_p.DbValue = value.DbValue;
			} // set
		} //c_nav_p
		
		/// <summary>
		/// delivery by special means - priority to date
		/// </summary>
		public GDateTime dat_lhu_pod_p {
			get {
				return m_odat_lhu_pod_p;
			} // get

			set {
				m_odat_lhu_pod_p.DbValue = value.DbValue;
			} // set
		} //dat_lhu_pod_p
		
		/// <summary>
		/// delivery by special means - place
		/// </summary>
		public GString misto_pod_p {
			get {
				return m_omisto_pod_p;
			} // get

			set {
				m_omisto_pod_p.DbValue = value.DbValue;
			} // set
		} //misto_pod_p
		
		/// <summary>
		/// delivery by special means - priority by busines unit
		/// </summary>
		public GInt16 zpu_pod_p {
			get {
				return m_ozpu_pod_p;
			} // get

			set {
				m_ozpu_pod_p.DbValue = value.DbValue;
			} // set
		} //zpu_pod_p
		
		/// <summary>
		/// doc for availability 1/0
		/// </summary>
		public GInt16 dis_zad_p {
			get {
				return m_odis_zad_p;
			} // get

			set {
				m_odis_zad_p.DbValue = value.DbValue;
			} // set
		} //dis_zad_p
		
		/// <summary>
		/// xml with request
		/// </summary>
		public GString vs_dzd_p {
			get {
				return m_ovs_dzd_p;
			} // get

			set {
				m_ovs_dzd_p.DbValue = value.DbValue;
			} // set
		} //vs_dzd_p
		
		/// <summary>
		/// xml sbs item list
		/// </summary>
		public GString ss_dzd_p {
			get {
				return m_oss_dzd_p;
			} // get

			set {
				m_oss_dzd_p.DbValue = value.DbValue;
			} // set
		} //ss_dzd_p
		
		/// <summary>
		/// 1-send by citopost, 2-receive by citopost
		/// </summary>
		public GInt16 dan_typ_p {
			get {
				return m_odan_typ_p;
			} // get

			set {
				m_odan_typ_p.DbValue = value.DbValue;
			} // set
		} //dan_typ_p
		
		/// <summary>
		/// valuable commodity w/o tax
		/// </summary>
		public GDecimal c_nav_bez_p {
			get {
				return m_oc_nav_bez_p;
			} // get

			set {
				m_oc_nav_bez_p.DbValue = value.DbValue;
			} // set
		} //c_nav_bez_p
		
		/// <summary>
		/// err.no
		/// </summary>
		public GInt32 err_code {
			get {
				// This exposes the base class error field directly. Its value is what the
				// procedure wrote back, or whatever was there before Execute ran.
				return GinErrCode;
			} // get

			set {
				GinErrCode.DbValue = value.DbValue;
			} // set
		} //err_code
		
		/// <summary>
		/// sql err.no
		/// </summary>
		public GInt32 sql_err {
			get {
				return GinSqlErr;
			} // get

			set {
				GinSqlErr.DbValue = value.DbValue;
			} // set
		} //sql_err
		
		/// <summary>
		/// isam err.no
		/// </summary>
		public GInt32 isam_err {
			get {
				return GinIsamErr;
			} // get

			set {
				GinIsamErr.DbValue = value.DbValue;
			} // set
		} //isam_err
		
		/// <summary>
		/// err.info
		/// </summary>
		public GString txt_err {
			get {
				return GinTxtErr;
			} // get

			set {
				GinTxtErr.DbValue = value.DbValue;
			} // set
		} //txt_err
		
		/// <summary>
		/// err.src
		/// </summary>
		public GString lok_err {
			get {
				return GinLokErr;
			} // get

			set {
				GinLokErr.DbValue = value.DbValue;
			} // set
		} //lok_err

		/// <summary>
		/// SN
		/// </summary>
		public GInt32 ser_cis {
			get {
				// The serial number is filled only by a successful execute. Before that it holds
				// whatever was last set on it.
				return m_oser_cis;
			} // get

			set {
				m_oser_cis.DbValue = value.DbValue;
			} // set
		} //ser_cis

		/// <summary>
		/// Set input parameters
		/// </summary>
		public void SetInParams(GString ixs_pri_p, GInt32 cis_por_p, GString ixs_esu_p, GInt16 s_jis_p, GDate dat_jis_p, GInt16 s_ess_p, GDate dat_vyz_p, GDate dat_pre_nab_p, GInt16 por_cis_nab_p, GDate dat_vys_p, GInt16 evz_stav_p, GString bu_ci_p, GString sk_ci_p, GString lic_zast_p, GInt16 por_zast_p, GString ixp_nab_p, GString pr_forma_p, GDecimal c_nav_p, GDateTime dat_lhu_pod_p, GString misto_pod_p, GInt16 zpu_pod_p, GInt16 dis_zad_p, GString vs_dzd_p, GString ss_dzd_p, GInt16 dan_typ_p, GDecimal c_nav_bez_p) {
			// Every argument is checked before any field is assigned. A single null argument
			// therefore throws without changing any stored value. The check only rejects a missing
			// wrapper object; a wrapper that holds a database null passes and is sent as null.
			if( ixs_pri_p == null  ) throw new Telvovio.General.GArgumentNullException("ixs_pri_p");

			if( cis_por_p == null  ) throw new Telvovio.General.GArgumentNullException("cis_por_p");

			if( ixs_esu_p == null  ) throw new Telvovio.General.GArgumentNullException("ixs_esu_p");

			if( s_jis_p == null  ) throw new Telvovio.General.GArgumentNullException("s_jis_p");

			if( dat_jis_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_jis_p");

			if( s_ess_p == null  ) throw new Telvovio.General.GArgumentNullException("s_ess_p");

			if( dat_vyz_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_vyz_p");

			if( dat_pre_nab_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_pre_nab_p");

			if( por_cis_nab_p == null  ) throw new Telvovio.General.GArgumentNullException("por_cis_nab_p");

			if( dat_vys_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_vys_p");

			if( evz_stav_p == null  ) throw new Telvovio.General.GArgumentNullException("evz_stav_p");

			if( bu_ci_p == null  ) throw new Telvovio.General.GArgumentNullException("bu_ci_p");

			if( sk_ci_p == null  ) throw new Telvovio.General.GArgumentNullException("sk_ci_p");

			if( lic_zast_p == null  ) throw new Telvovio.General.GArgumentNullException("lic_zast_p");

			if( por_zast_p == null  ) throw new Telvovio.General.GArgumentNullException("por_zast_p");

			if( ixp_nab_p == null  ) throw new Telvovio.General.GArgumentNullException("ixp_nab_p");

			if( pr_forma_p == null  ) throw new Telvovio.General.GArgumentNullException("pr_forma_p");

			if( c_nav_p == null  ) throw new Telvovio.General.GArgumentNullException("c_nav_p");

			if( dat_lhu_pod_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_lhu_pod_p");

			if( misto_pod_p == null  ) throw new Telvovio.General.GArgumentNullException("misto_pod_p");

			if( zpu_pod_p == null  ) throw new Telvovio.General.GArgumentNullException("zpu_pod_p");

			if( dis_zad_p == null  ) throw new Telvovio.General.GArgumentNullException("dis_zad_p");

			if( vs_dzd_p == null  ) throw new Telvovio.General.GArgumentNullException("vs_dzd_p");

			if( ss_dzd_p == null  ) throw new Telvovio.General.GArgumentNullException("ss_dzd_p");

			if( dan_typ_p == null  ) throw new Telvovio.General.GArgumentNullException("dan_typ_p");

			if( c_nav_bez_p == null  ) throw new Telvovio.General.GArgumentNullException("c_nav_bez_p");

			// Only the value is copied into this instance's own field objects, never the caller's
			// wrapper. Later changes to the caller's objects do not affect what is sent. The
			// correlation id and mode are left as they are, so their defaults still apply at
			// Execute.
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ocis_por_p.DbValue = cis_por_p.DbValue;
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_os_jis_p.DbValue = s_jis_p.DbValue;
			m_odat_jis_p.DbValue = dat_jis_p.DbValue;
			m_os_ess_p.DbValue = s_ess_p.DbValue;
			m_odat_vyz_p.DbValue = dat_vyz_p.DbValue;
			m_odat_pre_nab_p.DbValue = dat_pre_nab_p.DbValue;
			m_opor_cis_nab_p.DbValue = por_cis_nab_p.DbValue;
			m_odat_vys_p.DbValue = dat_vys_p.DbValue;
			m_oevz_stav_p.DbValue = evz_stav_p.DbValue;
			m_obu_ci_p.DbValue = bu_ci_p.DbValue;
			m_osk_ci_p.DbValue = sk_ci_p.DbValue;
			m_olic_zast_p.DbValue = lic_zast_p.DbValue;
			m_opor_zast_p.DbValue = por_zast_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_opr_forma_p.DbValue = pr_forma_p.DbValue;
			m_oc_nav_p.DbValue = c_nav_p.DbValue;
			m_odat_lhu_pod_p.DbValue = dat_lhu_pod_p.DbValue;
			m_omisto_pod_p.DbValue = misto_pod_p.DbValue;
			m_ozpu_pod_p.DbValue = zpu_pod_p.DbValue;
			m_odis_zad_p.DbValue = dis_zad_p.DbValue;
			m_ovs_dzd_p.DbValue = vs_dzd_p.DbValue;
			m_oss_dzd_p.DbValue = ss_dzd_p.DbValue;
			m_odan_typ_p.DbValue = dan_typ_p.DbValue;
			m_oc_nav_bez_p.DbValue = c_nav_bez_p.DbValue;
		} // SetInParams


		/// <summary>
		/// Set input parameters
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixs_pri_p, GInt32 cis_por_p, GString ixs_esu_p, GInt16 s_jis_p, GDate dat_jis_p, GInt16 s_ess_p, GDate dat_vyz_p, GDate dat_pre_nab_p, GInt16 por_cis_nab_p, GDate dat_vys_p, GInt16 evz_stav_p, GString bu_ci_p, GString sk_ci_p, GString lic_zast_p, GInt16 por_zast_p, GString ixp_nab_p, GString pr_forma_p, GDecimal c_nav_p, GDateTime dat_lhu_pod_p, GString misto_pod_p, GInt16 zpu_pod_p, GInt16 dis_zad_p, GString vs_dzd_p, GString ss_dzd_p, GInt16 dan_typ_p, GDecimal c_nav_bez_p) {
			// This overload also sets the correlation id and the mode. A non-null wrapper replaces
			// the session or zero default, even when it holds a database null, because the getters
			// only fill in a value while the field itself is null.
			if( a_log_por_cislo == null  ) throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");

			if( a_com_mode == null  ) throw new Telvovio.General.GArgumentNullException("a_com_mode");

			if( ixs_pri_p == null  ) throw new Telvovio.General.GArgumentNullException("ixs_pri_p");

			if( cis_por_p == null  ) throw new Telvovio.General.GArgumentNullException("cis_por_p");

			if( ixs_esu_p == null  ) throw new Telvovio.General.GArgumentNullException("ixs_esu_p");

			if( s_jis_p == null  ) throw new Telvovio.General.GArgumentNullException("s_jis_p");

			if( dat_jis_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_jis_p");

			if( s_ess_p == null  ) throw new Telvovio.General.GArgumentNullException("s_ess_p");

			if( dat_vyz_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_vyz_p");

			if( dat_pre_nab_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_pre_nab_p");

			if( por_cis_nab_p == null  ) throw new Telvovio.General.GArgumentNullException("por_cis_nab_p");

			if( dat_vys_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_vys_p");

			if( evz_stav_p == null  ) throw new Telvovio.General.GArgumentNullException("evz_stav_p");

			if( bu_ci_p == null  ) throw new Telvovio.General.GArgumentNullException("bu_ci_p");

			if( sk_ci_p == null  ) throw new Telvovio.General.GArgumentNullException("sk_ci_p");

			if( lic_zast_p == null  ) throw new Telvovio.General.GArgumentNullException("lic_zast_p");

			if( por_zast_p == null  ) throw new Telvovio.General.GArgumentNullException("por_zast_p");

			if( ixp_nab_p == null  ) throw new Telvovio.General.GArgumentNullException("ixp_nab_p");

			if( pr_forma_p == null  ) throw new Telvovio.General.GArgumentNullException("pr_forma_p");

			if( c_nav_p == null  ) throw new Telvovio.General.GArgumentNullException("c_nav_p");

			if( dat_lhu_pod_p == null  ) throw new Telvovio.General.GArgumentNullException("dat_lhu_pod_p");

			if( misto_pod_p == null  ) throw new Telvovio.General.GArgumentNullException("misto_pod_p");

			if( zpu_pod_p == null  ) throw new Telvovio.General.GArgumentNullException("zpu_pod_p");

			if( dis_zad_p == null  ) throw new Telvovio.General.GArgumentNullException("dis_zad_p");

			if( vs_dzd_p == null  ) throw new Telvovio.General.GArgumentNullException("vs_dzd_p");

			if( ss_dzd_p == null  ) throw new Telvovio.General.GArgumentNullException("ss_dzd_p");

			if( dan_typ_p == null  ) throw new Telvovio.General.GArgumentNullException("dan_typ_p");

			if( c_nav_bez_p == null  ) throw new Telvovio.General.GArgumentNullException("c_nav_bez_p");

			// As in the shorter overload, values are copied, not references, and nothing is
			// assigned unless every check above passed.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ocis_por_p.DbValue = cis_por_p.DbValue;
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_os_jis_p.DbValue = s_jis_p.DbValue;
			m_odat_jis_p.DbValue = dat_jis_p.DbValue;
			m_os_ess_p.DbValue = s_ess_p.DbValue;
			m_odat_vyz_p.DbValue = dat_vyz_p.DbValue;
			m_odat_pre_nab_p.DbValue = dat_pre_nab_p.DbValue;
			m_opor_cis_nab_p.DbValue = por_cis_nab_p.DbValue;
			m_odat_vys_p.DbValue = dat_vys_p.DbValue;
			m_oevz_stav_p.DbValue = evz_stav_p.DbValue;
			m_obu_ci_p.DbValue = bu_ci_p.DbValue;
			m_osk_ci_p.DbValue = sk_ci_p.DbValue;
			m_olic_zast_p.DbValue = lic_zast_p.DbValue;
			m_opor_zast_p.DbValue = por_zast_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_opr_forma_p.DbValue = pr_forma_p.DbValue;
			m_oc_nav_p.DbValue = c_nav_p.DbValue;
			m_odat_lhu_pod_p.DbValue = dat_lhu_pod_p.DbValue;
			m_omisto_pod_p.DbValue = misto_pod_p.DbValue;
			m_ozpu_pod_p.DbValue = zpu_pod_p.DbValue;
			m_odis_zad_p.DbValue = dis_zad_p.DbValue;
			m_ovs_dzd_p.DbValue = vs_dzd_p.DbValue;
			m_oss_dzd_p.DbValue = ss_dzd_p.DbValue;
			m_odan_typ_p.DbValue = dan_typ_p.DbValue;
			m_oc_nav_bez_p.DbValue = c_nav_bez_p.DbValue;
		} // SetInParams


		/// <summary>
		/// Execute procedure
		/// </summary>
		public void Execute() {
			// The owner, package and procedure names set in the constructor are used here, so a
			// new instance must not be executed before the constructor finishes.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The first two values are read through their properties rather than the fields, so a
			// null correlation id is filled from the session and a null mode becomes 0 at this
			// moment. Every other value goes in exactly as stored, including database nulls. The
			// values are passed in this array order.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, m_oixs_pri_p, m_ocis_por_p, m_oixs_esu_p, m_os_jis_p, m_odat_jis_p, m_os_ess_p, m_odat_vyz_p, m_odat_pre_nab_p, m_opor_cis_nab_p, m_odat_vys_p, m_oevz_stav_p, m_obu_ci_p, m_osk_ci_p, m_olic_zast_p, m_opor_zast_p, m_oixp_nab_p, m_opr_forma_p, m_oc_nav_p, m_odat_lhu_pod_p, m_omisto_pod_p, m_ozpu_pod_p, m_odis_zad_p, m_ovs_dzd_p, m_oss_dzd_p, m_odan_typ_p, m_oc_nav_bez_p});

			// These are the output parameters. The error fields come from the base class and get
			// their source columns in the constructor, and the serial number is read back last.
			// Each call to Execute defines the parameters again from the current field objects.
			SpDefineOutParams(new IGDbType[] {GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr, m_oser_cis});

			SpExecute();

			// This runs after the procedure has returned, so it sees the error values just written
			// back into err_code, sql_err, isam_err, txt_err and lok_err.
			CheckSpResult();
		} //Execute

		/// <summary>
		/// Execute procedure with additional parameters
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			// All three arguments are ignored. This behaves exactly like Execute and exists only
			// for callers of the older signature.
			Execute();
		} // ExecuteGin

	} //gspg_evzesu
} //Telvovio.Evz.Server
