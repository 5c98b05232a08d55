using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Evz.Interface
{
    // The icon input of a document and of a contract: 019's lists hand their rows to 057 GWflCommon.AddIkona*, which take
    // a DataRow or an IGIconCalculator*Dto. The members are the wflspid columns of the same names, as in Wfl's GWflspidDto;
    // the lists select priz_spis, typ_ag, s_fyz, s_ele, s_sgn, stav_pis and ixs_fun_akt, the others stay empty. The three
    // icons the lists compute are public, so the rows carry them.

    public partial class EvzspidDto : IGIconCalculatorGTypDto
    {
        public TypEntityIco typ_entity_ico { get; set; }
        public TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }
        public StavZpracovaniIco stav_zpracovani_ico { get; set; }

        GInt16 IGIconCalculatorGTypDto.priz_spis { get => priz_spis; set => priz_spis = value; }
        GInt16 IGIconCalculatorGTypDto.typ_ag { get => typ_ag; set => typ_ag = value; }
        GInt16 IGIconCalculatorGTypDto.s_fyz { get => s_fyz; set => s_fyz = value; }
        GInt16 IGIconCalculatorGTypDto.s_ele { get => s_ele; set => s_ele = value; }
        GInt16 IGIconCalculatorGTypDto.s_sgn { get => s_sgn; set => s_sgn = value; }
        GInt16 IGIconCalculatorGTypDto.stav_pis { get => stav_pis; set => stav_pis = value; }
        GString IGIconCalculatorGTypDto.ixs_fun_akt { get => ixs_fun_akt; set => ixs_fun_akt = value; }
        GInt16 IGIconCalculatorGTypDto.typ_spis { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_odes { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_prij { get; set; }
        GInt16 IGIconCalculatorGTypDto.puvod { get; set; }
        GInt16 IGIconCalculatorGTypDto.priz_cj { get; set; }
        GDateTime IGIconCalculatorGTypDto.dat_vyriz_do { get; set; }
        GDateTime IGIconCalculatorGTypDto.dat_vyriz { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_schval { get; set; }
        GInt16 IGIconCalculatorGTypDto.stav_dist { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_orig { get; set; }
        GString IGIconCalculatorGTypDto.ixp_spis_prir { get; set; }
        GString IGIconCalculatorGTypDto.ixp_spis { get; set; }
        GString IGIconCalculatorGTypDto.ixp_top { get; set; }
        GString IGIconCalculatorGTypDto.ixp_soucast { get; set; }
        VlastnictviDoruceniIco IGIconCalculatorGTypDto.vlastnictvi_doruceni_ico { get; set; }
        VlastnictviRedistribuceIco IGIconCalculatorGTypDto.vlastnictvi_redistribuce_ico { get; set; }
        PoziceSpisIco IGIconCalculatorGTypDto.pozice_spis_ico { get; set; }
        TerminIco IGIconCalculatorGTypDto.termin_ico { get; set; }
        DoplnujiciInformaceIco[] IGIconCalculatorGTypDto.doplnujici_informace_ico { get; set; }
    }

    public partial class EvzspriDto : IGIconCalculatorGTypDto
    {
        public TypEntityIco typ_entity_ico { get; set; }
        public TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }
        public StavZpracovaniIco stav_zpracovani_ico { get; set; }

        GInt16 IGIconCalculatorGTypDto.priz_spis { get => priz_spis; set => priz_spis = value; }
        GInt16 IGIconCalculatorGTypDto.typ_ag { get => typ_ag; set => typ_ag = value; }
        GInt16 IGIconCalculatorGTypDto.s_fyz { get => s_fyz; set => s_fyz = value; }
        GInt16 IGIconCalculatorGTypDto.s_ele { get => s_ele; set => s_ele = value; }
        GInt16 IGIconCalculatorGTypDto.s_sgn { get => s_sgn; set => s_sgn = value; }
        GInt16 IGIconCalculatorGTypDto.stav_pis { get => stav_pis; set => stav_pis = value; }
        GString IGIconCalculatorGTypDto.ixs_fun_akt { get => ixs_fun_akt; set => ixs_fun_akt = value; }
        GInt16 IGIconCalculatorGTypDto.typ_spis { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_odes { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_prij { get; set; }
        GInt16 IGIconCalculatorGTypDto.puvod { get; set; }
        GInt16 IGIconCalculatorGTypDto.priz_cj { get; set; }
        GDateTime IGIconCalculatorGTypDto.dat_vyriz_do { get; set; }
        GDateTime IGIconCalculatorGTypDto.dat_vyriz { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_schval { get; set; }
        GInt16 IGIconCalculatorGTypDto.stav_dist { get; set; }
        GInt16 IGIconCalculatorGTypDto.s_orig { get; set; }
        GString IGIconCalculatorGTypDto.ixp_spis_prir { get; set; }
        GString IGIconCalculatorGTypDto.ixp_spis { get; set; }
        GString IGIconCalculatorGTypDto.ixp_top { get; set; }
        GString IGIconCalculatorGTypDto.ixp_soucast { get; set; }
        VlastnictviDoruceniIco IGIconCalculatorGTypDto.vlastnictvi_doruceni_ico { get; set; }
        VlastnictviRedistribuceIco IGIconCalculatorGTypDto.vlastnictvi_redistribuce_ico { get; set; }
        PoziceSpisIco IGIconCalculatorGTypDto.pozice_spis_ico { get; set; }
        TerminIco IGIconCalculatorGTypDto.termin_ico { get; set; }
        DoplnujiciInformaceIco[] IGIconCalculatorGTypDto.doplnujici_informace_ico { get; set; }
    }

    /// <summary>
    /// The priz_view marks that GPapCommon.ObsluzPrizView writes to a document (vas.evzspid.priz_view): 9 is the one the
    /// document lists pass (019 GEvzspidAllDokService, GEvzspriService, GVerejneZakazky).
    /// </summary>
    public enum KinPrizView : short
    {
        EVZ_EvidSeznDok = 9
    }

    /// <summary>
    /// The middle levels of the category type that GPapCommon.NastavNadTyp sets as NadTyp02 (101-120 for evz), named by
    /// their number.
    /// </summary>
    public enum KinKontrola02 : short
    {
        KONTR_00103_HP = 103
    }
}
