/*
 * Describes one row of table wfllmai, keyed by the pair lic and por_cislo. The row carries three
 * child parts: arrays of GWfllmabDto and GWfllevnDto and a single GHPPrehledDto. Every master
 * column except s_sign carries the FRAGMENT_PREDPIS fragment name, and each child part has its own
 * fragment constant, so the fragment names split the object into four groups. GLength attributes
 * give the string lengths. The je_nacteno flag sits outside every group and has no attribute at
 * all.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("wfllmai", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWfllmaiDto : IGDtoWithCompositeKey
    {
        private const string FRAGMENT_PREFIX = "FRAGMENT_PREDPIS";

        /// <summary>
        /// These four public fragment names are the strings attached to the members below. Every
        /// name after the first begins with FRAGMENT_PREDPIS and adds a suffix, so the names stay
        /// distinct.
        /// </summary>
        public const string FRAGMENT_PREDPIS = "FRAGMENT_PREDPIS";
        public const string FRAGMENT_PREDPIS_SOUBORY = "FRAGMENT_PREDPIS_SOUBORY";
        public const string FRAGMENT_PREDPIS_UDALOSTI = "FRAGMENT_PREDPIS_UDALOSTI";
        public const string FRAGMENT_PREDPIS_HPPREHLED = "FRAGMENT_PREDPIS_HPPREHLED";

        #region Master

        /// <summary>
        /// lic and por_cislo together form the composite key required by IGDtoWithCompositeKey.
        /// por_cislo is given Order = 1, lic has no Order, and lic is limited to length 4.
        /// </summary>
        [GKey]
        [GLength(4)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString lic;

        [GKey(Order = 1)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GInt32 por_cislo;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString mail_to;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString mail_from;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString mail_cc;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString mail_bcc;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString predmet;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString prilohy;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString poznamka;

        /// <summary>
        /// The identifier columns ixp, zmenu_prov, ixb, ixs_cer, ixb_dz_orig, ixb_dz_isds,
        /// ixb_el_doruc, ixb_dorucenka, ixs_hpz and ixs_fsk all use length 12.
        /// </summary>
        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixp;

        [GLength(50)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ip_adr;

        [GLength(8)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString faze;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 typ_zpr;

        /// <summary>
        /// stav_om is paired with stav_om_txt, which, unlike most strings here, has no GLength.
        /// stav_dz and stav_dz_txt below follow the same shape.
        /// </summary>
        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 stav_om;

        [GFragment(FRAGMENT_PREDPIS)]
        public GString stav_om_txt;

        /// <summary>
        /// s_sign is the only master column without a GFragment attribute, so it belongs to none of
        /// the four fragment groups; s_crypt next to it does carry one.
        /// </summary>
        public GInt16 s_sign;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 s_crypt;

        [GFragment(FRAGMENT_PREDPIS)]
        public GDateTime dat_zmena;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString zmenu_prov;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixb;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixs_cer;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 pri_sez_priloh;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 pri_historie;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 pri_uziv_pozn;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 pri_el_obraz;


        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 pri_el_prilohy;

        [GLength(25)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString sab_odes;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 priz_mail_dz;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString id_dz;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixb_dz_orig;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixb_dz_isds;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString id_vnitr_adr;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 priz_vyzved_dz;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString id_dz_doruc;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixb_el_doruc;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString utvar;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString zakon_dz;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 stav_dz;

        [GFragment(FRAGMENT_PREDPIS)]
        public GString stav_dz_txt;

        [GFragment(FRAGMENT_PREDPIS)]
        public GDateTime dat_stav_dz;

        /// <summary>
        /// paragraf_dz and odstavec_dz allow 100 characters, while paragraf, odstavec and pismeno
        /// further down are limited to 5.
        /// </summary>
        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString paragraf_dz;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString odstavec_dz;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString id_ds_odes;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 priz_zak_fikce;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 priz_dovl_rukou;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString k_rukam;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 zakon_rok;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt32 zakon_cislo;

        [GLength(5)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString paragraf;

        [GLength(5)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString odstavec;

        [GLength(5)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString pismeno;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 priz_el_doruc;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 poc_evn;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixb_dorucenka;

        [GLength(50)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString vase_cj;

        [GLength(50)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString vase_sp_zn;

        [GLength(50)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString nase_cj;

        [GLength(50)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString nase_sp_zn;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 priz_jako_ovm;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString poznamka_2;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString poznamka_3;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString poznamka_4;

        [GLength(50)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString id_zak_hp;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 typ_vyh_dor;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 typ_archivace;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 typ_konverze;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 typ_tisku;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixs_hpz;

        /// <summary>
        /// correlation_id, business_id and reference_id are 100-character strings, and message_type
        /// is 254, the same width as the mail address and note columns.
        /// </summary>
        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString correlation_id;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString business_id;

        [GLength(100)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString reference_id;

        [GLength(254)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString message_type;

        [GLength(12)]
        [GFragment(FRAGMENT_PREDPIS)]
        public GString ixs_fsk;

        [GFragment(FRAGMENT_PREDPIS)]
        public GInt16 id_csk;

        #endregion

        #region Soubory

        /// <summary>
        /// The child arrays and HPPrehled are properties with no initialiser, so each is null until
        /// filled, and code that reads them must allow for null.
        /// </summary>
        [GFragment(FRAGMENT_PREDPIS_SOUBORY)]
        public GWfllmabDto[] Wfllmab { get; set; }

        #endregion

        #region Udalosti

        /// <summary>
        /// Wfllevn uses FRAGMENT_PREDPIS_UDALOSTI, a group separate from the one Wfllmab uses.
        /// </summary>
        [GFragment(FRAGMENT_PREDPIS_UDALOSTI)]
        public GWfllevnDto[] Wfllevn { get; set; }

        #endregion

        #region HP přehled

        /// <summary>
        /// A single object rather than an array, tagged with FRAGMENT_PREDPIS_HPPREHLED.
        /// </summary>
        [GFragment(FRAGMENT_PREDPIS_HPPREHLED)]
        public GHPPrehledDto HPPrehled { get; set; }

        #endregion

        /// <summary>
        /// A plain bool with no attribute, so it is outside every fragment and outside the key. It
        /// starts false, and nothing in this class sets it.
        /// </summary>
        public bool je_nacteno;
    }
}
