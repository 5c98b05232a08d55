using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.ExtData;
namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Wrapper for the stored procedure VAS.SPG_SAVECERT_05, which saves a signing certificate's
	/// details. Callers fill the IN values, through SetInParams or the properties, and then call
	/// Execute.
	/// </summary>
	[ SecurityCritical ]
	public class gspg_savecert_05 : GSpgLogicGinBase, GSPGenerator470	{

		#region definice privatnich promennych (OUT-parametru)
		/// <summary>
		/// The string capacities set here (254, 12 and 100) are the sizes these parameters are
		/// declared with. Keep them in step with the procedure's column types, or longer values may
		/// not fit.
		/// </summary>
		private GInt32    m_oa_log_por_cislo = new GInt32()         { SourceColumn = "a_log_por_cislo"};
		private GInt16    m_oa_com_mode = new GInt16()              { SourceColumn = "a_com_mode"};
		private GString   m_ocert_name = new GString(254)           { SourceColumn = "cert_name"};
		private GString   m_ocert_keyid = new GString(254)          { SourceColumn = "cert_keyid"};
		private GString   m_ocert_finprint = new GString(254)       { SourceColumn = "cert_finprint"};
		private GString   m_osign_name = new GString(254)           { SourceColumn = "sign_name"};
		private GString   m_osign_email = new GString(254)          { SourceColumn = "sign_email"};
		private GString   m_osign_keyid = new GString(254)          { SourceColumn = "sign_keyid"};
		private GString   m_osign_finprint = new GString(254)       { SourceColumn = "sign_finprint"};
		private GDateTime m_osign_validfrom = new GDateTime()       { SourceColumn = "sign_validfrom"};
		private GDateTime m_osign_validto = new GDateTime()         { SourceColumn = "sign_validto"};
		private GString   m_osign_country = new GString(254)        { SourceColumn = "sign_country"};
		private GString   m_osign_street = new GString(254)         { SourceColumn = "sign_street"};
		private GString   m_osign_locality = new GString(254)       { SourceColumn = "sign_locality"};
		private GString   m_osign_org = new GString(254)            { SourceColumn = "sign_org"};
		private GString   m_osign_orgunit = new GString(254)        { SourceColumn = "sign_orgunit"};
		private GString   m_osign_postaddress = new GString(254)    { SourceColumn = "sign_postaddress"};
		private GString   m_osign_telnumber = new GString(254)      { SourceColumn = "sign_telnumber"};
		private GString   m_oa_ixszmp = new GString(12)             { SourceColumn = "a_ixszmp"};
		private GString   m_oa_poznamka = new GString(254)          { SourceColumn = "a_poznamka"};
		private GDecimal  m_oa_bio = new GDecimal()                 { SourceColumn = "a_bio"};
		private GString   m_oa_alg_h = new GString(100)             { SourceColumn = "a_alg_h" };
		private GInt16    m_oa_typ_cer = new GInt16()               { SourceColumn = "a_typ_cer" };
		private GString    m_oixs_cau = new GString(12)                 { SourceColumn = "ixs_cau"};
		private GString    m_oixs_cer = new GString(12)                 { SourceColumn = "ixs_cer"};
		#endregion

		#region inicializace tridy gspg_savecert_05
		/// <summary>
		/// Konstruktor tridy gspg_savecert_05
		/// <br/>Inicializuje aplikacni logiku a parametry uloziste dat (OWNER, PACKAGE) a jmeno procedury 
		/// vcetne databazoveho spojeni.
		/// </summary>
		/// <param name="db">Databazove spojeni</param>
		public gspg_savecert_05(GDatabase db) : base(db)
		{
			
			csOwnerName     = "VAS";
			csPackageName   = "";
			csProcedureName = "SPG_SAVECERT_05";
		} // public gspg_savecert_05(GDatabase db)
		
		/// <summary>
		/// Konstruktor tridy gspg_savecert_05
		/// <br/>Inicializuje aplikacni logiku a parametry uloziste dat (OWNER, PACKAGE) a jmeno procedury 
		/// bez databazoveho spojeni.
		/// </summary>
		public gspg_savecert_05() : this(null) { } 
		#endregion

		#region public fce

		#region IN-parametry

        

		/// <summary>
		/// This getter fills in a default lazily. If no log number was set, it takes the current
		/// session's value on first read. Execute reads it through this getter, so an unset value
		/// is never sent as null.
		/// </summary>
		public GInt32 a_log_por_cislo { get {
				if (m_oa_log_por_cislo.IsNull)
				{
					// Only the DbValue is copied, so the field object stays the same one that
					// Execute binds.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			} set { m_oa_log_por_cislo = value; } }
		/// <summary>
		/// If the mode is unset, it defaults to 0. This matches the "DEF: 0" declared for
		/// A_COM_MODE.
		/// </summary>
		public GInt16 a_com_mode { get { 				if (m_oa_com_mode.IsNull)
				{
					this.m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; }set { m_oa_com_mode = value; }
		}
		public GString cert_name { get { return m_ocert_name; } set { m_ocert_name = value; } }
		public GString cert_keyid { get { return m_ocert_keyid; } set { m_ocert_keyid = value; } }
		public GString cert_finprint { get { return m_ocert_finprint; } set { m_ocert_finprint = value; } }
		public GString sign_name { get { return m_osign_name; } set { m_osign_name = value; } }
		public GString sign_email { get { return m_osign_email; } set { m_osign_email = value; } }
		public GString sign_keyid { get { return m_osign_keyid; } set { m_osign_keyid = value; } }
		public GString sign_finprint { get { return m_osign_finprint; } set { m_osign_finprint = value; } }
		public GDateTime sign_validfrom { get { return m_osign_validfrom; } set { m_osign_validfrom = value; } }
		public GDateTime sign_validto { get { return m_osign_validto; } set { m_osign_validto = value; } }
		public GString sign_country { get { return m_osign_country; } set { m_osign_country = value; } }
		public GString sign_street { get { return m_osign_street; } set { m_osign_street = value; } }
		public GString sign_locality { get { return m_osign_locality; } set { m_osign_locality = value; } }
		public GString sign_org { get { return m_osign_org; } set { m_osign_org = value; } }
		public GString sign_orgunit { get { return m_osign_orgunit; } set { m_osign_orgunit = value; } }
		public GString sign_postaddress { get { return m_osign_postaddress; } set { m_osign_postaddress = value; } }
		public GString sign_telnumber { get { return m_osign_telnumber; } set { m_osign_telnumber = value; } }
		public GString a_ixszmp { get { return m_oa_ixszmp; } set { m_oa_ixszmp = value; } }
		public GString a_poznamka { get { return m_oa_poznamka; } set { m_oa_poznamka = value; } }
		public GDecimal a_bio { get { return m_oa_bio; } set { m_oa_bio = value; } }
		public GString a_alg_h { get { return m_oa_alg_h; } set { m_oa_alg_h = value; } }
		public GInt16 a_typ_cer { get { return m_oa_typ_cer; } set { m_oa_typ_cer = value; } }
		#endregion

		#region OUT-parametry

        		
		/// <summary>
		/// These five error OUT parameters have no fields of their own. They read and write the
		/// shared Gin error values of the base class, which CheckSpResult evaluates after the call.
		/// </summary>
		public GInt32 v_err_code { get { return GinErrCode; } set { GinErrCode = value; } }
		public GInt32 v_sql_err { get { return GinSqlErr; } set { GinSqlErr = value; } }
		public GInt32 v_isam_err { get { return GinIsamErr; } set { GinIsamErr = value; } }
		public GString v_err_txt { get { return GinTxtErr; } set { GinTxtErr = value; } }
		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr = value; } }
		/// <summary>
		/// These two OUT values are filled by the procedure after Execute. Before that they hold
		/// whatever was last assigned.
		/// </summary>
		public GString ixs_cau { get { return m_oixs_cau; } set { m_oixs_cau = value; } }
		public GString ixs_cer { get { return m_oixs_cer; } set { m_oixs_cer = value; } }
		#endregion

		#endregion

		#region public fce

		
		/// <summary>
		/// Provede nastaveni IN-parametru nad procedurou SPG_SAVECERT_05
		/// </summary>
		/// <param name="cert_name">IN: CERT_NAME CLIENT.CERT_NAME%TYPE KONTROLA: CERT_NAME IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="cert_keyid">IN: CERT_KEYID CLIENT.CERT_KEYID%TYPE KONTROLA: CERT_KEYID IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="cert_finprint">IN: CERT_FINPRINT CLIENT.CERT_FINPRINT%TYPE KONTROLA: CERT_FINPRINT IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_name">IN: SIGN_NAME CLIENT.SIGN_NAME%TYPE KONTROLA: SIGN_NAME IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_email">IN: SIGN_EMAIL CLIENT.SIGN_EMAIL%TYPE KONTROLA: SIGN_EMAIL IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_keyid">IN: SIGN_KEYID CLIENT.SIGN_KEYID%TYPE KONTROLA: SIGN_KEYID IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_finprint">IN: SIGN_FINPRINT CLIENT.SIGN_FINPRINT%TYPE KONTROLA: SIGN_FINPRINT IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_validfrom">IN: SIGN_VALIDFROM CLIENT.SIGN_VALIDFROM%TYPE KONTROLA: SIGN_VALIDFROM IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_validto">IN: SIGN_VALIDTO CLIENT.SIGN_VALIDTO%TYPE KONTROLA: SIGN_VALIDTO IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_country">IN: SIGN_COUNTRY CLIENT.SIGN_COUNTRY%TYPE KONTROLA: SIGN_COUNTRY IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_street">IN: SIGN_STREET CLIENT.SIGN_STREET%TYPE KONTROLA: SIGN_STREET IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_locality">IN: SIGN_LOCALITY CLIENT.SIGN_LOCALITY%TYPE KONTROLA: SIGN_LOCALITY IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_org">IN: SIGN_ORG CLIENT.SIGN_ORG%TYPE KONTROLA: SIGN_ORG IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_orgunit">IN: SIGN_ORGUNIT CLIENT.SIGN_ORGUNIT%TYPE KONTROLA: SIGN_ORGUNIT IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_postaddress">IN: SIGN_POSTADDRESS CLIENT.SIGN_POSTADDRESS%TYPE KONTROLA: SIGN_POSTADDRESS IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_telnumber">IN: SIGN_TELNUMBER CLIENT.SIGN_TELNUMBER%TYPE KONTROLA: SIGN_TELNUMBER IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_ixszmp">IN: a_ixszmp VAS.LS_FILES.IXS_ZMP%TYPE KONTROLA: a_ixszmp <= (SELECT ixs_zmp FROM VAS.LS_STAV WHERE a_ixszmp = ixs_zmp) CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_poznamka">IN: A_POZNAMKA VAS.LS_FILES.POZNAMKA%TYPE KONTROLA: A_POZNAMKA IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_bio">IN: A_BIO VAS.LS_FILES.BIO%TYPE KONTROLA: A_BIO IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_alg_h">IN: A_ALG_H VAS.LS_FILES.ALG_H%TYPE KONTROLA: A_ALG_H IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_typ_cer">IN: A_TYP_CER VAS.LS_FILES.TYP_CER%TYPE KONTROLA: A_TYP_CER IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		public void SetInParams(GString cert_name, GString cert_keyid, GString cert_finprint, GString sign_name, GString sign_email, GString sign_keyid, GString sign_finprint, GDateTime sign_validfrom, GDateTime sign_validto, GString sign_country, GString sign_street, GString sign_locality, GString sign_org, GString sign_orgunit, GString sign_postaddress, GString sign_telnumber, GString a_ixszmp, GString a_poznamka, GDecimal a_bio, GString a_alg_h, GInt16 a_typ_cer)
		{
			
			// Each argument must be a non-null wrapper object. A wrapper that holds a database
			// null still passes this check, and the procedure's own NOT NULL checks then decide.
			if (cert_name == null)
				throw new GArgumentNullException("cert_name");
			if (cert_keyid == null)
				throw new GArgumentNullException("cert_keyid");
			if (cert_finprint == null)
				throw new GArgumentNullException("cert_finprint");
			if (sign_name == null)
				throw new GArgumentNullException("sign_name");
			if (sign_email == null)
				throw new GArgumentNullException("sign_email");
			if (sign_keyid == null)
				throw new GArgumentNullException("sign_keyid");
			if (sign_finprint == null)
				throw new GArgumentNullException("sign_finprint");
			if (sign_validfrom == null)
				throw new GArgumentNullException("sign_validfrom");
			if (sign_validto == null)
				throw new GArgumentNullException("sign_validto");
			if (sign_country == null)
				throw new GArgumentNullException("sign_country");
			if (sign_street == null)
				throw new GArgumentNullException("sign_street");
			if (sign_locality == null)
				throw new GArgumentNullException("sign_locality");
			if (sign_org == null)
				throw new GArgumentNullException("sign_org");
			if (sign_orgunit == null)
				throw new GArgumentNullException("sign_orgunit");
			if (sign_postaddress == null)
				throw new GArgumentNullException("sign_postaddress");
			if (sign_telnumber == null)
				throw new GArgumentNullException("sign_telnumber");
			if (a_ixszmp == null)
				throw new GArgumentNullException("a_ixszmp");
			if (a_poznamka == null)
				throw new GArgumentNullException("a_poznamka");
			if (a_bio == null)
				throw new GArgumentNullException("a_bio");
			if (a_alg_h == null)
				throw new GArgumentNullException("a_alg_h");
			if (a_typ_cer == null)
				throw new GArgumentNullException("a_typ_cer");
			
			
			
				// Values are copied into the existing field objects instead of replacing them. The
				// caller's wrappers are therefore not the objects bound at Execute, and later
				// changes to them are not seen.
				m_ocert_name.DbValue = cert_name.DbValue;
			
			
				m_ocert_keyid.DbValue = cert_keyid.DbValue;
			
			
				m_ocert_finprint.DbValue = cert_finprint.DbValue;
			
			
				m_osign_name.DbValue = sign_name.DbValue;
			
			
				m_osign_email.DbValue = sign_email.DbValue;
			
			
				m_osign_keyid.DbValue = sign_keyid.DbValue;
			
			
				m_osign_finprint.DbValue = sign_finprint.DbValue;
			
			
				m_osign_validfrom.DbValue = sign_validfrom.DbValue;
			
			
				m_osign_validto.DbValue = sign_validto.DbValue;
			
			
				m_osign_country.DbValue = sign_country.DbValue;
			
			
				m_osign_street.DbValue = sign_street.DbValue;
			
			
				m_osign_locality.DbValue = sign_locality.DbValue;
			
			
				m_osign_org.DbValue = sign_org.DbValue;
			
			
				m_osign_orgunit.DbValue = sign_orgunit.DbValue;
			
			
				m_osign_postaddress.DbValue = sign_postaddress.DbValue;
			
			
				m_osign_telnumber.DbValue = sign_telnumber.DbValue;
			
			
				m_oa_ixszmp.DbValue = a_ixszmp.DbValue;
			
			
				m_oa_poznamka.DbValue = a_poznamka.DbValue;
			
			
				m_oa_bio.DbValue = a_bio.DbValue;
			
			
				m_oa_alg_h.DbValue = a_alg_h.DbValue;
			
			// This overload never touches a_log_por_cislo or a_com_mode. Their getters supply the
			// session log number and 0 when Execute reads them.
			m_oa_typ_cer.DbValue = a_typ_cer.DbValue;
		}
		
		/// <summary>
		/// Provede nastaveni IN-parametru nad procedurou SPG_SAVECERT_05
		/// </summary>
		/// <param name="a_log_por_cislo">IN: a_log_por_cislo VAS.LS_LOG.POR_CISLO%TYPE DEF: get_log_por_cislo</param>
		/// <param name="a_com_mode">IN: A_COM_MODE INT DEF: 0</param>
		/// <param name="cert_name">IN: CERT_NAME CLIENT.CERT_NAME%TYPE KONTROLA: CERT_NAME IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="cert_keyid">IN: CERT_KEYID CLIENT.CERT_KEYID%TYPE KONTROLA: CERT_KEYID IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="cert_finprint">IN: CERT_FINPRINT CLIENT.CERT_FINPRINT%TYPE KONTROLA: CERT_FINPRINT IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_name">IN: SIGN_NAME CLIENT.SIGN_NAME%TYPE KONTROLA: SIGN_NAME IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_email">IN: SIGN_EMAIL CLIENT.SIGN_EMAIL%TYPE KONTROLA: SIGN_EMAIL IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_keyid">IN: SIGN_KEYID CLIENT.SIGN_KEYID%TYPE KONTROLA: SIGN_KEYID IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_finprint">IN: SIGN_FINPRINT CLIENT.SIGN_FINPRINT%TYPE KONTROLA: SIGN_FINPRINT IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_validfrom">IN: SIGN_VALIDFROM CLIENT.SIGN_VALIDFROM%TYPE KONTROLA: SIGN_VALIDFROM IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_validto">IN: SIGN_VALIDTO CLIENT.SIGN_VALIDTO%TYPE KONTROLA: SIGN_VALIDTO IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_country">IN: SIGN_COUNTRY CLIENT.SIGN_COUNTRY%TYPE KONTROLA: SIGN_COUNTRY IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_street">IN: SIGN_STREET CLIENT.SIGN_STREET%TYPE KONTROLA: SIGN_STREET IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_locality">IN: SIGN_LOCALITY CLIENT.SIGN_LOCALITY%TYPE KONTROLA: SIGN_LOCALITY IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_org">IN: SIGN_ORG CLIENT.SIGN_ORG%TYPE KONTROLA: SIGN_ORG IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_orgunit">IN: SIGN_ORGUNIT CLIENT.SIGN_ORGUNIT%TYPE KONTROLA: SIGN_ORGUNIT IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_postaddress">IN: SIGN_POSTADDRESS CLIENT.SIGN_POSTADDRESS%TYPE KONTROLA: SIGN_POSTADDRESS IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="sign_telnumber">IN: SIGN_TELNUMBER CLIENT.SIGN_TELNUMBER%TYPE KONTROLA: SIGN_TELNUMBER IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_ixszmp">IN: a_ixszmp VAS.LS_FILES.IXS_ZMP%TYPE KONTROLA: a_ixszmp <= (SELECT ixs_zmp FROM VAS.LS_STAV WHERE a_ixszmp = ixs_zmp) CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_poznamka">IN: A_POZNAMKA VAS.LS_FILES.POZNAMKA%TYPE KONTROLA: A_POZNAMKA IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_bio">IN: A_BIO VAS.LS_FILES.BIO%TYPE KONTROLA: A_BIO IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_alg_h">IN: A_ALG_H VAS.LS_FILES.ALG_H%TYPE KONTROLA: A_ALG_H IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		/// <param name="a_typ_cer">IN: A_TYP_CER VAS.LS_FILES.TYP_CER%TYPE KONTROLA: A_TYP_CER IS NOT NULL CHK: PROC_SAVECERT._FILLDATA$</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString cert_name, GString cert_keyid, GString cert_finprint, GString sign_name, GString sign_email, GString sign_keyid, GString sign_finprint, GDateTime sign_validfrom, GDateTime sign_validto, GString sign_country, GString sign_street, GString sign_locality, GString sign_org, GString sign_orgunit, GString sign_postaddress, GString sign_telnumber, GString a_ixszmp, GString a_poznamka, GDecimal a_bio, GString a_alg_h, GInt16 a_typ_cer)
		{
			
			// This overload sets the log number and mode explicitly. Both are needed here, because
			// a null wrapper throws just like the other arguments.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (cert_name == null)
				throw new GArgumentNullException("cert_name");
			if (cert_keyid == null)
				throw new GArgumentNullException("cert_keyid");
			if (cert_finprint == null)
				throw new GArgumentNullException("cert_finprint");
			if (sign_name == null)
				throw new GArgumentNullException("sign_name");
			if (sign_email == null)
				throw new GArgumentNullException("sign_email");
			if (sign_keyid == null)
				throw new GArgumentNullException("sign_keyid");
			if (sign_finprint == null)
				throw new GArgumentNullException("sign_finprint");
			if (sign_validfrom == null)
				throw new GArgumentNullException("sign_validfrom");
			if (sign_validto == null)
				throw new GArgumentNullException("sign_validto");
			if (sign_country == null)
				throw new GArgumentNullException("sign_country");
			if (sign_street == null)
				throw new GArgumentNullException("sign_street");
			if (sign_locality == null)
				throw new GArgumentNullException("sign_locality");
			if (sign_org == null)
				throw new GArgumentNullException("sign_org");
			if (sign_orgunit == null)
				throw new GArgumentNullException("sign_orgunit");
			if (sign_postaddress == null)
				throw new GArgumentNullException("sign_postaddress");
			if (sign_telnumber == null)
				throw new GArgumentNullException("sign_telnumber");
			if (a_ixszmp == null)
				throw new GArgumentNullException("a_ixszmp");
			if (a_poznamka == null)
				throw new GArgumentNullException("a_poznamka");
			if (a_bio == null)
				throw new GArgumentNullException("a_bio");
			if (a_alg_h == null)
				throw new GArgumentNullException("a_alg_h");
			if (a_typ_cer == null)
				throw new GArgumentNullException("a_typ_cer");
			
			// An explicit value set here takes precedence over the lazy defaults in the getters,
			// since those only apply while the value is null.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			
			
				m_ocert_name.DbValue = cert_name.DbValue;
			
			
				m_ocert_keyid.DbValue = cert_keyid.DbValue;
			
			
				m_ocert_finprint.DbValue = cert_finprint.DbValue;
			
			
				m_osign_name.DbValue = sign_name.DbValue;
			
			
				m_osign_email.DbValue = sign_email.DbValue;
			
			
				m_osign_keyid.DbValue = sign_keyid.DbValue;
			
			
				m_osign_finprint.DbValue = sign_finprint.DbValue;
			
			
				m_osign_validfrom.DbValue = sign_validfrom.DbValue;
			
			
				m_osign_validto.DbValue = sign_validto.DbValue;
			
			
				m_osign_country.DbValue = sign_country.DbValue;
			
			
				m_osign_street.DbValue = sign_street.DbValue;
			
			
				m_osign_locality.DbValue = sign_locality.DbValue;
			
			
				m_osign_org.DbValue = sign_org.DbValue;
			
			
				m_osign_orgunit.DbValue = sign_orgunit.DbValue;
			
			
				m_osign_postaddress.DbValue = sign_postaddress.DbValue;
			
			
				m_osign_telnumber.DbValue = sign_telnumber.DbValue;
			
			
				m_oa_ixszmp.DbValue = a_ixszmp.DbValue;
			
			
				m_oa_poznamka.DbValue = a_poznamka.DbValue;
			
			
				m_oa_bio.DbValue = a_bio.DbValue;
			
			
				m_oa_alg_h.DbValue = a_alg_h.DbValue;
			
			m_oa_typ_cer.DbValue = a_typ_cer.DbValue;
		}

		/// <summary>
		/// Provede volani procedury SPG_SAVECERT_05
		/// </summary>
		public void Execute()
		{
			// The owner, package and procedure name come from the constructor: VAS, no package,
			// SPG_SAVECERT_05.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			// The parameters are passed positionally through these arrays. The order must follow
			// the procedure's parameter list, or values land in the wrong parameters.
			SpDefineInParams(new IGDbType[]{this.a_log_por_cislo, this.a_com_mode, this.cert_name, this.cert_keyid, this.cert_finprint, this.sign_name, this.sign_email, this.sign_keyid, this.sign_finprint, this.sign_validfrom, this.sign_validto, this.sign_country, this.sign_street, this.sign_locality, this.sign_org, this.sign_orgunit, this.sign_postaddress, this.sign_telnumber, this.a_ixszmp, this.a_poznamka, this.a_bio, this.a_alg_h, this.a_typ_cer});
			
			// The OUT array follows the same positional rule. The error values come first, then
			// the two returned keys.
			SpDefineOutParams(new IGDbType[]{this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err, this.ixs_cau, this.ixs_cer});
			
			SpExecute();
			// The result is checked only after the call has run, so the OUT error values are
			// already filled when it inspects them.
			this.CheckSpResult();
		}
		
		/// <summary>
		/// Provede volani procedury SPG_SAVECERT_05
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored. Logging and transaction handling are whatever Execute
			// does.
			Execute();
		}

		#endregion
	}
}
