/*
 * Wraps one call of SP_LOGIN12 under owner VAS, the largest of these wrappers, with fifteen inputs
 * and thirteen outputs, each a typed object created once in the constructor. The caller supplies
 * inputs through SetInParams, which takes all fifteen at once, or through the a_ setters. Execute
 * then passes the procedure name and the two ordered arrays to the base class, runs the call and
 * calls CheckSpResult. Outputs are read afterwards through the o_ getters, which return the very
 * objects given to SpDefineOutParams. o_ixs_lpc is built as GString(12), the same as
 * gsp_aus_begin2's a_ixs_lpc input.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  [System.Security.SecurityCritical]
  public class gsp_login12 : Telvovio.Support.Database.GSpgLogicBase, GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Inputs carry the a_ prefix and outputs the o_ prefix; each field holds one object that is
    /// never replaced, only its DbValue rewritten.
    /// </summary>
    GString m_oa_faze;
    GString m_oa_revize;
    GString m_oa_revize_zav;
    GInt16 m_oa_rezim;
    GString m_oa_login_win;
    GString m_oa_comp_name;
    GString m_oa_user;
    GString m_oa_ixs_ins;
    GString m_oa_ixs_zmp;
    GString m_oa_vstup_lic;
    GInt32 m_oa_vstup_por_cislo;
    GDateTime m_oa_vstup_dat_login;
    GString m_oa_vstuv_ixs_ins;
    GString m_oa_vstup_login_uziv;
    GInt16 m_oa_kultura;
    /// <summary>
    /// These four outputs are named o_err_code, o_sql_err, o_isam_err and o_err_txt, unlike
    /// o_gor_err, o_v_sql_err, o_v_isam_err and o_txt_err in the gsp_aus_ wrappers, so code shared
    /// across these classes cannot read them by one set of property names.
    /// </summary>
    GInt32 m_oo_err_code;
    GInt32 m_oo_sql_err;
    GInt32 m_oo_isam_err;
    GString m_oo_err_txt;
    GInt32 m_oo_log_por_cislo;
    GString m_oo_ixs_lpc;
    GString m_oo_ixs_ref;
    GString m_oo_ldb;
    GString m_oo_pdb;
    GString m_oo_vzkazy;
    GInt32 m_oo_vysledek;
    GString m_oo_projekt;
    GString m_oo_faze_to_reinst;

    /// <summary>
    /// Sets each SourceColumn to the property name; the GString constructor arguments here range
    /// from 4 for a_vstup_lic to 2000 for a_revize_zav, unlike the two values, 12 and 254, used in
    /// the gsp_aus_ wrappers.
    /// </summary>
    public gsp_login12(Telvovio.Support.Database.GDatabase db)
      : base(db)
    {
      GString par1 = new GString(8);
      par1.SourceColumn = "a_faze";
      this.m_oa_faze = par1;
      GString par2 = new GString(30);
      par2.SourceColumn = "a_revize";
      this.m_oa_revize = par2;
      GString par3 = new GString(2000);
      par3.SourceColumn = "a_revize_zav";
      this.m_oa_revize_zav = par3;
      GInt16 par4 = new GInt16();
      par4.SourceColumn = "a_rezim";
      this.m_oa_rezim = par4;
      GString par5 = new GString(60);
      par5.SourceColumn = "a_login_win";
      this.m_oa_login_win = par5;
      GString par6 = new GString(254);
      par6.SourceColumn = "a_comp_name";
      this.m_oa_comp_name = par6;
      GString par7 = new GString(60);
      par7.SourceColumn = "a_user";
      this.m_oa_user = par7;
      GString par8 = new GString(12);
      par8.SourceColumn = "a_ixs_ins";
      this.m_oa_ixs_ins = par8;
      GString par9 = new GString(12);
      par9.SourceColumn = "a_ixs_zmp";
      this.m_oa_ixs_zmp = par9;
      GString par10 = new GString(4);
      par10.SourceColumn = "a_vstup_lic";
      this.m_oa_vstup_lic = par10;
      GInt32 par11 = new GInt32();
      par11.SourceColumn = "a_vstup_por_cislo";
      this.m_oa_vstup_por_cislo = par11;
      // a_vstup_dat_login is the only GDateTime parameter among these wrappers; SetInParams and
      // its setter copy its DbValue like any other.
      GDateTime par12 = new GDateTime();
      par12.SourceColumn = "a_vstup_dat_login";
      this.m_oa_vstup_dat_login = par12;
      GString par13 = new GString(12);
      par13.SourceColumn = "a_vstuv_ixs_ins";
      this.m_oa_vstuv_ixs_ins = par13;
      GString par14 = new GString(60);
      par14.SourceColumn = "a_vstup_login_uziv";
      this.m_oa_vstup_login_uziv = par14;
      GInt16 par15 = new GInt16();
      par15.SourceColumn = "a_kultura";
      this.m_oa_kultura = par15;
      GInt32 par16 = new GInt32();
      par16.SourceColumn = "o_err_code";
      this.m_oo_err_code = par16;
      GInt32 par17 = new GInt32();
      par17.SourceColumn = "o_sql_err";
      this.m_oo_sql_err = par17;
      GInt32 par18 = new GInt32();
      par18.SourceColumn = "o_isam_err";
      this.m_oo_isam_err = par18;
      GString par19 = new GString(254);
      par19.SourceColumn = "o_err_txt";
      this.m_oo_err_txt = par19;
      GInt32 par20 = new GInt32();
      par20.SourceColumn = "o_log_por_cislo";
      this.m_oo_log_por_cislo = par20;
      GString par21 = new GString(12);
      par21.SourceColumn = "o_ixs_lpc";
      this.m_oo_ixs_lpc = par21;
      GString par22 = new GString(12);
      par22.SourceColumn = "o_ixs_ref";
      this.m_oo_ixs_ref = par22;
      GString par23 = new GString(200);
      par23.SourceColumn = "o_ldb";
      this.m_oo_ldb = par23;
      GString par24 = new GString(200);
      par24.SourceColumn = "o_pdb";
      this.m_oo_pdb = par24;
      GString par25 = new GString(254);
      par25.SourceColumn = "o_vzkazy";
      this.m_oo_vzkazy = par25;
      GInt32 par26 = new GInt32();
      par26.SourceColumn = "o_vysledek";
      this.m_oo_vysledek = par26;
      GString par27 = new GString(16);
      par27.SourceColumn = "o_projekt";
      this.m_oo_projekt = par27;
      GString par28 = new GString(254);
      par28.SourceColumn = "o_faze_to_reinst";
      this.m_oo_faze_to_reinst = par28;

      // Execute reads OwnerName, PackageName and ProcedureName from the base class rather than
      // these three fields.
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SP_LOGIN12";
    }

    /// <summary>
    /// Chains with db null, so this constructor gives the base class no GDatabase.
    /// </summary>
    public gsp_login12()
      : this(null)
    {
    }

    /// <summary>
    /// As in the other wrappers, a getter returns the live parameter object and a setter copies
    /// value.DbValue into it, throwing NullReferenceException on a null value instead of the
    /// GArgumentNullException that SetInParams raises.
    /// </summary>
    public GString a_faze { get { return m_oa_faze; } set { m_oa_faze.DbValue = value.DbValue; } }

    public GString a_revize { get { return m_oa_revize; } set { m_oa_revize.DbValue = value.DbValue; } }

    public GString a_revize_zav { get { return m_oa_revize_zav; } set { m_oa_revize_zav.DbValue = value.DbValue; } }

    public GInt16 a_rezim { get { return m_oa_rezim; } set { m_oa_rezim.DbValue = value.DbValue; } }

    public GString a_login_win { get { return m_oa_login_win; } set { m_oa_login_win.DbValue = value.DbValue; } }

    public GString a_comp_name { get { return m_oa_comp_name; } set { m_oa_comp_name.DbValue = value.DbValue; } }

    public GString a_user { get { return m_oa_user; } set { m_oa_user.DbValue = value.DbValue; } }

    public GString a_ixs_ins { get { return m_oa_ixs_ins; } set { m_oa_ixs_ins.DbValue = value.DbValue; } }

    public GString a_ixs_zmp { get { return m_oa_ixs_zmp; } set { m_oa_ixs_zmp.DbValue = value.DbValue; } }

    public GString a_vstup_lic { get { return m_oa_vstup_lic; } set { m_oa_vstup_lic.DbValue = value.DbValue; } }

    public GInt32 a_vstup_por_cislo { get { return m_oa_vstup_por_cislo; } set { m_oa_vstup_por_cislo.DbValue = value.DbValue; } }

    public GDateTime a_vstup_dat_login { get { return m_oa_vstup_dat_login; } set { m_oa_vstup_dat_login.DbValue = value.DbValue; } }

    public GString a_vstuv_ixs_ins { get { return m_oa_vstuv_ixs_ins; } set { m_oa_vstuv_ixs_ins.DbValue = value.DbValue; } }

    public GString a_vstup_login_uziv { get { return m_oa_vstup_login_uziv; } set { m_oa_vstup_login_uziv.DbValue = value.DbValue; } }

    public GInt16 a_kultura { get { return m_oa_kultura; } set { m_oa_kultura.DbValue = value.DbValue; } }

    // Pool expiry in seconds set by the caller; SP_LOGIN12's inputs bound in Execute do not take it.
    private GInt32 m_oa_pool_expirace = new GInt32();

    public GInt32 a_pool_expirace { get { return m_oa_pool_expirace; } set { m_oa_pool_expirace.DbValue = value.DbValue; } }

    public GInt32 o_err_code { get { return m_oo_err_code; } set { m_oo_err_code.DbValue = value.DbValue; } }

    public GInt32 o_sql_err { get { return m_oo_sql_err; } set { m_oo_sql_err.DbValue = value.DbValue; } }

    public GInt32 o_isam_err { get { return m_oo_isam_err; } set { m_oo_isam_err.DbValue = value.DbValue; } }

    public GString o_err_txt { get { return m_oo_err_txt; } set { m_oo_err_txt.DbValue = value.DbValue; } }

    public GInt32 o_log_por_cislo { get { return m_oo_log_por_cislo; } set { m_oo_log_por_cislo.DbValue = value.DbValue; } }

    public GString o_ixs_lpc { get { return m_oo_ixs_lpc; } set { m_oo_ixs_lpc.DbValue = value.DbValue; } }

    public GString o_ixs_ref { get { return m_oo_ixs_ref; } set { m_oo_ixs_ref.DbValue = value.DbValue; } }

    public GString o_ldb { get { return m_oo_ldb; } set { m_oo_ldb.DbValue = value.DbValue; } }

    public GString o_pdb { get { return m_oo_pdb; } set { m_oo_pdb.DbValue = value.DbValue; } }

    public GString o_vzkazy { get { return m_oo_vzkazy; } set { m_oo_vzkazy.DbValue = value.DbValue; } }

    public GInt32 o_vysledek { get { return m_oo_vysledek; } set { m_oo_vysledek.DbValue = value.DbValue; } }

    public GString o_projekt { get { return m_oo_projekt; } set { m_oo_projekt.DbValue = value.DbValue; } }

    public GString o_faze_to_reinst { get { return m_oo_faze_to_reinst; } set { m_oo_faze_to_reinst.DbValue = value.DbValue; } }

    /// <summary>
    /// Takes the fifteen inputs in the same order that Execute lists them in its input array.
    /// </summary>
    public void SetInParams(GString a_faze, GString a_revize, GString a_revize_zav, GInt16 a_rezim, GString a_login_win, GString a_comp_name, GString a_user, GString a_ixs_ins, GString a_ixs_zmp, GString a_vstup_lic, GInt32 a_vstup_por_cislo, GDateTime a_vstup_dat_login, GString a_vstuv_ixs_ins, GString a_vstup_login_uziv, GInt16 a_kultura)
    {
      // Every argument is checked before any copy, so one null throws GArgumentNullException
      // naming that parameter and leaves all fifteen fields as they were; no checks beyond null
      // are made here.
      if (a_faze == null)
        throw new Telvovio.General.GArgumentNullException("a_faze");
      if (a_revize == null)
        throw new Telvovio.General.GArgumentNullException("a_revize");
      if (a_revize_zav == null)
        throw new Telvovio.General.GArgumentNullException("a_revize_zav");
      if (a_rezim == null)
        throw new Telvovio.General.GArgumentNullException("a_rezim");
      if (a_login_win == null)
        throw new Telvovio.General.GArgumentNullException("a_login_win");
      if (a_comp_name == null)
        throw new Telvovio.General.GArgumentNullException("a_comp_name");
      if (a_user == null)
        throw new Telvovio.General.GArgumentNullException("a_user");
      if (a_ixs_ins == null)
        throw new Telvovio.General.GArgumentNullException("a_ixs_ins");
      if (a_ixs_zmp == null)
        throw new Telvovio.General.GArgumentNullException("a_ixs_zmp");
      if (a_vstup_lic == null)
        throw new Telvovio.General.GArgumentNullException("a_vstup_lic");
      if (a_vstup_por_cislo == null)
        throw new Telvovio.General.GArgumentNullException("a_vstup_por_cislo");
      if (a_vstup_dat_login == null)
        throw new Telvovio.General.GArgumentNullException("a_vstup_dat_login");
      if (a_vstuv_ixs_ins == null)
        throw new Telvovio.General.GArgumentNullException("a_vstuv_ixs_ins");
      if (a_vstup_login_uziv == null)
        throw new Telvovio.General.GArgumentNullException("a_vstup_login_uziv");
      if (a_kultura == null)
        throw new Telvovio.General.GArgumentNullException("a_kultura");

      // Only DbValue is assigned into the existing field objects; the arguments themselves are not
      // kept, so the objects returned by the getters stay the same instances across calls.
      this.m_oa_faze.DbValue = a_faze.DbValue;
      this.m_oa_revize.DbValue = a_revize.DbValue;
      this.m_oa_revize_zav.DbValue = a_revize_zav.DbValue;
      this.m_oa_rezim.DbValue = a_rezim.DbValue;
      this.m_oa_login_win.DbValue = a_login_win.DbValue;
      this.m_oa_comp_name.DbValue = a_comp_name.DbValue;
      this.m_oa_user.DbValue = a_user.DbValue;
      this.m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
      this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
      this.m_oa_vstup_lic.DbValue = a_vstup_lic.DbValue;
      this.m_oa_vstup_por_cislo.DbValue = a_vstup_por_cislo.DbValue;
      this.m_oa_vstup_dat_login.DbValue = a_vstup_dat_login.DbValue;
      this.m_oa_vstuv_ixs_ins.DbValue = a_vstuv_ixs_ins.DbValue;
      this.m_oa_vstup_login_uziv.DbValue = a_vstup_login_uziv.DbValue;
      this.m_oa_kultura.DbValue = a_kultura.DbValue;
    }

    /// <summary>
    /// Execute does not call SetInParams, so inputs never set go out with whatever the constructor
    /// left in their objects.
    /// </summary>
    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

      // This order fixes each input's position for the base class and matches SetInParams, so
      // adding or moving an input means changing the field, the constructor, SetInParams and this
      // array together.
      this.SpDefineInParams(new IGDbType[] { a_faze, a_revize, a_revize_zav, a_rezim, a_login_win, a_comp_name, a_user, a_ixs_ins, a_ixs_zmp, a_vstup_lic, a_vstup_por_cislo, a_vstup_dat_login, a_vstuv_ixs_ins, a_vstup_login_uziv, a_kultura });

      // These thirteen outputs are the same instances the o_ getters return, so values placed in
      // them during the call are what callers read afterwards.
      this.SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_log_por_cislo, o_ixs_lpc, o_ixs_ref, o_ldb, o_pdb, o_vzkazy, o_vysledek, o_projekt, o_faze_to_reinst });

      this.SpExecute();

      // CheckSpResult is the final step; Execute returns no value, so callers read the o_
      // properties once it returns.
      this.CheckSpResult();
    }
  }
}
