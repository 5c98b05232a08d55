/*
 * Holds the search criteria for looking up packages. It is typed to the same ColHledaniBaliku
 * column type that IGBalik.List takes in its list request. Most properties carry the GFilter
 * attribute. oblastHledani, the boolean switches and the document, location and external-id
 * strings do not. Two text fields also declare a GLength limit.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;

namespace Telvovio.Spi.Interface
{
    public class GHledaniBalikuDto : IGFilterDto<ColHledaniBaliku>
    {
        [GFilter]
        public GString ixs_zup { get; set; }

        /// <summary>
        /// Unlike the criteria around it, this property has no GFilter attribute.
        /// </summary>
        public TypOblastHledani oblastHledani { get; set; }

        [GFilter]
        public GString ixs_ulm { get; set; }

        [GFilter]
        public GString ixs_spi_akt { get; set; }

        [GFilter]
        public GString ixs_su_od { get; set; }

        [GFilter]
        public GString ixs_fun_akt { get; set; }

        [GFilter]
        public GString ixs_fun_od { get; set; }

        [GFilter]
        public WflDateIntervalDto dat_prij_spi { get; set; }

        [GFilter]
        public GString ixs_zmp_od { get; set; }

        [GFilter]
        public WflDateIntervalDto dat_zmena { get; set; }

        [GFilter]
        public GInt16 skar_lhuta_spra { get; set; }

        [GFilter]
        public GInt16 rok_predani_spra { get; set; }

        [GFilter]
        public GInt16 stav_sul { get; set; }

        [GFilter]
        public GString spis_pl { get; set; }

        [GFilter]
        public GString spis_znak { get; set; }

        [GFilter]
        public GString skar_znak { get; set; }

        [GFilter]
        public GInt16 skar_lhuta { get; set; }

        [GFilter]
        public GInt16 priz_skn { get; set; }

        [GFilter]
        public GInt16 priz_vyp { get; set; }

        [GFilter]
        public GInt16 kod_tyz { get; set; }

        [GFilter]
        public GString nazev { get; set; }

        [GFilter]
        public GString popis { get; set; }

        [GFilter]
        public GString poznamka { get; set; }

        /// <summary>
        /// police and paprsek are the only properties here that add GLength(20, 0) to GFilter.
        /// </summary>
        [GFilter,
            GLength(20, 0)]
        public GString police { get; set; }

        [GFilter,
            GLength(20, 0)]
        public GString paprsek { get; set; }

        /// <summary>
        /// The initializer sets this to false, so an unset request carries an explicit false rather
        /// than an unassigned GBoolean. HledatIVeVnorenychULM, Vlastni and Zrusene below work the
        /// same way.
        /// </summary>
        public GBoolean CaseSensitive { get; set; } = false;

        public GString vecVlozenehoDokumentu { get; set; }

        public GString vecPodrobneVlozenehoDokumentu { get; set; }

        public GString ixb_aip { get; set; }

        public GString id_ext_spi { get; set; }

        /// <summary>
        /// rok_skartace is the one GFilter property in the run of unattributed members from
        /// vecVlozenehoDokumentu to mistnost_kod.
        /// </summary>
        [GFilter]
        public GInt16 rok_skartace { get; set; }

        public GBoolean HledatIVeVnorenychULM { get; set; } = false;

        public GBoolean Vlastni { get; set; } = false;

        public GBoolean Zrusene { get; set; } = false;

        public GString umisteni { get; set; }

        public GString budova_kod { get; set; }

        public GString segment_kod { get; set; }

        public GString mistnost_kod { get; set; }
    }
}
