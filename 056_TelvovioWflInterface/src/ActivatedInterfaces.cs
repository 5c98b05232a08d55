/*
 * Declares two contracts over the same operations on records identified by GString values such as
 * ixp_orig and ixp_zve. IGZverejneniSmluv exchanges typed DataSet tables and rows, and
 * IGZverejneniSmluvIsl wraps its inputs and outputs in GService request and response types that
 * carry DTOs. Each interface names its server type only through the string in its ActivatedObject
 * attribute, so the compiler will not catch a mismatch between that string and the type. Some
 * operations come in _start and _dokoncit pairs, where the start call's out values have the same
 * names and types as the finishing call's inputs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Reads return typed DataTables, and some writes take the same table type back:
    /// SeznamZverejneniSmluvPlan returns a ZverejneniSmluvPlanDataSet.SeznamDataTable, and both
    /// UlozZverejneniSmluvPlan and UlozZverejneniProtistranou accept that type.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GZverejneniSmluv")]
    public interface IGZverejneniSmluv : IGObject
    {
        GString NastavStavovyRadek(GString ixpOrig, GInt16 stav, GInt16 planZve);
        /// <summary>
        /// Because filters is a params array, a call that passes no filter arguments hands the
        /// method an empty array.
        /// </summary>
        ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable SeznamZverejneniSmluv(params GFilter<FilterSeznamZs>[] filters);
        /// <summary>
        /// This overload selects by a single ixpZve instead of by filters, and the caller supplies
        /// newTransaction, as it also does for PodaniDokumentuZs and Zalozeniwfldzve.
        /// </summary>
        ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable SeznamZverejneniSmluv(GString ixpZve, bool newTransaction);
        GString PodaniDokumentuZs(GString ixpZdroj, GString ixsTyp, GString ixp_nad, GString ixs_nad, bool newTransaction);
        void Zalozeniwfldzve(GString _ixsZve, GString _ixpZve, GString _ixsZpv, GInt16 _operace, GInt16 _typAg, bool newTransaction);
        ZverejneniSmluvPlanDataSet.SeznamDataTable SeznamZverejneniSmluvPlan(params GFilter<FilterSeznamPlan>[] filters);
        ZverejneniSmluvPlanDataSet.SeznamDataTable SeznamZverejneniProAutomatickouOpravu();
        void SetStavOpravaTXTvrstvy(GString a_ixs_zpv, GString a_ixp_orig, GInt16 a_s_oprava, GString a_oprava_txt);
        void UlozZverejneniProtistranou(ZverejneniSmluvPlanDataSet.SeznamDataTable table);
        void UlozZverejneniSmluvPlan(ZverejneniSmluvPlanDataSet.SeznamDataTable table);
        ZpusobZverejneniDataSet.SeznamDataTable SeznamZpusobZverejneni(GInt16 operace, GInt16 typ_ag, GString ixpOrig, GString ixsZpv);
        ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable SeznamZverejneniSmluvSchv(params GFilter<FilterSeznamZs>[] filters);
        GString[] UlozZadost(ZpusobZverejneniDataSet.SeznamRow rowZZ, ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow detail);
        /// <summary>
        /// Both tables come back through out parameters, one built from ixpOrig and one from
        /// ixp_zve. Their names pair with the CheckedDataRowsOrig and CheckedDataRowsVybrane
        /// sequences that UlozElPrilohy and SmazatElPrilohy take.
        /// </summary>
        void SeznamElPrilohy(GString ixpOrig, GString ixp_zve, bool pouzeNacist, out SeznamElPrilohDataSet.SeznamDataTable tableOrig, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane);
        SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable SeznamElPrilohIXPZVE(GString ixp_zve);
        void UpravStavZadosti(GString ixp_orig, GString ixp_zve, GInt16 stav_zadosti);
        System.Collections.Generic.Dictionary<GString, GString> UpravStavZadostiH(GString ixp_orig, System.Collections.Generic.List<GString> ixp_zve, GInt16 stav_zadosti);
        void SetOpravaTXTvrstvy(GString ixp_zve_puv, GString ixp_zve_new);
        void RefreshSchvaleni(ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow a_row);
        System.Collections.Generic.Dictionary<GString, GString> VlozDoEpkHr(GString ixp_orig, System.Collections.Generic.Dictionary<GString, GString> seznam, GInt16 stavZadosti);
        void UlozElPrilohy(System.Collections.Generic.IEnumerable<System.Data.DataRow> CheckedDataRowsOrig, ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow CurrentDataRowZs, GInt16 aOperace);
        void SmazatElPrilohy(System.Collections.Generic.IEnumerable<System.Data.DataRow> CheckedDataRowsVybrane, ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow CurrentDataRowZs);
        bool KontrolaAktualElObraz(ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_row);
        bool KontrolaZmenVLAPoElObrazu(ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_row);
        /// <summary>
        /// The result is a bool, and l_hlaska is passed by ref, so the method can read the caller's
        /// string and replace it.
        /// </summary>
        bool KontrolaTextoveVrstvyPDF(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable seznamPrilohPisemnostiTable, ref string l_hlaska);
        /// <summary>
        /// Zverejnit handles one ixp_zve and returns a GString. This method instead takes its
        /// ixp_zve values as a plain object, so their type is not checked at compile time, and it
        /// returns a GString-to-GString dictionary.
        /// </summary>
        System.Collections.Generic.Dictionary<GString, GString> ZverejnitHr(GString ixp_orig, object ixp_zve_listO);
        GString Zverejnit(GString ixp_orig, GString ixp_zve, GInt16 stavZadosti, GString IxbZve);
        GInt16 VratTypAgOrig(GString Ixp);
        void UpravZadostZve(GUdaStavZveDataSet.GUdaStavZveRow rowZmen);
        GString VratNazevOperace(GInt16 operace);
        ExportSouboruBezDataSet.SeznamDataTable SeznamExportBez(GString ixp_orig);
        UredniDeskaBezDataSet.SeznamDataTable SeznamUredniDeskaBez(GString ixp_orig);
        SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable SeznamSouboryUredniDeskaBez(GString ixsUlo, GInt32 poradi);
        /// <summary>
        /// Success comes back as a bool with a message in hlaska. The ixp_zve and ixs_zve set here
        /// match the inputs of Zahajit_dokoncit by name and type.
        /// </summary>
        bool Zahajit_start(GString ixp_orig, GInt16 typ_ag, GString ixs_zpv, out GString ixp_zve, out GString ixs_zve, out string hlaska);
        /// <summary>
        /// Beyond the Zahajit_start inputs, this also takes ixp_zve_nad and ixs_zve_nad, the same
        /// pair Pridat_prilohu takes. Zrusit_zverejneni takes ixp_zve_puv and ixs_zve_puv in that
        /// position instead.
        /// </summary>
        bool Opravit_start(GString ixp_orig, GInt16 typ_ag, GString ixs_zpv, GString ixp_zve_nad, GString ixs_zve_nad, out GString ixp_zve, out GString ixs_zve, out string hlaska);
        bool Zahajit_dokoncit(GString ixp_orig, GString ixs_zpv, GString ixp_zve, GString ixs_zve, out string hlaska);
        bool Opravit_dokoncit(GString ixp_orig, GString ixs_zpv, GString ixp_zve, GString ixs_zve, out string hlaska);
        bool Pridat_prilohu(GString ixp_orig, GInt16 typ_ag, GString ixs_zpv, GString ixp_zve_nad, GString ixs_zve_nad, GAttachmentDto[] prilohy, out GString ixp_zve, out GString ixs_zve, out string hlaska);
        bool Zrusit_zverejneni(GString ixp_orig, GInt16 typ_ag, GString ixs_zpv, GString ixp_zve_puv, GString ixs_zve_puv, out GString ixp_zve, out GString ixs_zve, out string hlaska);
        bool Generuj_Obraz(GString ixp_zve, GString ixp_orig, GString ixs_zve, GString aPreGeneruj);
        void SetVecOprava(GString ixp_zve);
        SeznamZverejnenychElSouboruDataSet.SeznamDataTable SeznamZveSouboru(GString ixpOrig, GString ixsZpv);
    }

    /// <summary>
    /// The GInternalService attribute registers this contract under the name Zverejneni.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GZverejneniSmluvService")]
    [GInternalService(Name = "Zverejneni")]
    public interface IGZverejneniSmluvIsl : IGAppLogic, IGObject
    {
        GServiceReadResponse<GZverejneniSmluvSeznamDto> DetailDokumentuZs(GServiceReadRequest<GZverejneniSmluvDetailReqDto> rq);
        GServiceListResponse<GZverejneniSmluvSeznamDto> SeznamZverejneniSmluv(GServiceListRequest<FilterSeznamZs> rq);
        GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> SeznamElPriloh(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq);
        /// <summary>
        /// Takes its four values directly, as IGZverejneniSmluv.SeznamZpusobZverejneni does, rather
        /// than through a GServiceListRequest.
        /// </summary>
        GServiceListResponse<GZpusobZverejneniDto> SeznamZpusobZverejneni(GInt16 operace, GInt16 typ_ag, GString ixp_orig, GString ixs_zpv);
        GServiceListResponse<GZverejneniSmluvPlanDto> SeznamZverejneniSmluvPlan(GServiceListRequest<FilterSeznamPlan> rq);
        GServiceListResponse<GUredniDeskaBezDto> SeznamUredniDeskaBez(GString ixp_orig);
        GServiceListResponse<GExportSouboruBezDto> SeznamExportBez(GString ixp_orig);
        GServiceListResponse<GSeznamZverejnenychElSouboruDto> SeznamZveSouboru(GString ixp_orig, GString ixs_zpv);
        GServiceListResponse<GSeznamPrilohPisemnostiDto> SeznamSouboryUredniDeskaBez(GString ixs_ulo, GInt32 por_cislo);
        void UlozZadost(GServiceSaveRequest<GZverejneniSmluvSaveReqDto> rq);
        void UpravStavZadosti(GServiceSaveRequest<GZverejneniSmluvUpravStavZadostiReqDto> rq);
        /// <summary>
        /// Schvalit, VlozitDoEPK and Zverejnit each take an ixp_zve plus a GBoolean stopOnQuestions
        /// and return a GString. ZrusitSchvalit and StahnoutZEPK take only the ixp_zve and return
        /// nothing.
        /// </summary>
        GString Schvalit(GString ixp_zve, GBoolean stopOnQuestions);
        void ZrusitSchvalit(GString ixp_zve);
        GString VlozitDoEPK(GString ixp_zve, GBoolean stopOnQuestions);
        void StahnoutZEPK(GString ixp_zve);
        GString Zverejnit(GString ixp_zve, GBoolean stopOnQuestions);
        void Stornovat(GString ixp_zve, GString duvod, GDateTime dat_zmena);
        void UlozElPrilohy(GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq);
        void SmazatElPrilohy(GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq);
        void UlozZverejneniSmluvPlan(GServiceSaveRequest<GZverejneniSmluvPlanSaveReqDto> rq);
        void UlozZverejneniSmluvProtistranou(GServiceSaveRequest<GZverejneniSmluvZverejnenoProtistranouSaveReqDto> rq);
        /// <summary>
        /// Podat, OdebratPrilohu, Opravit, StornovatZverejneni and Stahnout all take
        /// GZverejneniSmluvCreateReqDto and return the row DTO that SeznamZverejneniSmluv lists.
        /// </summary>
        GZverejneniSmluvSeznamDto Podat(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq);
        void Podat_dokoncit(GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq);
        GZverejneniSmluvSeznamDto PridatPrilohu(GServiceSaveRequest<GZverejneniSmluvPridatPrilohuSaveReqDto> rq);
        GZverejneniSmluvSeznamDto OdebratPrilohu(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq);
        GZverejneniSmluvSeznamDto Opravit(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq);
        void Opravit_dokoncit(GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq);
        GZverejneniSmluvSeznamDto StornovatZverejneni(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq);
        GZverejneniSmluvSeznamDto Stahnout(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq);
    }
}
