/*
 * Holds one list row as flat public G-typed fields, bound by the GTable attribute to the table
 * named Seznam, with no methods or logic. The attributes are its only rules: ixp is marked
 * GRequired and capped at 12 characters, and GLength caps the strings that carry it, while strings
 * without it, such as vlastnik or poznamka, declare no limit here. Numbers are split between
 * GInt16 and GInt32, and bm and bm_pos are the only GDecimal fields.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro radek seznamu dokumentu a spisu
    /// </summary>
    [GTable( "Seznam" )]

    public class DokSpisListDto : IGDto
    {
        //KTG_SEZNAM

        [GRequired]
        [GLength( 12 )]
        public GString ixp;
        [GLength( 4 )]
        public GString lic;
        [GLength( 12 )]
        public GString ixp_spis;
        /// <summary>
        /// priz_spis is a 16-bit integer like most numeric fields here, and the class attaches no
        /// range check to any of them.
        /// </summary>
        public GInt16 priz_spis;
        [GLength( 12 )]
        public GString ixp_spis_prir;
        [GLength( 12 )]
        public GString ixs_fun_akt;
        [GLength( 12 )]
        public GString ixs_su_akt;
        [GLength( 100 )]
        public GString nazev;
        public GString vlastnik;
        [GLength( 50 )]
        public GString akt_znacka;
       
        /// <summary>
        /// file_name has no GLength, so unlike the neighbouring strings it declares no length cap.
        /// </summary>
        public GString file_name;
        public GInt16 s_vyriz;
        public GInt16 s_uzav;
        public GInt16 stav_dist;
        public GInt16 stav_pis;
        public GInt16 typ_ag;
	    [GLength( 100 )]
        public GString typ_ag_txt;
        public GInt16 ktg_typ;
        [GLength( 12 )]
        public GString ixs_typ;
        public GString ixs_typ_txt;
        public GString nazev_typ;
        public GString souvisejici;
        public GInt16 s_prij;
        public GInt16 s_ssl;
        public GDateTime dat_zmena;
        public GDateTime dat_uzav;
        public GDateTime dat_vyriz_do;
       
        /// <summary>
        /// There are three separate due-date fields: dat_vyriz_do above, dat_vyriz_do_dok here and
        /// dat_vyriz_do_spis further down. Nothing in this class links them.
        /// </summary>
        public GDateTime dat_vyriz_do_dok;
        [GLength( 12 )]
        public GString zmenu_prov;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        [GLength( 100 )]
        public GString misto_vzniku ;
        public GInt16 s_sgn;
        public GDateTime dat_pod;
        [GLength( 5 )]
        public GString spis_pl;
        [GLength( 50 )]
        public GString spis_znak;
        [GLength( 12 )]
        public GString ixs_vsk;
        public GString vsk_nazev;
        public GString poznamka;
        [GLength( 2 )]
        public GString skar_znak;
        public GString nazev_su_cil;
        public GString nazev_su_do;
        public GString nazev_rf_cil;
        public GInt16 skar_lhuta;
        public GInt16 puvod;
        public GInt32 por_cislo;
        /// <summary>
        /// The bitmap and ico fields are GInt32, wider than the GInt16 fields above, so their
        /// values must not be narrowed when moved into 16-bit members.
        /// </summary>
        public GInt32 doctype_bitmap;
        public GInt32 el_bitmap;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
        public GInt32 technicke_vlastnosti_ico;
        public GInt32 stav_zpracovani_ico;
        public GInt32 nova_redi_bitmap;
        
        //=======================================================
        public GString m_err;
        /// <summary>
        /// From m_err onward, only zkratka, zkr_ag and sslstyp_nazev declare a length limit.
        /// </summary>
        public GInt16 m_vyber;
        public GString cj_spis;
        public GDateTime dat_vyriz;
        public GString ixs_esu;
        public GString obsah_text;
        public GString uzo;
        public GInt16 priz_cj;
        public GInt16 priz_view_ssl;
        public GInt16 priz_v_baliku;
        public GInt16 s_odes;
        public GInt16 s_orig;
        public GInt16 s_schval;
        public GInt16 typ_esu;
        public GInt16 typ_spis;
        public GDateTime dat_vyriz_do_spis;
        public GInt16 rok_skartace;

        [GLength( 5 )]
        public GString zkratka;
        public GInt16 rok;
        public GDecimal bm;
        public GDecimal bm_pos;
        public GString umisteni;
        public GInt16 st_utaj_id;
        //na ceste
        public GString Nazev__sslstyp;
        public GString Predano__uzlu;
        public GString Predano__osobe;
        public GString Predano__od__osoby;
        [GLength( 3 )]
        public GString zkr_ag;
        [GLength( 50 )]
        public GString sslstyp_nazev;

    }

}
