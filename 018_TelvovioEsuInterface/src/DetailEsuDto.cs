/*
 * Declares a data carrier with no logic of its own: a long run of public fields typed with wrapper
 * types from Telvovio.General (GString, GInt16, GInt32, GDateTime, GDecimal), then five GString
 * auto-properties. It has no methods or constructors, so other code sets and reads every value
 * directly. The class is tagged with the string "DetailEsu" and implements IGDto.
 */
using Telvovio.General;


namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// The literal "DetailEsu" is not the class name DetailEsuDto and is not derived from it, so
    /// renaming the class leaves this string unchanged.
    /// </summary>
    [GTableAttribute("DetailEsu")]
    public class DetailEsuDto : IGDto
    {
        /// <summary>
        /// Fields are public and writable, and no checks apply when they are set; Type.GetFields in
        /// .NET does not guarantee that they are returned in declaration order.
        /// </summary>
        public GString ixs_esu;
        public GString lic;
        public GInt16 aktivita;
        public GInt16 arw;
        public GString poznamka;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GString zkratka;
        public GString nazev;
        public GString ob_jmeno;
        public GInt16 typ_esu;
        public GInt16 stupen_ver;
        public GString ixs_nad;
        public GInt16 stat;
        public GString psc;
        public GString obec;
        public GString cast_obce;
        public GString ulice;
        public GString cor;
        public GString cpop;
        public GString ico;
        public GString dic;
        public GString tel;
        public GString mail;
        public GString fax;
        public GString ixs_su;
        public GInt16 priz_eko;
        public GInt16 priz_int;
        public GInt16 num_pod;
        public GInt16 num_zast;
        public GString cs_nazev;
        public GString cs_zkratka;
        public GInt16 typ_org;
        public GDateTime dat_mpd;
        public GString cs_ulice;
        public GString cs_obec;
        public GString esu_txt;
        public GString rc;
        public GString ixs_prev;
        public GString jmeno;
        public GString prijmeni;
        public GString tit_pred;
        public GString tit_za;
        public GString pobox;
        public GString st1;
        public GString st2;
        public GString st3;
        public GString st4;
        public GString st5;
        public GString st6;
        public GString st7;
        public GString ixs_puv;
        public GString ixs_obj;
        public GString ixs_adr;
        public GString ixs_org;
        public GString ixs_oso;
        public GString ixs_eko;
        public GInt16 ur_pri;
        public GString adresa_kod;
        public GInt16 priz_dph;
        public GString st0;
        /// <summary>
        /// pco, kod_o, pohlavi, rod_stav and typ_adr are GInt32, while every other integer field is
        /// GInt16.
        /// </summary>
        public GInt32 pco;
        public GInt16 z_int;
        public GInt16 typ_ag;
        public GInt16 neakt_oba_int;
        public GDateTime dat_nar;
        /// <summary>
        /// bio is the only GDecimal member.
        /// </summary>
        public GDecimal bio;
        public GString url;
        public GInt16 typ_upadku;
        public GDateTime dat_akt_rob;
        public GInt32 kod_o;
        public GInt16 stat_sp;
        public GString gps_sirka;
        public GString gps_delka;
        public GInt16 priz_umrti;
        public GDateTime dat_umrti;
        public GString oc;
        public GString id_ds;
        public GString sk_edesk_id;
        public GInt32 pohlavi;
        public GInt32 rod_stav;
        public GInt32 typ_adr;
        public GString rod_prijmeni;
        public GString rod_jmeno;
        public GString misto_nar;
        public GString prezdivka;
        public GString ixs_esu_zam;
        public GString id_gex;

        /// <summary>
        /// The last five members are auto-properties, not fields, so Type.GetFields misses them and
        /// Type.GetProperties returns only them; code that walks the members needs both calls to
        /// see all of them.
        /// </summary>
        public GString EuId { get; set; }

        public GString IdEu { get; set; }

        public GString Lei { get; set; }

        public GString Eori { get; set; }

        public GString SeedId { get; set; }
    }

}
