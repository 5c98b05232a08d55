/*
 * Turns the gincctx rows, each naming one global context variable, into a typed enumeration, and
 * declares the row layout of the ginckul culture table. GGincctxEnum keeps three parallel views of
 * every entry: a member of the nested Enum, a static readonly instance built from a GGincctxDto
 * literal, and the glob_prom text such as "g_cfu" that becomes that instance's value. Conversions
 * from Enum, string and GString first ask FindByValue for an existing instance. Only when that
 * lookup returns null do they build a bare instance whose Meta stays null. GGinckulDto is a plain
 * field set whose GKey, GRequired and GLength attributes carry the column rules.
 */
namespace Telvovio.Ginis.DbModel;
using Telvovio.General;

#pragma warning disable // Disable all warnings

#region Enumy

#region GGincctxEnum

/// <summary>
/// Kontext pro jméno, popis a typ DB parametru.
///
/// Tabulka GINCCTX.
/// </summary>
[GTable("gincctx", DbRefresh = false, DbFromVersion = "382.5.11")]
public class GGincctxEnum : GEnum<GGincctxEnum, GString, GGincctxEnum.Enum>
{
  /// <summary>
  /// Hides the inherited Enum member and is used as the third type argument of GEnum. Its 37
  /// members and the 37 static instances below appear in the same alphabetical order. Each member
  /// name is its glob_prom value without the leading "g_", for example ixs_su against "g_ixs_su".
  /// Adding an entry therefore means adding both a member here and a matching static instance, and
  /// only the instance carries row metadata.
  /// </summary>
  public new enum Enum
  {
    /// <summary>[g_cfu] CFU.</summary>
    cfu,
    /// <summary>[g_cis_spr] Správce.</summary>
    cis_spr,
    /// <summary>[g_faze] Fáze přihlášené aplikace.</summary>
    faze,
    /// <summary>[g_ico] IČO.</summary>
    ico,
    /// <summary>[g_ikc] ID kolekce dat.</summary>
    ikc,
    /// <summary>[g_ixp_den] ID EKO deníku.</summary>
    ixp_den,
    /// <summary>[g_ixs_aus] ID probíhající uživatelské akce.</summary>
    ixs_aus,
    /// <summary>[g_ixs_ext] ID externího systému, za který uživatel aktuálně pracuje.</summary>
    ixs_ext,
    /// <summary>[g_ixs_fun] ID aktuálně pracujívího funkčního místa.</summary>
    ixs_fun,
    /// <summary>[g_ixs_ins] ID přihlášené instace aplikace.</summary>
    ixs_ins,
    /// <summary>[g_ixs_lpc] ID přihlášení ve formátu IXS.</summary>
    ixs_lpc,
    /// <summary>[g_ixs_orj] ID organizační jednotky.</summary>
    ixs_orj,
    /// <summary>[g_ixs_ref] ID aktuálně pracující osoby.</summary>
    ixs_ref,
    /// <summary>[g_ixs_su] ID spisového uzlu.</summary>
    ixs_su,
    /// <summary>[g_ixs_usr] ID konfigurační skupiny.</summary>
    ixs_usr,
    /// <summary>[g_ixs_zmp] ID provedl změnu.</summary>
    ixs_zmp,
    /// <summary>[g_lic] Licence databáze.</summary>
    lic,
    /// <summary>[g_lic_ico] Licence aktuální organizace.</summary>
    lic_ico,
    /// <summary>[g_log_por_cislo] ID přihlášení.</summary>
    log_por_cislo,
    /// <summary>[g_mesic] Měsíc.</summary>
    mesic,
    /// <summary>[g_my_nks] g_my_nks.</summary>
    my_nks,
    /// <summary>[g_nks] NKS.</summary>
    nks,
    /// <summary>[g_params_ctx] Kontext pro zjištění hodnoty DB parametru.</summary>
    params_ctx,
    /// <summary>[g_rok_cj] Rok deníku dokumentů.</summary>
    rok_cj,
    /// <summary>[g_rok_obd] Účetní období.</summary>
    rok_obd,
    /// <summary>[g_rok_phl] Nevím.</summary>
    rok_phl,
    /// <summary>[g_rok_spz] Rok deníku spisů.</summary>
    rok_spz,
    /// <summary>[g_spis_graf] Spisový graf.</summary>
    spis_graf,
    /// <summary>[g_spis_pl] Spisový plán.</summary>
    spis_pl,
    /// <summary>[g_sslden_cj] Deník pro dokumenty.</summary>
    sslden_cj,
    /// <summary>[g_sslden_spz] Deník pro spisy.</summary>
    sslden_spz,
    /// <summary>[g_typ_ag] Typ agendy, za kterou se aktuálně pracuje.</summary>
    typ_ag,
    /// <summary>[g_typ_ag_ext] Typ externí agendy, za kterou se aktuálně pracuje.</summary>
    typ_ag_ext,
    /// <summary>[g_typ_phl] Typ pohledávky.</summary>
    typ_phl,
    /// <summary>[g_ucs] UCS.</summary>
    ucs,
    /// <summary>[g_uus] UUS.</summary>
    uus,
    /// <summary>[g_vyp_graf] Výpravní graf.</summary>
    vyp_graf,
  }

  /// <summary>
  /// Holds the full gincctx row behind this value. Only the protected constructor that takes a
  /// GGincctxDto fills it, so the 37 static instances have it. Instances from the parameterless
  /// constructor, from the GString constructor or from a failed lookup in the conversions leave it
  /// null, so check for null before reading Meta.popis or another column. The field is not
  /// readonly, so callers can replace it.
  /// </summary>
  public GGincctxDto Meta;

  /// <summary>
  /// Leaves Meta null and the base value at whatever GEnum's parameterless constructor sets.
  /// </summary>
  public GGincctxEnum() { }
  /// <summary>
  /// Wraps any GString without a lookup, so the result is a new instance with null Meta even when
  /// the text equals a known glob_prom. The string and GString conversions use this constructor
  /// only as their fallback.
  /// </summary>
  public GGincctxEnum(GString value) : base(value) { }
  /// <summary>
  /// Converts a member through its name text: Enum.rok_obd becomes "rok_obd". The explicit cast
  /// then runs the string conversion below, so lookup and fallback work exactly as for a plain
  /// string of that name.
  /// </summary>
  public static implicit operator GGincctxEnum(GGincctxEnum.Enum e) => (GGincctxEnum)e.ToString();
  /// <summary>
  /// Asks FindByValue, passing the text as object, for an existing instance with that value. Only
  /// when it returns null does the null-coalescing branch convert the text to GString and call the
  /// GString constructor. For example, "g_cfu" goes to the lookup first, while an unmatched text
  /// such as "x" yields a fresh instance holding "x" with Meta null.
  /// </summary>
  public static implicit operator GGincctxEnum(string s) => FindByValue((object)s) ?? new((GString)s);
  /// <summary>
  /// Looks up by the DbValue that GDbType exposes for the GString rather than by the GString object
  /// itself. On a miss it wraps the original GString, not the extracted DbValue, in a new instance
  /// without metadata.
  /// </summary>
  public static implicit operator GGincctxEnum(GString s) => FindByValue((object)((GDbType)s).DbValue) ?? new(s);

  /// <summary>
  /// Hands meta.glob_prom to GEnum as the value and then stores the whole row in Meta, so the value
  /// and Meta.glob_prom start out equal. A null meta fails as soon as glob_prom is read, before the
  /// base constructor runs. Being protected, it is reached from outside only through the DTO
  /// conversion below.
  /// </summary>
  protected GGincctxEnum(GGincctxDto meta) : base(meta.glob_prom) => Meta = meta;
  /// <summary>
  /// Lets each static field below be written as a GGincctxDto object initializer. The DTO literal
  /// is converted here and passed to the protected constructor, so every static instance gets its
  /// row in Meta and its glob_prom as its value.
  /// </summary>
  public static implicit operator GGincctxEnum(GGincctxDto d) => new(d);

#pragma warning disable format // Disable IDE formatteru, to ručně udržet pod kontrolou
  /// <summary>
  /// Static fields initialize in textual order, each through the DTO conversion. In all 37 entries
  /// priz_obsolete is 0 and aktivita is 100, dl_name repeats glob_prom, and k_xml is glob_prom
  /// without "g_" with underscores turned into hyphens. Cfu is one of the 12 entries with
  /// tabname_tgpr "ekotgpr", all of which carry garant_orj "0441". It sets neither uroven_cfg nor
  /// sl_name.
  /// </summary>
  public static readonly GGincctxEnum Cfu = new GGincctxDto() {glob_prom /*              */ = "g_cfu"/*                         */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "CFU"/*                                */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "cfu"/*                           */, dl_name /*                 */ = "g_cfu"/*                         */};
  /// <summary>
  /// This is the first entry with DataType 2; 11 entries use 2 and the rest use 1. It is also the
  /// first with sl_name, which 11 entries set, all in ekotgpr or ssltgpr. Here sl_name equals the
  /// member name, which k_xml spells "cis-spr".
  /// </summary>
  public static readonly GGincctxEnum Cis_spr = new GGincctxDto() {glob_prom /*          */ = "g_cis_spr"/*                     */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "Správce"/*                            */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "cis-spr"/*                       */, dl_name /*                 */ = "g_cis_spr"/*                     */, sl_name /*             */ = "cis_spr"/*                       */};
  /// <summary>
  /// This is the first of the 18 "gintgpr" entries and the first of the 8 entries that set
  /// uroven_cfg, here 38. The other seven use 20, 30, 40, 50, 60, 70 and 4000, and entries that
  /// omit it leave the DTO field at its default. Its Note says it is not part of GPC, a text that
  /// appears only on gintgpr entries.
  /// </summary>
  public static readonly GGincctxEnum Faze = new GGincctxDto() {glob_prom /*             */ = "g_faze"/*                        */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "Fáze přihlášené aplikace"/*           */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 38/*                                           */, k_xml /*                  */ = "faze"/*                          */, dl_name /*                 */ = "g_faze"/*                        */};
  /// <summary>
  /// Sets uroven_cfg to 20, the lowest value among the eight entries that set it. Like Cis_spr, it
  /// pairs its ekotgpr table with an sl_name equal to the member name.
  /// </summary>
  public static readonly GGincctxEnum Ico = new GGincctxDto() {glob_prom /*               */ = "g_ico"/*                         */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "IČO"/*                                */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 20/*                                           */, k_xml /*                  */ = "ico"/*                           */, dl_name /*                 */ = "g_ico"/*                         */, sl_name /*             */ = "ico"/*                           */};
  /// <summary>
  /// A gintgpr entry with DataType 2 whose Note says it is part of GPC. Ikc, Ixs_aus, Log_por_cislo
  /// and Params_ctx are the four gintgpr entries with that Note, and the other 14 say the opposite.
  /// </summary>
  public static readonly GGincctxEnum Ikc = new GGincctxDto() {glob_prom /*               */ = "g_ikc"/*                         */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID kolekce dat."/*                    */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ikc"/*                           */, dl_name /*                 */ = "g_ikc"/*                         */};
  /// <summary>
  /// An ekotgpr entry with uroven_cfg 50 and sl_name "ixp_den". Its k_xml "ixp-den" shows the
  /// underscore-to-hyphen rule on a two-part name.
  /// </summary>
  public static readonly GGincctxEnum Ixp_den = new GGincctxDto() {glob_prom /*           */ = "g_ixp_den"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "ID EKO deníku"/*                      */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 50/*                                           */, k_xml /*                  */ = "ixp-den"/*                       */, dl_name /*                 */ = "g_ixp_den"/*                     */, sl_name /*             */ = "ixp_den"/*                       */};
  /// <summary>
  /// Starts the run of ixs_* entries, all stored in gintgpr with DataType 1. This one sets no
  /// uroven_cfg and keeps the Note saying it is part of GPC.
  /// </summary>
  public static readonly GGincctxEnum Ixs_aus = new GGincctxDto() {glob_prom /*           */ = "g_ixs_aus"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID probíhající uživatelské akce"/*    */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-aus"/*                       */, dl_name /*                 */ = "g_ixs_aus"/*                     */};
  /// <summary>
  /// The only entry whose garant_orj, "0414", breaks the table pairing seen elsewhere: ekotgpr with
  /// "0441", gintgpr with "0422" and ssltgpr with "0423". It sets uroven_cfg to 70, the highest
  /// value below Typ_phl's.
  /// </summary>
  public static readonly GGincctxEnum Ixs_ext = new GGincctxDto() {glob_prom /*           */ = "g_ixs_ext"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID externího systému, za který uživatel aktuálně pracuje." /**/, garant_orj /*             */ = "0414"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 70/*                                           */, k_xml /*                  */ = "ixs-ext"/*                       */, dl_name /*                 */ = "g_ixs_ext"/*                     */};
  /// <summary>
  /// A gintgpr entry with uroven_cfg 60 and the Note saying it is not part of GPC. The popis text
  /// goes unchanged into Meta.popis, so editing it changes what Meta exposes at runtime.
  /// </summary>
  public static readonly GGincctxEnum Ixs_fun = new GGincctxDto() {glob_prom /*           */ = "g_ixs_fun"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID aktuálně pracujívího funkčního místa" /**/, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 60/*                                           */, k_xml /*                  */ = "ixs-fun"/*                       */, dl_name /*                 */ = "g_ixs_fun"/*                     */};
  /// <summary>
  /// Sets uroven_cfg to 40, which lies between Lic at 30 and Ixp_den at 50. The initializers keep
  /// alphabetical order, not uroven_cfg order.
  /// </summary>
  public static readonly GGincctxEnum Ixs_ins = new GGincctxDto() {glob_prom /*           */ = "g_ixs_ins"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID přihlášené instace aplikace"/*     */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 40/*                                           */, k_xml /*                  */ = "ixs-ins"/*                       */, dl_name /*                 */ = "g_ixs_ins"/*                     */};
  /// <summary>
  /// A plain gintgpr entry: DataType 1, no uroven_cfg, no sl_name, and a Note saying it is not part
  /// of GPC. Ixs_orj, Ixs_ref, Ixs_su, Ixs_usr and Ixs_zmp repeat exactly this shape, with only
  /// names and popis changed.
  /// </summary>
  public static readonly GGincctxEnum Ixs_lpc = new GGincctxDto() {glob_prom /*           */ = "g_ixs_lpc"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID přihlášení ve formátu IXS"/*       */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-lpc"/*                       */, dl_name /*                 */ = "g_ixs_lpc"/*                     */};
  /// <summary>
  /// Same shape as Ixs_lpc. Its value "g_ixs_orj" is the text that the string and GString
  /// conversions must supply for FindByValue to match it.
  /// </summary>
  public static readonly GGincctxEnum Ixs_orj = new GGincctxDto() {glob_prom /*           */ = "g_ixs_orj"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID organizační jednotky"/*            */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-orj"/*                       */, dl_name /*                 */ = "g_ixs_orj"/*                     */};
  /// <summary>
  /// Same shape as Ixs_lpc. A field omitted from an object initializer, such as uroven_cfg or
  /// sl_name here, is never assigned, so the DTO keeps that field's default.
  /// </summary>
  public static readonly GGincctxEnum Ixs_ref = new GGincctxDto() {glob_prom /*           */ = "g_ixs_ref"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID aktuálně pracující osoby"/*        */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-ref"/*                       */, dl_name /*                 */ = "g_ixs_ref"/*                     */};
  /// <summary>
  /// Same gintgpr shape. The member ixs_su in the nested Enum corresponds to this glob_prom only
  /// through the dropped "g_" prefix, so renaming one side alone breaks that correspondence.
  /// </summary>
  public static readonly GGincctxEnum Ixs_su = new GGincctxDto() {glob_prom /*            */ = "g_ixs_su"/*                      */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID spisového uzlu"/*                  */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-su"/*                        */, dl_name /*                 */ = "g_ixs_su"/*                      */};
  /// <summary>
  /// Same gintgpr shape as its neighbours, with dl_name equal to glob_prom as in every entry.
  /// </summary>
  public static readonly GGincctxEnum Ixs_usr = new GGincctxDto() {glob_prom /*           */ = "g_ixs_usr"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID konfigurační skupiny"/*            */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-usr"/*                       */, dl_name /*                 */ = "g_ixs_usr"/*                     */};
  /// <summary>
  /// Last of the ixs_* run. Like them it leaves sl_name unset, as does every gintgpr entry.
  /// </summary>
  public static readonly GGincctxEnum Ixs_zmp = new GGincctxDto() {glob_prom /*           */ = "g_ixs_zmp"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID provedl změnu"/*                   */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ixs-zmp"/*                       */, dl_name /*                 */ = "g_ixs_zmp"/*                     */};
  /// <summary>
  /// A gintgpr entry with uroven_cfg 30 and the Note saying it is not part of GPC.
  /// </summary>
  public static readonly GGincctxEnum Lic = new GGincctxDto() {glob_prom /*               */ = "g_lic"/*                         */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "Licence databáze"/*                   */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 30/*                                           */, k_xml /*                  */ = "lic"/*                           */, dl_name /*                 */ = "g_lic"/*                         */};
  /// <summary>
  /// Differs from Lic only in its names, its popis and the absence of uroven_cfg.
  /// </summary>
  public static readonly GGincctxEnum Lic_ico = new GGincctxDto() {glob_prom /*           */ = "g_lic_ico"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "Licence aktuální organizace"/*        */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "lic-ico"/*                       */, dl_name /*                 */ = "g_lic_ico"/*                     */};
  /// <summary>
  /// A gintgpr entry with DataType 2 and the Note saying it is part of GPC. Its three-part name
  /// gives k_xml "log-por-cislo", with both underscores turned into hyphens.
  /// </summary>
  public static readonly GGincctxEnum Log_por_cislo = new GGincctxDto() {glob_prom /*     */ = "g_log_por_cislo"/*               */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "ID přihlášení"/*                      */, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "log-por-cislo"/*                 */, dl_name /*                 */ = "g_log_por_cislo"/*               */};
  /// <summary>
  /// An ekotgpr entry with DataType 2 and sl_name "mesic".
  /// </summary>
  public static readonly GGincctxEnum Mesic = new GGincctxDto() {glob_prom /*             */ = "g_mesic"/*                       */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "Měsíc"/*                              */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "mesic"/*                         */, dl_name /*                 */ = "g_mesic"/*                       */, sl_name /*             */ = "mesic"/*                         */};
  /// <summary>
  /// Its popis repeats the glob_prom text "g_my_nks" instead of a description, so Meta.popis
  /// carries that same string.
  /// </summary>
  public static readonly GGincctxEnum My_nks = new GGincctxDto() {glob_prom /*            */ = "g_my_nks"/*                      */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "g_my_nks"/*                           */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "my-nks"/*                        */, dl_name /*                 */ = "g_my_nks"/*                      */};
  /// <summary>
  /// An ekotgpr entry with DataType 1 and sl_name "nks". It differs from My_nks in popis and in
  /// having an sl_name.
  /// </summary>
  public static readonly GGincctxEnum Nks = new GGincctxDto() {glob_prom /*               */ = "g_nks"/*                         */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "NKS"/*                                */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "nks"/*                           */, dl_name /*                 */ = "g_nks"/*                         */, sl_name /*             */ = "nks"/*                           */};
  /// <summary>
  /// A gintgpr entry with the Note saying it is part of GPC, no uroven_cfg and no sl_name.
  /// </summary>
  public static readonly GGincctxEnum Params_ctx = new GGincctxDto() {glob_prom /*       */ = "g_params_ctx"/*                  */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "Kontext pro zjištění hodnoty DB parametru." /**/, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "params-ctx"/*                    */, dl_name /*                 */ = "g_params_ctx"/*                  */};
  /// <summary>
  /// First of the seven "ssltgpr" entries, all of which have garant_orj "0423" and the Note saying
  /// they are part of GPC. This one has DataType 2 and no sl_name.
  /// </summary>
  public static readonly GGincctxEnum Rok_cj = new GGincctxDto() {glob_prom /*            */ = "g_rok_cj"/*                      */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Rok deníku dokumentů"/*               */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "rok-cj"/*                        */, dl_name /*                 */ = "g_rok_cj"/*                      */};
  /// <summary>
  /// The only sl_name that differs from the member name: "rok" instead of "rok_obd". Its k_xml
  /// still follows the usual rule and reads "rok-obd".
  /// </summary>
  public static readonly GGincctxEnum Rok_obd = new GGincctxDto() {glob_prom /*           */ = "g_rok_obd"/*                     */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "Účetní období"/*                      */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "rok-obd"/*                       */, dl_name /*                 */ = "g_rok_obd"/*                     */, sl_name /*             */ = "rok"/*                           */};
  /// <summary>
  /// An ekotgpr entry with DataType 2 and sl_name "rok_phl"; its popis is stored exactly as
  /// written.
  /// </summary>
  public static readonly GGincctxEnum Rok_phl = new GGincctxDto() {glob_prom /*           */ = "g_rok_phl"/*                     */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "Nevím"/*                              */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "rok-phl"/*                       */, dl_name /*                 */ = "g_rok_phl"/*                     */, sl_name /*             */ = "rok_phl"/*                       */};
  /// <summary>
  /// The ssltgpr counterpart of Rok_cj, with the same DataType 2 and no sl_name.
  /// </summary>
  public static readonly GGincctxEnum Rok_spz = new GGincctxDto() {glob_prom /*           */ = "g_rok_spz"/*                     */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Rok deníku spisů"/*                   */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "rok-spz"/*                       */, dl_name /*                 */ = "g_rok_spz"/*                     */};
  /// <summary>
  /// An ssltgpr entry with DataType 1, no uroven_cfg and no sl_name.
  /// </summary>
  public static readonly GGincctxEnum Spis_graf = new GGincctxDto() {glob_prom /*         */ = "g_spis_graf"/*                   */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Spisový graf"/*                       */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "spis-graf"/*                     */, dl_name /*                 */ = "g_spis_graf"/*                   */};
  /// <summary>
  /// Same column values as Spis_graf apart from names and popis.
  /// </summary>
  public static readonly GGincctxEnum Spis_pl = new GGincctxDto() {glob_prom /*           */ = "g_spis_pl"/*                     */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Spisový plán"/*                       */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "spis-pl"/*                       */, dl_name /*                 */ = "g_spis_pl"/*                     */};
  /// <summary>
  /// One of the two ssltgpr entries that set sl_name, here equal to the member name.
  /// </summary>
  public static readonly GGincctxEnum Sslden_cj = new GGincctxDto() {glob_prom /*         */ = "g_sslden_cj"/*                   */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Deník pro dokumenty"/*                */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "sslden-cj"/*                     */, dl_name /*                 */ = "g_sslden_cj"/*                   */, sl_name /*             */ = "sslden_cj"/*                     */};
  /// <summary>
  /// Pairs with Sslden_cj, with the same table, the same DataType and the same sl_name rule.
  /// </summary>
  public static readonly GGincctxEnum Sslden_spz = new GGincctxDto() {glob_prom /*        */ = "g_sslden_spz"/*                  */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Deník pro spisy"/*                    */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "sslden-spz"/*                    */, dl_name /*                 */ = "g_sslden_spz"/*                  */, sl_name /*             */ = "sslden_spz"/*                    */};
  /// <summary>
  /// A gintgpr entry with DataType 2 and the Note saying it is not part of GPC. Typ_ag_ext below
  /// has the same column values apart from names and popis.
  /// </summary>
  public static readonly GGincctxEnum Typ_ag = new GGincctxDto() {glob_prom /*            */ = "g_typ_ag"/*                      */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "Typ agendy, za kterou se aktuálně pracuje" /**/, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "typ-ag"/*                        */, dl_name /*                 */ = "g_typ_ag"/*                      */};
  /// <summary>
  /// Mirrors Typ_ag, including DataType 2 and the absence of sl_name.
  /// </summary>
  public static readonly GGincctxEnum Typ_ag_ext = new GGincctxDto() {glob_prom /*        */ = "g_typ_ag_ext"/*                  */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "gintgpr"/*                       */, popis /*                    */ = "Typ externí agendy, za kterou se aktuálně pracuje" /**/, garant_orj /*             */ = "0422"/*                          */, Note /*                     */ = "Není součástí GPC"/*             */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "typ-ag-ext"/*                    */, dl_name /*                 */ = "g_typ_ag_ext"/*                  */};
  /// <summary>
  /// Sets uroven_cfg to 4000, far above the other seven values, which run from 20 to 70. Ico,
  /// Ixp_den and this entry are the only ekotgpr entries that set uroven_cfg.
  /// </summary>
  public static readonly GGincctxEnum Typ_phl = new GGincctxDto() {glob_prom /*           */ = "g_typ_phl"/*                     */, DataType /*                 */ = 2/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "Typ pohledávky"/*                     */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, uroven_cfg /*             */ = 4000/*                                         */, k_xml /*                  */ = "typ-phl"/*                       */, dl_name /*                 */ = "g_typ_phl"/*                     */, sl_name /*             */ = "typ_phl"/*                       */};
  /// <summary>
  /// An ekotgpr entry with DataType 1 and sl_name "ucs".
  /// </summary>
  public static readonly GGincctxEnum Ucs = new GGincctxDto() {glob_prom /*               */ = "g_ucs"/*                         */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "UCS"/*                                */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "ucs"/*                           */, dl_name /*                 */ = "g_ucs"/*                         */, sl_name /*             */ = "ucs"/*                           */};
  /// <summary>
  /// Unlike its neighbour Ucs it sets no sl_name, although both are ekotgpr entries with DataType
  /// 1.
  /// </summary>
  public static readonly GGincctxEnum Uus = new GGincctxDto() {glob_prom /*               */ = "g_uus"/*                         */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ekotgpr"/*                       */, popis /*                    */ = "UUS"/*                                */, garant_orj /*             */ = "0441"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "uus"/*                           */, dl_name /*                 */ = "g_uus"/*                         */};
  /// <summary>
  /// Last instance, matching the last member vyp_graf of the nested Enum. The two lists must stay
  /// in step when entries are added or removed.
  /// </summary>
  public static readonly GGincctxEnum Vyp_graf = new GGincctxDto() {glob_prom /*         */ = "g_vyp_graf"/*                   */, DataType /*                 */ = 1/*                                            */, tabname_tgpr /*          */ = "ssltgpr"/*                       */, popis /*                    */ = "Výpravní graf"/*                      */, garant_orj /*             */ = "0423"/*                          */, Note /*                     */ = "Je součástí GPC"/*               */, priz_obsolete /*            */ = 0/*                                            */, aktivita /*                */ = 100/*                                          */, k_xml /*                  */ = "vyp-graf"/*                     */, dl_name /*                 */ = "g_vyp_graf"/*                   */};
#pragma warning restore format
}

#endregion

#endregion

#region Dto třídy

#region GGinckulDto

/// <summary>
/// Popis kultur. Synchronizovaná tabulka GINAPP pro guigin2_gm.
///
/// Slouží k načítání kulturních nastavení a o metadata. Kultura k aktuálnímu operačnímu systému se ideálně načítá v rámci klienta v GIcf.Login.BaseSession.SysDB. Ale v Serveru je nutné ji načítat tady.
/// </summary>
[GTable("ginckul", DbRefresh = false, DbFromVersion = "382.0.0")]
public class GGinckulDto : IGDto
{
  /// <summary>Označení kultury.</summary>
  [GKey, GRequired()]
  public GInt16 kultura;
  /// <summary>Kratší popis.</summary>
  [GRequired(), GLength(50)]
  public GString kultura_zkr;
  /// <summary>Delší popis.</summary>
  [GRequired(), GLength(50)]
  public GString kultura_txt;
  /// <summary>Verze záznamu.</summary>
  public GInt16 k_v;
  /// <summary>Operační systém</summary>
  [GLength(15)]
  public GString k_s;
  /// <summary>Označení v XML.</summary>
  [GRequired(), GLength(254)]
  public GString k_xml;
  /// <summary>Není chráněno proti přepisu ze souboru?</summary>
  [GRequired()]
  public GInt16 priz_neprek;
  /// <summary>Vložit záznam do adresáře uživatelského rozhraní?</summary>
  [GRequired()]
  public GInt16 priz_adz;
  /// <summary>
  /// The only column here without a summary comment. With GLength(1) it holds at most one
  /// character, and like k_s it lacks GRequired, so unlike the other text columns it may stay
  /// unset.
  /// </summary>
  [GLength(1)]
  public GString kultura_znak;
}

#endregion

#endregion
