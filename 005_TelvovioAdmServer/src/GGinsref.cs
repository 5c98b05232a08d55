/*
 * Binds GGinsrefDto to the ginsref table of user records through the generic application logic
 * base class. Unlike a hand-written column list, the column metadata comes from GAdmDtoColumns for
 * the DTO, and only the primary key column ixs_ref is declared here. The many pass-through
 * properties read and write the Current DTO. The four form-only properties keep their own values.
 * The methods act on the user whose ixs_ref is in Current: they save the primary or secondary
 * login through stored procedures, test whether one external-system row is active, and delete the
 * user's stored settings rows.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Třída funkcionalního objektu Ginsref (osoba / login uživatele, vas.ginsref), jak ji detail osoby načítá
  /// a ukládá (GAdmDataDetailFactory, GAdmDetailFactory: Make_/Save_detail_ginsref_*). 029's GGinsref is the
  /// Gin service of the same table. The column lists are those of 004's GGinsrefDto.
  /// </summary>
  public class GGinsref :
    GAdmAppLogicDtoGen<GGinsrefDto>,
    IGDtoControler
  {
    private static readonly string _TableName = "ginsref";
    /// <summary>
    /// The key is the single column ixs_ref. The login methods below send this value, through the
    /// ixs_ref property, as the user they change.
    /// </summary>
    private static readonly string[] _PkColumn = { "ixs_ref" };

    public string TableName { get { return _TableName; } }
    public string[] PkColumns { get { return _PkColumn; } }
    /// <summary>
    /// The column list and its metadata come from the DTO's type, so new DTO members show up here
    /// with no edit to this class.
    /// </summary>
    public string[] Columns { get { return GAdmDtoColumns<GGinsrefDto>.Column; } }
    public string[] DbColumnsType { get { return GAdmDtoColumns<GGinsrefDto>.DbColumnType; } }
    public string[] ColumnsType { get { return GAdmDtoColumns<GGinsrefDto>.ColumnType; } }
    public int[] ColumnsSize { get { return GAdmDtoColumns<GGinsrefDto>.ColumnSize; } }
    public bool[] ColumnMandatory { get { return GAdmDtoColumns<GGinsrefDto>.ColumnMandatory; } }

    /// <summary>
    /// Every property in this block forwards to Current, so setting one changes the DTO that the
    /// base class loads and saves.
    /// </summary>
    public GString ixs_ref { get { return Current.ixs_ref; } set { Current.ixs_ref = value; } }
    public GString lic { get { return Current.lic; } set { Current.lic = value; } }
    public GInt16 aktivita { get { return Current.aktivita; } set { Current.aktivita = value; } }
    public GInt16 arw { get { return Current.arw; } set { Current.arw = value; } }
    public GString poznamka { get { return Current.poznamka; } set { Current.poznamka = value; } }
    public GDate dat_od { get { return Current.dat_od; } set { Current.dat_od = value; } }
    public GDate dat_do { get { return Current.dat_do; } set { Current.dat_do = value; } }
    public GDateTime dat_zmena { get { return Current.dat_zmena; } set { Current.dat_zmena = value; } }
    public GString zmenu_prov { get { return Current.zmenu_prov; } set { Current.zmenu_prov = value; } }
    public GString ixs_su { get { return Current.ixs_su; } set { Current.ixs_su = value; } }
    public GString zkratka { get { return Current.zkratka; } set { Current.zkratka = value; } }
    public GString nazev { get { return Current.nazev; } set { Current.nazev = value; } }
    public GString jmeno { get { return Current.jmeno; } set { Current.jmeno = value; } }
    public GString prijmeni { get { return Current.prijmeni; } set { Current.prijmeni = value; } }
    public GString tit_pred { get { return Current.tit_pred; } set { Current.tit_pred = value; } }
    public GString tit_za { get { return Current.tit_za; } set { Current.tit_za = value; } }
    public GString oc { get { return Current.oc; } set { Current.oc = value; } }
    public GString rc { get { return Current.rc; } set { Current.rc = value; } }
    public GInt16 pritomnost { get { return Current.pritomnost; } set { Current.pritomnost = value; } }
    public GString login_name { get { return Current.login_name; } set { Current.login_name = value; } }
    public GString cs_nazev { get { return Current.cs_nazev; } set { Current.cs_nazev = value; } }
    public GDateTime dat_mpd { get { return Current.dat_mpd; } set { Current.dat_mpd = value; } }
    public GString mail { get { return Current.mail; } set { Current.mail = value; } }
    public GString ixs_esu { get { return Current.ixs_esu; } set { Current.ixs_esu = value; } }
    public GInt16 z_int { get { return Current.z_int; } set { Current.z_int = value; } }
    public GInt16 typ_aut { get { return Current.typ_aut; } set { Current.typ_aut = value; } }
    public GInt16 poc_dni_exp { get { return Current.poc_dni_exp; } set { Current.poc_dni_exp = value; } }
    public GDate dat_exp { get { return Current.dat_exp; } set { Current.dat_exp = value; } }
    public GInt16 priz_ext { get { return Current.priz_ext; } set { Current.priz_ext = value; } }
    public GInt16 priz_int { get { return Current.priz_int; } set { Current.priz_int = value; } }
    public GInt16 priz_f { get { return Current.priz_f; } set { Current.priz_f = value; } }
    public GString login_name_ext { get { return Current.login_name_ext; } set { Current.login_name_ext = value; } }
    public GString login_name_grant { get { return Current.login_name_grant; } set { Current.login_name_grant = value; } }
    public GString login_name2 { get { return Current.login_name2; } set { Current.login_name2 = value; } }
    public GString login_name_grant2 { get { return Current.login_name_grant2; } set { Current.login_name_grant2 = value; } }
    public GInt16 typ_aut2 { get { return Current.typ_aut2; } set { Current.typ_aut2 = value; } }
    public GDate dat_exp2 { get { return Current.dat_exp2; } set { Current.dat_exp2 = value; } }
    public GInt16 priz_msmsesu { get { return Current.priz_msmsesu; } set { Current.priz_msmsesu = value; } }
    public GString ixs_esu_pam { get { return Current.ixs_esu_pam; } set { Current.ixs_esu_pam = value; } }
    public GString tel { get { return Current.tel; } set { Current.tel = value; } }
    public GString tel_privat { get { return Current.tel_privat; } set { Current.tel_privat = value; } }
    public GString tel_mobil { get { return Current.tel_mobil; } set { Current.tel_mobil = value; } }
    public GString ixs_lpc { get { return Current.ixs_lpc; } set { Current.ixs_lpc = value; } }
    public GString rod_prijmeni { get { return Current.rod_prijmeni; } set { Current.rod_prijmeni = value; } }
    public GString fax { get { return Current.fax; } set { Current.fax = value; } }
    public GString login_passwdh { get { return Current.login_passwdh; } set { Current.login_passwdh = value; } }
    public GString login_salt { get { return Current.login_salt; } set { Current.login_salt = value; } }
    public GString login_passwdh2 { get { return Current.login_passwdh2; } set { Current.login_passwdh2 = value; } }
    public GString login_salt2 { get { return Current.login_salt2; } set { Current.login_salt2 = value; } }
    public GString ico { get { return Current.ico; } set { Current.ico = value; } }
    public GDateTime dat_sync { get { return Current.dat_sync; } set { Current.dat_sync = value; } }
    public GString login_sid { get { return Current.login_sid; } set { Current.login_sid = value; } }
    public GString login_sid2 { get { return Current.login_sid2; } set { Current.login_sid2 = value; } }
    public GString ixs_zap { get { return Current.ixs_zap; } set { Current.ixs_zap = value; } }
    public GInt16 priz_totp { get { return Current.priz_totp; } set { Current.priz_totp = value; } }
    public GString totp_key { get { return Current.totp_key; } set { Current.totp_key = value; } }
    public GString mail_public { get { return Current.mail_public; } set { Current.mail_public = value; } }

    // The form's fields that have no column: the detail adds them empty (the new password, its
    // confirmation, the home and Entra logins); the names are the fields' names.
    public GString passwd { get; set; }
    /// <summary>
    /// These are auto-properties and are not routed to Current, so they are not part of the DTO's
    /// column data.
    /// </summary>
    public GString passwd2 { get; set; }
    public GString login_windows { get; set; }
    public GString login_azure_ad { get; set; }

    public GGinsref()
    {
      GGinsrefInit();
    }

    public GGinsref(GDatabase database)
      : base(database)
    {
      GGinsrefInit();
    }

    public GGinsref(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GGinsrefInit();
    }

    /// <summary>
    /// Shared by all three constructors so that typ_obj is always set to Ginsref.
    /// </summary>
    private void GGinsrefInit()
    {
      this.typ_obj = GGincobjEnumShort.Ginsref;
    }

    /// <summary>
    /// Sets a new primary login and password of the user ixs_ref; the authentication type and the expiry
    /// are the user's stored ones.
    /// </summary>
    public void DbSaveNewLogin(GString a_login_name_grant, GString a_passwd)
    {
      // Asks DbLoad for only the key, authentication type and expiry columns. The next call then
      // passes the stored typ_aut, dat_exp and poc_dni_exp, read from Current, so only the login
      // and password change. ixs_ref must already be set before this call.
      DbLoad("ixs_ref,typ_aut,dat_exp,poc_dni_exp");
      DbSaveNewLogin(a_login_name_grant, a_passwd, typ_aut, dat_exp, poc_dni_exp);
    }

    /// <summary>
    /// Sets the primary login of the user ixs_ref through vas.spg_gin_savelogin1.
    /// </summary>
    public void DbSaveNewLogin(GString a_login_name_grant, GString a_passwd, GInt16 a_typ_aut, GDate a_dat_exp, GInt16 a_poc_dni_exp)
    {
      // Each call creates a new procedure object on this object's Database, so it runs in whatever
      // transaction that connection has.
      gspg_gin_savelogin1 sp = new gspg_gin_savelogin1(Database);
      // A null expiry date or day count is replaced by the wrapper's Null value, so the procedure
      // gets a database null instead of a missing argument. The login, password and authentication
      // type are passed as given.
      sp.SetInParams(ixs_ref, a_login_name_grant, a_passwd, a_typ_aut, a_dat_exp ?? GDate.Null, a_poc_dni_exp ?? GInt16.Null);
      sp.Execute();
    }

    /// <summary>
    /// The remote signature person id (remsig_id) is offered where the RemSig external system is active.
    /// </summary>
    public bool IsPovolRemsig()
    {
      // Counts the rows of vas.intsext that match the given ixs_ext and have aktivita 100, and
      // returns true when there is at least one. The row is matched by a fixed key, not by
      // anything about this user.
      return Database.DbSelectCount(33009908, "SELECT COUNT(*) FROM vas.intsext WHERE ixs_ext = :ixs_ext AND aktivita = 100", new { ixs_ext = "0000AIE000BN" }) > 0;
    }

    /// <summary>
    /// Sets the secondary (alternative) login of the user ixs_ref through vas.spg_gin_savelogin2.
    /// </summary>
    public void DbSaveNewLogin2(GString a_login_name_grant2, GString a_passwd2, GInt16 a_typ_aut2, GDate a_dat_exp2)
    {
      // Works like the primary-login save, but calls the secondary-login procedure and has no
      // day-count argument.
      gspg_gin_savelogin2 sp = new gspg_gin_savelogin2(Database);
      // Only the expiry date is turned into Null when missing; the other arguments go through
      // unchanged.
      sp.SetInParams(ixs_ref, a_login_name_grant2, a_passwd2, a_typ_aut2, a_dat_exp2 ?? GDate.Null);
      sp.Execute();
    }

    /// <summary>
    /// Deletes the user's own settings (the desktops and the global user settings kept under ixs_ref),
    /// as GGinsfun does for a function place.
    /// </summary>
    public void DbDeleteAppUserSettings()
    {
      // Loads the key so that GetValues yields a parameter set holding ixs_ref for the :ixs_ref
      // placeholders below.
      DbLoad("ixs_ref");
      var param = GetValues();
      // Each delete is a separate command with its own code, using the same parameters. A user
      // with no rows in a table simply deletes nothing there.
      this.Sql.DbCommand(33009901, "DELETE FROM vas.ginnfaz WHERE ixs_ref = :ixs_ref", param);
      this.Sql.DbCommand(33009902, "DELETE FROM vas.ginnuna WHERE ixs_ref = :ixs_ref", param);
      this.Sql.DbCommand(33009903, "DELETE FROM vas.ginnfah WHERE ixs_ref = :ixs_ref", param);
      this.Sql.DbCommand(33009904, "DELETE FROM vas.ginnpud WHERE ixs_ref = :ixs_ref", param);
      this.Sql.DbCommand(33009905, "DELETE FROM vas.ginnpun WHERE ixs_ref = :ixs_ref", param);
      // Unlike the five deletes above, this one removes only the rows whose sxs_una is
      // global.usersettings. The user's other rows in ginnunw are kept.
      this.Sql.DbCommand(33009906, "DELETE FROM vas.ginnunw WHERE ixs_ref = :ixs_ref AND sxs_una IN('global.usersettings')", param);
    }
  }
}
