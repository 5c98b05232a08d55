using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
///<summary>
/// Maps SQL step <see href="web/index.php?/crs/SQL_CORE_WFL/defs/Spec/G_SPG_SAVE_MAIL_041.html">Collection of standards and important parts of package for e-mail sending</see>.
///</summary>
[System.Security.SecurityCritical]
public class gspg_save_mail_06 : Telvovio.General.ApplicationServer.GSpgLogicGinBase,Telvovio.General.GeneratedBy.GSPGenerator470
{
  ///<summary>
  /// Creates the step bound to the given database.
  ///</summary>
  public gspg_save_mail_06(GDatabase db) : base(db)
  {
    csOwnerName = "VAS";
    csPackageName = "";
    csProcedureName = "SPG_SAVE_MAIL_06";
  }
  ///<summary>
  /// Creates the step without a database.
  ///</summary>
  public gspg_save_mail_06() : this((GDatabase)null)
  {
  }
  ///<summary>
  /// "a_log_por_cislo":
  /// IN PARAM - <span GIN_PARAM_TYPE="GDbType From TP_G_TABLE 465_LOG/A_LOG_POR_CISLO" GIN_TABLE="3Tp_LOG" GIN_DB_RECORD="3LOG">
  /// This [3Tp_LOG.A_LOG_POR_CISLO|Logging Entries ID] must specify the current entry of logging in brackets that is entered always at the very beginning of each transaction. This [3Tp_LOG.A_LOG_POR_CISLO|Logging Entries ID] will be obtained through SPG_LOG.<br />
  /// Optional parameter. If not filled the value which is stored in the SessionInfo.LogPorCislo property will be used as the source value. This parameter can be filled with your own value, that it means that the SessionInfo.LogPorCislo property will not be used.
  /// </span>
  ///</summary>
	public Telvovio.General.GInt32 a_log_por_cislo
  {
    get
    {
      // Reading this property writes the session's LogPorCislo into the field when it is null, so
      // the value is fixed at the first read. Later changes to SessionInfo are not picked up
      // unless a null value is assigned again.
      if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
      return m_oa_log_por_cislo;
    }
    // Assigning a GInt32 that holds null brings back the fallback to SessionInfo.LogPorCislo on
    // the next read.
    set { m_oa_log_por_cislo = value; }
  }
  /// <summary>
  /// The field starts null, so the first read of a_log_por_cislo takes the session value.
  /// </summary>
  private Telvovio.General.GInt32 m_oa_log_por_cislo=new Telvovio.General.GInt32() {SourceColumn="a_log_por_cislo"};
  ///<summary>
  /// "a_com_mode":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// 0 = full in case it did not exist before
  /// 1 = exist so only update
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_com_mode { get
    {
      // A null mode becomes 0 on first read and stays 0 after that. Execute reads this property,
      // so a call never passes a null mode.
      if ( m_oa_com_mode.IsNull ) m_oa_com_mode.DbValue = 0;
      return m_oa_com_mode;
    } set { m_oa_com_mode=value; } }
  /// <summary>
  /// The field starts null, so a step that never sets the mode runs with mode 0.
  /// </summary>
  private Telvovio.General.GInt16 m_oa_com_mode=new Telvovio.General.GInt16() {SourceColumn="a_com_mode"};
  ///<summary>
  /// "a_lic_mail":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Customer code from which the mail is to be sent
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_lic_mail { get { return m_oa_lic_mail; } set { m_oa_lic_mail=value; } }
  private Telvovio.General.GString m_oa_lic_mail=new Telvovio.General.GString((ushort)4) {SourceColumn="a_lic_mail"};
  ///<summary>
  /// "a_por_cislo_mail":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Serial number of e-mail from which the mail is to be sent
  /// </span>
  ///</summary>
  public Telvovio.General.GInt32 a_por_cislo_mail { get { return m_oa_por_cislo_mail; } set { m_oa_por_cislo_mail=value; } }
  private Telvovio.General.GInt32 m_oa_por_cislo_mail=new Telvovio.General.GInt32() {SourceColumn="a_por_cislo_mail"};
  ///<summary>
  /// "a_ixp":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Identification number of sent e-mail
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ixp { get { return m_oa_ixp; } set { m_oa_ixp=value; } }
  private Telvovio.General.GString m_oa_ixp=new Telvovio.General.GString((ushort)12) {SourceColumn="a_ixp"};
  ///<summary>
  /// "a_lic":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Customer code for which the mail is to be sent
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_lic { get { return m_oa_lic; } set { m_oa_lic=value; } }
  private Telvovio.General.GString m_oa_lic=new Telvovio.General.GString((ushort)4) {SourceColumn="a_lic"};
  ///<summary>
  /// "a_por_cislo":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Serial number for which the mail is to be sent
  /// </span>
  ///</summary>
  public Telvovio.General.GInt32 a_por_cislo { get { return m_oa_por_cislo; } set { m_oa_por_cislo=value; } }
  private Telvovio.General.GInt32 m_oa_por_cislo=new Telvovio.General.GInt32() {SourceColumn="a_por_cislo"};
  ///<summary>
  /// "a_adr_from":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// E-mail address of sent
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_adr_from { get { return m_oa_adr_from; } set { m_oa_adr_from=value; } }
  private Telvovio.General.GString m_oa_adr_from=new Telvovio.General.GString((ushort)254) {SourceColumn="a_adr_from"};
  ///<summary>
  /// "a_adr_to":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Mail adressee
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_adr_to { get { return m_oa_adr_to; } set { m_oa_adr_to=value; } }
  private Telvovio.General.GString m_oa_adr_to=new Telvovio.General.GString((ushort)254) {SourceColumn="a_adr_to"};
  ///<summary>
  /// "a_adr_copy":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Copy e-mail address
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_adr_copy { get { return m_oa_adr_copy; } set { m_oa_adr_copy=value; } }
  private Telvovio.General.GString m_oa_adr_copy=new Telvovio.General.GString((ushort)254) {SourceColumn="a_adr_copy"};
  ///<summary>
  /// "a_adr_hcopy":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// &quot;Hidden&quot; e-mail address for mail copy
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_adr_hcopy { get { return m_oa_adr_hcopy; } set { m_oa_adr_hcopy=value; } }
  private Telvovio.General.GString m_oa_adr_hcopy=new Telvovio.General.GString((ushort)254) {SourceColumn="a_adr_hcopy"};
  ///<summary>
  /// "a_subject":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Mail subject
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_subject { get { return m_oa_subject; } set { m_oa_subject=value; } }
  private Telvovio.General.GString m_oa_subject=new Telvovio.General.GString((ushort)254) {SourceColumn="a_subject"};
  ///<summary>
  /// "a_body":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Mail text
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_body { get { return m_oa_body; } set { m_oa_body=value; } }
  private Telvovio.General.GString m_oa_body=new Telvovio.General.GString((ushort)254) {SourceColumn="a_body"};
  ///<summary>
  /// "a_typ_mailu":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Mail send type
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_typ_mailu { get { return m_oa_typ_mailu; } set { m_oa_typ_mailu=value; } }
  private Telvovio.General.GInt16 m_oa_typ_mailu=new Telvovio.General.GInt16() {SourceColumn="a_typ_mailu"};
  ///<summary>
  /// "a_vysledek":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Result of sending
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_vysledek { get { return m_oa_vysledek; } set { m_oa_vysledek=value; } }
  private Telvovio.General.GInt16 m_oa_vysledek=new Telvovio.General.GInt16() {SourceColumn="a_vysledek"};
  ///<summary>
  /// "a_ixb":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Action identifier
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ixb { get { return m_oa_ixb; } set { m_oa_ixb=value; } }
  private Telvovio.General.GString m_oa_ixb=new Telvovio.General.GString((ushort)12) {SourceColumn="a_ixb"};
  ///<summary>
  /// "a_ip":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Identification number of the e-mail
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ip { get { return m_oa_ip; } set { m_oa_ip=value; } }
  private Telvovio.General.GString m_oa_ip=new Telvovio.General.GString((ushort)50) {SourceColumn="a_ip"};
  ///<summary>
  /// "a_s_sign":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Attribute of digital signature
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_s_sign { get { return m_oa_s_sign; } set { m_oa_s_sign=value; } }
  private Telvovio.General.GInt16 m_oa_s_sign=new Telvovio.General.GInt16() {SourceColumn="a_s_sign"};
  ///<summary>
  /// "a_s_crypt":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Attribute of coding
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_s_crypt { get { return m_oa_s_crypt; } set { m_oa_s_crypt=value; } }
  private Telvovio.General.GInt16 m_oa_s_crypt=new Telvovio.General.GInt16() {SourceColumn="a_s_crypt"};
  ///<summary>
  /// "a_ixs_cer":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Identification number of certificate
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ixs_cer { get { return m_oa_ixs_cer; } set { m_oa_ixs_cer=value; } }
  private Telvovio.General.GString m_oa_ixs_cer=new Telvovio.General.GString((ushort)12) {SourceColumn="a_ixs_cer"};
  ///<summary>
  /// "a_pri_sez_priloh":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Requirement to print the list of attachments
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_pri_sez_priloh { get { return m_oa_pri_sez_priloh; } set { m_oa_pri_sez_priloh=value; } }
  private Telvovio.General.GInt16 m_oa_pri_sez_priloh=new Telvovio.General.GInt16() {SourceColumn="a_pri_sez_priloh"};
  ///<summary>
  /// "a_pri_historie":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Request for printing history
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_pri_historie { get { return m_oa_pri_historie; } set { m_oa_pri_historie=value; } }
  private Telvovio.General.GInt16 m_oa_pri_historie=new Telvovio.General.GInt16() {SourceColumn="a_pri_historie"};
  ///<summary>
  /// "a_pri_uziv_pozn":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Request for printing other notes
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_pri_uziv_pozn { get { return m_oa_pri_uziv_pozn; } set { m_oa_pri_uziv_pozn=value; } }
  private Telvovio.General.GInt16 m_oa_pri_uziv_pozn=new Telvovio.General.GInt16() {SourceColumn="a_pri_uziv_pozn"};
  ///<summary>
  /// "a_pri_el_obraz":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Electronic image printout requirement
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_pri_el_obraz { get { return m_oa_pri_el_obraz; } set { m_oa_pri_el_obraz=value; } }
  private Telvovio.General.GInt16 m_oa_pri_el_obraz=new Telvovio.General.GInt16() {SourceColumn="a_pri_el_obraz"};
  ///<summary>
  /// "a_pri_el_priloh":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Request to print electronic annexes
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_pri_el_priloh { get { return m_oa_pri_el_priloh; } set { m_oa_pri_el_priloh=value; } }
  private Telvovio.General.GInt16 m_oa_pri_el_priloh=new Telvovio.General.GInt16() {SourceColumn="a_pri_el_priloh"};
  ///<summary>
  /// "a_sab_odes":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Document delivery reference number
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_sab_odes { get { return m_oa_sab_odes; } set { m_oa_sab_odes=value; } }
  private Telvovio.General.GString m_oa_sab_odes=new Telvovio.General.GString((ushort)25) {SourceColumn="a_sab_odes"};
  ///<summary>
  /// "a_priz_mail_dz":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Requirement that the e-mail is the receipt of a data mail
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_priz_mail_dz { get { return m_oa_priz_mail_dz; } set { m_oa_priz_mail_dz=value; } }
  private Telvovio.General.GInt16 m_oa_priz_mail_dz=new Telvovio.General.GInt16() {SourceColumn="a_priz_mail_dz"};
  ///<summary>
  /// "a_id_dz":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Identifier of the data message from which the data mail was created
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_id_dz { get { return m_oa_id_dz; } set { m_oa_id_dz=value; } }
  private Telvovio.General.GString m_oa_id_dz=new Telvovio.General.GString((ushort)254) {SourceColumn="a_id_dz"};
  ///<summary>
  /// "a_ixb_dz_orig":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Action identifier of the data message from which the data mail was created
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ixb_dz_orig { get { return m_oa_ixb_dz_orig; } set { m_oa_ixb_dz_orig=value; } }
  private Telvovio.General.GString m_oa_ixb_dz_orig=new Telvovio.General.GString((ushort)12) {SourceColumn="a_ixb_dz_orig"};
  ///<summary>
  /// "a_ixb_dz_isds":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Action identifier in the ISDS
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ixb_dz_isds { get { return m_oa_ixb_dz_isds; } set { m_oa_ixb_dz_isds=value; } }
  private Telvovio.General.GString m_oa_ixb_dz_isds=new Telvovio.General.GString((ushort)12) {SourceColumn="a_ixb_dz_isds"};
  ///<summary>
  /// "a_id_vnitr_adr":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Internal identifier of the e-mail address in the mail server
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_id_vnitr_adr { get { return m_oa_id_vnitr_adr; } set { m_oa_id_vnitr_adr=value; } }
  private Telvovio.General.GString m_oa_id_vnitr_adr=new Telvovio.General.GString((ushort)100) {SourceColumn="a_id_vnitr_adr"};
  ///<summary>
  /// "a_priz_vyzved_dz":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Data mail pickup attribute
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_priz_vyzved_dz { get { return m_oa_priz_vyzved_dz; } set { m_oa_priz_vyzved_dz=value; } }
  private Telvovio.General.GInt16 m_oa_priz_vyzved_dz=new Telvovio.General.GInt16() {SourceColumn="a_priz_vyzved_dz"};
  ///<summary>
  /// "a_id_dz_doruc":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Delivered data message identifier created from received data mail
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_id_dz_doruc { get { return m_oa_id_dz_doruc; } set { m_oa_id_dz_doruc=value; } }
  private Telvovio.General.GString m_oa_id_dz_doruc=new Telvovio.General.GString((ushort)254) {SourceColumn="a_id_dz_doruc"};
  ///<summary>
  /// "a_ixb_el_doruc":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Identifier of the deposit order on the electronic counter
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_ixb_el_doruc { get { return m_oa_ixb_el_doruc; } set { m_oa_ixb_el_doruc=value; } }
  private Telvovio.General.GString m_oa_ixb_el_doruc=new Telvovio.General.GString((ushort)12) {SourceColumn="a_ixb_el_doruc"};
  ///<summary>
  /// "a_utvar":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// The shape (file) created after the end of the logging cycle
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_utvar { get { return m_oa_utvar; } set { m_oa_utvar=value; } }
  private Telvovio.General.GString m_oa_utvar=new Telvovio.General.GString((ushort)100) {SourceColumn="a_utvar"};
  ///<summary>
  /// "a_zakon_rok":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// The basis on the basis of which the decision is made for the year.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_zakon_rok { get { return m_oa_zakon_rok; } set { m_oa_zakon_rok=value; } }
  private Telvovio.General.GInt16 m_oa_zakon_rok=new Telvovio.General.GInt16() {SourceColumn="a_zakon_rok"};
  ///<summary>
  /// "a_zakon_cislo":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// The basis on the basis of which the decision is a
  /// number .
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_zakon_cislo { get { return m_oa_zakon_cislo; } set { m_oa_zakon_cislo=value; } }
  private Telvovio.General.GInt16 m_oa_zakon_cislo=new Telvovio.General.GInt16() {SourceColumn="a_zakon_cislo"};
  ///<summary>
  /// "a_paragraf":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// The paragraph of the decision for the year.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_paragraf { get { return m_oa_paragraf; } set { m_oa_paragraf=value; } }
  private Telvovio.General.GString m_oa_paragraf=new Telvovio.General.GString((ushort)5) {SourceColumn="a_paragraf"};
  ///<summary>
  /// "a_odstavec":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Paragraph of the decision on the year.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_odstavec { get { return m_oa_odstavec; } set { m_oa_odstavec=value; } }
  private Telvovio.General.GString m_oa_odstavec=new Telvovio.General.GString((ushort)5) {SourceColumn="a_odstavec"};
  ///<summary>
  /// "a_pismeno":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// A letter of the decision for the year.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_pismeno { get { return m_oa_pismeno; } set { m_oa_pismeno=value; } }
  private Telvovio.General.GString m_oa_pismeno=new Telvovio.General.GString((ushort)5) {SourceColumn="a_pismeno"};
  ///<summary>
  /// "a_id_ds_odes":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Identifier of the data box of the sender (for data mail).
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_id_ds_odes { get { return m_oa_id_ds_odes; } set { m_oa_id_ds_odes=value; } }
  private Telvovio.General.GString m_oa_id_ds_odes=new Telvovio.General.GString((ushort)100) {SourceColumn="a_id_ds_odes"};
  ///<summary>
  /// "a_priz_zak_fikce":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// The fiction of the data mail delivery attribute on the basis of a law.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_priz_zak_fikce { get { return m_oa_priz_zak_fikce; } set { m_oa_priz_zak_fikce=value; } }
  private Telvovio.General.GInt16 m_oa_priz_zak_fikce=new Telvovio.General.GInt16() {SourceColumn="a_priz_zak_fikce"};
  ///<summary>
  /// "a_priz_dovl_rukou":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Attribute personal delivery of the data mail.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_priz_dovl_rukou { get { return m_oa_priz_dovl_rukou; } set { m_oa_priz_dovl_rukou=value; } }
  private Telvovio.General.GInt16 m_oa_priz_dovl_rukou=new Telvovio.General.GInt16() {SourceColumn="a_priz_dovl_rukou"};
  ///<summary>
  /// "a_k_rukam":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Additional data for the &#65533; delivery, etc.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_k_rukam { get { return m_oa_k_rukam; } set { m_oa_k_rukam=value; } }
  private Telvovio.General.GString m_oa_k_rukam=new Telvovio.General.GString((ushort)100) {SourceColumn="a_k_rukam"};
  ///<summary>
  /// "a_nase_cj":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Our number.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_nase_cj { get { return m_oa_nase_cj; } set { m_oa_nase_cj=value; } }
  private Telvovio.General.GString m_oa_nase_cj=new Telvovio.General.GString((ushort)50) {SourceColumn="a_nase_cj"};
  ///<summary>
  /// "a_nase_spzn":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Our note.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_nase_spzn { get { return m_oa_nase_spzn; } set { m_oa_nase_spzn=value; } }
  private Telvovio.General.GString m_oa_nase_spzn=new Telvovio.General.GString((ushort)50) {SourceColumn="a_nase_spzn"};
  ///<summary>
  /// "a_vase_cj":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Your number.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_vase_cj { get { return m_oa_vase_cj; } set { m_oa_vase_cj=value; } }
  private Telvovio.General.GString m_oa_vase_cj=new Telvovio.General.GString((ushort)50) {SourceColumn="a_vase_cj"};
  ///<summary>
  /// "a_vase_spzn":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Your note.
  /// </span>
  ///</summary>
  public Telvovio.General.GString a_vase_spzn { get { return m_oa_vase_spzn; } set { m_oa_vase_spzn=value; } }
  private Telvovio.General.GString m_oa_vase_spzn=new Telvovio.General.GString((ushort)50) {SourceColumn="a_vase_spzn"};
  ///<summary>
  /// "a_jako_ovm":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Attribute of receipt of the data mail as an OVM.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_jako_ovm { get { return m_oa_jako_ovm; } set { m_oa_jako_ovm=value; } }
  private Telvovio.General.GInt16 m_oa_jako_ovm=new Telvovio.General.GInt16() {SourceColumn="a_jako_ovm"};
  ///<summary>
  /// "a_priz_zasilky":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Attribute of the data mail item.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_priz_zasilky { get { return m_oa_priz_zasilky; } set { m_oa_priz_zasilky=value; } }
  private Telvovio.General.GInt16 m_oa_priz_zasilky=new Telvovio.General.GInt16() {SourceColumn="a_priz_zasilky"};
  ///<summary>
  /// "a_delete":
  /// DEL (ENU)
  /// IN PARAM - <span GIN_PARAM_TYPE="">
  /// Attribute of deletion of the data mail sent from the mail server.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt16 a_delete { get { return m_oa_delete; } set { m_oa_delete=value; } }
  private Telvovio.General.GInt16 m_oa_delete=new Telvovio.General.GInt16() {SourceColumn="a_delete"};
  ///<summary>
  /// "v_err_code":
  /// OUT PARAM - <span GIN_PARAM_TYPE="GDbType From TP_G_TABLE 030_ERROR/ERR_CODE" GIN_TABLE="3Tp_ERROR" GIN_DB_RECORD="3ERROR">
  /// This [3Tp_ERROR.ERR_CODE|Object Error Code] is a parameter that indicates whether the step was succesfully completed. If the function returns in this [3Tp_ERROR.ERR_CODE|Object Error Code] a <a href="$(PALCORE_DEFS_G_C_ERROR_OWNAPP_NFND)">G_C_ERROR_OWNAPP_NFND</a>, then the application was not found (be it "CHECKRIGHT", "LOGESU", "DOCCENTER", "ENGINFO", ... etc) and it is necessary to call it (or its base SPG_UNIVERSAL_INIT_01) manually.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt32 v_err_code { get { return GinErrCode; } set { GinErrCode=value; } }
  ///<summary>
  /// "v_sql_err":
  /// OUT PARAM - <span GIN_PARAM_TYPE="GDbType From TP_G_TABLE 030_ERROR/SQL_ERR" GIN_TABLE="3Tp_ERROR" GIN_DB_RECORD="3ERROR">
  /// If [3Tp_ERROR.ERR_CODE|Object Error Code] is set to <a href="$(PALCORE_DEFS_G_C_ERROR_SESSION_FAILD)">G_C_ERROR_SESSION_FAILD</a><b>B</b>, this [3Tp_ERROR.SQL_ERR|SQL Error Code] contains the error code that is reported by the database server when an SQL statement is being executed.
  /// </span>
  ///</summary>
  public Telvovio.General.GInt32 v_sql_err { get { return GinSqlErr; } set { GinSqlErr=value; } }
  ///<summary>
  /// "v_isam_err":
  /// OUT PARAM - <span GIN_PARAM_TYPE="GDbType From TP_G_TABLE 030_ERROR/ISAM_ERR" GIN_TABLE="3Tp_ERROR" GIN_DB_RECORD="3ERROR">
  /// This [3Tp_ERROR.ISAM_ERR|ISAM Error Code] has nothing to do with SQL programming in [1PL/SQL] but comes from an earlier DBMS - INFORMIX and is so actual in ORACLE&#39;s DBMS (there are three error specifications [3Tp_ERROR.ERR_CODE|Object Error Code], [3Tp_ERROR.SQL_ERR|SQL Error Code] and [3Tp_ERROR.TXT_ERR|Error Code Text].
  /// </span>
  ///</summary>
  public Telvovio.General.GInt32 v_isam_err { get { return GinIsamErr; } set { GinIsamErr=value; } }
  ///<summary>
  /// "v_err_txt":
  /// OUT PARAM - <span GIN_PARAM_TYPE="GDbType From TP_G_TABLE 030_ERROR/TXT_ERR" GIN_TABLE="3Tp_ERROR" GIN_DB_RECORD="3ERROR">
  /// If [3Tp_ERROR.ERR_CODE|Object Error Code] is set to <a href="$(PALCORE_DEFS_G_C_ERROR_SESSION_FAILD)">G_C_ERROR_SESSION_FAILD</a><b>B</b>, this [3Tp_ERROR.TXT_ERR|Error Code Text] contains the text string that is reported by the database server when an SQL statement is being executed.
  /// </span>
  ///</summary>
  public Telvovio.General.GString v_err_txt { get { return GinTxtErr; } set { GinTxtErr=value; } }
  ///<summary>
  /// "o_lok_err":
  /// OUT PARAM - <span GIN_PARAM_TYPE="">
  /// Nothing. This procedure always returns an empty string 
  /// </span>
  ///</summary>
  public Telvovio.General.GString o_lok_err { get { return GinLokErr; } set { GinLokErr=value; } }
  ///<summary>
  /// "v_lic_mail":
  /// DEL (ENU)
  /// OUT PARAM - <span GIN_PARAM_TYPE="">
  /// Customer code for which the mail has been sent
  /// </span>
  ///</summary>
  public Telvovio.General.GString v_lic_mail { get { return m_ov_lic_mail; } set { m_ov_lic_mail=value; } }
  /// <summary>
  /// This field receives the customer code returned by the procedure, and it stays null until
  /// Execute has run.
  /// </summary>
  private Telvovio.General.GString m_ov_lic_mail=new Telvovio.General.GString((ushort)4) {SourceColumn="v_lic_mail"};
  ///<summary>
  /// "v_por_cislo_mail":
  /// DEL (ENU)
  /// OUT PARAM - <span GIN_PARAM_TYPE="">
  /// Serial number under which electronic mail has been sent
  /// </span>
  ///</summary>
  public Telvovio.General.GInt32 v_por_cislo_mail { get { return m_ov_por_cislo_mail; } set { m_ov_por_cislo_mail=value; } }
  /// <summary>
  /// This field receives the number the mail was saved under, and it stays null until Execute has
  /// run.
  /// </summary>
  private Telvovio.General.GInt32 m_ov_por_cislo_mail=new Telvovio.General.GInt32() {SourceColumn="v_por_cislo_mail"};


  ///<summary>
/// Specifies IN parameters "a_lic_mail","a_por_cislo_mail","a_ixp","a_lic","a_por_cislo","a_adr_from","a_adr_to","a_adr_copy","a_adr_hcopy","a_subject","a_body","a_typ_mailu","a_vysledek","a_ixb","a_ip","a_s_sign","a_s_crypt","a_ixs_cer","a_pri_sez_priloh","a_pri_historie","a_pri_uziv_pozn","a_pri_el_obraz","a_pri_el_priloh","a_sab_odes","a_priz_mail_dz","a_id_dz","a_ixb_dz_orig","a_ixb_dz_isds","a_id_vnitr_adr","a_priz_vyzved_dz","a_id_dz_doruc","a_ixb_el_doruc","a_utvar","a_zakon_rok","a_zakon_cislo","a_paragraf","a_odstavec","a_pismeno","a_id_ds_odes","a_priz_zak_fikce","a_priz_dovl_rukou","a_k_rukam","a_nase_cj","a_nase_spzn","a_vase_cj","a_vase_spzn","a_jako_ovm","a_priz_zasilky","a_delete"
/// </summary>
  public void SetInParams(Telvovio.General.GString a_lic_mail,Telvovio.General.GInt32 a_por_cislo_mail,Telvovio.General.GString a_ixp,Telvovio.General.GString a_lic,Telvovio.General.GInt32 a_por_cislo,Telvovio.General.GString a_adr_from,Telvovio.General.GString a_adr_to,Telvovio.General.GString a_adr_copy,Telvovio.General.GString a_adr_hcopy,Telvovio.General.GString a_subject,Telvovio.General.GString a_body,Telvovio.General.GInt16 a_typ_mailu,Telvovio.General.GInt16 a_vysledek,Telvovio.General.GString a_ixb,Telvovio.General.GString a_ip,Telvovio.General.GInt16 a_s_sign,Telvovio.General.GInt16 a_s_crypt,Telvovio.General.GString a_ixs_cer,Telvovio.General.GInt16 a_pri_sez_priloh,Telvovio.General.GInt16 a_pri_historie,Telvovio.General.GInt16 a_pri_uziv_pozn,Telvovio.General.GInt16 a_pri_el_obraz,Telvovio.General.GInt16 a_pri_el_priloh,Telvovio.General.GString a_sab_odes,Telvovio.General.GInt16 a_priz_mail_dz,Telvovio.General.GString a_id_dz,Telvovio.General.GString a_ixb_dz_orig,Telvovio.General.GString a_ixb_dz_isds,Telvovio.General.GString a_id_vnitr_adr,Telvovio.General.GInt16 a_priz_vyzved_dz,Telvovio.General.GString a_id_dz_doruc,Telvovio.General.GString a_ixb_el_doruc,Telvovio.General.GString a_utvar,Telvovio.General.GInt16 a_zakon_rok,Telvovio.General.GInt16 a_zakon_cislo,Telvovio.General.GString a_paragraf,Telvovio.General.GString a_odstavec,Telvovio.General.GString a_pismeno,Telvovio.General.GString a_id_ds_odes,Telvovio.General.GInt16 a_priz_zak_fikce,Telvovio.General.GInt16 a_priz_dovl_rukou,Telvovio.General.GString a_k_rukam,Telvovio.General.GString a_nase_cj,Telvovio.General.GString a_nase_spzn,Telvovio.General.GString a_vase_cj,Telvovio.General.GString a_vase_spzn,Telvovio.General.GInt16 a_jako_ovm,Telvovio.General.GInt16 a_priz_zasilky,Telvovio.General.GInt16 a_delete)
  
  {
    // All arguments are checked before any field is assigned. A null argument therefore throws and
    // leaves every stored value as it was.
    if (a_lic_mail==null) throw new Telvovio.General.GArgumentNullException("a_lic_mail");
    if (a_por_cislo_mail==null) throw new Telvovio.General.GArgumentNullException("a_por_cislo_mail");
    if (a_ixp==null) throw new Telvovio.General.GArgumentNullException("a_ixp");
    if (a_lic==null) throw new Telvovio.General.GArgumentNullException("a_lic");
    if (a_por_cislo==null) throw new Telvovio.General.GArgumentNullException("a_por_cislo");
    if (a_adr_from==null) throw new Telvovio.General.GArgumentNullException("a_adr_from");
    if (a_adr_to==null) throw new Telvovio.General.GArgumentNullException("a_adr_to");
    if (a_adr_copy==null) throw new Telvovio.General.GArgumentNullException("a_adr_copy");
    if (a_adr_hcopy==null) throw new Telvovio.General.GArgumentNullException("a_adr_hcopy");
    if (a_subject==null) throw new Telvovio.General.GArgumentNullException("a_subject");
    if (a_body==null) throw new Telvovio.General.GArgumentNullException("a_body");
    if (a_typ_mailu==null) throw new Telvovio.General.GArgumentNullException("a_typ_mailu");
    if (a_vysledek==null) throw new Telvovio.General.GArgumentNullException("a_vysledek");
    if (a_ixb==null) throw new Telvovio.General.GArgumentNullException("a_ixb");
    if (a_ip==null) throw new Telvovio.General.GArgumentNullException("a_ip");
    if (a_s_sign==null) throw new Telvovio.General.GArgumentNullException("a_s_sign");
    if (a_s_crypt==null) throw new Telvovio.General.GArgumentNullException("a_s_crypt");
    if (a_ixs_cer==null) throw new Telvovio.General.GArgumentNullException("a_ixs_cer");
    if (a_pri_sez_priloh==null) throw new Telvovio.General.GArgumentNullException("a_pri_sez_priloh");
    if (a_pri_historie==null) throw new Telvovio.General.GArgumentNullException("a_pri_historie");
    if (a_pri_uziv_pozn==null) throw new Telvovio.General.GArgumentNullException("a_pri_uziv_pozn");
    if (a_pri_el_obraz==null) throw new Telvovio.General.GArgumentNullException("a_pri_el_obraz");
    if (a_pri_el_priloh==null) throw new Telvovio.General.GArgumentNullException("a_pri_el_priloh");
    if (a_sab_odes==null) throw new Telvovio.General.GArgumentNullException("a_sab_odes");
    if (a_priz_mail_dz==null) throw new Telvovio.General.GArgumentNullException("a_priz_mail_dz");
    if (a_id_dz==null) throw new Telvovio.General.GArgumentNullException("a_id_dz");
    if (a_ixb_dz_orig==null) throw new Telvovio.General.GArgumentNullException("a_ixb_dz_orig");
    if (a_ixb_dz_isds==null) throw new Telvovio.General.GArgumentNullException("a_ixb_dz_isds");
    if (a_id_vnitr_adr==null) throw new Telvovio.General.GArgumentNullException("a_id_vnitr_adr");
    if (a_priz_vyzved_dz==null) throw new Telvovio.General.GArgumentNullException("a_priz_vyzved_dz");
    if (a_id_dz_doruc==null) throw new Telvovio.General.GArgumentNullException("a_id_dz_doruc");
    if (a_ixb_el_doruc==null) throw new Telvovio.General.GArgumentNullException("a_ixb_el_doruc");
    if (a_utvar==null) throw new Telvovio.General.GArgumentNullException("a_utvar");
    if (a_zakon_rok==null) throw new Telvovio.General.GArgumentNullException("a_zakon_rok");
    if (a_zakon_cislo==null) throw new Telvovio.General.GArgumentNullException("a_zakon_cislo");
    if (a_paragraf==null) throw new Telvovio.General.GArgumentNullException("a_paragraf");
    if (a_odstavec==null) throw new Telvovio.General.GArgumentNullException("a_odstavec");
    if (a_pismeno==null) throw new Telvovio.General.GArgumentNullException("a_pismeno");
    if (a_id_ds_odes==null) throw new Telvovio.General.GArgumentNullException("a_id_ds_odes");
    if (a_priz_zak_fikce==null) throw new Telvovio.General.GArgumentNullException("a_priz_zak_fikce");
    if (a_priz_dovl_rukou==null) throw new Telvovio.General.GArgumentNullException("a_priz_dovl_rukou");
    if (a_k_rukam==null) throw new Telvovio.General.GArgumentNullException("a_k_rukam");
    if (a_nase_cj==null) throw new Telvovio.General.GArgumentNullException("a_nase_cj");
    if (a_nase_spzn==null) throw new Telvovio.General.GArgumentNullException("a_nase_spzn");
    if (a_vase_cj==null) throw new Telvovio.General.GArgumentNullException("a_vase_cj");
    if (a_vase_spzn==null) throw new Telvovio.General.GArgumentNullException("a_vase_spzn");
    if (a_jako_ovm==null) throw new Telvovio.General.GArgumentNullException("a_jako_ovm");
    if (a_priz_zasilky==null) throw new Telvovio.General.GArgumentNullException("a_priz_zasilky");
    if (a_delete==null) throw new Telvovio.General.GArgumentNullException("a_delete");

    // Values are written into the existing field objects rather than replacing them, so each field
    // keeps its own SourceColumn and size. This overload does not touch a_log_por_cislo or
    // a_com_mode, which keep their earlier or default values.
    m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
    m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
    m_oa_ixp.DbValue = a_ixp.DbValue;
    m_oa_lic.DbValue = a_lic.DbValue;
    m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
    m_oa_adr_from.DbValue = a_adr_from.DbValue;
    m_oa_adr_to.DbValue = a_adr_to.DbValue;
    m_oa_adr_copy.DbValue = a_adr_copy.DbValue;
    m_oa_adr_hcopy.DbValue = a_adr_hcopy.DbValue;
    m_oa_subject.DbValue = a_subject.DbValue;
    m_oa_body.DbValue = a_body.DbValue;
    m_oa_typ_mailu.DbValue = a_typ_mailu.DbValue;
    m_oa_vysledek.DbValue = a_vysledek.DbValue;
    m_oa_ixb.DbValue = a_ixb.DbValue;
    m_oa_ip.DbValue = a_ip.DbValue;
    m_oa_s_sign.DbValue = a_s_sign.DbValue;
    m_oa_s_crypt.DbValue = a_s_crypt.DbValue;
    m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
    m_oa_pri_sez_priloh.DbValue = a_pri_sez_priloh.DbValue;
    m_oa_pri_historie.DbValue = a_pri_historie.DbValue;
    m_oa_pri_uziv_pozn.DbValue = a_pri_uziv_pozn.DbValue;
    m_oa_pri_el_obraz.DbValue = a_pri_el_obraz.DbValue;
    m_oa_pri_el_priloh.DbValue = a_pri_el_priloh.DbValue;
    m_oa_sab_odes.DbValue = a_sab_odes.DbValue;
    m_oa_priz_mail_dz.DbValue = a_priz_mail_dz.DbValue;
    m_oa_id_dz.DbValue = a_id_dz.DbValue;
    m_oa_ixb_dz_orig.DbValue = a_ixb_dz_orig.DbValue;
    m_oa_ixb_dz_isds.DbValue = a_ixb_dz_isds.DbValue;
    m_oa_id_vnitr_adr.DbValue = a_id_vnitr_adr.DbValue;
    m_oa_priz_vyzved_dz.DbValue = a_priz_vyzved_dz.DbValue;
    m_oa_id_dz_doruc.DbValue = a_id_dz_doruc.DbValue;
    m_oa_ixb_el_doruc.DbValue = a_ixb_el_doruc.DbValue;
    m_oa_utvar.DbValue = a_utvar.DbValue;
    m_oa_zakon_rok.DbValue = a_zakon_rok.DbValue;
    m_oa_zakon_cislo.DbValue = a_zakon_cislo.DbValue;
    m_oa_paragraf.DbValue = a_paragraf.DbValue;
    m_oa_odstavec.DbValue = a_odstavec.DbValue;
    m_oa_pismeno.DbValue = a_pismeno.DbValue;
    m_oa_id_ds_odes.DbValue = a_id_ds_odes.DbValue;
    m_oa_priz_zak_fikce.DbValue = a_priz_zak_fikce.DbValue;
    m_oa_priz_dovl_rukou.DbValue = a_priz_dovl_rukou.DbValue;
    m_oa_k_rukam.DbValue = a_k_rukam.DbValue;
    m_oa_nase_cj.DbValue = a_nase_cj.DbValue;
    m_oa_nase_spzn.DbValue = a_nase_spzn.DbValue;
    m_oa_vase_cj.DbValue = a_vase_cj.DbValue;
    m_oa_vase_spzn.DbValue = a_vase_spzn.DbValue;
    m_oa_jako_ovm.DbValue = a_jako_ovm.DbValue;
    m_oa_priz_zasilky.DbValue = a_priz_zasilky.DbValue;
    m_oa_delete.DbValue = a_delete.DbValue;
  }

  ///<summary>
/// Specifies IN parameters "a_log_por_cislo","a_com_mode","a_lic_mail","a_por_cislo_mail","a_ixp","a_lic","a_por_cislo","a_adr_from","a_adr_to","a_adr_copy","a_adr_hcopy","a_subject","a_body","a_typ_mailu","a_vysledek","a_ixb","a_ip","a_s_sign","a_s_crypt","a_ixs_cer","a_pri_sez_priloh","a_pri_historie","a_pri_uziv_pozn","a_pri_el_obraz","a_pri_el_priloh","a_sab_odes","a_priz_mail_dz","a_id_dz","a_ixb_dz_orig","a_ixb_dz_isds","a_id_vnitr_adr","a_priz_vyzved_dz","a_id_dz_doruc","a_ixb_el_doruc","a_utvar","a_zakon_rok","a_zakon_cislo","a_paragraf","a_odstavec","a_pismeno","a_id_ds_odes","a_priz_zak_fikce","a_priz_dovl_rukou","a_k_rukam","a_nase_cj","a_nase_spzn","a_vase_cj","a_vase_spzn","a_jako_ovm","a_priz_zasilky","a_delete"
/// </summary>
  public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo,Telvovio.General.GInt16 a_com_mode,Telvovio.General.GString a_lic_mail,Telvovio.General.GInt32 a_por_cislo_mail,Telvovio.General.GString a_ixp,Telvovio.General.GString a_lic,Telvovio.General.GInt32 a_por_cislo,Telvovio.General.GString a_adr_from,Telvovio.General.GString a_adr_to,Telvovio.General.GString a_adr_copy,Telvovio.General.GString a_adr_hcopy,Telvovio.General.GString a_subject,Telvovio.General.GString a_body,Telvovio.General.GInt16 a_typ_mailu,Telvovio.General.GInt16 a_vysledek,Telvovio.General.GString a_ixb,Telvovio.General.GString a_ip,Telvovio.General.GInt16 a_s_sign,Telvovio.General.GInt16 a_s_crypt,Telvovio.General.GString a_ixs_cer,Telvovio.General.GInt16 a_pri_sez_priloh,Telvovio.General.GInt16 a_pri_historie,Telvovio.General.GInt16 a_pri_uziv_pozn,Telvovio.General.GInt16 a_pri_el_obraz,Telvovio.General.GInt16 a_pri_el_priloh,Telvovio.General.GString a_sab_odes,Telvovio.General.GInt16 a_priz_mail_dz,Telvovio.General.GString a_id_dz,Telvovio.General.GString a_ixb_dz_orig,Telvovio.General.GString a_ixb_dz_isds,Telvovio.General.GString a_id_vnitr_adr,Telvovio.General.GInt16 a_priz_vyzved_dz,Telvovio.General.GString a_id_dz_doruc,Telvovio.General.GString a_ixb_el_doruc,Telvovio.General.GString a_utvar,Telvovio.General.GInt16 a_zakon_rok,Telvovio.General.GInt16 a_zakon_cislo,Telvovio.General.GString a_paragraf,Telvovio.General.GString a_odstavec,Telvovio.General.GString a_pismeno,Telvovio.General.GString a_id_ds_odes,Telvovio.General.GInt16 a_priz_zak_fikce,Telvovio.General.GInt16 a_priz_dovl_rukou,Telvovio.General.GString a_k_rukam,Telvovio.General.GString a_nase_cj,Telvovio.General.GString a_nase_spzn,Telvovio.General.GString a_vase_cj,Telvovio.General.GString a_vase_spzn,Telvovio.General.GInt16 a_jako_ovm,Telvovio.General.GInt16 a_priz_zasilky,Telvovio.General.GInt16 a_delete)
  
  {
    // All arguments are checked before any field is assigned. A null argument therefore throws and
    // leaves every stored value as it was.
    if (a_log_por_cislo==null) throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
    if (a_com_mode==null) throw new Telvovio.General.GArgumentNullException("a_com_mode");
    if (a_lic_mail==null) throw new Telvovio.General.GArgumentNullException("a_lic_mail");
    if (a_por_cislo_mail==null) throw new Telvovio.General.GArgumentNullException("a_por_cislo_mail");
    if (a_ixp==null) throw new Telvovio.General.GArgumentNullException("a_ixp");
    if (a_lic==null) throw new Telvovio.General.GArgumentNullException("a_lic");
    if (a_por_cislo==null) throw new Telvovio.General.GArgumentNullException("a_por_cislo");
    if (a_adr_from==null) throw new Telvovio.General.GArgumentNullException("a_adr_from");
    if (a_adr_to==null) throw new Telvovio.General.GArgumentNullException("a_adr_to");
    if (a_adr_copy==null) throw new Telvovio.General.GArgumentNullException("a_adr_copy");
    if (a_adr_hcopy==null) throw new Telvovio.General.GArgumentNullException("a_adr_hcopy");
    if (a_subject==null) throw new Telvovio.General.GArgumentNullException("a_subject");
    if (a_body==null) throw new Telvovio.General.GArgumentNullException("a_body");
    if (a_typ_mailu==null) throw new Telvovio.General.GArgumentNullException("a_typ_mailu");
    if (a_vysledek==null) throw new Telvovio.General.GArgumentNullException("a_vysledek");
    if (a_ixb==null) throw new Telvovio.General.GArgumentNullException("a_ixb");
    if (a_ip==null) throw new Telvovio.General.GArgumentNullException("a_ip");
    if (a_s_sign==null) throw new Telvovio.General.GArgumentNullException("a_s_sign");
    if (a_s_crypt==null) throw new Telvovio.General.GArgumentNullException("a_s_crypt");
    if (a_ixs_cer==null) throw new Telvovio.General.GArgumentNullException("a_ixs_cer");
    if (a_pri_sez_priloh==null) throw new Telvovio.General.GArgumentNullException("a_pri_sez_priloh");
    if (a_pri_historie==null) throw new Telvovio.General.GArgumentNullException("a_pri_historie");
    if (a_pri_uziv_pozn==null) throw new Telvovio.General.GArgumentNullException("a_pri_uziv_pozn");
    if (a_pri_el_obraz==null) throw new Telvovio.General.GArgumentNullException("a_pri_el_obraz");
    if (a_pri_el_priloh==null) throw new Telvovio.General.GArgumentNullException("a_pri_el_priloh");
    if (a_sab_odes==null) throw new Telvovio.General.GArgumentNullException("a_sab_odes");
    if (a_priz_mail_dz==null) throw new Telvovio.General.GArgumentNullException("a_priz_mail_dz");
    if (a_id_dz==null) throw new Telvovio.General.GArgumentNullException("a_id_dz");
    if (a_ixb_dz_orig==null) throw new Telvovio.General.GArgumentNullException("a_ixb_dz_orig");
    if (a_ixb_dz_isds==null) throw new Telvovio.General.GArgumentNullException("a_ixb_dz_isds");
    if (a_id_vnitr_adr==null) throw new Telvovio.General.GArgumentNullException("a_id_vnitr_adr");
    if (a_priz_vyzved_dz==null) throw new Telvovio.General.GArgumentNullException("a_priz_vyzved_dz");
    if (a_id_dz_doruc==null) throw new Telvovio.General.GArgumentNullException("a_id_dz_doruc");
    if (a_ixb_el_doruc==null) throw new Telvovio.General.GArgumentNullException("a_ixb_el_doruc");
    if (a_utvar==null) throw new Telvovio.General.GArgumentNullException("a_utvar");
    if (a_zakon_rok==null) throw new Telvovio.General.GArgumentNullException("a_zakon_rok");
    if (a_zakon_cislo==null) throw new Telvovio.General.GArgumentNullException("a_zakon_cislo");
    if (a_paragraf==null) throw new Telvovio.General.GArgumentNullException("a_paragraf");
    if (a_odstavec==null) throw new Telvovio.General.GArgumentNullException("a_odstavec");
    if (a_pismeno==null) throw new Telvovio.General.GArgumentNullException("a_pismeno");
    if (a_id_ds_odes==null) throw new Telvovio.General.GArgumentNullException("a_id_ds_odes");
    if (a_priz_zak_fikce==null) throw new Telvovio.General.GArgumentNullException("a_priz_zak_fikce");
    if (a_priz_dovl_rukou==null) throw new Telvovio.General.GArgumentNullException("a_priz_dovl_rukou");
    if (a_k_rukam==null) throw new Telvovio.General.GArgumentNullException("a_k_rukam");
    if (a_nase_cj==null) throw new Telvovio.General.GArgumentNullException("a_nase_cj");
    if (a_nase_spzn==null) throw new Telvovio.General.GArgumentNullException("a_nase_spzn");
    if (a_vase_cj==null) throw new Telvovio.General.GArgumentNullException("a_vase_cj");
    if (a_vase_spzn==null) throw new Telvovio.General.GArgumentNullException("a_vase_spzn");
    if (a_jako_ovm==null) throw new Telvovio.General.GArgumentNullException("a_jako_ovm");
    if (a_priz_zasilky==null) throw new Telvovio.General.GArgumentNullException("a_priz_zasilky");
    if (a_delete==null) throw new Telvovio.General.GArgumentNullException("a_delete");

    // Writing a null DbValue here is allowed, and the a_log_por_cislo getter then falls back to
    // SessionInfo.LogPorCislo again.
    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    // Writing a null DbValue here is allowed, and the a_com_mode getter then turns it into 0.
    m_oa_com_mode.DbValue = a_com_mode.DbValue;
    m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
    m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
    m_oa_ixp.DbValue = a_ixp.DbValue;
    m_oa_lic.DbValue = a_lic.DbValue;
    m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
    m_oa_adr_from.DbValue = a_adr_from.DbValue;
    m_oa_adr_to.DbValue = a_adr_to.DbValue;
    m_oa_adr_copy.DbValue = a_adr_copy.DbValue;
    m_oa_adr_hcopy.DbValue = a_adr_hcopy.DbValue;
    m_oa_subject.DbValue = a_subject.DbValue;
    m_oa_body.DbValue = a_body.DbValue;
    m_oa_typ_mailu.DbValue = a_typ_mailu.DbValue;
    m_oa_vysledek.DbValue = a_vysledek.DbValue;
    m_oa_ixb.DbValue = a_ixb.DbValue;
    m_oa_ip.DbValue = a_ip.DbValue;
    m_oa_s_sign.DbValue = a_s_sign.DbValue;
    m_oa_s_crypt.DbValue = a_s_crypt.DbValue;
    m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
    m_oa_pri_sez_priloh.DbValue = a_pri_sez_priloh.DbValue;
    m_oa_pri_historie.DbValue = a_pri_historie.DbValue;
    m_oa_pri_uziv_pozn.DbValue = a_pri_uziv_pozn.DbValue;
    m_oa_pri_el_obraz.DbValue = a_pri_el_obraz.DbValue;
    m_oa_pri_el_priloh.DbValue = a_pri_el_priloh.DbValue;
    m_oa_sab_odes.DbValue = a_sab_odes.DbValue;
    m_oa_priz_mail_dz.DbValue = a_priz_mail_dz.DbValue;
    m_oa_id_dz.DbValue = a_id_dz.DbValue;
    m_oa_ixb_dz_orig.DbValue = a_ixb_dz_orig.DbValue;
    m_oa_ixb_dz_isds.DbValue = a_ixb_dz_isds.DbValue;
    m_oa_id_vnitr_adr.DbValue = a_id_vnitr_adr.DbValue;
    m_oa_priz_vyzved_dz.DbValue = a_priz_vyzved_dz.DbValue;
    m_oa_id_dz_doruc.DbValue = a_id_dz_doruc.DbValue;
    m_oa_ixb_el_doruc.DbValue = a_ixb_el_doruc.DbValue;
    m_oa_utvar.DbValue = a_utvar.DbValue;
    m_oa_zakon_rok.DbValue = a_zakon_rok.DbValue;
    m_oa_zakon_cislo.DbValue = a_zakon_cislo.DbValue;
    m_oa_paragraf.DbValue = a_paragraf.DbValue;
    m_oa_odstavec.DbValue = a_odstavec.DbValue;
    m_oa_pismeno.DbValue = a_pismeno.DbValue;
    m_oa_id_ds_odes.DbValue = a_id_ds_odes.DbValue;
    m_oa_priz_zak_fikce.DbValue = a_priz_zak_fikce.DbValue;
    m_oa_priz_dovl_rukou.DbValue = a_priz_dovl_rukou.DbValue;
    m_oa_k_rukam.DbValue = a_k_rukam.DbValue;
    m_oa_nase_cj.DbValue = a_nase_cj.DbValue;
    m_oa_nase_spzn.DbValue = a_nase_spzn.DbValue;
    m_oa_vase_cj.DbValue = a_vase_cj.DbValue;
    m_oa_vase_spzn.DbValue = a_vase_spzn.DbValue;
    m_oa_jako_ovm.DbValue = a_jako_ovm.DbValue;
    m_oa_priz_zasilky.DbValue = a_priz_zasilky.DbValue;
    m_oa_delete.DbValue = a_delete.DbValue;
  }


  ///<summary>
  /// Calls SP specified by this class.
  ///</summary>
  ///<remarks><seealso cref="Telvovio.General.Database.GDatabase"/><seealso cref="Telvovio.General.Database.GStoreProcedure"/></remarks>
  ///<exception cref="Telvovio.General.Database.GDatabaseException">Error executing SQL command.</exception>
  ///<exception cref="Telvovio.General.Database.GDatabaseExceptionVersionIncompatibility">Version of SPG is not compatible to version of system's core. Possible solution should be run "AppSrvSetup /repairspgpack" (current installation folder).</exception>
	public void Execute()
  {
    // Owner, package and procedure come from the names set in the constructor.
    SpPrepare(OwnerName, PackageName, ProcedureName);
    // The properties are passed rather than the fields, so the defaults for a_log_por_cislo and
    // a_com_mode are applied at this point. The array order must match the order of the
    // procedure's parameters.
    SpDefineInParams(new IGDbType[]{a_log_por_cislo,a_com_mode,a_lic_mail,a_por_cislo_mail,a_ixp,a_lic,a_por_cislo,a_adr_from,a_adr_to,a_adr_copy,a_adr_hcopy,a_subject,a_body,a_typ_mailu,a_vysledek,a_ixb,a_ip,a_s_sign,a_s_crypt,a_ixs_cer,a_pri_sez_priloh,a_pri_historie,a_pri_uziv_pozn,a_pri_el_obraz,a_pri_el_priloh,a_sab_odes,a_priz_mail_dz,a_id_dz,a_ixb_dz_orig,a_ixb_dz_isds,a_id_vnitr_adr,a_priz_vyzved_dz,a_id_dz_doruc,a_ixb_el_doruc,a_utvar,a_zakon_rok,a_zakon_cislo,a_paragraf,a_odstavec,a_pismeno,a_id_ds_odes,a_priz_zak_fikce,a_priz_dovl_rukou,a_k_rukam,a_nase_cj,a_nase_spzn,a_vase_cj,a_vase_spzn,a_jako_ovm,a_priz_zasilky,a_delete});
    // The output order must match the procedure's output parameters. The first five are the shared
    // error slots from the base class, followed by v_lic_mail and v_por_cislo_mail.
    SpDefineOutParams(new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err,v_lic_mail,v_por_cislo_mail});
    SpExecute();
    // The result is checked after the call, so error values and the returned mail number should
    // only be read once this has returned.
    CheckSpResult();
  }
  [Obsolete]
  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
  {
    Execute();
  }
}
} // namespace Telvovio.Wfl.Server
