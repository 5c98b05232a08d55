using System;
using Telvovio.General;
//using Telvovio.General.Data;
namespace Telvovio.Adm.Interface;

/// <summary>
/// Table mapping for ginsref, one row per user or person account. Every field marked GRequired must
/// be set before a save, and each GLength is the maximum number of characters the column accepts.
/// </summary>
[GTable("ginsref", DbRefresh = false, DbFromVersion = "388.02.74.")]
public class GGinsrefDto : IGDto
{
	// Column names, as the detail pieces name the fields.
	public const string s_aktivita = "aktivita";
	public const string s_arw = "arw";
	public const string s_cs_nazev = "cs_nazev";
	public const string s_dat_do = "dat_do";
	public const string s_dat_exp = "dat_exp";
	public const string s_dat_exp2 = "dat_exp2";
	public const string s_dat_mpd = "dat_mpd";
	public const string s_dat_od = "dat_od";
	public const string s_dat_sync = "dat_sync";
	public const string s_dat_zmena = "dat_zmena";
	public const string s_fax = "fax";
	public const string s_ico = "ico";
	public const string s_ixs_esu = "ixs_esu";
	public const string s_ixs_esu_pam = "ixs_esu_pam";
	public const string s_ixs_lpc = "ixs_lpc";
	public const string s_ixs_ref = "ixs_ref";
	public const string s_ixs_su = "ixs_su";
	public const string s_ixs_zap = "ixs_zap";
	public const string s_jmeno = "jmeno";
	public const string s_lic = "lic";
	public const string s_login_name = "login_name";
	public const string s_login_name2 = "login_name2";
	public const string s_login_name_ext = "login_name_ext";
	public const string s_login_name_grant = "login_name_grant";
	public const string s_login_name_grant2 = "login_name_grant2";
	public const string s_login_passwdh = "login_passwdh";
	public const string s_login_passwdh2 = "login_passwdh2";
	public const string s_login_salt = "login_salt";
	public const string s_login_salt2 = "login_salt2";
	public const string s_login_sid = "login_sid";
	public const string s_login_sid2 = "login_sid2";
	public const string s_mail = "mail";
	public const string s_mail_public = "mail_public";
	public const string s_nazev = "nazev";
	public const string s_oc = "oc";
	public const string s_passwd = "passwd";
	public const string s_poc_dni_exp = "poc_dni_exp";
	public const string s_poznamka = "poznamka";
	public const string s_prijmeni = "prijmeni";
	public const string s_pritomnost = "pritomnost";
	public const string s_priz_ext = "priz_ext";
	public const string s_priz_f = "priz_f";
	public const string s_priz_int = "priz_int";
	public const string s_priz_msmsesu = "priz_msmsesu";
	public const string s_priz_totp = "priz_totp";
	public const string s_rc = "rc";
	public const string s_rod_prijmeni = "rod_prijmeni";
	public const string s_tel = "tel";
	public const string s_tel_mobil = "tel_mobil";
	public const string s_tel_privat = "tel_privat";
	public const string s_tit_pred = "tit_pred";
	public const string s_tit_za = "tit_za";
	public const string s_totp_key = "totp_key";
	public const string s_typ_aut = "typ_aut";
	public const string s_typ_aut2 = "typ_aut2";
	public const string s_z_int = "z_int";
	public const string s_zkratka = "zkratka";
	public const string s_zmenu_prov = "zmenu_prov";

	/// <summary>
	/// Primary key of up to 12 characters. The other tables here use the same 12-character width
	/// for their ixs_ keys, so a value taken from one of them fits here.
	/// </summary>
	[GKey]
	[GRequired]
	[GLength(12)] // ginsref.cs IXS_REF,IGRHDF
	public GString ixs_ref;

	[GRequired]
	[GLength(4)] // z globals
	public GString lic;

	[GRequired]
	public GInt16 aktivita;

	public GInt16 arw;
							
	[GLength(254)]
	public GString poznamka;

	[GRequired]
	public GDate dat_od;

	[GRequired]
	public GDate dat_do;

	[GRequired]
	public GDateTime dat_zmena;

	[GRequired]
	[GLength(12)]
	public GString zmenu_prov;
	
	[GRequired]
	[GLength(12)] // ginsorj.cs,igrhdf
	public GString ixs_su;

	[GLength(16)]
	public GString zkratka;

	/// <summary>
	/// The 200-character limit is below jmeno plus prijmeni (100 + 100) once a separating space is
	/// added, so a full name built from both can be longer than this field allows.
	/// </summary>
	[GLength(200)] // ok jmeno,prijmeni = 201 znaku
	public GString nazev;

	[GLength(100)]
	public GString jmeno;

	[GLength(100)]
	public GString prijmeni;

	[GLength(35)]
	public GString tit_pred;

	[GLength(35)]
	public GString tit_za;

	[GLength(30)]
	public GString oc;

	[GLength(10)]
	public GString rc;

	[GRequired]
	public GInt16 pritomnost; // Enum section

	[GLength(60)]
	public GString login_name;

	[GLength(200)]
	public GString cs_nazev;

	[GRequired]
	public GDateTime dat_mpd;

	[GLength(254)]
	public GString mail;

	[GLength(12)]
	public GString ixs_esu;

	[GRequired]
	public GInt16 z_int;

	/// <summary>
	/// Together with priz_ext, priz_int and priz_f this selects the authentication path, so all
	/// four should be changed together.
	/// </summary>
	[GRequired]
	public GInt16 typ_aut; // identification type: SSO, LDAP, local (according to thruple priz_ext, priz_int, priz_f)

	
	public GInt16 poc_dni_exp; // how many days before password expiration system should send reminder notification

	/// <summary>
	/// Holds a date value only. Going by the formula, a previous value of 1 March with poc_dni_exp
	/// = 30 gives 31 March.
	/// </summary>
	public GDate dat_exp; // Actual datetime of last password change. dat_exp  = old_dat_exp + poc_dni_exp

	/// <summary>
	/// The three priz_ flags are bounded by the parent record: each flag here must be greater than
	/// or equal to the same flag on every child.
	/// </summary>
	[GRequired]
	public GInt16 priz_ext; // External authentication tick . priz_ext>=childs.priz_ext and priz_int>=childs.priz_int and priz_f>=childs.priz_f
	[GRequired]
	public GInt16 priz_int; // Internal authentication tick . priz_ext>=childs.priz_ext and priz_int>=childs.priz_int and priz_f>=childs.priz_f
	[GRequired]
	public GInt16 priz_f; // Failover authentication tick . priz_ext>=childs.priz_ext and priz_int>=childs.priz_int and priz_f>=childs.priz_f

	[GLength(60)]
	public GString login_name_ext; // External login name

	[GLength(60)]
	public GString login_name_grant; // Internal login name

	[GLength(60)]
	public GString login_name2; // Backup internal login name

	[GLength(60)]
	public GString login_name_grant2; // Backup grant login name
    
	[GRequired]
	public GInt16 typ_aut2; // Type of authentication for secondary login (SSO, Local, LDAP, Unused).
    
	public GDate dat_exp2; // Actual datetime of last SECONDARY login password change. dat_exp2  = old_dat_exp2 + poc_dni_exp

	[GRequired]
	public GInt16 priz_msmsesu; // If Primary esu is MSMS or not. If yes, VIIS has to check EU of other users with write access 

    [GLength(12)]
	public GString ixs_esu_pam; // Needed by SM

	[GLength(33)]
	public GString tel;

	[GLength(33)]
	public GString tel_privat;

	[GLength(33)]
	public GString tel_mobil;

	[GRequired]
	[GLength(12)]
	public GString ixs_lpc;

	[GLength(100)]
	public GString rod_prijmeni;
	[GLength(33)]
	public GString fax;

	/// <summary>
	/// The hash and the salt work as a pair, so replacing one without the other breaks password
	/// checks for the primary login.
	/// </summary>
	[GLength(254)]
	public GString login_passwdh;

	[GLength(254)]
	public GString login_salt;

	/// <summary>
	/// The same hash-and-salt pairing applies to the secondary login that typ_aut2 selects.
	/// </summary>
	[GLength(254)]
	public GString login_passwdh2;

	[GLength(254)]
	public GString login_salt2;

	[GRequired]
	[GLength(10)]
    public GString ico;

	public GDateTime dat_sync;

	[GLength(254)] //254 in db
	public GString login_sid;

	[GLength(254)] //254 znaku v len_sid
	public GString login_sid2;

	[GLength(12)]
	public GString ixs_zap;

	/// <summary>
	/// When this flag is set, totp_key must hold the secret for that user.
	/// </summary>
	[GRequired]
	public GInt16 priz_totp; // Priznak, ze uzivatel pouziva TOTP autentizaci

	[GLength(254)]
	public GString totp_key; // Tajny klic pro TOTP

	[GLength(254)]
	public GString mail_public;


}
