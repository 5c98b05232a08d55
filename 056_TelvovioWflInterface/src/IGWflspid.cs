/*
 * Declares the service contract for GWflspidDto records: read, list and count queries over
 * GWflspidFilter, reads for column, filter and default-value metadata, and a long set of action
 * methods. Each action takes a GServiceActionRequest of its own request DTO and returns a
 * GServiceActionResponse of the matching response DTO, so every operation has a dedicated pair of
 * types. Queries use GServiceReadRequest and GServiceListRequest wrappers instead. Most action
 * methods also take an optional throwExceptionNoPermission flag that defaults to false.
 * VratHistorickaCJ is the only member that returns a bare array instead of a response wrapper.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;

using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// The service name, the domain and the server type in ActivatedObject are plain strings. The
	/// compiler does not catch a renamed implementing class or a moved namespace, so these strings
	/// must be updated by hand.
	/// </summary>
	[GInternalService(Name = "Wflspid", Domain = "DRMS")]
	[ActivatedObject("Telvovio.Wfl.Server.GWflspidService")]
	public interface IGWflspid : IGAppLogic
	{
        /// <summary>
        /// Read takes GDokumentWflReadRequestDto rather than a type named after GWflspid.
        /// GetDefaultValues also returns GWflspidDto, so a change to that DTO affects both
        /// responses.
        /// </summary>
        GServiceReadResponse<GWflspidDto> Read(GServiceReadRequest<GDokumentWflReadRequestDto> request);

		/// <summary>
		/// List, ListBezKontrolyOpravneni, Count and CountBezKontrolyOpravneni all mark their
		/// request with GFilterDto naming GWflspidFilterDto. The four signatures differ only in
		/// name and return type, so one filter request built for List can be passed unchanged to
		/// the count methods.
		/// </summary>
		GServiceListResponse<GWflspidDto> List([GFilterDto(typeof(GWflspidFilterDto))]GServiceListRequest<GWflspidFilter> request);
		GServiceListResponse<GWflspidDto> ListBezKontrolyOpravneni([GFilterDto(typeof(GWflspidFilterDto))]GServiceListRequest<GWflspidFilter> request);
		/// <summary>
		/// ListFulltext takes the same list request but has no GFilterDto attribute, and it returns
		/// GWflspidFulltextDto rows instead of GWflspidDto.
		/// </summary>
		GServiceListResponse<GWflspidFulltextDto> ListFulltext(GServiceListRequest<GWflspidFilter> request);

        /// <summary>
        /// Count takes a list request but wraps its GCountDto in a read response, because it yields
        /// one value rather than a list of rows.
        /// </summary>
        GServiceReadResponse<GCountDto> Count([GFilterDto(typeof(GWflspidFilterDto))]GServiceListRequest<GWflspidFilter> request);
		GServiceReadResponse<GCountDto> CountBezKontrolyOpravneni([GFilterDto(typeof(GWflspidFilterDto))] GServiceListRequest<GWflspidFilter> request);

		/// <summary>
		/// These two lookups are action calls, not reads, and have no permission flag; each has its
		/// own request and response DTO pair.
		/// </summary>
		GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request);
		GServiceActionResponse<GHledejZakladniInformaceOIdentifikatoruResponseDto> HledejZakladniInformaceOIdentifikatoru(GServiceActionRequest<GHledejZakladniInformaceOIdentifikatoruRequestDto> request);
		/// <summary>
		/// This method and the next both take a GServiceListRequestWithData that pairs a
		/// GWflspidFilter with a GHledejDokumentyDleCislaJednacihoRequestDto payload, and both
		/// return GCisloJednaciADokumentyDto rows. HledejSpisyDleSpisoveZnacky therefore reuses a
		/// request DTO named after the other method.
		/// </summary>
		GServiceListResponse<GCisloJednaciADokumentyDto> HledejDokumentyDleCislaJednaciho(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request);
		GServiceListResponse<GCisloJednaciADokumentyDto> HledejSpisyDleSpisoveZnacky(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request);
		/// <summary>
		/// GetColumnParams and GetFilterParams are reads with dedicated request and response DTOs;
		/// PredplnitMail, between them, is an action without a permission flag.
		/// </summary>
		GServiceReadResponse<GWflspidGetColumnParamsResponseDto> GetColumnParams(GServiceReadRequest<GWflspidGetColumnParamsRequestDto> request);
		GServiceActionResponse<GWFLPredplnitMailResponseDto> PredplnitMail(GServiceActionRequest<GWFLPredplnitMailRequestDto> request);

		GServiceReadResponse<GWflspidGetFilterParamsResponseDto> GetFilterParams(GServiceReadRequest<GWflspidGetFilterParamsRequestDto> request);
        GServiceReadResponse<GWflspidDto> GetDefaultValues(GServiceReadRequest<GWflspidGetDefaultValuesRequestDto> request);

        /// <summary>
        /// VratHistorickaCJ takes a bare GString ixp and returns a GString array directly, so
        /// callers get no response envelope around the result, unlike every other member here.
        /// </summary>
        GString[] VratHistorickaCJ(GString ixp);
		/// <summary>
		/// The response DTOs of both NaplnEle calls end in Responset, not Response; search for that
		/// spelling when locating them.
		/// </summary>
		GServiceActionResponse<GWflNaplnEleFromIxpResponsetDto> NaplnEleFromIxp(GServiceActionRequest<GWflNaplnEleFromIxpRequestDto> request);
		GServiceActionResponse<GWflNaplnEleResponsetDto> NaplnEle(GServiceActionRequest<GWflNaplnEleRequestDto> request);

        /// <summary>
        /// The request and response DTOs of GetLzeEditovatSpousteciUdalostAPopis lack the G prefix
        /// that the other DTOs in this contract use.
        /// </summary>
        GServiceReadResponse<GetLzeEditovatSpousteciUdalostAPopisResponseDto> GetLzeEditovatSpousteciUdalostAPopis(GServiceReadRequest<GetLzeEditovatSpousteciUdalostAPopisRequestDto> request);
        GServiceReadResponse<GWflspidGetVlastnostiUzivatelskeSloupceResponseDto> GetVlastnostiUzivatelskeSloupce(GServiceReadRequest<GWflspidGetVlastnostiUzivatelskeSloupceRequestDto> request);

        /// <summary>
        /// SeznamPrehledRedistribuceDokumentu uses the same GServiceListRequest of GWflspidFilter
        /// as List but returns DokSpisListDto rows rather than GWflspidDto.
        /// </summary>
        GServiceListResponse<DokSpisListDto> SeznamPrehledRedistribuceDokumentu(GServiceListRequest<GWflspidFilter> request);

        /// <summary>
        /// SeznamDostupnychFormularuDokumentu and SeznamFormularuKDokumentu take a read request yet
        /// return a list response. The other list-returning methods take a GServiceListRequest form
        /// instead.
        /// </summary>
        GServiceListResponse<GSslvfrmDto> SeznamDostupnychFormularuDokumentu(GServiceReadRequest<GSeznamDostupnychFormularuDokumentuRequestDto> request);
        GServiceListResponse<GSslvfrpDto> SeznamFormularuKDokumentu(GServiceReadRequest<GSeznamFormularuKDokumentuRequestDto> request);
        /// <summary>
        /// From here to the end, every action has an optional throwExceptionNoPermission flag
        /// defaulting to false. C# fills in optional defaults at the call site from the declaration
        /// the caller compiles against. A call through this interface therefore gets false even if
        /// an implementing class declares another default, and changing the value here reaches
        /// callers only once they are rebuilt.
        /// </summary>
        GServiceActionResponse<GPridejFormulareKDokumentuResponseDto> PridejFormulareKDokumentu(GServiceActionRequest<GPridejFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GOdeberFormulareZDokumentuResponseDto> OdeberFormulareZDokumentu(GServiceActionRequest<GOdeberFormulareZDokumentuRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GNastavFormulareKDokumentuResponseDto> NastavFormulareKDokumentu(GServiceActionRequest<GNastavFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Predat, Prevzit, Pridelit and the other operations that also come in Hromadne variants
        /// give each variant its own request and response DTO, so changing one variant's DTO does
        /// not change the other's.
        /// </summary>
        GServiceActionResponse<GDokumentPredatResponseDto> Predat(GServiceActionRequest<GDokumentPredatRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPredatSslResponseDto> PredatSsl(GServiceActionRequest<GDokumentPredatSslRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPredatHromadneResponseDto> PredatHromadne(GServiceActionRequest<GDokumentPredatHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPrevzitResponseDto> Prevzit(GServiceActionRequest<GDokumentPrevzitRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPrevzitHromadneResponseDto> PrevzitHromadne(GServiceActionRequest<GDokumentPrevzitHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPrevzitHromadneWflResponseDto> PrevzitHromadneWfl(GServiceActionRequest<GDokumentPrevzitHromadneWflRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPrevzitVRedistribuciHromadneResponseDto> PrevzitVRedistribuciHromadne(GServiceActionRequest<GDokumentPrevzitVRedistribuciHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPredatHromadneWflResponseDto> PredatHromadneWfl(GServiceActionRequest<GDokumentPredatHromadneWflRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridelitResponseDto> Pridelit(GServiceActionRequest<GDokumentPridelitRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridelitHromadneResponseDto> PridelitHromadne(GServiceActionRequest<GDokumentPridelitHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridelitSchvalitHromadneResponseDto> PridelitSchvalitHromadne(GServiceActionRequest<GDokumentPridelitSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPredatSchvalitHromadneResponseDto> PredatSchvalitHromadne(GServiceActionRequest<GDokumentPredatSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentStopRedistribuceResponseDto> StopRedistribuce(GServiceActionRequest<GDokumentStopRedistribuceRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentStopRedistribuceHromadneResponseDto> StopRedistribuceHromadne(GServiceActionRequest<GDokumentStopRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentOdmitnutiRedistribuceResponseDto> OdmitnutiRedistribuce(GServiceActionRequest<GDokumentOdmitnutiRedistribuceRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentOdmitnutiRedistribuceHromadneResponseDto> OdmitnutiRedistribuceHromadne(GServiceActionRequest<GDokumentOdmitnutiRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalitHromadneResponseDto> SchvalitHromadne(GServiceActionRequest<GDokumentSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentZrusitSchvaleniHromadneResponseDto> ZrusitSchvaleniHromadne(GServiceActionRequest<GDokumentZrusitSchvaleniHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentStornovatHromadneResponseDto> StornovatHromadne(GServiceActionRequest<GDokumentStornovatHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridatZmenuDoHistorieResponseDto> PridatZmenuDoHistorie(GServiceActionRequest<GDokumentPridatZmenuDoHistorieRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridelitDoWflResponseDto> PridelitDoWfl(GServiceActionRequest<GDokumentPridelitDoWflRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridelitDoWflHromadneResponseDto> PridelitDoWflHromadne(GServiceActionRequest<GDokumentPridelitDoWflHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridelitDoWflPresTempHromadneResponseDto> PridelitDoWflPresTempHromadne(GServiceActionRequest<GDokumentPridelitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPrevzitDoWflPresTempHromadneResponseDto> PrevzitDoWflPresTempHromadne(GServiceActionRequest<GDokumentPrevzitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridatZadostOPodpisHromadneResponseDto> PridatZadostOPodpisHromadne(GServiceActionRequest<GDokumentPridatZadostOPodpisHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentZneplatnitZadostOPodpisResponseDto> ZneplatnitZadostOPodpis(GServiceActionRequest<GDokumentZneplatnitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentZmenitPriorituZadostiOPodpisResponseDto> ZmenitPriorituZadostiOPodpis(GServiceActionRequest<GDokumentZmenitPriorituZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentOdstranitZadostOPodpisResponseDto> OdstranitZadostOPodpis(GServiceActionRequest<GDokumentOdstranitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentOdstranitZadostOPodpisNepovinneResponseDto> OdstranitZadostOPodpisNepovinne(GServiceActionRequest<GDokumentOdstranitZadostOPodpisNepovinneRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto> SchvalovaciProcesOdstranitPozadavek(GServiceActionRequest<GDokumentSchvalovaciProcesOdstranitPozadavekRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentVlozZadostOPodpisResponseDto> VlozZadostOPodpis(GServiceActionRequest<GDokumentVlozZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentPridatZadostOPodpisResponseDto> PridatZadostOPodpis(GServiceActionRequest<GDokumentPridatZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto> SchvalovaciProcesVlozPredpisDoEpk(GServiceActionRequest<GDokumentSchvalovaciProcesVlozPredpisDoEpkRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentDatumPosunutyDlePracDniResponseDto> DatumPosunutyDlePracDni(GServiceActionRequest<GDokumentDatumPosunutyDlePracDniRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalovaciProcesPripravUkonResponseDto> SchvalovaciProcesPripravUkon(GServiceActionRequest<GDokumentSchvalovaciProcesPripravUkonRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalovaciProcesPripravPredpisResponseDto> SchvalovaciProcesPripravPredpis(GServiceActionRequest<GDokumentSchvalovaciProcesPripravPredpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalovaciProcesPredpisPredplnResponseDto> SchvalovaciProcesPredpisPredpln(GServiceActionRequest<GDokumentSchvalovaciProcesPredpisPredplnRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalovaciProcesEditaceUkonuResponseDto> SchvalovaciProcesEditaceUkonu(GServiceActionRequest<GDokumentSchvalovaciProcesEditaceUkonuRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentVyridZadostOPodpisResponseDto> VyridZadostOPodpis(GServiceActionRequest<GDokumentVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        /// <summary>
        /// Like Oprava below, VyridZadostOPodpisTest uses DTOs that are not named after the method;
        /// here they are the GDokumentTestUspesnostiVyrizeniZadostiOPodpis request and response
        /// types, so searching by method name will not find them.
        /// </summary>
        GServiceActionResponse<GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto> VyridZadostOPodpisTest(GServiceActionRequest<GDokumentTestUspesnostiVyrizeniZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto> SchvalitDokumentAVyridZadostOPodpis(GServiceActionRequest<GDokumentSchvalitDokumentAVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        GServiceActionResponse<GDokumentSchvalitResponseDto> Schvalit(GServiceActionRequest<GDokumentSchvalitRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentOdschvalitResponseDto> Odschvalit(GServiceActionRequest<GDokumentOdschvalitRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentZrusitStornoResponseDto> ZrusitStorno(GServiceActionRequest<GDokumentZrusitStornoRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentZrusitStornoHromadneResponseDto> ZrusitStornoHromadne(GServiceActionRequest<GDokumentZrusitStornoHromadneRequestDto> request, bool throwExceptionNoPermission = false);
        /// <summary>
        /// Oprava's DTOs are GDokumentOpravitRequestDto and GDokumentOpravitResponseDto, so they
        /// carry a different word form than the method name.
        /// </summary>
        GServiceActionResponse<GDokumentOpravitResponseDto> Oprava(GServiceActionRequest<GDokumentOpravitRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto> NastavWflPriznakySFyzSEle(GServiceActionRequest<GDokumentNastavWflPriznakySFyzSEleRequestDto> request, bool throwExceptionNoPermission = false);

        #region Update

        /// <summary>
        /// The Update region holds two actions whose names end in the codes Wflspid and Wfldpzn.
        /// Each has its own DTO pair and the same optional flag as the other actions.
        /// </summary>
        GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto> UpdateVecWflspid(GServiceActionRequest<GDokumentUpdateVecWflspidRequestDto> request, bool throwExceptionNoPermission = false);
        GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto> UpdatePoznamkaWfldpzn(GServiceActionRequest<GDokumentUpdatePoznamkaWfldpznRequestDto> request, bool throwExceptionNoPermission = false);

        #endregion Update
    }
}
