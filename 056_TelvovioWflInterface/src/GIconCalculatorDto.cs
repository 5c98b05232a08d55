/*
 * Carries the inputs of IGIconCalculatorDto as plain auto-properties with no logic, so every value
 * is exactly what the caller assigned. Most document states are enums, and a few codes are raw
 * GInt16 values. The identifiers are GString values and the deadlines are GDateTime values.
 */
using Telvovio.General;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The icon input of IGIconCalculatorDto as a plain DTO (the icon calculator fills it from the other variants).
    /// </summary>
    public class GIconCalculatorDto : IGIconCalculatorDto
    {
        public WflcpriEnum priz_spis { get; set; }
        public WflctysEnum typ_spis { get; set; }
        public GInt16 typ_ag { get; set; }
        public WflcfyzEnum s_fyz { get; set; }
        public WflceleEnum s_ele { get; set; }
        public GInt16 s_odes { get; set; }
        public WflcsprEnum s_prij { get; set; }
        public TypPuvoduDokumentuEnum puvod { get; set; }
        public WflcsgnEnum s_sgn { get; set; }
        public WflcstpEnum stav_pis { get; set; }
        public WflcpcjEnum priz_cj { get; set; }
        public GDateTime dat_vyriz_do { get; set; }
        public GDateTime dat_vyriz { get; set; }
        public GInt16 s_schval { get; set; }
        public GInt16 stav_dist { get; set; }
        public GString ixs_fun { get; set; }
        public GInt16 s_orig { get; set; }
        public GString ixp_spis_prir { get; set; }
        public GString ixp_spis { get; set; }
        public GString ixp_top { get; set; }
        public GString ixp_soucast { get; set; }
        /// <summary>
        /// From here down the properties use their own icon types (the ...Ico types) rather than
        /// enums or G wrapper values; nothing in this class sets or checks them.
        /// </summary>
        public TypEntityIco typ_entity_ico { get; set; }
        public VlastnictviDoruceniIco vlastnictvi_doruceni_ico { get; set; }
        public TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }
        public StavZpracovaniIco stav_zpracovani_ico { get; set; }
        public VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico { get; set; }
        public PoziceSpisIco pozice_spis_ico { get; set; }
        public TerminIco termin_ico { get; set; }
        /// <summary>
        /// The only array member, so several extra-information icons can be carried at once; it is
        /// null until assigned, and readers must handle both null and empty.
        /// </summary>
        public DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }
    }
}
