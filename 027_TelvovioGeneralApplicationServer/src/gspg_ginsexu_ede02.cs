/*
 * Wraps one call of the stored procedure spg_ginsexu_ede02, owned by "vas", in an object that
 * keeps one typed value holder for each parameter. Callers fill the 34 inputs in one of two ways:
 * through the a_ properties, or through one of the two SetInParams overloads. They then call
 * Execute or DbExecute, and both hand every holder to the base class in a fixed order. After the
 * call, callers read the results from the o_ properties. The input holders and six of the output
 * holders are private fields created once in the constructor. The five error outputs live in the
 * base class and are only exposed here. Two inputs get a default when they are read while null:
 * a_log_por_cislo takes the session value and a_com_mode takes 0.
 */
using Telvovio.General;
//using Telvovio.General.ConnectionInterface.ApplicationServer;
//using Telvovio.General.SQLInfo;
using Telvovio.Support.Database;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// SecurityCritical marks this type and its members as security-critical code under the .NET
    /// security transparency model. What that means for callers depends on the transparency rules
    /// of the assembly, not on anything in this class.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_ginsexu_ede02 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Backing holders for the a_ input properties, declared in the same order as the input
        /// arrays in Execute and DbExecute. No code here assigns these fields after the
        /// constructor. Only their DbValue changes, so each holder keeps its object identity and
        /// its SourceColumn label for the whole life of the instance.
        /// </summary>
        private GInt32 	m_oa_log_por_cislo;
        private GInt16 	m_oa_com_mode;
        private GInt16 	m_oa_login_typ;
        private GString 	m_oa_login;
        private GString 	m_oa_login_passwdh;
        private GString 	m_oa_login_salt;
        private GString 	m_oa_kontol_otazka;
        private GString 	m_oa_kontrol_odpoved;
        private GString 	m_oa_mail;
        private GString 	m_oa_ob_jmeno;
        private GInt16 	m_oa_typ_esu;
        private GInt16 	m_oa_stat;
        private GString 	m_oa_psc;
        private GString 	m_oa_obec;
        private GString 	m_oa_cast_obce;
        private GString 	m_oa_ulice;
        private GString 	m_oa_cor;
        private GString 	m_oa_cpop;
        private GString 	m_oa_ico;
        private GString 	m_oa_dic;
        private GString 	m_oa_tel;
        private GString 	m_oa_fax;
        private GInt16 	m_oa_typ_org;
        private GString 	m_oa_rc;
        private GString 	m_oa_jmeno;
        private GString 	m_oa_prijmeni;
        private GString 	m_oa_tit_pred;
        private GString 	m_oa_tit_za;
        private GString 	m_oa_funkce;
        private GString 	m_oa_pobox;
        private GDateTime 	m_oa_dat_nar;
        private GString 	m_oa_id_ds;
        private GString 	m_oa_ixs_exu;
        private GString 	m_oa_ixs_esu;
        
        
        /// <summary>
        /// Backing holders for this class's own output properties. In both output arrays they come
        /// after the five base-class error holders. Apart from their setters, nothing in this class
        /// writes them, so after a call they hold whatever the base class put into them.
        /// </summary>
        private GString 	m_oo_ixs_exu;
        private GInt32 	m_oo_por_cislo_exu;
        private GString 	m_oo_ixs_esu;
        private GString 	m_oo_lic_esu;
        private GInt32 	m_oo_por_zast_esu;
        private GInt16 	m_oo_verif_exu;
        
        
	/// <summary>
	/// Creates every input and output holder and labels it through SourceColumn with the same name
	/// as the property that exposes it. After that, it labels the five base-class error holders the
	/// same way by reading them through the o_ error properties. Those last five steps rely on the
	/// base constructor having already created GinErrCode and its siblings. If one were null, the
	/// cast-and-set would throw NullReferenceException before construction finishes.
	/// </summary>
	public gspg_ginsexu_ede02(GDatabase db)
        : base(db)
	{
											// csOwnerName, csPackageName and csProcedureName are
											// inherited fields. They are set first, before any
											// holder exists and before Execute or DbExecute can be
											// reached.
											csOwnerName = "vas";
													
											csPackageName = "";
													
											csProcedureName = "spg_ginsexu_ede02";
													
        	// Every holder is built with the same three steps. First the holder is created. Then
        	// it is cast to GDbType to set SourceColumn. Then it is stored in its field. The
        	// temporary variable only carries the new object between those steps; the field ends
        	// up with the same object.
        	GInt32 tmp_oa_log_por_cislo = new GInt32();
                		((GDbType)tmp_oa_log_por_cislo).SourceColumn = "a_log_por_cislo";
                		m_oa_log_por_cislo = tmp_oa_log_por_cislo;
						
        	GInt16 tmp_oa_com_mode = new GInt16();
                		((GDbType)tmp_oa_com_mode).SourceColumn = "a_com_mode";
                		m_oa_com_mode = tmp_oa_com_mode;
						
        	GInt16 tmp_oa_login_typ = new GInt16();
                		((GDbType)tmp_oa_login_typ).SourceColumn = "a_login_typ";
                		m_oa_login_typ = tmp_oa_login_typ;
						
        	// String holders receive a size argument in their GString constructor. The numbers
        	// differ by parameter: 200 here, 254 for most of the longer text inputs, and small
        	// values such as 6, 8 or 10 further down. Each holder gets its own number, independent
        	// of the others.
        	GString tmp_oa_login = new GString(200);
                		((GDbType)tmp_oa_login).SourceColumn = "a_login";
                		m_oa_login = tmp_oa_login;
						
        	GString tmp_oa_login_passwdh = new GString(254);
                		((GDbType)tmp_oa_login_passwdh).SourceColumn = "a_login_passwdh";
                		m_oa_login_passwdh = tmp_oa_login_passwdh;
						
        	GString tmp_oa_login_salt = new GString(254);
                		((GDbType)tmp_oa_login_salt).SourceColumn = "a_login_salt";
                		m_oa_login_salt = tmp_oa_login_salt;
						
        	GString tmp_oa_kontol_otazka = new GString(254);
                		((GDbType)tmp_oa_kontol_otazka).SourceColumn = "a_kontol_otazka";
                		m_oa_kontol_otazka = tmp_oa_kontol_otazka;
						
        	GString tmp_oa_kontrol_odpoved = new GString(254);
                		((GDbType)tmp_oa_kontrol_odpoved).SourceColumn = "a_kontrol_odpoved";
                		m_oa_kontrol_odpoved = tmp_oa_kontrol_odpoved;
						
        	GString tmp_oa_mail = new GString(254);
                		((GDbType)tmp_oa_mail).SourceColumn = "a_mail";
                		m_oa_mail = tmp_oa_mail;
						
        	GString tmp_oa_ob_jmeno = new GString(254);
                		((GDbType)tmp_oa_ob_jmeno).SourceColumn = "a_ob_jmeno";
                		m_oa_ob_jmeno = tmp_oa_ob_jmeno;
						
        	GInt16 tmp_oa_typ_esu = new GInt16();
                		((GDbType)tmp_oa_typ_esu).SourceColumn = "a_typ_esu";
                		m_oa_typ_esu = tmp_oa_typ_esu;
						
        	GInt16 tmp_oa_stat = new GInt16();
                		((GDbType)tmp_oa_stat).SourceColumn = "a_stat";
                		m_oa_stat = tmp_oa_stat;
						
        	GString tmp_oa_psc = new GString(12);
                		((GDbType)tmp_oa_psc).SourceColumn = "a_psc";
                		m_oa_psc = tmp_oa_psc;
						
        	GString tmp_oa_obec = new GString(48);
                		((GDbType)tmp_oa_obec).SourceColumn = "a_obec";
                		m_oa_obec = tmp_oa_obec;
						
        	GString tmp_oa_cast_obce = new GString(48);
                		((GDbType)tmp_oa_cast_obce).SourceColumn = "a_cast_obce";
                		m_oa_cast_obce = tmp_oa_cast_obce;
						
        	GString tmp_oa_ulice = new GString(48);
                		((GDbType)tmp_oa_ulice).SourceColumn = "a_ulice";
                		m_oa_ulice = tmp_oa_ulice;
						
        	GString tmp_oa_cor = new GString(6);
                		((GDbType)tmp_oa_cor).SourceColumn = "a_cor";
                		m_oa_cor = tmp_oa_cor;
						
        	GString tmp_oa_cpop = new GString(8);
                		((GDbType)tmp_oa_cpop).SourceColumn = "a_cpop";
                		m_oa_cpop = tmp_oa_cpop;
						
        	GString tmp_oa_ico = new GString(10);
                		((GDbType)tmp_oa_ico).SourceColumn = "a_ico";
                		m_oa_ico = tmp_oa_ico;
						
        	GString tmp_oa_dic = new GString(15);
                		((GDbType)tmp_oa_dic).SourceColumn = "a_dic";
                		m_oa_dic = tmp_oa_dic;
						
        	GString tmp_oa_tel = new GString(33);
                		((GDbType)tmp_oa_tel).SourceColumn = "a_tel";
                		m_oa_tel = tmp_oa_tel;
						
        	GString tmp_oa_fax = new GString(33);
                		((GDbType)tmp_oa_fax).SourceColumn = "a_fax";
                		m_oa_fax = tmp_oa_fax;
						
        	GInt16 tmp_oa_typ_org = new GInt16();
                		((GDbType)tmp_oa_typ_org).SourceColumn = "a_typ_org";
                		m_oa_typ_org = tmp_oa_typ_org;
						
        	GString tmp_oa_rc = new GString(10);
                		((GDbType)tmp_oa_rc).SourceColumn = "a_rc";
                		m_oa_rc = tmp_oa_rc;
						
        	GString tmp_oa_jmeno = new GString(100);
                		((GDbType)tmp_oa_jmeno).SourceColumn = "a_jmeno";
                		m_oa_jmeno = tmp_oa_jmeno;
						
        	GString tmp_oa_prijmeni = new GString(100);
                		((GDbType)tmp_oa_prijmeni).SourceColumn = "a_prijmeni";
                		m_oa_prijmeni = tmp_oa_prijmeni;
						
        	GString tmp_oa_tit_pred = new GString(35);
                		((GDbType)tmp_oa_tit_pred).SourceColumn = "a_tit_pred";
                		m_oa_tit_pred = tmp_oa_tit_pred;
						
        	GString tmp_oa_tit_za = new GString(10);
                		((GDbType)tmp_oa_tit_za).SourceColumn = "a_tit_za";
                		m_oa_tit_za = tmp_oa_tit_za;
						
        	GString tmp_oa_funkce = new GString(50);
                		((GDbType)tmp_oa_funkce).SourceColumn = "a_funkce";
                		m_oa_funkce = tmp_oa_funkce;
						
        	GString tmp_oa_pobox = new GString(8);
                		((GDbType)tmp_oa_pobox).SourceColumn = "a_pobox";
                		m_oa_pobox = tmp_oa_pobox;
						
        	// a_dat_nar is the only GDateTime holder. Like the numeric holders, it is created
        	// without constructor arguments, then labelled and stored in the same way.
        	GDateTime tmp_oa_dat_nar = new GDateTime();
                		((GDbType)tmp_oa_dat_nar).SourceColumn = "a_dat_nar";
                		m_oa_dat_nar = tmp_oa_dat_nar;
						
        	GString tmp_oa_id_ds = new GString(100);
                		((GDbType)tmp_oa_id_ds).SourceColumn = "a_id_ds";
                		m_oa_id_ds = tmp_oa_id_ds;
						
        	// The input pair a_ixs_exu and a_ixs_esu uses size 12, the same as the output pair
        	// o_ixs_exu and o_ixs_esu below. The in and out forms of each name therefore get
        	// holders of equal size.
        	GString tmp_oa_ixs_exu = new GString(12);
                		((GDbType)tmp_oa_ixs_exu).SourceColumn = "a_ixs_exu";
                		m_oa_ixs_exu = tmp_oa_ixs_exu;
						
        	GString tmp_oa_ixs_esu = new GString(12);
                		((GDbType)tmp_oa_ixs_esu).SourceColumn = "a_ixs_esu";
                		m_oa_ixs_esu = tmp_oa_ixs_esu;
						
        	// From here on, the holders are outputs. Their labels start with "o_", and Execute and
        	// DbExecute place them only in the output arrays, never among the inputs.
        	GString tmp_oo_ixs_exu = new GString(12);
                		((GDbType)tmp_oo_ixs_exu).SourceColumn = "o_ixs_exu";
                		m_oo_ixs_exu = tmp_oo_ixs_exu;
						
        	GInt32 tmp_oo_por_cislo_exu = new GInt32();
                		((GDbType)tmp_oo_por_cislo_exu).SourceColumn = "o_por_cislo_exu";
                		m_oo_por_cislo_exu = tmp_oo_por_cislo_exu;
						
        	GString tmp_oo_ixs_esu = new GString(12);
                		((GDbType)tmp_oo_ixs_esu).SourceColumn = "o_ixs_esu";
                		m_oo_ixs_esu = tmp_oo_ixs_esu;
						
        	// o_lic_esu gets the smallest string size in the class, 4. Every other string holder,
        	// input or output, is created with a larger number.
        	GString tmp_oo_lic_esu = new GString(4);
                		((GDbType)tmp_oo_lic_esu).SourceColumn = "o_lic_esu";
                		m_oo_lic_esu = tmp_oo_lic_esu;
						
        	GInt32 tmp_oo_por_zast_esu = new GInt32();
                		((GDbType)tmp_oo_por_zast_esu).SourceColumn = "o_por_zast_esu";
                		m_oo_por_zast_esu = tmp_oo_por_zast_esu;
						
        	GInt16 tmp_oo_verif_exu = new GInt16();
                		((GDbType)tmp_oo_verif_exu).SourceColumn = "o_verif_exu";
                		m_oo_verif_exu = tmp_oo_verif_exu;
						
        	((GDbType)o_err_code).SourceColumn = "o_err_code";
        	((GDbType)o_sql_err).SourceColumn = "o_sql_err";
        	((GDbType)o_isam_err).SourceColumn = "o_isam_err";
        	((GDbType)o_err_txt).SourceColumn = "o_err_txt";
        	((GDbType)o_lok_err).SourceColumn = "o_lok_err";
						
	}
	
	
	/// <summary>
	/// Chains to the other constructor with a null database, so the object is still built with all
	/// holders labelled. What the base class does later without a database is decided in the base,
	/// not here.
	/// </summary>
	public gspg_ginsexu_ede02()
		: this(null)
	{
	
	}
	
	
	
	
        public GInt32 a_log_por_cislo {
        
        
            // The default is written into the field, not merely returned, so it sticks. Suppose
            // the holder is null and SessionInfo.LogPorCislo holds 42. The first read stores 42,
            // and every later read returns 42 even if the session value changes afterwards. A
            // non-null value set through the setter or the longer SetInParams is returned
            // unchanged.
            get {
            	if (m_oa_log_por_cislo.IsNull) 
                	m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
	            return m_oa_log_por_cislo;
            }
        
        
            // Copies only DbValue into the existing holder, so the field keeps its object and its
            // SourceColumn label. Every setter in this class follows this rule. If the incoming
            // GInt32 is null, value.DbValue throws NullReferenceException, whereas SetInParams
            // reports a null argument as GArgumentNullException.
            set {
                	m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt16 a_com_mode {
        
        
            get {
            	// a_com_mode is read as 0 whenever its holder is null, and the 0 is stored so
            	// later reads see it too. The shorter SetInParams never touches this field. A call
            	// prepared only with that overload therefore sends 0, unless a value was set
            	// beforehand.
            	if (m_oa_com_mode.IsNull) 
                	m_oa_com_mode.DbValue = 0;
	            return m_oa_com_mode;
            }
        
        
            set {
                	m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt16 a_login_typ {
        
        
            get {
	            // This getter and all the remaining ones return the holder as it is, with no
	            // default. An input that was never set reaches the procedure in whatever state a
	            // freshly created holder starts in.
	            return m_oa_login_typ;
            }
        
        
            set {
                	m_oa_login_typ.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_login {
        
        
            get {
	            // The getter hands out the field object itself. Code that writes DbValue on the
	            // returned holder changes the value this instance will send, without going through
	            // the setter.
	            return m_oa_login;
            }
        
        
            set {
                	m_oa_login.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_login_passwdh {
        
        
            get {
	            return m_oa_login_passwdh;
            }
        
        
            set {
                	m_oa_login_passwdh.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_login_salt {
        
        
            get {
	            return m_oa_login_salt;
            }
        
        
            set {
                	m_oa_login_salt.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_kontol_otazka {
        
        
            get {
	            return m_oa_kontol_otazka;
            }
        
        
            set {
                	m_oa_kontol_otazka.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_kontrol_odpoved {
        
        
            get {
	            return m_oa_kontrol_odpoved;
            }
        
        
            set {
                	m_oa_kontrol_odpoved.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_mail {
        
        
            get {
	            return m_oa_mail;
            }
        
        
            set {
                	m_oa_mail.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_ob_jmeno {
        
        
            get {
	            return m_oa_ob_jmeno;
            }
        
        
            set {
                	m_oa_ob_jmeno.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt16 a_typ_esu {
        
        
            get {
	            return m_oa_typ_esu;
            }
        
        
            set {
                	m_oa_typ_esu.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt16 a_stat {
        
        
            get {
	            return m_oa_stat;
            }
        
        
            set {
                	m_oa_stat.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_psc {
        
        
            get {
	            return m_oa_psc;
            }
        
        
            set {
                	m_oa_psc.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_obec {
        
        
            get {
	            return m_oa_obec;
            }
        
        
            set {
                	m_oa_obec.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_cast_obce {
        
        
            get {
	            return m_oa_cast_obce;
            }
        
        
            set {
                	m_oa_cast_obce.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_ulice {
        
        
            get {
	            return m_oa_ulice;
            }
        
        
            set {
                	m_oa_ulice.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_cor {
        
        
            get {
	            return m_oa_cor;
            }
        
        
            set {
                	m_oa_cor.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_cpop {
        
        
            get {
	            return m_oa_cpop;
            }
        
        
            set {
                	m_oa_cpop.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_ico {
        
        
            get {
	            return m_oa_ico;
            }
        
        
            set {
                	m_oa_ico.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_dic {
        
        
            get {
	            return m_oa_dic;
            }
        
        
            set {
                	m_oa_dic.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_tel {
        
        
            get {
	            return m_oa_tel;
            }
        
        
            set {
                	m_oa_tel.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_fax {
        
        
            get {
	            return m_oa_fax;
            }
        
        
            set {
                	m_oa_fax.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt16 a_typ_org {
        
        
            get {
	            return m_oa_typ_org;
            }
        
        
            set {
                	m_oa_typ_org.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_rc {
        
        
            get {
	            return m_oa_rc;
            }
        
        
            set {
                	m_oa_rc.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_jmeno {
        
        
            get {
	            return m_oa_jmeno;
            }
        
        
            set {
                	m_oa_jmeno.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_prijmeni {
        
        
            get {
	            return m_oa_prijmeni;
            }
        
        
            set {
                	m_oa_prijmeni.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_tit_pred {
        
        
            get {
	            return m_oa_tit_pred;
            }
        
        
            set {
                	m_oa_tit_pred.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_tit_za {
        
        
            get {
	            return m_oa_tit_za;
            }
        
        
            set {
                	m_oa_tit_za.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_funkce {
        
        
            get {
	            return m_oa_funkce;
            }
        
        
            set {
                	m_oa_funkce.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_pobox {
        
        
            get {
	            return m_oa_pobox;
            }
        
        
            set {
                	m_oa_pobox.DbValue = value.DbValue;
            }
        }
        
        
        
        /// <summary>
        /// a_dat_nar follows the same get-the-holder and copy-the-value rules as the string inputs;
        /// only the holder type differs.
        /// </summary>
        public GDateTime a_dat_nar {
        
        
            get {
	            return m_oa_dat_nar;
            }
        
        
            set {
                	m_oa_dat_nar.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_id_ds {
        
        
            get {
	            return m_oa_id_ds;
            }
        
        
            set {
                	m_oa_id_ds.DbValue = value.DbValue;
            }
        }
        
        
        
        /// <summary>
        /// The five error outputs have no fields in this class. They read and write the base-class
        /// holders GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. Any base-class code
        /// that uses those holders sees the same objects and values as callers of these properties.
        /// </summary>
        public GInt32 o_err_code {
        
        
            get {
	            return GinErrCode;
            }
        
        
            set {
		            GinErrCode.DbValue = value.DbValue;
            }
        }
        
        
        public GInt32 o_sql_err {
        
        
            get {
	            return GinSqlErr;
            }
        
        
            set {
		            GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        
        public GInt32 o_isam_err {
        
        
            get {
	            return GinIsamErr;
            }
        
        
            set {
		            GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        
        public GString o_err_txt {
        
        
            get {
	            return GinTxtErr;
            }
        
        
            set {
		            GinTxtErr.DbValue = value.DbValue;
            }
        }
        
        
        public GString o_lok_err {
        
        
            get {
	            return GinLokErr;
            }
        
        
            set {
		            GinLokErr.DbValue = value.DbValue;
            }
        }
        
        
        
        /// <summary>
        /// Although declared after the error outputs, a_ixs_exu and a_ixs_esu are inputs. They are
        /// the last two entries of both input arrays and the last two parameters of each
        /// SetInParams overload.
        /// </summary>
        public GString a_ixs_exu {
        
        
            get {
	            return m_oa_ixs_exu;
            }
        
        
            set {
                	m_oa_ixs_exu.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString a_ixs_esu {
        
        
            get {
	            return m_oa_ixs_esu;
            }
        
        
            set {
                	m_oa_ixs_esu.DbValue = value.DbValue;
            }
        }
        
        
        
        /// <summary>
        /// Output holder. The class reads it only to place it in the output arrays, so its value is
        /// meaningful to callers after Execute or DbExecute has run.
        /// </summary>
        public GString o_ixs_exu {
        
        
            get {
	            return m_oo_ixs_exu;
            }
        
        
            set {
                	m_oo_ixs_exu.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt32 o_por_cislo_exu {
        
        
            get {
	            return m_oo_por_cislo_exu;
            }
        
        
            set {
                	m_oo_por_cislo_exu.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString o_ixs_esu {
        
        
            get {
	            return m_oo_ixs_esu;
            }
        
        
            set {
                	m_oo_ixs_esu.DbValue = value.DbValue;
            }
        }
        
        
        
        public GString o_lic_esu {
        
        
            get {
	            return m_oo_lic_esu;
            }
        
        
            set {
                	m_oo_lic_esu.DbValue = value.DbValue;
            }
        }
        
        
        
        public GInt32 o_por_zast_esu {
        
        
            get {
	            return m_oo_por_zast_esu;
            }
        
        
            set {
                	m_oo_por_zast_esu.DbValue = value.DbValue;
            }
        }
        
        
        
        /// <summary>
        /// o_verif_exu is the last entry of both output arrays, after o_por_zast_esu.
        /// </summary>
        public GInt16 o_verif_exu {
        
        
            get {
	            return m_oo_verif_exu;
            }
        
        
            set {
                	m_oo_verif_exu.DbValue = value.DbValue;
            }
        }
        
        
        /// <summary>
        /// Shorter overload: fills 32 inputs and leaves a_log_por_cislo and a_com_mode untouched.
        /// If those two holders are still null when Execute or DbExecute reads them, the getters
        /// apply the session value and 0 respectively.
        /// </summary>
        public void SetInParams(GInt16 a_login_typ, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDateTime a_dat_nar, GString a_id_ds, GString a_ixs_exu, GString a_ixs_esu)
        {
        	// All 32 null checks run before the first copy. A null argument therefore throws
        	// GArgumentNullException naming that parameter and leaves every holder as it was; no
        	// partial update happens. When several arguments are null, only the first one in
        	// parameter order is reported.
        	if (a_login_typ == null)
        	{
                throw new GArgumentNullException("a_login_typ");
        	}
        	if (a_login == null)
        	{
                throw new GArgumentNullException("a_login");
        	}
        	if (a_login_passwdh == null)
        	{
                throw new GArgumentNullException("a_login_passwdh");
        	}
        	if (a_login_salt == null)
        	{
                throw new GArgumentNullException("a_login_salt");
        	}
        	if (a_kontol_otazka == null)
        	{
                throw new GArgumentNullException("a_kontol_otazka");
        	}
        	if (a_kontrol_odpoved == null)
        	{
                throw new GArgumentNullException("a_kontrol_odpoved");
        	}
        	if (a_mail == null)
        	{
                throw new GArgumentNullException("a_mail");
        	}
        	if (a_ob_jmeno == null)
        	{
                throw new GArgumentNullException("a_ob_jmeno");
        	}
        	if (a_typ_esu == null)
        	{
                throw new GArgumentNullException("a_typ_esu");
        	}
        	if (a_stat == null)
        	{
                throw new GArgumentNullException("a_stat");
        	}
        	if (a_psc == null)
        	{
                throw new GArgumentNullException("a_psc");
        	}
        	if (a_obec == null)
        	{
                throw new GArgumentNullException("a_obec");
        	}
        	if (a_cast_obce == null)
        	{
                throw new GArgumentNullException("a_cast_obce");
        	}
        	if (a_ulice == null)
        	{
                throw new GArgumentNullException("a_ulice");
        	}
        	if (a_cor == null)
        	{
                throw new GArgumentNullException("a_cor");
        	}
        	if (a_cpop == null)
        	{
                throw new GArgumentNullException("a_cpop");
        	}
        	if (a_ico == null)
        	{
                throw new GArgumentNullException("a_ico");
        	}
        	if (a_dic == null)
        	{
                throw new GArgumentNullException("a_dic");
        	}
        	if (a_tel == null)
        	{
                throw new GArgumentNullException("a_tel");
        	}
        	if (a_fax == null)
        	{
                throw new GArgumentNullException("a_fax");
        	}
        	if (a_typ_org == null)
        	{
                throw new GArgumentNullException("a_typ_org");
        	}
        	if (a_rc == null)
        	{
                throw new GArgumentNullException("a_rc");
        	}
        	if (a_jmeno == null)
        	{
                throw new GArgumentNullException("a_jmeno");
        	}
        	if (a_prijmeni == null)
        	{
                throw new GArgumentNullException("a_prijmeni");
        	}
        	if (a_tit_pred == null)
        	{
                throw new GArgumentNullException("a_tit_pred");
        	}
        	if (a_tit_za == null)
        	{
                throw new GArgumentNullException("a_tit_za");
        	}
        	if (a_funkce == null)
        	{
                throw new GArgumentNullException("a_funkce");
        	}
        	if (a_pobox == null)
        	{
                throw new GArgumentNullException("a_pobox");
        	}
        	if (a_dat_nar == null)
        	{
                throw new GArgumentNullException("a_dat_nar");
        	}
        	if (a_id_ds == null)
        	{
                throw new GArgumentNullException("a_id_ds");
        	}
        	if (a_ixs_exu == null)
        	{
                throw new GArgumentNullException("a_ixs_exu");
        	}
        	if (a_ixs_esu == null)
        	{
                throw new GArgumentNullException("a_ixs_esu");
        	}

			// The caller's holder objects are not kept. Only their DbValue is assigned into this
			// instance's holders, which keep their own SourceColumn labels. The copies follow the
			// parameter order, so all inputs except the two defaulted ones are overwritten.
			m_oa_login_typ.DbValue = a_login_typ.DbValue;
		
			m_oa_login.DbValue = a_login.DbValue;
		
			m_oa_login_passwdh.DbValue = a_login_passwdh.DbValue;
		
			m_oa_login_salt.DbValue = a_login_salt.DbValue;
		
			m_oa_kontol_otazka.DbValue = a_kontol_otazka.DbValue;
		
			m_oa_kontrol_odpoved.DbValue = a_kontrol_odpoved.DbValue;
		
			m_oa_mail.DbValue = a_mail.DbValue;
		
			m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
		
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
		
			m_oa_stat.DbValue = a_stat.DbValue;
		
			m_oa_psc.DbValue = a_psc.DbValue;
		
			m_oa_obec.DbValue = a_obec.DbValue;
		
			m_oa_cast_obce.DbValue = a_cast_obce.DbValue;
		
			m_oa_ulice.DbValue = a_ulice.DbValue;
		
			m_oa_cor.DbValue = a_cor.DbValue;
		
			m_oa_cpop.DbValue = a_cpop.DbValue;
		
			m_oa_ico.DbValue = a_ico.DbValue;
		
			m_oa_dic.DbValue = a_dic.DbValue;
		
			m_oa_tel.DbValue = a_tel.DbValue;
		
			m_oa_fax.DbValue = a_fax.DbValue;
		
			m_oa_typ_org.DbValue = a_typ_org.DbValue;
		
			m_oa_rc.DbValue = a_rc.DbValue;
		
			m_oa_jmeno.DbValue = a_jmeno.DbValue;
		
			m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
		
			m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
		
			m_oa_tit_za.DbValue = a_tit_za.DbValue;
		
			m_oa_funkce.DbValue = a_funkce.DbValue;
		
			m_oa_pobox.DbValue = a_pobox.DbValue;
		
			m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
		
			m_oa_id_ds.DbValue = a_id_ds.DbValue;
		
			m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
		
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		
        }
        
        /// <summary>
        /// Full overload. It does the same as the shorter one but first takes a_log_por_cislo and
        /// a_com_mode. Passing values for these two overrides the session and 0 defaults, unless
        /// the copied value leaves a holder null, in which case the getter default still applies on
        /// read.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_login_typ, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDateTime a_dat_nar, GString a_id_ds, GString a_ixs_exu, GString a_ixs_esu)
        {
        	// Checks begin with the two extra arguments, then follow the same order as the shorter
        	// overload. With 34 checks before any copy, one null argument means no input changes.
        	if (a_log_por_cislo == null)
        	{
                throw new GArgumentNullException("a_log_por_cislo");
        	}
        	if (a_com_mode == null)
        	{
                throw new GArgumentNullException("a_com_mode");
        	}
        	if (a_login_typ == null)
        	{
                throw new GArgumentNullException("a_login_typ");
        	}
        	if (a_login == null)
        	{
                throw new GArgumentNullException("a_login");
        	}
        	if (a_login_passwdh == null)
        	{
                throw new GArgumentNullException("a_login_passwdh");
        	}
        	if (a_login_salt == null)
        	{
                throw new GArgumentNullException("a_login_salt");
        	}
        	if (a_kontol_otazka == null)
        	{
                throw new GArgumentNullException("a_kontol_otazka");
        	}
        	if (a_kontrol_odpoved == null)
        	{
                throw new GArgumentNullException("a_kontrol_odpoved");
        	}
        	if (a_mail == null)
        	{
                throw new GArgumentNullException("a_mail");
        	}
        	if (a_ob_jmeno == null)
        	{
                throw new GArgumentNullException("a_ob_jmeno");
        	}
        	if (a_typ_esu == null)
        	{
                throw new GArgumentNullException("a_typ_esu");
        	}
        	if (a_stat == null)
        	{
                throw new GArgumentNullException("a_stat");
        	}
        	if (a_psc == null)
        	{
                throw new GArgumentNullException("a_psc");
        	}
        	if (a_obec == null)
        	{
                throw new GArgumentNullException("a_obec");
        	}
        	if (a_cast_obce == null)
        	{
                throw new GArgumentNullException("a_cast_obce");
        	}
        	if (a_ulice == null)
        	{
                throw new GArgumentNullException("a_ulice");
        	}
        	if (a_cor == null)
        	{
                throw new GArgumentNullException("a_cor");
        	}
        	if (a_cpop == null)
        	{
                throw new GArgumentNullException("a_cpop");
        	}
        	if (a_ico == null)
        	{
                throw new GArgumentNullException("a_ico");
        	}
        	if (a_dic == null)
        	{
                throw new GArgumentNullException("a_dic");
        	}
        	if (a_tel == null)
        	{
                throw new GArgumentNullException("a_tel");
        	}
        	if (a_fax == null)
        	{
                throw new GArgumentNullException("a_fax");
        	}
        	if (a_typ_org == null)
        	{
                throw new GArgumentNullException("a_typ_org");
        	}
        	if (a_rc == null)
        	{
                throw new GArgumentNullException("a_rc");
        	}
        	if (a_jmeno == null)
        	{
                throw new GArgumentNullException("a_jmeno");
        	}
        	if (a_prijmeni == null)
        	{
                throw new GArgumentNullException("a_prijmeni");
        	}
        	if (a_tit_pred == null)
        	{
                throw new GArgumentNullException("a_tit_pred");
        	}
        	if (a_tit_za == null)
        	{
                throw new GArgumentNullException("a_tit_za");
        	}
        	if (a_funkce == null)
        	{
                throw new GArgumentNullException("a_funkce");
        	}
        	if (a_pobox == null)
        	{
                throw new GArgumentNullException("a_pobox");
        	}
        	if (a_dat_nar == null)
        	{
                throw new GArgumentNullException("a_dat_nar");
        	}
        	if (a_id_ds == null)
        	{
                throw new GArgumentNullException("a_id_ds");
        	}
        	if (a_ixs_exu == null)
        	{
                throw new GArgumentNullException("a_ixs_exu");
        	}
        	if (a_ixs_esu == null)
        	{
                throw new GArgumentNullException("a_ixs_esu");
        	}

			// Every one of the 34 input holders is overwritten here, so nothing from an earlier
			// SetInParams or setter call survives unless it is passed again.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
		
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
		
			m_oa_login_typ.DbValue = a_login_typ.DbValue;
		
			m_oa_login.DbValue = a_login.DbValue;
		
			m_oa_login_passwdh.DbValue = a_login_passwdh.DbValue;
		
			m_oa_login_salt.DbValue = a_login_salt.DbValue;
		
			m_oa_kontol_otazka.DbValue = a_kontol_otazka.DbValue;
		
			m_oa_kontrol_odpoved.DbValue = a_kontrol_odpoved.DbValue;
		
			m_oa_mail.DbValue = a_mail.DbValue;
		
			m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
		
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
		
			m_oa_stat.DbValue = a_stat.DbValue;
		
			m_oa_psc.DbValue = a_psc.DbValue;
		
			m_oa_obec.DbValue = a_obec.DbValue;
		
			m_oa_cast_obce.DbValue = a_cast_obce.DbValue;
		
			m_oa_ulice.DbValue = a_ulice.DbValue;
		
			m_oa_cor.DbValue = a_cor.DbValue;
		
			m_oa_cpop.DbValue = a_cpop.DbValue;
		
			m_oa_ico.DbValue = a_ico.DbValue;
		
			m_oa_dic.DbValue = a_dic.DbValue;
		
			m_oa_tel.DbValue = a_tel.DbValue;
		
			m_oa_fax.DbValue = a_fax.DbValue;
		
			m_oa_typ_org.DbValue = a_typ_org.DbValue;
		
			m_oa_rc.DbValue = a_rc.DbValue;
		
			m_oa_jmeno.DbValue = a_jmeno.DbValue;
		
			m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
		
			m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
		
			m_oa_tit_za.DbValue = a_tit_za.DbValue;
		
			m_oa_funkce.DbValue = a_funkce.DbValue;
		
			m_oa_pobox.DbValue = a_pobox.DbValue;
		
			m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
		
			m_oa_id_ds.DbValue = a_id_ds.DbValue;
		
			m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
		
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		
        }
        /// <summary>
        /// Runs the call as separate base-class steps: prepare, define inputs, define outputs,
        /// execute, check. Each step runs once per Execute, in this order. The same instance can be
        /// executed again, and the same holder objects are passed each time.
        /// </summary>
        public void Execute()
        {
			// Prepares the call using the owner, package and procedure names before any parameter
			// is defined.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed through the properties rather than the fields, so the getters run
			// here. This is the moment a_log_por_cislo takes the session value and a_com_mode
			// takes 0 if they are still null. The order matches the field declarations, the longer
			// SetInParams and the input array in DbExecute.
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo, 
				a_com_mode, 
				a_login_typ, 
				a_login, 
				a_login_passwdh, 
				a_login_salt, 
				a_kontol_otazka, 
				a_kontrol_odpoved, 
				a_mail, 
				a_ob_jmeno, 
				a_typ_esu, 
				a_stat, 
				a_psc, 
				a_obec, 
				a_cast_obce, 
				a_ulice, 
				a_cor, 
				a_cpop, 
				a_ico, 
				a_dic, 
				a_tel, 
				a_fax, 
				a_typ_org, 
				a_rc, 
				a_jmeno, 
				a_prijmeni, 
				a_tit_pred, 
				a_tit_za, 
				a_funkce, 
				a_pobox, 
				a_dat_nar, 
				a_id_ds, 
				a_ixs_exu, 
				a_ixs_esu
				});
			// The five base-class error holders come first, followed by the six holders of this
			// class. Because these are the same objects the o_ properties return, those properties
			// expose whatever the call leaves in them.
			SpDefineOutParams(new IGDbType[] {
				o_err_code, 
				o_sql_err, 
				o_isam_err, 
				o_err_txt, 
				o_lok_err, 
				o_ixs_exu, 
				o_por_cislo_exu, 
				o_ixs_esu, 
				o_lic_esu, 
				o_por_zast_esu, 
				o_verif_exu
				});

			SpExecute();
			// CheckSpResult runs only after SpExecute returns. If SpExecute throws, the exception
			// leaves Execute and no check runs.
			CheckSpResult();
        }
        
        /// <summary>
        /// One-step alternative to Execute. It hands the caller's a_error_location_code, the three
        /// names and both parameter arrays to a base-class DbExecute overload in a single call. The
        /// arrays match Execute's in content and order and are built through the same getters, so
        /// the same defaults apply. Whatever result checking happens on this path is left to that
        /// base overload.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
			// The location code is passed on exactly as received. Nothing in this class checks its
			// value or range.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
				new IGDbType[] {
					a_log_por_cislo, 
					a_com_mode, 
					a_login_typ, 
					a_login, 
					a_login_passwdh, 
					a_login_salt, 
					a_kontol_otazka, 
					a_kontrol_odpoved, 
					a_mail, 
					a_ob_jmeno, 
					a_typ_esu, 
					a_stat, 
					a_psc, 
					a_obec, 
					a_cast_obce, 
					a_ulice, 
					a_cor, 
					a_cpop, 
					a_ico, 
					a_dic, 
					a_tel, 
					a_fax, 
					a_typ_org, 
					a_rc, 
					a_jmeno, 
					a_prijmeni, 
					a_tit_pred, 
					a_tit_za, 
					a_funkce, 
					a_pobox, 
					a_dat_nar, 
					a_id_ds, 
					a_ixs_exu, 
					a_ixs_esu
				}, 
				new IGDbType[] {
					o_err_code,
					o_sql_err, 
					o_isam_err, 
					o_err_txt, 
					o_lok_err, 
					o_ixs_exu, 
					o_por_cislo_exu, 
					o_ixs_esu, 
					o_lic_esu, 
					o_por_zast_esu, 
					o_verif_exu
				}
			);

        }
        
		/// <summary>
		/// Marked Obsolete, so code that calls it gets a compiler warning. AutoLog, AutoEndTrans
		/// and LogPorCislo are ignored and the method simply runs Execute. In particular,
		/// LogPorCislo does not set a_log_por_cislo; that input still comes from its holder or from
		/// the session default in the getter.
		/// </summary>
		[Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
			Execute();
        }

    }
}
