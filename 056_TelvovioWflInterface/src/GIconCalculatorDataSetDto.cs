/*
 * Three interfaces, each extending IGDto, declare the same read/write property set and differ
 * mainly in how coded fields are typed: Wflc... enums in the first, plain GInt16 values in the
 * GTyp variant, and fully qualified GWflc... enums in the NEW GUI variant. They share no base
 * beyond IGDto, so a property added to one has no counterpart in the other two unless it is added
 * there as well. Properties appear in the same order in all three. The first six carry no
 * GFragment attribute, and every later one is tagged with the fragment name wflIconCalculator.
 */
using Telvovio.General;
using Telvovio.Gin;
//using Telvovio.Xml; // namespace declared by no part


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Coded fields here use the Wflc... enums and TypPuvoduDokumentuEnum, while typ_ag, s_odes,
    /// s_schval, stav_dist and s_orig stay GInt16 and the ixp_/ixs_ fields stay GString.
    /// </summary>
    public interface IGIconCalculatorDto : IGDto
    {
        WflcpriEnum priz_spis { get; set; }
        WflctysEnum typ_spis { get; set; }
        GInt16 typ_ag { get; set; }
        WflcfyzEnum s_fyz { get; set; }
        WflceleEnum s_ele { get; set; }
        GInt16 s_odes { get; set; }
        /// <summary>
        /// The fragment name is a plain string repeated on each tagged property, and the compiler
        /// does not check it, so a misspelling on one property silently gives that property a
        /// different fragment name.
        /// </summary>
        [GFragment("wflIconCalculator")]
        WflcsprEnum s_prij { get; set; }
        [GFragment("wflIconCalculator")]
        TypPuvoduDokumentuEnum puvod { get; set; }
        [GFragment("wflIconCalculator")]
        WflcsgnEnum s_sgn { get; set; }
        [GFragment("wflIconCalculator")]
        WflcstpEnum stav_pis { get; set; }
        [GFragment("wflIconCalculator")]
        WflcpcjEnum priz_cj { get; set; }
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz_do { get; set; }
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_schval { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 stav_dist { get; set; }
        /// <summary>
        /// The property is named ixs_fun here, while both other variants use ixs_fun_akt, so any
        /// copy or match by property name will not pair these two members.
        /// </summary>
        [GFragment("wflIconCalculator")]
        GString ixs_fun { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_orig { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_spis_prir { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_spis { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_top { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_soucast { get; set; }
        /// <summary>
        /// Each property from here to termin_ico holds a single value of its own ...Ico type, and
        /// these types are identical in all three interfaces, so they can be assigned across
        /// variants directly.
        /// </summary>
        [GFragment("wflIconCalculator")]
        TypEntityIco typ_entity_ico { get; set; }
        [GFragment("wflIconCalculator")]
        VlastnictviDoruceniIco vlastnictvi_doruceni_ico { get; set; }
        [GFragment("wflIconCalculator")]
        TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }
        [GFragment("wflIconCalculator")]
        StavZpracovaniIco stav_zpracovani_ico { get; set; }
        [GFragment("wflIconCalculator")]
        VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico { get; set; }
        [GFragment("wflIconCalculator")]
        PoziceSpisIco pozice_spis_ico { get; set; }
        [GFragment("wflIconCalculator")]
        TerminIco termin_ico { get; set; }
        /// <summary>
        /// This is the only array property, and the interface sets no rule on its length or on
        /// null, so readers should allow for an empty or missing array.
        /// </summary>
        [GFragment("wflIconCalculator")]
        DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }
    }

    #region GW10 GTyp

    /// <summary>
    /// Members and order match IGIconCalculatorDto, but every field that is enum-typed there, puvod
    /// included, is a GInt16 here. Readers get the number and must convert it themselves to reach
    /// an enum member, while date, string and ...Ico properties keep their types.
    /// </summary>
    public interface IGIconCalculatorGTypDto : IGDto
    {
        GInt16 priz_spis { get; set; }
        GInt16 typ_spis { get; set; }
        GInt16 typ_ag { get; set; }
        GInt16 s_fyz { get; set; }
        GInt16 s_ele { get; set; }
        GInt16 s_odes { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_prij { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 puvod { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_sgn { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 stav_pis { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 priz_cj { get; set; }
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz_do { get; set; }
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_schval { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 stav_dist { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixs_fun_akt { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_orig { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_spis_prir { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_spis { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_top { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_soucast { get; set; }
        [GFragment("wflIconCalculator")]
        TypEntityIco typ_entity_ico { get; set; }
        [GFragment("wflIconCalculator")]
        VlastnictviDoruceniIco vlastnictvi_doruceni_ico { get; set; }
        [GFragment("wflIconCalculator")]
        TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }
        [GFragment("wflIconCalculator")]
        StavZpracovaniIco stav_zpracovani_ico { get; set; }
        [GFragment("wflIconCalculator")]
        VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico { get; set; }
        [GFragment("wflIconCalculator")]
        PoziceSpisIco pozice_spis_ico { get; set; }
        [GFragment("wflIconCalculator")]
        TerminIco termin_ico { get; set; }
        [GFragment("wflIconCalculator")]
        DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }
    }

    #endregion GW10

    #region NEW GUI
    /// <summary>
    /// Variant that uses the GWflc enums from Telvovio.Ginis.DbModel. It adds dat_vyriz_do_wflsdcj
    /// and types stav_dist as an enum instead of GInt16.
    /// </summary>
    public interface IGIconCalculatorNewEnumsDto : IGDto
    {
        /// <summary>
        /// Each enum here is a GWflc... type from Telvovio.Ginis.DbModel, distinct from the Wflc...
        /// enums of IGIconCalculatorDto, so C# requires an explicit conversion to move values
        /// between the two interfaces.
        /// </summary>
        Telvovio.Ginis.DbModel.GWflcpriEnum priz_spis { get; set; }
        Telvovio.Ginis.DbModel.GWflctysEnum typ_spis { get; set; }
        GInt16 typ_ag { get; set; }
        Telvovio.Ginis.DbModel.GWflcfyzEnum s_fyz { get; set; }
        Telvovio.Ginis.DbModel.GWflceleEnum s_ele { get; set; }
        GInt16 s_odes { get; set; }
        [GFragment("wflIconCalculator")]
        Telvovio.Ginis.DbModel.GWflcsprEnum s_prij { get; set; }
        /// <summary>
        /// puvod uses GWflcpuvEnum here instead of TypPuvoduDokumentuEnum.
        /// </summary>
        [GFragment("wflIconCalculator")]
        Telvovio.Ginis.DbModel.GWflcpuvEnum puvod { get; set; }
        [GFragment("wflIconCalculator")]
        Telvovio.Ginis.DbModel.GWflcsgnEnum s_sgn { get; set; }
        [GFragment("wflIconCalculator")]
        Telvovio.Ginis.DbModel.GWflcstpEnum stav_pis { get; set; }
        [GFragment("wflIconCalculator")]
        Telvovio.Ginis.DbModel.GWflcpcjEnum priz_cj { get; set; }
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz_do { get; set; }
        /// <summary>
        /// Neither of the other variants declares this property, so code that fills this interface
        /// from them has no source for it.
        /// </summary>
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz_do_wflsdcj { get; set; }
        [GFragment("wflIconCalculator")]
        GDateTime dat_vyriz { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_schval { get; set; }
        [GFragment("wflIconCalculator")]
        Telvovio.Ginis.DbModel.GWflcstaEnum stav_dist { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixs_fun_akt { get; set; }
        [GFragment("wflIconCalculator")]
        GInt16 s_orig { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_spis_prir { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_spis { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_top { get; set; }
        [GFragment("wflIconCalculator")]
        GString ixp_soucast { get; set; }
        [GFragment("wflIconCalculator")]
        TypEntityIco typ_entity_ico { get; set; }
        [GFragment("wflIconCalculator")]
        VlastnictviDoruceniIco vlastnictvi_doruceni_ico { get; set; }
        [GFragment("wflIconCalculator")]
        TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }
        [GFragment("wflIconCalculator")]
        StavZpracovaniIco stav_zpracovani_ico { get; set; }
        [GFragment("wflIconCalculator")]
        VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico { get; set; }
        [GFragment("wflIconCalculator")]
        PoziceSpisIco pozice_spis_ico { get; set; }
        [GFragment("wflIconCalculator")]
        TerminIco termin_ico { get; set; }
        [GFragment("wflIconCalculator")]
        DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }
    }

    #endregion NEW GUI

}
