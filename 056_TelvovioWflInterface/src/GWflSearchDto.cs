/*
 * Holds a flat set of public fields of the types GString, GInt16, GInt32 and GDateTime, with no
 * methods or logic. Other code sets and reads the fields directly, so no call order or shared
 * state exists beyond the field values.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Implementing IGDto is the class's only link to other types; it adds nothing beyond its
    /// fields.
    /// </summary>
    public class GWflSearchDto : IGDto
    {
        /// <summary>
        /// A GLength attribute applies only to the field directly below it, for example 12 for ixp
        /// and 100 for nazev; the class never checks it.
        /// </summary>
        [GLength(12)]
        public GString ixp;
        [GLength(50)]
        public GString akt_znacka;
        [GLength(100)]
        public GString nazev;
        public GInt16 priz_spis;
        public GInt16 stav_pis;
        public GInt16 stav_dist;
        public GInt16 typ_ag;
        public GInt16 s_ssl;
        /// <summary>
        /// nazev_fun_akt has no GLength attribute, unlike ixs_fun_akt below it.
        /// </summary>
        public GString nazev_fun_akt;

        [GLength(12)]
        public GString ixs_fun_akt;

        [GLength(100)]
        public GString misto_vzniku;
        public GString nazev_su_akt;

        [GLength(12)]
        public GString ixs_su_akt;

        [GLength(1)]
        public GString uzo;
        public GInt16 s_ele;
        public GInt16 s_sgn;
        public GInt16 s_fyz;
        public GInt16 s_prij;
        public GInt16 puvod;
        public GString nazev_typ;
        public GDateTime dat_pod;
        public GString cj_spis;
        public GDateTime dat_vyriz_do;
        public GDateTime dat_vyriz;
        public GString uziv_sl_1;
        public GString uziv_sl_2;
        public GString uziv_sl_3;
        public GString uziv_sl_4;

        [GLength(12)]
        public GString ixb;

        [GLength(254)]
        public GString soubor;

        [GLength(50)]
        public GString soubor_pri;

        [GLength(254)]
        public GString popis;
        /// <summary>
        /// velikost uses GInt32 rather than GInt16, as the *_ico fields further down do.
        /// </summary>
        public GInt32 velikost;
        public GInt16 priz_elp;
        public GInt16 typ_elp;

        [GLength(12)]
        public GString ixs_ulo;
        public GInt16 oblast;
        public GString oblast_txt;

        [GLength(12)]
        public GString ixs_ext;
        public GInt16 s_schval;
        public GInt16 typ_spis;
        public GString spis_pl;
        public GString spis_znak;
        public GString skar_znak;
        public GInt16 skar_lhuta;
        public GString skar_znak2;
        public GInt16 skar_lhuta2;
        public GString vsk_nazev;
        public GString vsk_spis_znak;
        public GString znacka_odes;
        public GString obsah_text;
        public GInt16 st_utaj_id;
        public GInt16 s_odes;
        public GInt16 priz_view_ssl;
        public GDateTime dat_vyriz_do_spis;
        public GInt32 typ_entity_ico;
        public GInt32 vlastnictvi_doruceni_ico;
        public GInt32 pozice_spis_ico;
        public GInt32 technicke_vlastnosti_ico;
        public GInt32 stav_zpracovani_ico;
        public GString typ_spis_nazev;
        public GString ixp_top;
        public GString sp_znacka;
        /// <summary>
        /// The last field has no GLength attribute, like most fields after popis.
        /// </summary>
        public GString vsk_skar_rezim;
    }
}
