namespace Telvovio.Evz.Server
{
	using System;

	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	/// <summary>
	/// Wrapper for the stored procedure SPG_INTGWSEVFIM83. Each input is held in a typed field
	/// whose SourceColumn matches the procedure's argument name. Execute binds them by position,
	/// runs the call, and exposes the outputs through the properties below.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_intgwsevfim83: GSpgLogicGinBase, GSPGenerator470
	{
	#region Private data

		
		/// <summary>
		/// The string lengths given here (12, 4, 50, 16, 34, 11, 3, 6, 10) are the declared sizes
		/// of the matching arguments. Change them only together with the procedure's signature.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		private GString m_oa_int_ixs_ext = new GString(12) {SourceColumn = "a_int_ixs_ext"};
		private GString m_oa_int_ixs_dav = new GString(12) {SourceColumn = "a_int_ixs_dav"};
		private GString m_oa_id_seg = new GString(12) {SourceColumn = "a_id_seg"};
		private GString m_oa_lic = new GString(4) {SourceColumn = "a_lic"};
		private GString m_oa_ixs_zmp = new GString(12) {SourceColumn = "a_ixs_zmp"};
		private GString m_oa_id_evz = new GString(50) {SourceColumn = "a_id_evz"};
		private GString m_oa_id_cislo = new GString(50) {SourceColumn = "a_id_cislo"};
		private GInt16 m_oa_rok = new GInt16 {SourceColumn = "a_rok"};
		private GString m_oa_cis_pol_pla = new GString(16) {SourceColumn = "a_cis_pol_pla"};
		private GString m_oa_popis = new GString(50) {SourceColumn = "a_popis"};
		private GDecimal m_oa_c = new GDecimal {SourceColumn = "a_c"};
		private GString m_oa_bu_vl = new GString(34) {SourceColumn = "a_bu_vl"};
		private GString m_oa_sk_vl = new GString(11) {SourceColumn = "a_sk_vl"};
		private GString m_oa_nks = new GString(12) {SourceColumn = "a_nks"};
		private GString m_oa_uea_rr = new GString(3) {SourceColumn = "a_uea_rr"};
		private GString m_oa_ueb_rr = new GString(4) {SourceColumn = "a_ueb_rr"};
		private GString m_oa_uec = new GString(12) {SourceColumn = "a_uec"};
		private GString m_oa_ued = new GString(12) {SourceColumn = "a_ued"};
		private GString m_oa_uee = new GString(12) {SourceColumn = "a_uee"};
		private GString m_oa_uef = new GString(3) {SourceColumn = "a_uef"};
		private GString m_oa_ueg = new GString(16) {SourceColumn = "a_ueg"};
		private GString m_oa_ueh = new GString(4) {SourceColumn = "a_ueh"};
		private GString m_oa_uei = new GString(4) {SourceColumn = "a_uei"};
		private GString m_oa_uej = new GString(12) {SourceColumn = "a_uej"};
		private GString m_oa_te0 = new GString(16) {SourceColumn = "a_te0"};
		private GString m_oa_te1 = new GString(16) {SourceColumn = "a_te1"};
		private GString m_oa_te2 = new GString(16) {SourceColumn = "a_te2"};
		private GString m_oa_te3 = new GString(6) {SourceColumn = "a_te3"};
		private GString m_oa_te4 = new GString(12) {SourceColumn = "a_te4"};
		private GInt16 m_oa_up_stav = new GInt16 {SourceColumn = "a_up_stav"};
		/// <summary>
		/// This is the only 64-bit input. It is bound as GInt64, so a narrower type here would not
		/// match the argument.
		/// </summary>
		private GInt64 m_oikc_p83 = new GInt64 {SourceColumn = "ikc_p83"};
		private GString m_oixs_lpc_p83 = new GString(12) {SourceColumn = "ixs_lpc_p83"};
		private GString m_oixs_zmp_p83 = new GString(12) {SourceColumn = "ixs_zmp_p83"};
		private GString m_oico_p83 = new GString(10) {SourceColumn = "ico_p83"};
		private GString m_oucs_p83 = new GString(10) {SourceColumn = "ucs_p83"};
		/// <summary>
		/// These three out fields receive the procedure's own results: the error, the record number
		/// and the processing status.
		/// </summary>
		private GInt32 m_ol_chyba = new GInt32 {SourceColumn = "l_chyba"};
		private GInt32 m_ol_cislo = new GInt32 {SourceColumn = "l_cislo"};
		private GInt16 m_ol_up_stav = new GInt16 {SourceColumn = "l_up_stav"};
	#endregion Private data

	#region Constructors

    	/// 
    	/// <summary>
    	/// Class constructor.
    	/// </summary>
    	/// 
		public gspg_intgwsevfim83(GDatabase db): base(db)
		{
			// The owner, package and procedure names are passed to SpPrepare on every Execute. The
			// empty package name means the procedure is called directly under the owner rather
			// than inside a package.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_INTGWSEVFIM83";
			// These error outputs live in the base class (GinErrCode and the others). Their
			// SourceColumn names are set here so they bind to this procedure's out arguments.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

    	/// 
    	/// <summary>
    	/// Class constructor.
    	/// </summary>
    	/// 
		public gspg_intgwsevfim83(): this((GDatabase)null)
		{
		}

	#endregion Constructors

	#region Public properties

		public GInt32 a_log_por_cislo
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt32}<c>a_log_por_cislo</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
			/// Default value is initialized to current session number.
    		/// </remarks>
    		///  
			get
			{
				// Getting this property when it is null writes the session's number into the
				// field, so the getter itself has a side effect. After the first read, or after
				// Execute, the value is no longer null, and a later session change on the same
				// instance is not picked up.
				if(m_oa_log_por_cislo.IsNull)
				{
					// The value comes from SessionInfo, so the instance must have a session
					// context before Execute. This is not needed when the caller sets
					// a_log_por_cislo explicitly.
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
           		return m_oa_log_por_cislo;
			}
			set
			{
				// Setters copy only DbValue into the existing field object, so the field keeps its
				// own SourceColumn and size, and the caller's object is not shared.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt16}<c>a_com_mode</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
			/// Default value is initialized to 0 if value isn't specified.
    		/// </remarks>
    		///  
			get
			{
				// Null is replaced by 0 on first read and stored in the field, so the procedure
				// never receives a null mode through Execute.
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
           		return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		public GString a_int_ixs_ext
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_int_ixs_ext</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_int_ixs_ext;
			}
			set
			{
				m_oa_int_ixs_ext.DbValue = value.DbValue;
			}
		}

		public GString a_int_ixs_dav
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_int_ixs_dav</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_int_ixs_dav;
			}
			set
			{
				m_oa_int_ixs_dav.DbValue = value.DbValue;
			}
		}

		public GString a_id_seg
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_id_seg</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_id_seg;
			}
			set
			{
				m_oa_id_seg.DbValue = value.DbValue;
			}
		}

		public GString a_lic
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_lic</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_lic;
			}
			set
			{
				m_oa_lic.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_zmp
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_ixs_zmp</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_ixs_zmp;
			}
			set
			{
				m_oa_ixs_zmp.DbValue = value.DbValue;
			}
		}

		public GString a_id_evz
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_id_evz</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_id_evz;
			}
			set
			{
				m_oa_id_evz.DbValue = value.DbValue;
			}
		}

		public GString a_id_cislo
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_id_cislo</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_id_cislo;
			}
			set
			{
				m_oa_id_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_rok
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt16}<c>a_rok</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_rok;
			}
			set
			{
				m_oa_rok.DbValue = value.DbValue;
			}
		}

		public GString a_cis_pol_pla
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_cis_pol_pla</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_cis_pol_pla;
			}
			set
			{
				m_oa_cis_pol_pla.DbValue = value.DbValue;
			}
		}

		public GString a_popis
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_popis</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_popis;
			}
			set
			{
				m_oa_popis.DbValue = value.DbValue;
			}
		}

		public GDecimal a_c
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GDecimal}<c>a_c</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_c;
			}
			set
			{
				m_oa_c.DbValue = value.DbValue;
			}
		}

		public GString a_bu_vl
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_bu_vl</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_bu_vl;
			}
			set
			{
				m_oa_bu_vl.DbValue = value.DbValue;
			}
		}

		public GString a_sk_vl
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_sk_vl</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_sk_vl;
			}
			set
			{
				m_oa_sk_vl.DbValue = value.DbValue;
			}
		}

		public GString a_nks
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_nks</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_nks;
			}
			set
			{
				m_oa_nks.DbValue = value.DbValue;
			}
		}

		public GString a_uea_rr
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_uea_rr</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_uea_rr;
			}
			set
			{
				m_oa_uea_rr.DbValue = value.DbValue;
			}
		}

		public GString a_ueb_rr
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_ueb_rr</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_ueb_rr;
			}
			set
			{
				m_oa_ueb_rr.DbValue = value.DbValue;
			}
		}

		public GString a_uec
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_uec</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_uec;
			}
			set
			{
				m_oa_uec.DbValue = value.DbValue;
			}
		}

		public GString a_ued
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_ued</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_ued;
			}
			set
			{
				m_oa_ued.DbValue = value.DbValue;
			}
		}

		public GString a_uee
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_uee</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_uee;
			}
			set
			{
				m_oa_uee.DbValue = value.DbValue;
			}
		}

		public GString a_uef
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_uef</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_uef;
			}
			set
			{
				m_oa_uef.DbValue = value.DbValue;
			}
		}

		public GString a_ueg
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_ueg</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_ueg;
			}
			set
			{
				m_oa_ueg.DbValue = value.DbValue;
			}
		}

		public GString a_ueh
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_ueh</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_ueh;
			}
			set
			{
				m_oa_ueh.DbValue = value.DbValue;
			}
		}

		public GString a_uei
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_uei</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_uei;
			}
			set
			{
				m_oa_uei.DbValue = value.DbValue;
			}
		}

		public GString a_uej
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_uej</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_uej;
			}
			set
			{
				m_oa_uej.DbValue = value.DbValue;
			}
		}

		public GString a_te0
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_te0</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_te0;
			}
			set
			{
				m_oa_te0.DbValue = value.DbValue;
			}
		}

		public GString a_te1
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_te1</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_te1;
			}
			set
			{
				m_oa_te1.DbValue = value.DbValue;
			}
		}

		public GString a_te2
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_te2</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_te2;
			}
			set
			{
				m_oa_te2.DbValue = value.DbValue;
			}
		}

		public GString a_te3
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_te3</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_te3;
			}
			set
			{
				m_oa_te3.DbValue = value.DbValue;
			}
		}

		public GString a_te4
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>a_te4</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_te4;
			}
			set
			{
				m_oa_te4.DbValue = value.DbValue;
			}
		}

		public GInt16 a_up_stav
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt16}<c>a_up_stav</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oa_up_stav;
			}
			set
			{
				m_oa_up_stav.DbValue = value.DbValue;
			}
		}

		public GInt64 ikc_p83
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt64}<c>ikc_p83</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oikc_p83;
			}
			set
			{
				m_oikc_p83.DbValue = value.DbValue;
			}
		}

		public GString ixs_lpc_p83
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>ixs_lpc_p83</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oixs_lpc_p83;
			}
			set
			{
				m_oixs_lpc_p83.DbValue = value.DbValue;
			}
		}

		public GString ixs_zmp_p83
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>ixs_zmp_p83</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oixs_zmp_p83;
			}
			set
			{
				m_oixs_zmp_p83.DbValue = value.DbValue;
			}
		}

		public GString ico_p83
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>ico_p83</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oico_p83;
			}
			set
			{
				m_oico_p83.DbValue = value.DbValue;
			}
		}

		public GString ucs_p83
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>ucs_p83</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>in</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_oucs_p83;
			}
			set
			{
				m_oucs_p83.DbValue = value.DbValue;
			}
		}

		public GInt32 err_code
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt32}<c>err_code</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		// These properties expose base-class state rather than fields of this class, so
           		// values read here reflect whatever the base holds after the last call.
           		return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 sql_err
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt32}<c>sql_err</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32 isam_err
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt32}<c>isam_err</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString txt_err
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>txt_err</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString lok_err
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GString}<c>lok_err</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		public GInt32 l_chyba
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt32}<c>l_chyba</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_ol_chyba;
			}
			set
			{
				m_ol_chyba.DbValue = value.DbValue;
			}
		}

		public GInt32 l_cislo
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt32}<c>l_cislo</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_ol_cislo;
			}
			set
			{
				m_ol_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 l_up_stav
		{
    		///  
    		/// <summary>
    		/// Gets or sets value of attribute {Telvovio.General.GInt16}<c>l_up_stav</c>.
    		/// </summary>
    		/// <remarks> 
    		/// Procedure's/Function(s) argument(s) usage: <code>out</code>.<br />
    		/// </remarks>
    		///  
			get
			{
           		return m_ol_up_stav;
			}
			set
			{
				m_ol_up_stav.DbValue = value.DbValue;
			}
		}

	#endregion Public properties
	
    	/// <summary>
    	/// The method allows to set all input parameters of procedure at once.
    	/// </summary>
		public void SetInParams(GString a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_lic,
			GString a_ixs_zmp, GString a_id_evz, GString a_id_cislo, GInt16 a_rok,
			GString a_cis_pol_pla, GString a_popis, GDecimal a_c, GString a_bu_vl,
			GString a_sk_vl, GString a_nks, GString a_uea_rr, GString a_ueb_rr,
			GString a_uec, GString a_ued, GString a_uee, GString a_uef,
			GString a_ueg, GString a_ueh, GString a_uei, GString a_uej,
			GString a_te0, GString a_te1, GString a_te2, GString a_te3,
			GString a_te4, GInt16 a_up_stav, GInt64 ikc_p83, GString ixs_lpc_p83,
			GString ixs_zmp_p83, GString ico_p83, GString ucs_p83)
		{
			// Every argument must be a non-null wrapper even when it carries a database null. All
			// checks run before any assignment, so a null argument leaves every field unchanged.
			if (a_int_ixs_ext == null)
			{
				throw new GArgumentNullException("a_int_ixs_ext");
			}
			if (a_int_ixs_dav == null)
			{
				throw new GArgumentNullException("a_int_ixs_dav");
			}
			if (a_id_seg == null)
			{
				throw new GArgumentNullException("a_id_seg");
			}
			if (a_lic == null)
			{
				throw new GArgumentNullException("a_lic");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if (a_id_evz == null)
			{
				throw new GArgumentNullException("a_id_evz");
			}
			if (a_id_cislo == null)
			{
				throw new GArgumentNullException("a_id_cislo");
			}
			if (a_rok == null)
			{
				throw new GArgumentNullException("a_rok");
			}
			if (a_cis_pol_pla == null)
			{
				throw new GArgumentNullException("a_cis_pol_pla");
			}
			if (a_popis == null)
			{
				throw new GArgumentNullException("a_popis");
			}
			if (a_c == null)
			{
				throw new GArgumentNullException("a_c");
			}
			if (a_bu_vl == null)
			{
				throw new GArgumentNullException("a_bu_vl");
			}
			if (a_sk_vl == null)
			{
				throw new GArgumentNullException("a_sk_vl");
			}
			if (a_nks == null)
			{
				throw new GArgumentNullException("a_nks");
			}
			if (a_uea_rr == null)
			{
				throw new GArgumentNullException("a_uea_rr");
			}
			if (a_ueb_rr == null)
			{
				throw new GArgumentNullException("a_ueb_rr");
			}
			if (a_uec == null)
			{
				throw new GArgumentNullException("a_uec");
			}
			if (a_ued == null)
			{
				throw new GArgumentNullException("a_ued");
			}
			if (a_uee == null)
			{
				throw new GArgumentNullException("a_uee");
			}
			if (a_uef == null)
			{
				throw new GArgumentNullException("a_uef");
			}
			if (a_ueg == null)
			{
				throw new GArgumentNullException("a_ueg");
			}
			if (a_ueh == null)
			{
				throw new GArgumentNullException("a_ueh");
			}
			if (a_uei == null)
			{
				throw new GArgumentNullException("a_uei");
			}
			if (a_uej == null)
			{
				throw new GArgumentNullException("a_uej");
			}
			if (a_te0 == null)
			{
				throw new GArgumentNullException("a_te0");
			}
			if (a_te1 == null)
			{
				throw new GArgumentNullException("a_te1");
			}
			if (a_te2 == null)
			{
				throw new GArgumentNullException("a_te2");
			}
			if (a_te3 == null)
			{
				throw new GArgumentNullException("a_te3");
			}
			if (a_te4 == null)
			{
				throw new GArgumentNullException("a_te4");
			}
			if (a_up_stav == null)
			{
				throw new GArgumentNullException("a_up_stav");
			}
			if (ikc_p83 == null)
			{
				throw new GArgumentNullException("ikc_p83");
			}
			if (ixs_lpc_p83 == null)
			{
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if (ixs_zmp_p83 == null)
			{
				throw new GArgumentNullException("ixs_zmp_p83");
			}
			if (ico_p83 == null)
			{
				throw new GArgumentNullException("ico_p83");
			}
			if (ucs_p83 == null)
			{
				throw new GArgumentNullException("ucs_p83");
			}
				// Values are copied by DbValue, so later changes to the caller's wrappers do not
				// affect this instance.
				m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
				m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
				m_oa_id_seg.DbValue = a_id_seg.DbValue;
				m_oa_lic.DbValue = a_lic.DbValue;
				m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
				m_oa_id_evz.DbValue = a_id_evz.DbValue;
				m_oa_id_cislo.DbValue = a_id_cislo.DbValue;
				m_oa_rok.DbValue = a_rok.DbValue;
				m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
				m_oa_popis.DbValue = a_popis.DbValue;
				m_oa_c.DbValue = a_c.DbValue;
				m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
				m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
				m_oa_nks.DbValue = a_nks.DbValue;
				m_oa_uea_rr.DbValue = a_uea_rr.DbValue;
				m_oa_ueb_rr.DbValue = a_ueb_rr.DbValue;
				m_oa_uec.DbValue = a_uec.DbValue;
				m_oa_ued.DbValue = a_ued.DbValue;
				m_oa_uee.DbValue = a_uee.DbValue;
				m_oa_uef.DbValue = a_uef.DbValue;
				m_oa_ueg.DbValue = a_ueg.DbValue;
				m_oa_ueh.DbValue = a_ueh.DbValue;
				m_oa_uei.DbValue = a_uei.DbValue;
				m_oa_uej.DbValue = a_uej.DbValue;
				m_oa_te0.DbValue = a_te0.DbValue;
				m_oa_te1.DbValue = a_te1.DbValue;
				m_oa_te2.DbValue = a_te2.DbValue;
				m_oa_te3.DbValue = a_te3.DbValue;
				m_oa_te4.DbValue = a_te4.DbValue;
				m_oa_up_stav.DbValue = a_up_stav.DbValue;
				m_oikc_p83.DbValue = ikc_p83.DbValue;
				m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
				m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
				m_oico_p83.DbValue = ico_p83.DbValue;
				m_oucs_p83.DbValue = ucs_p83.DbValue;
    	}

    	/// <summary>
    	/// The method allows to set all input parameters of procedure at once.
    	/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_int_ixs_ext, GString a_int_ixs_dav,
			GString a_id_seg, GString a_lic, GString a_ixs_zmp, GString a_id_evz,
			GString a_id_cislo, GInt16 a_rok, GString a_cis_pol_pla, GString a_popis,
			GDecimal a_c, GString a_bu_vl, GString a_sk_vl, GString a_nks,
			GString a_uea_rr, GString a_ueb_rr, GString a_uec, GString a_ued,
			GString a_uee, GString a_uef, GString a_ueg, GString a_ueh,
			GString a_uei, GString a_uej, GString a_te0, GString a_te1,
			GString a_te2, GString a_te3, GString a_te4, GInt16 a_up_stav,
			GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83, GString ico_p83,
			GString ucs_p83)
		{
			// This overload also sets the session number and mode explicitly. The other overload
			// leaves them unset, so the session number falls back to the session default and the
			// mode to 0 on first read.
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_int_ixs_ext == null)
			{
				throw new GArgumentNullException("a_int_ixs_ext");
			}
			if (a_int_ixs_dav == null)
			{
				throw new GArgumentNullException("a_int_ixs_dav");
			}
			if (a_id_seg == null)
			{
				throw new GArgumentNullException("a_id_seg");
			}
			if (a_lic == null)
			{
				throw new GArgumentNullException("a_lic");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if (a_id_evz == null)
			{
				throw new GArgumentNullException("a_id_evz");
			}
			if (a_id_cislo == null)
			{
				throw new GArgumentNullException("a_id_cislo");
			}
			if (a_rok == null)
			{
				throw new GArgumentNullException("a_rok");
			}
			if (a_cis_pol_pla == null)
			{
				throw new GArgumentNullException("a_cis_pol_pla");
			}
			if (a_popis == null)
			{
				throw new GArgumentNullException("a_popis");
			}
			if (a_c == null)
			{
				throw new GArgumentNullException("a_c");
			}
			if (a_bu_vl == null)
			{
				throw new GArgumentNullException("a_bu_vl");
			}
			if (a_sk_vl == null)
			{
				throw new GArgumentNullException("a_sk_vl");
			}
			if (a_nks == null)
			{
				throw new GArgumentNullException("a_nks");
			}
			if (a_uea_rr == null)
			{
				throw new GArgumentNullException("a_uea_rr");
			}
			if (a_ueb_rr == null)
			{
				throw new GArgumentNullException("a_ueb_rr");
			}
			if (a_uec == null)
			{
				throw new GArgumentNullException("a_uec");
			}
			if (a_ued == null)
			{
				throw new GArgumentNullException("a_ued");
			}
			if (a_uee == null)
			{
				throw new GArgumentNullException("a_uee");
			}
			if (a_uef == null)
			{
				throw new GArgumentNullException("a_uef");
			}
			if (a_ueg == null)
			{
				throw new GArgumentNullException("a_ueg");
			}
			if (a_ueh == null)
			{
				throw new GArgumentNullException("a_ueh");
			}
			if (a_uei == null)
			{
				throw new GArgumentNullException("a_uei");
			}
			if (a_uej == null)
			{
				throw new GArgumentNullException("a_uej");
			}
			if (a_te0 == null)
			{
				throw new GArgumentNullException("a_te0");
			}
			if (a_te1 == null)
			{
				throw new GArgumentNullException("a_te1");
			}
			if (a_te2 == null)
			{
				throw new GArgumentNullException("a_te2");
			}
			if (a_te3 == null)
			{
				throw new GArgumentNullException("a_te3");
			}
			if (a_te4 == null)
			{
				throw new GArgumentNullException("a_te4");
			}
			if (a_up_stav == null)
			{
				throw new GArgumentNullException("a_up_stav");
			}
			if (ikc_p83 == null)
			{
				throw new GArgumentNullException("ikc_p83");
			}
			if (ixs_lpc_p83 == null)
			{
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if (ixs_zmp_p83 == null)
			{
				throw new GArgumentNullException("ixs_zmp_p83");
			}
			if (ico_p83 == null)
			{
				throw new GArgumentNullException("ico_p83");
			}
			if (ucs_p83 == null)
			{
				throw new GArgumentNullException("ucs_p83");
			}
				// Setting a_log_por_cislo here prevents the getter's session fallback. A wrapper
				// that holds a database null still falls back to the session number when it is
				// next read.
				m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
				m_oa_com_mode.DbValue = a_com_mode.DbValue;
				m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
				m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
				m_oa_id_seg.DbValue = a_id_seg.DbValue;
				m_oa_lic.DbValue = a_lic.DbValue;
				m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
				m_oa_id_evz.DbValue = a_id_evz.DbValue;
				m_oa_id_cislo.DbValue = a_id_cislo.DbValue;
				m_oa_rok.DbValue = a_rok.DbValue;
				m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
				m_oa_popis.DbValue = a_popis.DbValue;
				m_oa_c.DbValue = a_c.DbValue;
				m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
				m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
				m_oa_nks.DbValue = a_nks.DbValue;
				m_oa_uea_rr.DbValue = a_uea_rr.DbValue;
				m_oa_ueb_rr.DbValue = a_ueb_rr.DbValue;
				m_oa_uec.DbValue = a_uec.DbValue;
				m_oa_ued.DbValue = a_ued.DbValue;
				m_oa_uee.DbValue = a_uee.DbValue;
				m_oa_uef.DbValue = a_uef.DbValue;
				m_oa_ueg.DbValue = a_ueg.DbValue;
				m_oa_ueh.DbValue = a_ueh.DbValue;
				m_oa_uei.DbValue = a_uei.DbValue;
				m_oa_uej.DbValue = a_uej.DbValue;
				m_oa_te0.DbValue = a_te0.DbValue;
				m_oa_te1.DbValue = a_te1.DbValue;
				m_oa_te2.DbValue = a_te2.DbValue;
				m_oa_te3.DbValue = a_te3.DbValue;
				m_oa_te4.DbValue = a_te4.DbValue;
				m_oa_up_stav.DbValue = a_up_stav.DbValue;
				m_oikc_p83.DbValue = ikc_p83.DbValue;
				m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
				m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
				m_oico_p83.DbValue = ico_p83.DbValue;
				m_oucs_p83.DbValue = ucs_p83.DbValue;
    	}

    	/// <summary>
    	/// The method executes whole procedure.
    	/// </summary>
		public void Execute()
		{
			// Prepare, define inputs, define outputs, execute, check: the order matters because
			// the parameter lists are bound to the prepared procedure, and CheckSpResult can only
			// inspect the outputs once SpExecute has filled them.
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// The array order is the positional order of the stored procedure's arguments, not the
			// order of the fields above. Reordering, adding or dropping an entry shifts every
			// later value into the wrong argument, with no compile-time error.
			this.SpDefineInParams(new GDbType[] 
			{
				a_log_por_cislo, 
				a_com_mode,	
				a_int_ixs_ext,	
				a_int_ixs_dav,	
				a_id_seg,	
				a_lic,	
				a_ixs_zmp,	
				a_id_evz,	
				a_id_cislo,	
				a_rok,	
				a_cis_pol_pla,	
				a_popis,	
				a_c,	
				a_bu_vl,	
				a_sk_vl,	
				a_nks,	
				a_uea_rr,	
				a_ueb_rr,	
				a_uec,	
				a_ued,	
				a_uee,	
				a_uef,	
				a_ueg,	
				a_ueh,	
				a_uei,	
				a_uej,	
				a_te0,	
				a_te1,	
				a_te2,	
				a_te3,	
				a_te4,	
				a_up_stav,	
				ikc_p83,	
				ixs_lpc_p83,	
				ixs_zmp_p83,	
				ico_p83,	
				ucs_p83	
			});
			// The outputs are bound in this order. The first five are the error slots shared with
			// the base class and named in the constructor; the last three are this procedure's own
			// results.
			this.SpDefineOutParams(new GDbType[] 
			{
				err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err,
				l_chyba,
				l_cislo,
				l_up_stav
			});
			// After execution the bound output objects hold the procedure's results. Read l_chyba,
			// l_cislo and l_up_stav only after CheckSpResult returns.
			this.SpExecute();
			// This result check runs after every execution, so a procedure that reports an error
			// through its outputs is handled here before the caller reads any result.
			this.CheckSpResult();
		}
		
		/**
		 * Method will be removed!
		 */
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored: AutoLog, AutoEndTrans and LogPorCislo have no effect, and
			// the call behaves exactly like Execute. To pass a specific number, set
			// a_log_por_cislo instead of using LogPorCislo.
			Execute();
		}
	}
}
