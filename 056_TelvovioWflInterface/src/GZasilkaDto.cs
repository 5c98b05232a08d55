using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO reprezentující záznam z databáze WFLLZAS
    /// </summary>
    [GTable("wfldprj", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GZasilkaDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Holds the same string as FRAGMENT_DETAIL. Every field tagged with this private constant
        /// therefore belongs to the fragment that callers request through FRAGMENT_DETAIL. If this
        /// value changes, FRAGMENT_DETAIL must change with it, or those fields drop out of the
        /// detail fragment.
        /// </summary>
        private const string FRAGMENT_PREFIX = "FRAGMENT_DETAIL_ZASILKY";
        /// <summary>
        /// Every public validation group below is this string plus a suffix. Because the groups are
        /// matched as plain strings, the spelling "DETAI" must stay exactly as it is wherever the
        /// groups are referenced.
        /// </summary>
        private const string VALIDATION_GROUP_PREFIX = "VALIDATION_GROUP_DETAI_ZASILKY";
        /// <summary>
        /// Validation group key for format checks. Its text must match the key used wherever this
        /// group is requested.
        /// </summary>
        public const string VALIDATION_GROUP_CORECT_FORMAT = "VALIDATION_GROUP_DETAI_ZASILKY_CORECT_FORMAT";
        /// <summary>
        /// Validation group key used for updates. It is separate from the format and create groups.
        /// </summary>
        public const string VALIDATION_GROUP_UPDATE = "VALIDATION_GROUP_DETAI_ZASILKY_UPDATE";
        /// <summary>
        /// Validation group key used for creation.
        /// </summary>
        public const string VALIDATION_GROUP_CREATE = "VALIDATION_GROUP_DETAI_ZASILKY_CREATE";
        /// <summary>
        /// Public name of the main detail fragment. Its value equals FRAGMENT_PREFIX, which is why
        /// most key, state and date fields are tagged with the prefix rather than with this
        /// constant.
        /// </summary>
        public const string FRAGMENT_DETAIL = "FRAGMENT_DETAIL_ZASILKY";
        /// <summary>
        /// So far only poplatek carries this fragment. poplatek is also in the main detail
        /// fragment, so it is loaded with either.
        /// </summary>
        public const string FRAGMENT_INFO = "FRAGMENT_DETAIL_ZASILKY_INFO";
        /// <summary>
        /// Carries s_dor, which is also in the main fragment, plus the return-receipt fields
        /// ixb_dorucenka and priz_dor_fikce, which are tagged with this fragment alone.
        /// </summary>
        public const string FRAGMENT_DORUCENI = "FRAGMENT_DETAIL_ZASILKY_DORUCENI";
        /// <summary>
        /// esu_txt and zast_txt are tagged only with this fragment. They are not filled when only
        /// the main detail fragment is requested.
        /// </summary>
        public const string FRAGMENT_ESU = "FRAGMENT_DETAIL_ZASILKY_ESU";
        /// <summary>
        /// Groups the document and file fields: ixs_fun_akt, ixs_su_akt, stav_pis, ixs_typ,
        /// akt_znacka and the names of the administrative units.
        /// </summary>
        public const string FRAGMENT_DOKUMENT_SPIS = "FRAGMENT_DETAIL_ZASILKY_DOKUMENT_SPIS";
        /// <summary>
        /// Tags the Wfllmai property alone.
        /// </summary>
        public const string FRAGMENT_DIGITALNI_ZASILKA = "FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA";
        /// <summary>
        /// Tags the Wflvdor array alone. That array stays unset unless this fragment is requested.
        /// </summary>
        public const string FRAGMENT_HP_DORUCENI = "FRAGMENT_DETAIL_ZASILKY_HP_DORUCENI";
        /// <summary>
        /// No member of this class is tagged with this fragment.
        /// </summary>
        public const string FRAGMENT_DIGITALNI_ZASILKA_KOMPLET = "FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET";
        /// <summary>
        /// No member of this class is tagged with this fragment.
        /// </summary>
        public const string FRAGMENT_PERMISSIONS = "FRAGMENT_DETAIL_ZASILKY_PERMISSIONS";
        /// <summary>
        /// Tags the s_dor_txt and zpusob_dor_txt properties. These text forms are not part of the
        /// main detail fragment.
        /// </summary>
        public const string FRAGMENT_TXT = "FRAGMENT_DETAIL_ZASILKY_TXT";
        /// <summary>
        /// Tags ExterniSubjektAdresniRadky alone. That property stays unset unless this fragment is
        /// requested.
        /// </summary>
        public const string FRAGMENT_EXTERNI_SUBJEKT_ADRESNI_RADKY = "FRAGMENT_DETAIL_ZASILKY_EXTERNI_SUBJEKT_ADRESNI_RADKY";

        /// <summary>
        /// Příznak načtení záznamu.
        /// </summary>
        public bool je_nacteno;

        /// <summary>
        /// Identifikátor položky evidence.
        /// </summary>
        [GKey]
        [GIxs(true, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString ixp;

        /// <summary>
        /// Stav zásilky
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 status_pis;

        /// <summary>
        /// Licence editační instance
        /// </summary>
        [GKey(Order = 1)]
        [GLength(4, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString lic;


        /// <summary>
        /// Číslo položky evidence
        /// </summary>
        [GKey(Order = 2)]
        [GFragment(FRAGMENT_PREFIX)]
        public GInt32 por_cislo;

        /// <summary>
        /// Číslo výpravy
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt32 vyp_cislo;

        /// <summary>
        /// Datum odeslání
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GDateTime dat_odes;

        /// <summary>
        /// Podací číslo.
        /// </summary>
        [GLength(30, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString pod_cislo;

        /// <summary>
        /// Poplatek (v Kč).
        /// </summary>
        [GRange(0, 99999, 0)]
        [GFragment(FRAGMENT_INFO)]
        [GFragment(FRAGMENT_PREFIX)]
        public GDecimal poplatek;

        /// <summary>
        /// Váha (v kg).
        /// </summary>
        [GRange(0, 99, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GDecimal vaha;

        /// <summary>
        /// Způsob doručení.
        /// </summary>
        [GRequired(0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 zpusob_dor;

        /// <summary>
        /// Kategorie způsobu doručení  
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 ktg_zp_dor;

        /// <summary>
        /// Číslový druh zásilky.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 druh_zas;       

        /// <summary>
        /// Číslový druh zásilky při zachování lhůty.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 druh_zas_zach;

        /// <summary>
        /// Třída události výpravny.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt32 trid_vyp;

        /// <summary>
        /// Identifikátor dodejky.
        /// </summary>
        [GLength(30, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString id_dorucenky;

        /// <summary>
        /// Aktuální expediční skupina.
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GRequired(0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString ixs_esu;

        /// <summary>
        /// Zastupovaný licence.
        /// </summary>
        [GLength(4, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString lic_zast;

        /// <summary>
        /// Zastupovaný pořadové číslo.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 por_zast;

        /// <summary>
        /// Textová forma aktuální expediční skupiny.
        /// </summary>
        [GLength(254, 0)]
        [GFragment(FRAGMENT_ESU)]
        public GString esu_txt;          

        /// <summary>
        /// Stav zásilky.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 stat;

        /// <summary>
        /// PSČ podacího místa/obce.
        /// </summary>
        [GLength(12, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString psc;

        /// <summary>
        /// Datum převzetí zásilky.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GDateTime dat_prevz;

        /// <summary>
        /// Startovací zaměstnanec odesilatele.
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString start_ixs_fun;       

        /// <summary>
        /// Start správní útvar odesilatele.
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString start_ixs_su;

        /// <summary>
        /// Aktuální zaměstnanec.
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString akt_ixs_fun;

        /// <summary>
        /// Aktuální správní útvar.
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString akt_ixs_su;        

        /// <summary>
        /// Stav dodejky v systemu
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        [GFragment(FRAGMENT_DORUCENI)]
        public GInt16 s_dor;

        /// <summary>
        /// Datum potvrzení doručení.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GDateTime dat_potvrz;

        /// <summary>
        /// Obalový SXS.
        /// </summary>
        [GLength(25, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString sxs_obal;

        /// <summary>
        /// Spisové znaky
        /// </summary>
        [GLength(25, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString sxs;

        /// <summary>
        /// Obalový SXS nadřízené zásilky.
        /// </summary>
        [GLength(25, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString sxs_obal_nad;

        /// <summary>
        /// Příznak o vztahu k obalovému já.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_obal;

        /// <summary>
        /// Stav dodejky u adresáta.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 s_orig;

        ///<summary>
        ///Příznak fyzicky doručovaných zásilek
        ///</summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_fyz;

        /// <summary>
        /// Příznak elektronicky doručovaných zásilek
        /// </summary> 
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_ele;

        /// <summary>
        /// Informace o přiložených součástech a stavu obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st0;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st1;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st2;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st3;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st4;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st5;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st6;

        /// <summary>
        /// Status obálky.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString st7;

        /// <summary>
        /// Kód výběrku.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 k_v;

        /// <summary>
        /// Služba doručovatele.
        /// </summary>
        [GLength(15, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString dor_sluzba;

        /// <summary>
        /// Datum změny
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl(zaměstnanec)
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString zmenu_prov;

        /// <summary>
        /// Typ observáční databáze.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GWflctobEnum typ_obs_ob;

        /// <summary>
        /// Poznámka
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString poznamka;

        /// <summary>
        /// Datum podání.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GDateTime dat_pod;

        /// <summary>
        /// Číslo jednací.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString cj;

        /// <summary>
        /// Příznak redukce poplatku.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_red;

        /// <summary>
        /// Textová forma jména a/nebo názvu odesilatele.
        /// </summary>
        [GLength(100, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString nazev;

        /// <summary>
        /// Zástup na doručence.
        /// </summary>
        [GLength(25, 0)]
        [GFragment(FRAGMENT_ESU)]
        public GString zast_txt;

        /// <summary>
        /// Příznak zpoplatněný požadavek hromadného/sdruženého doručování.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_hro_sdr;

        /// <summary>
        /// Poznámka doručovatele.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString poznamka_dor;

        /// <summary>
        /// Licence instance daného mailu.
        /// </summary>
        [GLength(4, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString lic_mail;

        /// <summary>
        /// Pořadové číslo mailu.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt32 por_cislo_mail;

        /// <summary>
        /// Cena.
        /// </summary>
        [GRange(0, 99999, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GDecimal cena;

        /// <summary>
        /// Číslo jednací.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString cs_cj;

        /// <summary>
        /// Spisová značka.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString spis_zn;

        /// <summary>
        /// Spisová značka.
        /// </summary>
        [GLength(50, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString cs_spis_zn;

        /// <summary>
        /// Datum uložení.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GDateTime dat_ulozeni;

        /// <summary>
        /// Kombinace služeb.
        /// </summary>
        [GLength(100, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString komb_sluzeb;

        /// <summary>
        /// Kombinace služeb textově.
        /// </summary>
        [GLength(254, 0)]
        [GFragment(FRAGMENT_PREFIX)]
        public GString komb_sluzeb_txt;

        /// <summary>
        /// Příznak doručení.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_doruc;

        /// <summary>
        /// Příznak dodejky pro adresáta.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GInt16 priz_dor;

        /// <summary>
        /// Identifikátor dodejky.
        /// </summary>
        [GIxs(FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_DORUCENI)]
        public GString ixb_dorucenka;

        /// <summary>
        /// Příznak doručení po lhůtě označeného na dodejce.
        /// </summary>
        [GFragment(FRAGMENT_DORUCENI)]
        public GInt16 priz_dor_fikce;

        /// <summary>
        /// Aktuální zaměstnanec dokumentu
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GString ixs_fun_akt;

        /// <summary>
        /// Aktuální správní útvar dokumentu
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GString ixs_su_akt;

        /// <summary>
        /// Stav spisu z dokumentu
        /// </summary>
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GInt16 stav_pis;

        /// <summary>
        /// Identifikátor typu písemnosti
        /// </summary>
        [GIxs(false, FieldTypeGIS.Ginis)]
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GString ixs_typ;

        /// <summary>
        /// Aktuální značka
        /// </summary>
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GString akt_znacka;

        /// <summary>
        /// Název aktuálního správního útvaru dokumentu
        /// </summary>
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GString nazev_su_akt;

        /// <summary>
        /// Název startovacího správního útvaru dokumentu
        /// </summary>
        [GFragment(FRAGMENT_DOKUMENT_SPIS)]
        public GString nazev_su_start;

        /// <summary>
        /// Varování.
        /// </summary>
        public GString Warning;

        /// <summary>
        /// Hromadne dorucena kniha - Hromadna kniha
        /// </summary>
        [GFragment(FRAGMENT_HP_DORUCENI)]
        public GWflvdorDto[] Wflvdor { get; set; }

        /// <summary>
        /// Agenda "Zásilky se soubory" [WFLLMAI]
        /// </summary>
        [GFragment(FRAGMENT_DIGITALNI_ZASILKA)]
        public GWfllmaiDto Wfllmai { get; set; }

        /// <summary>
        /// textova forma stavu dodejky u adresáta
        /// </summary>
        [GFragment(FRAGMENT_TXT)]
        public GString s_dor_txt { get; set; }

        /// <summary>
        /// Způsob doručení text.
        /// </summary>
        [GFragment(FRAGMENT_TXT)]
        public GString zpusob_dor_txt { get; set; }

        /// <summary>
        /// Adresní řádky externího subjektu.
        /// </summary>
        [GFragment(FRAGMENT_EXTERNI_SUBJEKT_ADRESNI_RADKY)]
        public GOdeslaniAdresniRadkyDto ExterniSubjektAdresniRadky { get; set; }
    }
}
