/*
 * Declares a data-transfer type implementing IGDto, with no methods or logic of its own. Its
 * public fields use G-prefixed wrapper types and carry attributes that name a table, give maximum
 * string lengths and mark required values.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    [GTable("Seznam")]
    public class GNahlizeniNaUlozeneDto : IGDto
    {
        /// <summary>
        /// ixp is one of only two fields marked GRequired; the other is por_cislo.
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixp;

        [GLength(100)]
        public GString nazev;
        [GLength(100)]
        public GString popis;

        [GLength(50)]
        public GString akt_znacka;

        public GInt16 priz_spis;

        [GLength(254)]
        public GString obsah_text;

        public GInt16 priz_neevid;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        public GInt16 typ_spis;
        public GInt16 zmena;

        [GLength(254)]
        public GString nazev_zmenu_prov;

        [GRequired]
        public GInt32 por_cislo;
        public GInt16 zmena_ext;

        [GLength(160)]
        public GString zmena_txt;

        public GInt16 zmena_ktg;

        [GLength(254)]
        public GString poznamka;

        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;

        public GInt16 typ_ag;

        public GInt16 z_int;

        [GLength(12)]
        public GString ixs_lpc;
        [GLength(12)]
        public GString ixx;
        /// <summary>
        /// These last three GInt32 fields, like the GInt16 and GDateTime fields, carry no
        /// attributes.
        /// </summary>
        public GInt32 doctype_bitmap;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
    }
}
