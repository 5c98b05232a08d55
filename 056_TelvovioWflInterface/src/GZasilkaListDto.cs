using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Agenda evidence zásilek [WFLLZAS].
    /// </summary>
    [GTable("wfldprj", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GZasilkaListDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Identifikátor položky evidence.
        /// </summary>
        [GLength(12, 0)]
        [GRequired(0)]
        public GString ixp;

        /// <summary>
        /// Licence editační instance
        /// </summary>
        [GLength(4, 0)]
        [GRequired(0)]
        public GString lic;

        /// <summary>
        /// Číslo položky evidence
        /// </summary>
        [GRequired(0)]
        public GInt32 por_cislo;

        /// <summary>
        /// Spisové znaky
        /// </summary>
        [GLength(25, 0)]
        public GString sxs;

        /// <summary>
        /// Číslo výpravy
        /// </summary>
        public GInt32 vyp_cislo;

        /// <summary>
        /// Datum odeslání
        /// </summary>
        public GDateTime dat_odes;

        /// <summary>
        /// Podací číslo
        /// </summary>
        public GString pod_cislo;

        /// <summary>
        /// Poplatek (v Kč)
        /// </summary>
        public GDecimal poplatek;

        /// <summary>
        /// Váha (v kg)
        /// </summary>
        public GDecimal vaha;

        /// <summary>
        /// Způsob doručení
        /// </summary>
        public GInt16 zpusob_dor;

        /// <summary>
        /// Číslový druh zásilky
        /// </summary>
        public GInt16 druh_zas;

        /// <summary>
        /// Číslový druh zásilky při zachování lhůty
        /// </summary>
        public GInt16 druh_zas_zach;

        /// <summary>
        /// Druh obálky
        /// </summary>
        [GLength(5, 0)]
        public GString obalka;

        /// <summary>
        /// Třída události výpravny
        /// </summary>
        public GInt32 trid_vyp;

        /// <summary>
        /// Identifikátor dodejky
        /// </summary>
        public GString id_dorucenky;

        /// <summary>
        /// E-mail adresáta
        /// </summary>
        public GString mail_to;

        /// <summary>
        /// E-mail odesílatele
        /// </summary>
        public GString mail_from;

        /// <summary>
        /// Aktuální expediční skupina
        /// </summary>
        [GLength(12, 0)]
        public GString ixs_esu;

        /// <summary>
        /// Zastupovaný licence
        /// </summary>
        [GLength(4, 0)]
        public GString lic_zast;

        /// <summary>
        /// Zastupovaný pořadové číslo
        /// </summary>
        public GInt16 por_zast;

        /// <summary>
        /// Textová forma aktuální expediční skupiny
        /// </summary>
        public GString esu_txt;

        /// <summary>
        /// Stav zásilky
        /// </summary>
        public GInt16 stat;

        /// <summary>
        /// PSČ podacího místa/obce
        /// </summary>
        [GLength(12, 0)]
        public GString psc;

        /// <summary>
        /// Datum převzetí zásilky
        /// </summary>
        public GDate dat_prevz;

        /// <summary>
        /// Startovací zaměstnanec odesilatele
        /// </summary>
        [GLength(12, 0)]
        public GString start_ixs_fun;

        /// <summary>
        /// Startovací správní útvar odesilatele
        /// </summary>
        [GLength(12, 0)]
        public GString start_ixs_su;

        /// <summary>
        /// Aktuální zaměstnanec
        /// </summary>
        [GLength(12, 0)]
        public GString akt_ixs_fun;

        /// <summary>
        /// Aktuální správní útvar
        /// </summary>
        [GLength(12, 0)]
        public GString akt_ixs_su;

        /// <summary>
        /// Stav dodejky u adresáta
        /// </summary>
        public GInt16 s_orig;

        /// <summary>
        /// Stav dodejky v systemu
        /// </summary>
        public GInt16 s_dor;

        /// <summary>
        /// Datum potvrzení doručení
        /// </summary>
        public GDate dat_potvrz;

        /// <summary>
        /// Obalový SXS
        /// </summary>
        [GLength(25, 0)]
        public GString sxs_obal;

        /// <summary>
        /// Příznak o vztahu k obalovému já.
        /// </summary>
        public GInt16 priz_obal;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st1;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st2;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st3;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st4;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st5;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st6;

        /// <summary>
        /// Status obálky
        /// </summary>
        public GString st7;

        /// <summary>
        /// Kód výběrku
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// Služba doručovatele
        /// </summary>
        public GString dor_sluzba;

        /// <summary>
        /// Datum změny
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl(zaměstnanec)
        /// </summary>
        [GLength(12, 0)]
        public GString zmenu_prov;

        /// <summary>
        /// Typ observáční databáze
        /// </summary>
        public GInt16 typ_obs_ob;

        /// <summary>
        /// Poznámka
        /// </summary>
        public GString poznamka;

        /// <summary>
        /// Datum podání
        /// </summary>
        public GDateTime dat_pod;

        /// <summary>
        /// Číslo jednací
        /// </summary>
        public GString cj;

        /// <summary>
        /// Příznak redukce poplatku
        /// </summary>
        public GInt16 priz_red;

        /// <summary>
        /// Textová forma jména a/nebo názvu odesilatele
        /// </summary>
        public GString nazev;

        /// <summary>
        /// Zástup na doručence
        /// </summary>
        public GString zast_txt;

        /// <summary>
        /// Informace o přiložených součástech a stavu obálky
        /// </summary>
        public GString st0;

        /// <summary>
        /// Příznak zpoplatněný požadavek hromadného/sdruženého doručování
        /// </summary>
        public GInt16 priz_hro_sdr;

        /// <summary>
        /// Poznámka doručovatele
        /// </summary>
        public GString poznamka_dor;

        /// <summary>
        /// Příznak konec zasilky
        /// </summary>
        public GInt16 priz_konec;

        /// <summary>
        /// Stránka
        /// </summary>
        public GInt16 stranka;

        /// <summary>
        /// Licence instance daného mailu
        /// </summary>
        [GLength(4, 0)]
        public GString lic_mail;

        /// <summary>
        /// Pořadové číslo mailu
        /// </summary>
        public GInt32 por_cislo_mail;

        /// <summary>
        /// Cena
        /// </summary>
        public GDecimal cena;

        /// <summary>
        /// Mirrors the same-named field of GZasilkaDto, where it is documented as the reference
        /// number (číslo jednací) and capped at 50 characters. This list row has no length
        /// attribute on it, so that cap is not enforced here.
        /// </summary>
        public GString cs_cj;

        /// <summary>
        /// Mirrors spis_zn of GZasilkaDto, which carries a 50-character limit there. This row
        /// declares no limit.
        /// </summary>
        public GString spis_zn;

        /// <summary>
        /// Mirrors cs_spis_zn of GZasilkaDto. There it is also documented as the file mark and
        /// limited to 50 characters.
        /// </summary>
        public GString cs_spis_zn;

        /// <summary>
        /// Has no counterpart field in GZasilkaDto, so the detail DTO never fills it.
        /// </summary>
        public GInt32 spis_zn_por_cis;

        /// <summary>
        /// Declared as GDate here but as GDateTime in GZasilkaDto. Moving the value between the
        /// list row and the detail therefore needs a date/datetime conversion, and any time part is
        /// lost on the way into this row.
        /// </summary>
        public GDate dat_ulozeni;

        /// <summary>
        /// Mirrors komb_sluzeb of GZasilkaDto, which is limited to 100 characters. No limit is
        /// declared on this row.
        /// </summary>
        public GString komb_sluzeb;

        /// <summary>
        /// Text form of komb_sluzeb. The detail DTO allows up to 254 characters for it.
        /// </summary>
        public GString komb_sluzeb_txt;

        /// <summary>
        /// Same name and GInt16 type as priz_doruc in GZasilkaDto, where it is documented as the
        /// delivery flag.
        /// </summary>
        public GInt16 priz_doruc;

        /// <summary>
        /// The 12-character length matches the other ixs_ identifier fields of this row, such as
        /// start_ixs_fun and akt_ixs_su.
        /// </summary>
        [GLength(12, 0)]
        public GString start_ixs_zmp;

        /// <summary>
        /// Has no counterpart in GZasilkaDto, so the detail DTO does not carry it.
        /// </summary>
        public GInt16 priz_stejnopis;

        /// <summary>
        /// Has no counterpart in GZasilkaDto, so the detail DTO does not carry it.
        /// </summary>
        public GInt16 z_int;

        /// <summary>
        /// Počet nestejnopisových součástí s příznakem ELE
        /// </summary>
        public GInt16 pocet_netisk_evn;

        /// <summary>
        /// Has no counterpart in GZasilkaDto, so the detail DTO does not carry it.
        /// </summary>
        public GInt16 zpusob_ok;

        /// <summary>
        /// Declared 12 characters long, like the other ixs_ identifiers of this row.
        /// </summary>
        [GLength(12, 0)]
        public GString ixs_lpc;

        /// <summary>
        /// Kept next to priz_doruc as a separate field. In GZasilkaDto, priz_dor is documented as
        /// the return-receipt flag for the addressee, which is distinct from priz_doruc.
        /// </summary>
        public GInt16 priz_dor;

        /// <summary>
        /// Has no counterpart in GZasilkaDto, so the detail DTO does not carry it.
        /// </summary>
        public GDateTime dat_mpd0;

        /// <summary>
        /// textova forma stavu dodejky u adresáta
        /// </summary>
        public GString s_dor_txt;

        /// <summary>
        /// This and the following nazev_ fields hold display names. Only nazev_akt_su also appears
        /// in SeznamProvedenychVypraveniZasilekDto.
        /// </summary>
        public GString nazev_su;

        public GString nazev_akt_su;

        public GString nazev_akt_ref;

        public GString nazev_akt_start;

        public GString nazev_rf_su;

        /// <summary>
        /// Text column. It is separate from nazev, which holds the sender's name.
        /// </summary>
        public GString odesilajici;

        /// <summary>
        /// textová forma způsobu doručení
        /// </summary>
        public GString zpusob_dor_txt;

        /// <summary>
        /// Text form of druh_zas, paired the same way as zpusob_dor_txt is paired with zpusob_dor.
        /// </summary>
        public GString druh_zas_txt;

        public GString adresat_jmeno;

        public GString adresat_posta;

        /// <summary>
        /// Text form of druh_zas_zach.
        /// </summary>
        public GString druh_zas_zach_txt;

        /// <summary>
        /// A 32-bit integer named as a bitmap. No meaning is assigned to its bits here.
        /// </summary>
        public GInt32 doctype_bitmap;

        public GString soubor_obr_m;

        /// <summary>
        /// Has no counterpart in GZasilkaDto, so the detail DTO does not carry it.
        /// </summary>
        public GString m_err;

        /// <summary>
        /// Has no counterpart in GZasilkaDto, so the detail DTO does not carry it.
        /// </summary>
        public GInt16 m_vyber;
    }
}
