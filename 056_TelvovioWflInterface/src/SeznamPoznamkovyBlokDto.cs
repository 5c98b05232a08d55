/*
 * Describes one row of the list bound by GTable to SeznamPoznamkovyBlok as plain public G-typed
 * fields with no methods. Unlike DokSpisListDto and SeznamVeciDto, none of its fields carries
 * GLength or GRequired, so the class declares no length or presence rules.
 */
using Telvovio.General;
namespace Telvovio.Wfl.Interface
{
    [GTable("SeznamPoznamkovyBlok")]
    public class SeznamPoznamkovyBlokDto : IGDto
    {
        public GString ixs_blp;
        public GString ixp;
        /// <summary>
        /// poradi is the only GInt32 among the leading fields, and the class enforces no uniqueness
        /// for it.
        /// </summary>
        public GInt32 poradi;
        public GString cj;
        public GString vec;
        public GString stav_pis_txt;
        public GString vlastnictvi;
        public GString redistribuce;
        public GDateTime dat_dtermin;
        public GDateTime dat_zmena;
        public GDateTime dat_pod;
        public GDateTime dat_vyriz;
        public GString ixs_esu; 
        public GInt16 typ_esu; 
        public GString ixs_esu_spis; 
        public GInt16 typ_esu_spis; 
        public GInt16 stav_pis; 
        public GInt16 priz_spis; 
        public GInt16 typ_spis; 
        public GInt16 s_ele; 
        public GInt16 s_sgn; 
        public GInt16 s_fyz; 
        public GInt16 s_prij; 
        public GInt16 s_schval; 
        public GInt16 puvod; 
        public GInt16 typ_duv_del; 
        public GInt16 typ_ag;
        public GInt32 doctype_bitmap;
        public GString ixp_spis_prir; 
        public GString uzo; 
        public GInt16 priz_v_baliku;
        public GString stav_dist_txt;
        public GString ixs_su_akt;
        public GString vlastnik;
        public GString nazev_su_akt;
        public GString vlastnik_tooltip;
        public GString vsk_nazev;
        public GString vsk_spis_znak;
        public GString vsk_skar_znak;
        public GInt16 vsk_skar_lhuta;
        public GString spis_znak;
        public GString spis_pl;
        public GString skar_znak;
        public GInt16 skar_lhuta;
        /// <summary>
        /// skar_znak2 and skar_lhuta2 form a second pair beside skar_znak and skar_lhuta, and the
        /// vsk_ fields above form a third set. All are independent, and no link between them is
        /// enforced.
        /// </summary>
        public GString skar_znak2;
        public GInt16 skar_lhuta2;
        public GInt16 rok_spo_uda;
        public GInt16 rok_skartace;
        public GString nazev_typ;
        public GString odesilatel;
        public GString cj_spis;
        /// <summary>
        /// priz_kop is numeric while priz_kopie is a string. They are separate fields, and neither
        /// is derived from the other here.
        /// </summary>
        public GInt16 priz_kop;
        public GString priz_kopie;
        /// <summary>
        /// priz_view_ssl and s_odes are GInt32 here but GInt16 in DokSpisListDto, so values moved
        /// from this DTO into that one must be narrowed.
        /// </summary>
        public GInt32 priz_view_ssl;
        public GInt32 s_odes;
        public GString st_utaj_id_txt;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
        public GInt32 stav_zpracovani_ico;

        /// <summary>
        /// uziv_sl_1 to uziv_sl_4 are four separate strings with no length or content rule
        /// declared.
        /// </summary>
        public GString uziv_sl_1;
        public GString uziv_sl_2;
        public GString uziv_sl_3;
        public GString uziv_sl_4;
        public GDateTime dat_vyriz_do;
        public GDateTime dat_vyriz_do_spis;
    }
}
