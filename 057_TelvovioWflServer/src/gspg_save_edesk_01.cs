/*
 * Wraps one call to the stored procedure VAS.SPG_SAVE_EDESK_01. A caller fills the input parameter
 * objects, either one at a time through the properties or all at once through one of two
 * SetInParams overloads, and then calls Execute. Execute prepares the call, binds inputs and
 * outputs as IGDbType arrays in a fixed order, runs it and then calls CheckSpResult. Two inputs,
 * a_log_por_cislo and a_com_mode, get defaults from their getters while still null, so the shorter
 * overload can leave them unset. Five outputs are the base class's error members; the last two are
 * this class's own fields.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
  ///<summary>
  ///   CATALOG OWNER:    VAS
  ///   CATALOG PACKAGE:
  ///   </summary>
  [System.Security.SecurityCritical]
  public class gspg_save_edesk_01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Constructor for new call
    /// </summary>
    /// <param name="db">NULL or Database object for imports to existing transaction</param>
    public gspg_save_edesk_01(GDatabase db) : base(db)
    {
      // These name the target procedure by owner, package and procedure name, and the package is
      // left empty; the db argument goes unchanged to the base constructor.
      csOwnerName   = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_SAVE_EDESK_01";
    }

    /// <inheritdoc />
    public gspg_save_edesk_01() : this(null) { }

    // private fields for input parameters

    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    /// <summary>
    /// Unlike most fields, this one has a fallback in its getter: while it holds null, reading
    /// a_com_mode stores 0 into it. The field declared just above it gets the same treatment with
    /// the session's log number.
    /// </summary>
    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    /// <summary>
    /// The number given to each GString matches the byte size listed for that parameter in the
    /// SetInParams docs: 4 for the licence fields, 12 for the ix* keys and 254 for addresses,
    /// subject and body. SourceColumn repeats the parameter's own name.
    /// </summary>
    private GString m_oa_lic_mail = new GString(4) { SourceColumn = "a_lic_mail" };
    private GInt32 m_oa_por_cislo_mail = new GInt32 { SourceColumn = "a_por_cislo_mail" };
    private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
    private GInt32 m_oa_por_cislo = new GInt32 { SourceColumn = "a_por_cislo" };
    private GString m_oa_adr_from = new GString(254) { SourceColumn = "a_adr_from" };
    private GString m_oa_adr_to = new GString(254) { SourceColumn = "a_adr_to" };
    private GString m_oa_subject = new GString(254) { SourceColumn = "a_subject" };
    private GString m_oa_body = new GString(254) { SourceColumn = "a_body" };
    private GInt16 m_oa_typ_mailu = new GInt16 { SourceColumn = "a_typ_mailu" };
    /// <summary>
    /// a_vysledek is a plain Int16. Nothing in this class limits it to the 0, 1 or 2 listed in the
    /// SetInParams docs.
    /// </summary>
    private GInt16 m_oa_vysledek = new GInt16 { SourceColumn = "a_vysledek" };
    private GString m_oa_ip = new GString(50) { SourceColumn = "a_ip" };
    private GInt16 m_oa_pri_sez_priloh = new GInt16 { SourceColumn = "a_pri_sez_priloh" };
    private GInt16 m_oa_pri_historie = new GInt16 { SourceColumn = "a_pri_historie" };
    private GInt16 m_oa_pri_uziv_pozn = new GInt16 { SourceColumn = "a_pri_uziv_pozn" };
    private GInt16 m_oa_pri_el_obraz = new GInt16 { SourceColumn = "a_pri_el_obraz" };
    private GInt16 m_oa_pri_el_priloh = new GInt16 { SourceColumn = "a_pri_el_priloh" };
    private GString m_oa_sab_odes = new GString(25) { SourceColumn = "a_sab_odes" };
    /// <summary>
    /// Both a_id_dz and a_id_dz_doruc are 254 long, while a_id_ds_odes is 100 long. No length check
    /// is made in this class before binding.
    /// </summary>
    private GString m_oa_id_dz = new GString(254) { SourceColumn = "a_id_dz" };
    private GString m_oa_ixb_dz_orig = new GString(12) { SourceColumn = "a_ixb_dz_orig" };
    private GString m_oa_id_dz_doruc = new GString(254) { SourceColumn = "a_id_dz_doruc" };
    private GString m_oa_id_ds_odes = new GString(100) { SourceColumn = "a_id_ds_odes" };
    private GInt16 m_oa_priz_dovl_rukou = new GInt16 { SourceColumn = "a_priz_dovl_rukou" };
    private GString m_oa_nase_cj = new GString(50) { SourceColumn = "a_nase_cj" };
    private GString m_oa_nase_spzn = new GString(50) { SourceColumn = "a_nase_spzn" };
    private GString m_oa_vase_cj = new GString(50) { SourceColumn = "a_vase_cj" };
    private GString m_oa_vase_spzn = new GString(50) { SourceColumn = "a_vase_spzn" };
    /// <summary>
    /// The three message ids a_correlation_id, a_business_id and a_reference_id share a length of
    /// 100. a_message_type below gets 254.
    /// </summary>
    private GString m_oa_correlation_id = new GString(100) { SourceColumn = "a_correlation_id" };
    private GString m_oa_business_id = new GString(100) { SourceColumn = "a_business_id" };
    private GString m_oa_reference_id = new GString(100) { SourceColumn = "a_reference_id" };
    private GString m_oa_message_type = new GString(254) { SourceColumn = "a_message_type" };
    private GString m_oa_ixs_fsk = new GString(12) { SourceColumn = "a_ixs_fsk" };
    private GInt16 m_oa_id_csk = new GInt16 { SourceColumn = "a_id_csk" };
    private GInt16 m_oa_priz_zasilky = new GInt16 { SourceColumn = "a_priz_zasilky" };
    /// <summary>
    /// a_delete is the last input field and is also last in both SetInParams overloads and in
    /// Execute's input array.
    /// </summary>
    private GInt16 m_oa_delete = new GInt16 { SourceColumn = "a_delete" };

    // properties for input parameters

    /// <inheritdoc />
    public GInt32 a_log_por_cislo
    {
      get
      {
        // The default is written into the field itself, not just returned. After the first read
        // the field is no longer null, so later changes to SessionInfo.LogPorCislo do not reach
        // it. For example, if the first read sees 7 and the session then moves to 8, Execute still
        // binds 7.
        if (m_oa_log_por_cislo.IsNull)
        {
          // Only DbValue is copied, so the field keeps its own instance and its SourceColumn of
          // a_log_por_cislo instead of taking on the session object.
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      // The setter replaces the whole object, so the new object's SourceColumn is the one bound
      // from then on. The getter's IsNull check needs the new object to be non-null.
      set { m_oa_log_por_cislo = value; }
    }

    /// <inheritdoc />
    public GInt16 a_com_mode
    {
      get
      {
        // Same lazy pattern as a_log_por_cislo. A null mode becomes 0 on first read and stays 0
        // until something sets the field again.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }
        return m_oa_com_mode;
      }
      set { m_oa_com_mode = value; }
    }

    /// <inheritdoc />
    public GString a_lic_mail
    {
      // Plain pass-through with no default. Whatever the field holds when Execute reads it,
      // including a value never set, is what gets bound.
      get { return m_oa_lic_mail; }
      set { m_oa_lic_mail = value; }
    }

    /// <inheritdoc />
    public GInt32 a_por_cislo_mail
    {
      get { return m_oa_por_cislo_mail; }
      set { m_oa_por_cislo_mail = value; }
    }

    /// <inheritdoc />
    public GString a_ixp
    {
      get { return m_oa_ixp; }
      set { m_oa_ixp = value; }
    }

    /// <inheritdoc />
    public GString a_lic
    {
      get { return m_oa_lic; }
      set { m_oa_lic = value; }
    }

    /// <inheritdoc />
    public GInt32 a_por_cislo
    {
      // a_por_cislo and a_lic describe the recipient, per the SetInParams docs. The getter does
      // not relate them to a_por_cislo_mail or a_lic_mail.
      get { return m_oa_por_cislo; }
      set { m_oa_por_cislo = value; }
    }

    /// <inheritdoc />
    public GString a_adr_from
    {
      get { return m_oa_adr_from; }
      set { m_oa_adr_from = value; }
    }

    /// <inheritdoc />
    public GString a_adr_to
    {
      get { return m_oa_adr_to; }
      set { m_oa_adr_to = value; }
    }

    /// <inheritdoc />
    public GString a_subject
    {
      get { return m_oa_subject; }
      set { m_oa_subject = value; }
    }

    /// <inheritdoc />
    public GString a_body
    {
      // a_body shares the 254 length of the subject and address fields. No truncation or check
      // happens here.
      get { return m_oa_body; }
      set { m_oa_body = value; }
    }

    /// <inheritdoc />
    public GInt16 a_typ_mailu
    {
      // Any Int16 passes through; nothing here enforces the 1 or 2 listed in the SetInParams docs.
      get { return m_oa_typ_mailu; }
      set { m_oa_typ_mailu = value; }
    }

    /// <inheritdoc />
    public GInt16 a_vysledek
    {
      get { return m_oa_vysledek; }
      set { m_oa_vysledek = value; }
    }

    /// <inheritdoc />
    public GString a_ip
    {
      get { return m_oa_ip; }
      set { m_oa_ip = value; }
    }

    /// <inheritdoc />
    public GInt16 a_pri_sez_priloh
    {
      // The five a_pri_* flags are Int16 values passed through unchanged, and nothing in this
      // class restricts them to 0 or 1.
      get { return m_oa_pri_sez_priloh; }
      set { m_oa_pri_sez_priloh = value; }
    }

    /// <inheritdoc />
    public GInt16 a_pri_historie
    {
      get { return m_oa_pri_historie; }
      set { m_oa_pri_historie = value; }
    }

    /// <inheritdoc />
    public GInt16 a_pri_uziv_pozn
    {
      get { return m_oa_pri_uziv_pozn; }
      set { m_oa_pri_uziv_pozn = value; }
    }

    /// <inheritdoc />
    public GInt16 a_pri_el_obraz
    {
      get { return m_oa_pri_el_obraz; }
      set { m_oa_pri_el_obraz = value; }
    }

    /// <inheritdoc />
    public GInt16 a_pri_el_priloh
    {
      get { return m_oa_pri_el_priloh; }
      set { m_oa_pri_el_priloh = value; }
    }

    /// <inheritdoc />
    public GString a_sab_odes
    {
      get { return m_oa_sab_odes; }
      set { m_oa_sab_odes = value; }
    }

    /// <inheritdoc />
    public GString a_id_dz
    {
      // Like every plain property, setting this replaces the field object. A later SetInParams
      // call then writes its DbValue into that replacement, not into the original.
      get { return m_oa_id_dz; }
      set { m_oa_id_dz = value; }
    }

    /// <inheritdoc />
    public GString a_ixb_dz_orig
    {
      get { return m_oa_ixb_dz_orig; }
      set { m_oa_ixb_dz_orig = value; }
    }

    /// <inheritdoc />
    public GString a_id_dz_doruc
    {
      get { return m_oa_id_dz_doruc; }
      set { m_oa_id_dz_doruc = value; }
    }

    /// <inheritdoc />
    public GString a_id_ds_odes
    {
      get { return m_oa_id_ds_odes; }
      set { m_oa_id_ds_odes = value; }
    }

    /// <inheritdoc />
    public GInt16 a_priz_dovl_rukou
    {
      get { return m_oa_priz_dovl_rukou; }
      set { m_oa_priz_dovl_rukou = value; }
    }

    /// <inheritdoc />
    public GString a_nase_cj
    {
      get { return m_oa_nase_cj; }
      set { m_oa_nase_cj = value; }
    }

    /// <inheritdoc />
    public GString a_nase_spzn
    {
      get { return m_oa_nase_spzn; }
      set { m_oa_nase_spzn = value; }
    }

    /// <inheritdoc />
    public GString a_vase_cj
    {
      get { return m_oa_vase_cj; }
      set { m_oa_vase_cj = value; }
    }

    /// <inheritdoc />
    public GString a_vase_spzn
    {
      get { return m_oa_vase_spzn; }
      set { m_oa_vase_spzn = value; }
    }

    /// <inheritdoc />
    public GString a_correlation_id
    {
      get { return m_oa_correlation_id; }
      set { m_oa_correlation_id = value; }
    }

    /// <inheritdoc />
    public GString a_business_id
    {
      get { return m_oa_business_id; }
      set { m_oa_business_id = value; }
    }

    /// <inheritdoc />
    public GString a_reference_id
    {
      get { return m_oa_reference_id; }
      set { m_oa_reference_id = value; }
    }

    /// <inheritdoc />
    public GString a_message_type
    {
      // a_message_type is the only message-related string with length 254; the three ids above it
      // are 100 long.
      get { return m_oa_message_type; }
      set { m_oa_message_type = value; }
    }

    /// <inheritdoc />
    public GString a_ixs_fsk
    {
      get { return m_oa_ixs_fsk; }
      set { m_oa_ixs_fsk = value; }
    }

    /// <inheritdoc />
    public GInt16 a_id_csk
    {
      // a_id_csk is an Int16, unlike the string-typed ids around it, and is bound in that type.
      get { return m_oa_id_csk; }
      set { m_oa_id_csk = value; }
    }

    /// <inheritdoc />
    public GInt16 a_priz_zasilky
    {
      get { return m_oa_priz_zasilky; }
      set { m_oa_priz_zasilky = value; }
    }

    /// <inheritdoc />
    public GInt16 a_delete
    {
      // Execute reads this as the last of the 37 inputs.
      get { return m_oa_delete; }
      set { m_oa_delete = value; }
    }

    // properties for output parameters
    /// <inheritdoc />
    public GInt32 v_err_code
    {
      // The first five outputs have no fields of their own. They read and write the base class's
      // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, so assigning through either
      // name changes the same object.
      get { return GinErrCode; }
      set { GinErrCode = value; }
    }
    /// <inheritdoc />
    public GInt32 v_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr = value; }
    }
    /// <inheritdoc />
    public GInt32 v_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr = value; }
    }
    /// <inheritdoc />
    public GString v_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr = value; }
    }
    /// <inheritdoc />
    public GString o_lok_err
    {
      // o_lok_err is bound fifth among the outputs, right after v_err_txt and before this class's
      // own two output fields.
      get { return GinLokErr; }
      set { GinLokErr = value; }
    }
    /// <inheritdoc />
    private GString m_ov_lic_mail = new GString(4) { SourceColumn = "v_lic_mail" };
    /// <inheritdoc />
    public GString v_lic_mail
    {
      // This is an output field of this class, bound sixth. Its length of 4 matches a_lic_mail,
      // but nothing here copies between the input a_lic_mail and this output.
      get { return m_ov_lic_mail; }
      set { m_ov_lic_mail = value; }
    }
    /// <inheritdoc />
    private GInt32 m_ov_por_cislo_mail = new GInt32 { SourceColumn = "v_por_cislo_mail"};
    /// <inheritdoc />
    public GInt32 v_por_cislo_mail
    {
      // Bound last among the outputs; its Int32 type mirrors the input a_por_cislo_mail.
      get { return m_ov_por_cislo_mail; }
      set { m_ov_por_cislo_mail = value; }
    }
    /// <summary>
    /// Set all input parameters in one method
    /// </summary>
    /// <param name="a_lic_mail">licence mail-en 4B</param>
    /// <param name="a_por_cislo_mail">por_cislo mail-u</param>
    /// <param name="a_ixp">o_mx_imp (12B) z prichoziho mailu</param>
    /// <param name="a_lic">Licence prijemce (4B)</param>
    /// <param name="a_por_cislo">por_cislo prijemce</param>
    /// <param name="a_adr_from">Adresa odesilatele (254B)</param>
    /// <param name="a_adr_to">Adresa prijemce (254B)</param>
    /// <param name="a_subject">Predmet emailu (254B)</param>
    /// <param name="a_body">Telo emailu (254B)</param>
    /// <param name="a_typ_mailu">1 - IN 2 - OUT</param>
    /// <param name="a_vysledek">0 - doruceno. 1 - pokracovat 2 - opakovat odeslani</param>
    /// <param name="a_ip">IP z ktere je mail odeslan</param>
    /// <param name="a_pri_sez_priloh">Zda posilat CPREFIX a cislo priloh</param>
    /// <param name="a_pri_historie">Zda posilat CPREFIX a ID_DENIKU historie</param>
    /// <param name="a_pri_uziv_pozn">Zda posilat CPREFIX a format MEMO</param>
    /// <param name="a_pri_el_obraz">Zda posilat CPREFIX a ID_ELEKTRO zalozky Obraz</param>
    /// <param name="a_pri_el_priloh">Zda posilat CPREFIX a ID_ELEKTRO zalozky priloh</param>
    /// <param name="a_sab_odes">Cislo jednaci</param>
    /// <param name="a_id_dz">Zprava.IDDZ, URL</param>
    /// <param name="a_ixb_dz_orig">IXB_DZ_ZASILKY prijaty</param>
    /// <param name="a_id_dz_doruc">DORUC.IDDZ, URL</param>
    /// <param name="a_id_ds_odes">IDDSODES pro prijaty DORUC od DOP. OF</param>
    /// <param name="a_priz_dovl_rukou">priznak, zda se jedna o rucni acknowledgement</param>
    /// <param name="a_nase_cj">Cislo jednaci na strane odesilatele</param>
    /// <param name="a_nase_spzn">Spisova znacka na strane odesilatele</param>
    /// <param name="a_vase_cj">Cislo jednaci na strane prijemce</param>
    /// <param name="a_vase_spzn">Spisova znacka na strane prijemce</param>
    /// <param name="a_correlation_id">id zaznamu v logu</param>
    /// <param name="a_business_id">WFL.BUSINESS_MESSAGE_ID</param>
    /// <param name="a_reference_id">WFL.REFERENCE_MESSAGE_ID</param>
    /// <param name="a_message_type">WFL.MESSAGE_TYPE</param>
    /// <param name="a_ixs_fsk">WFL.IXS_FSK</param>
    /// <param name="a_id_csk">ID_CSK</param>
    /// <param name="a_priz_zasilky">Priznak, zda posilat k doruceni nebo ne</param>
    /// <param name="a_delete">Priznak, zda se ma prilohy mazat</param>
    public void SetInParams(GString a_lic_mail, GInt32 a_por_cislo_mail, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_adr_from, GString a_adr_to, GString a_subject, GString a_body, GInt16 a_typ_mailu, GInt16 a_vysledek, GString a_ip, GInt16 a_pri_sez_priloh, GInt16 a_pri_historie, GInt16 a_pri_uziv_pozn, GInt16 a_pri_el_obraz, GInt16 a_pri_el_priloh, GString a_sab_odes, GString a_id_dz, GString a_ixb_dz_orig, GString a_id_dz_doruc, GString a_id_ds_odes, GInt16 a_priz_dovl_rukou, GString a_nase_cj, GString a_nase_spzn, GString a_vase_cj, GString a_vase_spzn, GString a_correlation_id, GString a_business_id, GString a_reference_id, GString a_message_type, GString a_ixs_fsk, GInt16 a_id_csk, GInt16 a_priz_zasilky, GInt16 a_delete)
    {
    // Every argument is checked before any field is touched. A null anywhere throws
    // GArgumentNullException naming that parameter and leaves all fields as they were. This
    // overload takes neither a_log_por_cislo nor a_com_mode; those keep their current values and,
    // if still null, are filled by their getters when Execute reads them.
    if (a_lic_mail == null)
    {
        throw new GArgumentNullException("a_lic_mail");
    }
    if (a_por_cislo_mail == null)
    {
        throw new GArgumentNullException("a_por_cislo_mail");
    }
    if (a_ixp == null)
    {
        throw new GArgumentNullException("a_ixp");
    }
    if (a_lic == null)
    {
        throw new GArgumentNullException("a_lic");
    }
    if (a_por_cislo == null)
    {
        throw new GArgumentNullException("a_por_cislo");
    }
    if (a_adr_from == null)
    {
        throw new GArgumentNullException("a_adr_from");
    }
    if (a_adr_to == null)
    {
        throw new GArgumentNullException("a_adr_to");
    }
    if (a_subject == null)
    {
        throw new GArgumentNullException("a_subject");
    }
    if (a_body == null)
    {
        throw new GArgumentNullException("a_body");
    }
    if (a_typ_mailu == null)
    {
        throw new GArgumentNullException("a_typ_mailu");
    }
    if (a_vysledek == null)
    {
        throw new GArgumentNullException("a_vysledek");
    }
    if (a_ip == null)
    {
        throw new GArgumentNullException("a_ip");
    }
    if (a_pri_sez_priloh == null)
    {
        throw new GArgumentNullException("a_pri_sez_priloh");
    }
    if (a_pri_historie == null)
    {
        throw new GArgumentNullException("a_pri_historie");
    }
    if (a_pri_uziv_pozn == null)
    {
        throw new GArgumentNullException("a_pri_uziv_pozn");
    }
    if (a_pri_el_obraz == null)
    {
        throw new GArgumentNullException("a_pri_el_obraz");
    }
    if (a_pri_el_priloh == null)
    {
        throw new GArgumentNullException("a_pri_el_priloh");
    }
    if (a_sab_odes == null)
    {
        throw new GArgumentNullException("a_sab_odes");
    }
    if (a_id_dz == null)
    {
        throw new GArgumentNullException("a_id_dz");
    }
    if (a_ixb_dz_orig == null)
    {
        throw new GArgumentNullException("a_ixb_dz_orig");
    }
    if (a_id_dz_doruc == null)
    {
        throw new GArgumentNullException("a_id_dz_doruc");
    }
    if (a_id_ds_odes == null)
    {
        throw new GArgumentNullException("a_id_ds_odes");
    }
    if (a_priz_dovl_rukou == null)
    {
        throw new GArgumentNullException("a_priz_dovl_rukou");
    }
    if (a_nase_cj == null)
    {
        throw new GArgumentNullException("a_nase_cj");
    }
    if (a_nase_spzn == null)
    {
        throw new GArgumentNullException("a_nase_spzn");
    }
    if (a_vase_cj == null)
    {
        throw new GArgumentNullException("a_vase_cj");
    }
    if (a_vase_spzn == null)
    {
        throw new GArgumentNullException("a_vase_spzn");
    }
    if (a_correlation_id == null)
    {
        throw new GArgumentNullException("a_correlation_id");
    }
    if (a_business_id == null)
    {
        throw new GArgumentNullException("a_business_id");
    }
    if (a_reference_id == null)
    {
        throw new GArgumentNullException("a_reference_id");
    }
    if (a_message_type == null)
    {
        throw new GArgumentNullException("a_message_type");
    }
    if (a_ixs_fsk == null)
    {
        throw new GArgumentNullException("a_ixs_fsk");
    }
    if (a_id_csk == null)
    {
        throw new GArgumentNullException("a_id_csk");
    }
    if (a_priz_zasilky == null)
    {
        throw new GArgumentNullException("a_priz_zasilky");
    }
    if (a_delete == null)
    {
        throw new GArgumentNullException("a_delete");
    }
      // Only DbValue is copied, so each field keeps its own instance with its own SourceColumn and
      // length. The caller's objects are not stored, unlike with the property setters, which
      // replace the field.
      m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
      m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_lic.DbValue = a_lic.DbValue;
      m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      m_oa_adr_from.DbValue = a_adr_from.DbValue;
      m_oa_adr_to.DbValue = a_adr_to.DbValue;
      m_oa_subject.DbValue = a_subject.DbValue;
      m_oa_body.DbValue = a_body.DbValue;
      m_oa_typ_mailu.DbValue = a_typ_mailu.DbValue;
      m_oa_vysledek.DbValue = a_vysledek.DbValue;
      m_oa_ip.DbValue = a_ip.DbValue;
      m_oa_pri_sez_priloh.DbValue = a_pri_sez_priloh.DbValue;
      m_oa_pri_historie.DbValue = a_pri_historie.DbValue;
      m_oa_pri_uziv_pozn.DbValue = a_pri_uziv_pozn.DbValue;
      m_oa_pri_el_obraz.DbValue = a_pri_el_obraz.DbValue;
      m_oa_pri_el_priloh.DbValue = a_pri_el_priloh.DbValue;
      m_oa_sab_odes.DbValue = a_sab_odes.DbValue;
      m_oa_id_dz.DbValue = a_id_dz.DbValue;
      m_oa_ixb_dz_orig.DbValue = a_ixb_dz_orig.DbValue;
      m_oa_id_dz_doruc.DbValue = a_id_dz_doruc.DbValue;
      m_oa_id_ds_odes.DbValue = a_id_ds_odes.DbValue;
      m_oa_priz_dovl_rukou.DbValue = a_priz_dovl_rukou.DbValue;
      m_oa_nase_cj.DbValue = a_nase_cj.DbValue;
      m_oa_nase_spzn.DbValue = a_nase_spzn.DbValue;
      m_oa_vase_cj.DbValue = a_vase_cj.DbValue;
      m_oa_vase_spzn.DbValue = a_vase_spzn.DbValue;
      m_oa_correlation_id.DbValue = a_correlation_id.DbValue;
      m_oa_business_id.DbValue = a_business_id.DbValue;
      m_oa_reference_id.DbValue = a_reference_id.DbValue;
      m_oa_message_type.DbValue = a_message_type.DbValue;
      m_oa_ixs_fsk.DbValue = a_ixs_fsk.DbValue;
      m_oa_id_csk.DbValue = a_id_csk.DbValue;
      m_oa_priz_zasilky.DbValue = a_priz_zasilky.DbValue;
      m_oa_delete.DbValue = a_delete.DbValue;
    }

    /// <summary>
    /// Set all input parameters in one method
    /// </summary>
    /// <param name="a_log_por_cislo">If I in log</param>
    /// <param name="a_com_mode">Modus komunikace: 1 - Self,2- URL, 3 - LicMail</param>
    /// <param name="a_lic_mail">licence mail-en 4B</param>
    /// <param name="a_por_cislo_mail">por_cislo mail-u</param>
    /// <param name="a_ixp">o_mx_imp (12B) z prichoziho mailu</param>
    /// <param name="a_lic">Licence prijemce (4B)</param>
    /// <param name="a_por_cislo">por_cislo prijemce</param>
    /// <param name="a_adr_from">Adresa odesilatele (254B)</param>
    /// <param name="a_adr_to">Adresa prijemce (254B)</param>
    /// <param name="a_subject">Predmet emailu (254B)</param>
    /// <param name="a_body">Telo emailu (254B)</param>
    /// <param name="a_typ_mailu">1 - IN 2 - OUT</param>
    /// <param name="a_vysledek">0 - doruceno. 1 - pokracovat 2 - opakovat odeslani</param>
    /// <param name="a_ip">IP z ktere je mail odeslan</param>
    /// <param name="a_pri_sez_priloh">Zda posilat CPREFIX a cislo priloh</param>
    /// <param name="a_pri_historie">Zda posilat CPREFIX a ID_DENIKU historie</param>
    /// <param name="a_pri_uziv_pozn">Zda posilat CPREFIX a format MEMO</param>
    /// <param name="a_pri_el_obraz">Zda posilat CPREFIX a ID_ELEKTRO zalozky Obraz</param>
    /// <param name="a_pri_el_priloh">Zda posilat CPREFIX a ID_ELEKTRO zalozky priloh</param>
    /// <param name="a_sab_odes">Cislo jednaci</param>
    /// <param name="a_id_dz">Zprava.IDDZ, URL</param>
    /// <param name="a_ixb_dz_orig">IXB_DZ_ZASILKY prijaty</param>
    /// <param name="a_id_dz_doruc">DORUC.IDDZ, URL</param>
    /// <param name="a_id_ds_odes">IDDSODES pro prijaty DORUC od DOP. OF</param>
    /// <param name="a_priz_dovl_rukou">priznak, zda se jedna o rucni acknowledgement</param>
    /// <param name="a_nase_cj">Cislo jednaci na strane odesilatele</param>
    /// <param name="a_nase_spzn">Spisova znacka na strane odesilatele</param>
    /// <param name="a_vase_cj">Cislo jednaci na strane prijemce</param>
    /// <param name="a_vase_spzn">Spisova znacka na strane prijemce</param>
    /// <param name="a_correlation_id">id zaznamu v logu</param>
    /// <param name="a_business_id">WFL.BUSINESS_MESSAGE_ID</param>
    /// <param name="a_reference_id">WFL.REFERENCE_MESSAGE_ID</param>
    /// <param name="a_message_type">WFL.MESSAGE_TYPE</param>
    /// <param name="a_ixs_fsk">WFL.IXS_FSK</param>
    /// <param name="a_id_csk">ID_CSK</param>
    /// <param name="a_priz_zasilky">Priznak, zda posilat k doruceni nebo ne</param>
    /// <param name="a_delete">Priznak, zda se ma prilohy mazat</param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_lic_mail, GInt32 a_por_cislo_mail, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_adr_from, GString a_adr_to, GString a_subject, GString a_body, GInt16 a_typ_mailu, GInt16 a_vysledek, GString a_ip, GInt16 a_pri_sez_priloh, GInt16 a_pri_historie, GInt16 a_pri_uziv_pozn, GInt16 a_pri_el_obraz, GInt16 a_pri_el_priloh, GString a_sab_odes, GString a_id_dz, GString a_ixb_dz_orig, GString a_id_dz_doruc, GString a_id_ds_odes, GInt16 a_priz_dovl_rukou, GString a_nase_cj, GString a_nase_spzn, GString a_vase_cj, GString a_vase_spzn, GString a_correlation_id, GString a_business_id, GString a_reference_id, GString a_message_type, GString a_ixs_fsk, GInt16 a_id_csk, GInt16 a_priz_zasilky, GInt16 a_delete)
    {
    // The checks are the same as in the shorter overload, plus the two leading parameters. A null
    // reference throws, but a non-null object holding a null value is accepted. For example,
    // passing a_com_mode with a null value leaves the field null, and the getter then stores 0
    // when Execute reads it.
    if (a_log_por_cislo == null)
    {
        throw new GArgumentNullException("a_log_por_cislo");
    }
    if (a_com_mode == null)
    {
        throw new GArgumentNullException("a_com_mode");
    }
    if (a_lic_mail == null)
    {
        throw new GArgumentNullException("a_lic_mail");
    }
    if (a_por_cislo_mail == null)
    {
        throw new GArgumentNullException("a_por_cislo_mail");
    }
    if (a_ixp == null)
    {
        throw new GArgumentNullException("a_ixp");
    }
    if (a_lic == null)
    {
        throw new GArgumentNullException("a_lic");
    }
    if (a_por_cislo == null)
    {
        throw new GArgumentNullException("a_por_cislo");
    }
    if (a_adr_from == null)
    {
        throw new GArgumentNullException("a_adr_from");
    }
    if (a_adr_to == null)
    {
        throw new GArgumentNullException("a_adr_to");
    }
    if (a_subject == null)
    {
        throw new GArgumentNullException("a_subject");
    }
    if (a_body == null)
    {
        throw new GArgumentNullException("a_body");
    }
    if (a_typ_mailu == null)
    {
        throw new GArgumentNullException("a_typ_mailu");
    }
    if (a_vysledek == null)
    {
        throw new GArgumentNullException("a_vysledek");
    }
    if (a_ip == null)
    {
        throw new GArgumentNullException("a_ip");
    }
    if (a_pri_sez_priloh == null)
    {
        throw new GArgumentNullException("a_pri_sez_priloh");
    }
    if (a_pri_historie == null)
    {
        throw new GArgumentNullException("a_pri_historie");
    }
    if (a_pri_uziv_pozn == null)
    {
        throw new GArgumentNullException("a_pri_uziv_pozn");
    }
    if (a_pri_el_obraz == null)
    {
        throw new GArgumentNullException("a_pri_el_obraz");
    }
    if (a_pri_el_priloh == null)
    {
        throw new GArgumentNullException("a_pri_el_priloh");
    }
    if (a_sab_odes == null)
    {
        throw new GArgumentNullException("a_sab_odes");
    }
    if (a_id_dz == null)
    {
        throw new GArgumentNullException("a_id_dz");
    }
    if (a_ixb_dz_orig == null)
    {
        throw new GArgumentNullException("a_ixb_dz_orig");
    }
    if (a_id_dz_doruc == null)
    {
        throw new GArgumentNullException("a_id_dz_doruc");
    }
    if (a_id_ds_odes == null)
    {
        throw new GArgumentNullException("a_id_ds_odes");
    }
    if (a_priz_dovl_rukou == null)
    {
        throw new GArgumentNullException("a_priz_dovl_rukou");
    }
    if (a_nase_cj == null)
    {
        throw new GArgumentNullException("a_nase_cj");
    }
    if (a_nase_spzn == null)
    {
        throw new GArgumentNullException("a_nase_spzn");
    }
    if (a_vase_cj == null)
    {
        throw new GArgumentNullException("a_vase_cj");
    }
    if (a_vase_spzn == null)
    {
        throw new GArgumentNullException("a_vase_spzn");
    }
    if (a_correlation_id == null)
    {
        throw new GArgumentNullException("a_correlation_id");
    }
    if (a_business_id == null)
    {
        throw new GArgumentNullException("a_business_id");
    }
    if (a_reference_id == null)
    {
        throw new GArgumentNullException("a_reference_id");
    }
    if (a_message_type == null)
    {
        throw new GArgumentNullException("a_message_type");
    }
    if (a_ixs_fsk == null)
    {
        throw new GArgumentNullException("a_ixs_fsk");
    }
    if (a_id_csk == null)
    {
        throw new GArgumentNullException("a_id_csk");
    }
    if (a_priz_zasilky == null)
    {
        throw new GArgumentNullException("a_priz_zasilky");
    }
    if (a_delete == null)
    {
        throw new GArgumentNullException("a_delete");
    }
      // The assignments follow the parameter list, which is also the order Execute binds the
      // inputs in. All checks above have passed by now, so either every field is updated or none
      // is.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
      m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_lic.DbValue = a_lic.DbValue;
      m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
      m_oa_adr_from.DbValue = a_adr_from.DbValue;
      m_oa_adr_to.DbValue = a_adr_to.DbValue;
      m_oa_subject.DbValue = a_subject.DbValue;
      m_oa_body.DbValue = a_body.DbValue;
      m_oa_typ_mailu.DbValue = a_typ_mailu.DbValue;
      m_oa_vysledek.DbValue = a_vysledek.DbValue;
      m_oa_ip.DbValue = a_ip.DbValue;
      m_oa_pri_sez_priloh.DbValue = a_pri_sez_priloh.DbValue;
      m_oa_pri_historie.DbValue = a_pri_historie.DbValue;
      m_oa_pri_uziv_pozn.DbValue = a_pri_uziv_pozn.DbValue;
      m_oa_pri_el_obraz.DbValue = a_pri_el_obraz.DbValue;
      m_oa_pri_el_priloh.DbValue = a_pri_el_priloh.DbValue;
      m_oa_sab_odes.DbValue = a_sab_odes.DbValue;
      m_oa_id_dz.DbValue = a_id_dz.DbValue;
      m_oa_ixb_dz_orig.DbValue = a_ixb_dz_orig.DbValue;
      m_oa_id_dz_doruc.DbValue = a_id_dz_doruc.DbValue;
      m_oa_id_ds_odes.DbValue = a_id_ds_odes.DbValue;
      m_oa_priz_dovl_rukou.DbValue = a_priz_dovl_rukou.DbValue;
      m_oa_nase_cj.DbValue = a_nase_cj.DbValue;
      m_oa_nase_spzn.DbValue = a_nase_spzn.DbValue;
      m_oa_vase_cj.DbValue = a_vase_cj.DbValue;
      m_oa_vase_spzn.DbValue = a_vase_spzn.DbValue;
      m_oa_correlation_id.DbValue = a_correlation_id.DbValue;
      m_oa_business_id.DbValue = a_business_id.DbValue;
      m_oa_reference_id.DbValue = a_reference_id.DbValue;
      m_oa_message_type.DbValue = a_message_type.DbValue;
      m_oa_ixs_fsk.DbValue = a_ixs_fsk.DbValue;
      m_oa_id_csk.DbValue = a_id_csk.DbValue;
      m_oa_priz_zasilky.DbValue = a_priz_zasilky.DbValue;
      m_oa_delete.DbValue = a_delete.DbValue;
    }

    /// <summary>
    /// Execute SP VAS'.SPG_SAVE_EDESK_01
    /// </summary>
    public void Execute()
    {
      // Every call prepares and defines the parameters anew rather than relying on an earlier
      // preparation, so inputs changed between two calls are bound again.
      SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // Inputs are read through the properties, not the fields. This is the point where
      // a_log_por_cislo falls back to SessionInfo.LogPorCislo and a_com_mode to 0 if they are
      // still null. The array holds 37 objects: those two first, then the 35 that the shorter
      // SetInParams overload sets, in the same order.
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_lic_mail, a_por_cislo_mail, a_ixp, a_lic, a_por_cislo, a_adr_from, a_adr_to, a_subject, a_body, a_typ_mailu, a_vysledek, a_ip, a_pri_sez_priloh, a_pri_historie, a_pri_uziv_pozn, a_pri_el_obraz, a_pri_el_priloh, a_sab_odes, a_id_dz, a_ixb_dz_orig, a_id_dz_doruc, a_id_ds_odes, a_priz_dovl_rukou, a_nase_cj, a_nase_spzn, a_vase_cj, a_vase_spzn, a_correlation_id, a_business_id, a_reference_id, a_message_type, a_ixs_fsk, a_id_csk, a_priz_zasilky, a_delete });
      // There are seven outputs: the five base error members, then v_lic_mail and
      // v_por_cislo_mail. The same objects these properties return are handed over, rather than
      // copies.
      SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_lic_mail, v_por_cislo_mail });
      // CheckSpResult is called straight after SpExecute, before Execute returns, so no caller
      // code runs between running the procedure and that check.
      SpExecute(); CheckSpResult();
    }

    /// <summary>
    /// Marked Obsolete, so compiling a call to it raises a warning. All three arguments are
    /// ignored: LogPorCislo does not reach the call, so the log number bound is still
    /// a_log_por_cislo or its session fallback.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
    {
      // This delegates unchanged, so its binding order and its null handling are exactly those of
      // Execute.
      Execute();
    }
  } // end of class
}
