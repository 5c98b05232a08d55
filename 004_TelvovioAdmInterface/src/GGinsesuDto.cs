/*
 * Declares the ginsesu row shape as an IGDto of public G-typed fields with per-field GKey,
 * GRequired and GLength marks. Unlike the other table classes in this document, its GTable
 * attribute gives only the table name, with no DbRefresh or DbFromVersion value. It mixes GString,
 * GInt16, GInt32, GDate, GDateTime and one GDecimal field, and has no methods.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ginsesu")]
  public class GGinsesuDto : IGDto {
    /// <summary>
    /// ixs_esu is the sole GKey field. ixs_nad, ixs_su, ixs_prev, ixs_puv, ixs_obj, ixs_adr,
    /// ixs_org, ixs_oso, ixs_eko, ixs_lpc and ixs_esu_zam share its GLength(12). Of these, only
    /// ixs_prev and ixs_lpc are also required.
    /// </summary>
    [GKey][GRequired][GLength(12)] public GString ixs_esu;
    [GRequired][GLength(4)] public GString lic;
    [GRequired] public GInt16 aktivita;
    /// <summary>
    /// arw, num_pod and num_zast are the only GInt16 fields here without GRequired.
    /// </summary>
    public GInt16 arw;
    [GLength(254)] public GString poznamka;
    [GRequired] public GDateTime dat_zmena;
    [GRequired][GLength(12)] public GString zmenu_prov;
    [GLength(16)] public GString zkratka;
    [GRequired][GLength(100)] public GString nazev;
    [GLength(254)] public GString ob_jmeno;
    [GRequired] public GInt16 typ_esu;
    [GRequired] public GInt16 stupen_ver;
    [GLength(12)] public GString ixs_nad;
    [GRequired] public GInt16 stat;
    [GLength(12)] public GString psc;
    [GLength(48)] public GString obec;
    [GLength(48)] public GString cast_obce;
    [GLength(48)] public GString ulice;
    [GLength(6)] public GString cor;
    [GLength(8)] public GString cpop;
    [GLength(14)] public GString ico;
    [GLength(15)] public GString dic;
    [GLength(33)] public GString tel;
    [GLength(254)] public GString mail;
    [GLength(33)] public GString fax;
    [GLength(12)] public GString ixs_su;
    [GRequired] public GInt16 priz_eko;
    [GRequired] public GInt16 priz_int;
    public GInt16 num_pod;
    public GInt16 num_zast;
    /// <summary>
    /// cs_nazev and cs_zkratka match the lengths of nazev (100) and zkratka (16). cs_ulice and
    /// cs_obec, at 30, are shorter than ulice and obec at 48.
    /// </summary>
    [GLength(100)] public GString cs_nazev;
    [GLength(16)] public GString cs_zkratka;
    [GRequired] public GInt16 typ_org;
    [GRequired] public GDateTime dat_mpd;
    [GLength(30)] public GString cs_ulice;
    [GLength(30)] public GString cs_obec;
    [GLength(254)] public GString esu_txt;
    [GLength(10)] public GString rc;
    [GRequired][GLength(12)] public GString ixs_prev;
    [GLength(24)] public GString jmeno;
    [GLength(36)] public GString prijmeni;
    [GLength(35)] public GString tit_pred;
    [GLength(35)] public GString tit_za;
    [GLength(8)] public GString pobox;
    /// <summary>
    /// st1 to st7 and the later st0 all use GLength(50), though st0 is declared apart from the
    /// others.
    /// </summary>
    [GLength(50)] public GString st1;
    [GLength(50)] public GString st2;
    [GLength(50)] public GString st3;
    [GLength(50)] public GString st4;
    [GLength(50)] public GString st5;
    [GLength(50)] public GString st6;
    [GLength(50)] public GString st7;
    [GRequired] public GInt16 priz_vp;
    [GLength(12)] public GString ixs_puv;
    [GLength(12)] public GString ixs_obj;
    [GLength(12)] public GString ixs_adr;
    [GLength(12)] public GString ixs_org;
    [GLength(12)] public GString ixs_oso;
    [GLength(12)] public GString ixs_eko;
    [GRequired] public GInt16 ur_pri;
    [GLength(10)] public GString adresa_kod;
    [GRequired] public GInt16 priz_dph;
    [GLength(50)] public GString st0;
    public GInt32 pco;
    [GRequired] public GInt16 z_int;
    [GRequired] public GInt16 typ_ag;
    [GRequired] public GInt16 neakt_oba_int;
    /// <summary>
    /// dat_nar and dat_umrti are GDate fields, while dat_akt_rob, dat_zmena and dat_mpd are
    /// GDateTime.
    /// </summary>
    public GDate dat_nar;
    /// <summary>
    /// bio is the only GDecimal field in the class and is required.
    /// </summary>
    [GRequired] public GDecimal bio;
    [GLength(254)] public GString url;
    [GRequired] public GInt16 typ_upadku;
    public GDateTime dat_akt_rob;
    public GInt32 kod_o;
    [GRequired] public GInt16 stat_sp;
    [GLength(12)] public GString gps_sirka;
    [GLength(12)] public GString gps_delka;
    /// <summary>
    /// priz_umrti is required, but the dat_umrti date beside it carries no GRequired.
    /// </summary>
    [GRequired] public GInt16 priz_umrti;
    public GDate dat_umrti;
    [GRequired][GLength(12)] public GString ixs_lpc;
    [GLength(30)] public GString oc;
    [GRequired] public GInt16 pohlavi;
    [GRequired] public GInt16 rod_stav;
    [GRequired] public GInt16 typ_adr;
    [GRequired] public GInt16 s_pruk;
    [GLength(36)] public GString rod_prijmeni;
    [GLength(48)] public GString misto_nar;
    [GLength(254)] public GString prezdivka;
    [GLength(12)] public GString ixs_esu_zam;
    [GLength(100)] public GString id_ds;
    [GLength(100)] public GString id_gex;
    [GLength(10)] public GString partner_uct;
    /// <summary>
    /// mi_jmeno and mi_prijmeni repeat the 24 and 36 lengths of jmeno and prijmeni. up_prijmeni
    /// also uses 36.
    /// </summary>
    [GLength(24)] public GString mi_jmeno;
    [GLength(36)] public GString mi_prijmeni;
    [GLength(100)] public GString up_nazev;
    [GLength(36)] public GString up_prijmeni;
  }
}
