/*
 * A data-transfer type tied by the GTable attribute to the name SeznamPredaneMimoUzel,
 * implementing IGDto and holding only public fields of G-prefixed wrapper types. It has no logic
 * of its own, so code that fills or reads it works directly on these fields.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The table name is a literal string, so renaming the class leaves it unchanged.
    /// </summary>
    [GTable("SeznamPredaneMimoUzel")]
    public class SeznamPredaneMimoUzelDto : IGDto
    {
        public GString ixp;
        public GDateTime dat_zmena;
        public GString akt_znacka;
        public GString nazev;
        public GString misto_vzniku;
        public GString ixs_esu;
        public GInt16 typ_esu;
        public GString ixs_esu_spis;
        public GString ucel_dist_txt;
        public GInt16 typ_esu_spis;
        public GInt16 ucel_dist;
        public GInt16 stav_dist;
        public GInt16 stav_pis;
        public GInt16 priz_spis;
        public GInt16 typ_spis;
        public GInt16 s_ele;
        public GInt16 s_sgn;
        public GInt16 s_fyz;
        public GInt16 s_prij;
        public GInt16 s_schval;
        public GInt16 puvod;
        public GInt16 typ_ag;
        public GString nazev_su;
        public GString nazev_rf;
        public GString ixs_fun;
        public GString ixs_typ_txt;
        /// <summary>
        /// These six fields use GInt32 rather than the GInt16 of the fields above.
        /// </summary>
        public GInt32 doctype_bitmap;
        public GInt32 el_bitmap;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
        public GInt32 technicke_vlastnosti_ico;
        public GInt32 stav_zpracovani_ico;
        public GString vlastnik;
        public GString Predano__uzlu;
        public GString Predano__osobe;
        public GString Nazev__sslstyp;
        public GString m_err;
        public GInt16 m_vyber;
        /// <summary>
        /// The empty constructor lets the type be created without arguments and assigns no fields.
        /// </summary>
        public SeznamPredaneMimoUzelDto()
        {
        }
    }
}
