/*
 * One list row that extends GListBaseDto with identifiers, a name, reference strings, many GInt16
 * code fields and the name fields vsk_nazev, dil_nazev and spis_nazev. Every member here is a
 * public field with no initializer, so each starts at its type's default. The GLength markers
 * declare lengths of 12, 50 and 100.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDokSpisListBaseDto : GListBaseDto
    {
        [GLength(12)]
        public GString ixp;

        [GLength(12)]
        public GString ixp_dil;

        public GInt16 priz_spis;

        public GInt16 typ_spis;

        public GString ixp_spis_prir;

        public GInt16 typ_ag;

        [GLength(100)]
        public GString nazev;

        [GLength(50)]
        public GString akt_znacka;

        [GLength(50)]
        public GString cj;

        public GInt16 s_prij;

        public GInt16 puvod;

        public GInt16 priz_cj;

        public GInt16 stav_pis;

        public GInt16 s_fyz;

        public GInt16 s_ele;

        [GLength(12)]
        public GString zmenu_prov;

        public GDateTime dat_zmena;

        public GString ixp_spis;

        public GString ixs_vsk;

        public GString ixp_top;

        public GString ixp_soucast;

        [GLength(12)]
        public GString ixp_tss;

        public GString stornoval_txt;

        public GString vsk_nazev;

        public GString dil_nazev;

        public GString spis_nazev;
    }
}
