/*
 * Declares a behaviour-free record shape: one class whose public fields all use wrapped G types
 * (string, date-time, 16-bit and 32-bit integer) and whose attribute attaches the name
 * NeaktivniStornovaneZtracene.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("NeaktivniStornovaneZtracene")]
    public class NeaktivniStornovaneZtraceneDto : IGDto
    {
        /// <summary>
        /// No field has an initializer, so each holds its type's default value until outside code
        /// assigns it.
        /// </summary>
        public GString ixp;

        public GString akt_znacka;

        public GString nazev;

        public GString ixs_typ;

        public GString ixs_typ_txt;

        public GDateTime dat_zmena;

        public GDateTime dat_pod;

        public GString misto_vzniku;

        /// <summary>
        /// ixs_esu and typ_esu pair a GString with a GInt16, and the next two fields repeat that
        /// pairing with a spis suffix.
        /// </summary>
        public GString ixs_esu;

        public GInt16 typ_esu;

        public GString ixs_esu_spis;

        public GInt16 typ_esu_spis;

        public GInt16 stav_pis;

        public GInt16 stav_dist;

        public GInt16 priz_spis;

        public GInt16 typ_spis;

        public GInt16 s_ele;

        public GInt16 s_sgn;

        public GInt16 s_fyz;

        public GInt16 s_prij;

        public GInt16 s_schval;

        public GInt16 puvod;

        public GInt16 typ_ag;

        public GString ixp_spis_prir;

        public GString uzo;

        public GString nazev_ref;

        public GString nazev_su;

        public GString nazev_fun;

        public GString ixs_fun_akt;

        public GString ixs_su_akt;

        public GString spis_znak;

        public GString spis_pl;

        public GString skar_znak;

        /// <summary>
        /// All seven bitmap and ico fields are GInt32, wider than the GInt16 fields above.
        /// </summary>
        public GInt32 doctype_bitmap;

        public GInt32 el_bitmap;

        public GInt32 stav_pis_bitmap;

        public GInt32 typ_entity_ico;

        public GInt32 pozice_spis_ico;

        public GInt32 technicke_vlastnosti_ico;

        public GInt32 stav_zpracovani_ico;

        public GInt16 skar_lhuta;

        /// <summary>
        /// priz_kop is GInt16 while priz_kopie is GString, so the two differ in type despite the
        /// shared stem.
        /// </summary>
        public GInt16 priz_kop;

        public GString priz_kopie;

        public GString duvod_storna;
    }
}
