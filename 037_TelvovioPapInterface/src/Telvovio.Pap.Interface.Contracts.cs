/*
 * Declares the contracts of the Pap service layer, each tagged with an ActivatedObjectAttribute
 * whose string names a type in the Telvovio.Pap.Server namespace. Interfaces with list, read and
 * save operations also carry GInternalServiceAttribute; the GetData lookups and IGPapInit do not.
 * Most of those operations take a GServiceListRequest, GServiceReadRequest or GServiceSaveRequest
 * built on a filter or DTO type and return the matching response wrapper. The GetData lookups
 * instead accept any number of typed GFilter values and return a plain List of DTOs.
 * IGPapKonektorNen and IGPapNen take request or input objects directly, without the generic
 * wrappers.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// The implementing type is named only by the attribute string, so the compiler never checks
	/// that string, and renaming a server type leaves the string stale without a build error. Read
	/// and the three panel reads all take the same GDashBoardParamsDto request, so one parameter
	/// object can serve the whole dashboard or any single panel.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapDashBoardService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapDashBoard : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Returns the whole dashboard as one GPapDashboardDto inside a read response.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GPapDashboardDto> Read(Telvovio.General.ApplicationInterface.GServiceReadRequest<GDashBoardParamsDto> rq);
		/// <summary>
		/// Returns only the first panel's own DTO type, so one panel can be read without reading
		/// the whole dashboard.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GPapDashboardPanel1Dto> ReadPanel1(Telvovio.General.ApplicationInterface.GServiceReadRequest<GDashBoardParamsDto> rq);
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GPapDashboardPanel2Dto> ReadPanel2(Telvovio.General.ApplicationInterface.GServiceReadRequest<GDashBoardParamsDto> rq);
		/// <summary>
		/// Unlike the other panel reads, this one answers a read request with a list response, so
		/// the panel's content comes back as a collection of GPapHistDto rows rather than as one
		/// DTO.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GPapHistDto> ReadPanel3(Telvovio.General.ApplicationInterface.GServiceReadRequest<GDashBoardParamsDto> rq);
	}

	/// <summary>
	/// The attribute string names GPapXxxspolService, which does not follow the interface name, so
	/// the implementing type has to be found from this string.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapXxxspolService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapFinancovani : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Lists ProjectContractDto rows chosen by a PolicyFilter.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ProjectContractDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.PolicyFilter> rq);
		/// <summary>
		/// Upsert and Update share the same GPapAddUpdFinDto as request and response type, so their
		/// signatures alone do not tell them apart.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GPapAddUpdFinDto> Upsert(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GPapAddUpdFinDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GPapAddUpdFinDto> Update(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GPapAddUpdFinDto> rq);
	}

	/// <summary>
	/// Works on a report object the caller already holds, not on a request envelope.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapHromTiskService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapHromTisk : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The report is passed by ref, so the implementation may store a different IGReport in the
		/// caller's variable. The argument must be a definitely assigned variable, not a property
		/// or an expression.
		/// </summary>
		void FillReportParameters(Telvovio.Pap.Interface.GPapHromTiskDto parTisku, ref Telvovio.Report.Interface.IGReport rep);
	}

	/// <summary>
	/// Each of the four operations returns a GCommonReturnDto in a read response and receives an
	/// akce string.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapHromadneOperaceService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapHromadneOperace : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// KontrolaHO and ProvedeniHO take the same GPapStruDto request and akce, so a request
		/// built for one can be passed to the other; ProvedeniHO also takes paramPriEsu.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GCommonReturnDto> KontrolaHO(Telvovio.General.ApplicationInterface.GServiceReadRequest<GPapStruDto> rq, Telvovio.General.GString akce);

		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GCommonReturnDto> ProvedeniHO(Telvovio.General.ApplicationInterface.GServiceReadRequest<GPapStruDto> rq, Telvovio.General.GString akce, Telvovio.General.GString paramPriEsu);
		/// <summary>
		/// Takes a plain List of GString values instead of a request envelope. It shares akce and a
		/// GPapParamsPreevidDto with ProvedeniPrXxxxx, and only this method takes the extra
		/// uvolneni flag.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GCommonReturnDto> ProvedeniPreevid(System.Collections.Generic.List<GString> list, GString akce, Telvovio.Pap.Interface.GPapParamsPreevidDto parammetry, bool uvolneni);
		/// <summary>
		/// Same inputs as ProvedeniPreevid without the uvolneni flag.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GCommonReturnDto> ProvedeniPrXxxxx(System.Collections.Generic.List<GString> list, GString akce, GPapParamsPreevidDto parammetry);
	}

	/// <summary>
	/// Of all the interfaces here, only IGPapInit extends neither IGAppLogic nor IGAppLogicExternal
	/// and carries no GInternalServiceAttribute.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapInit")]
	public interface IGPapInit
	{
		/// <summary>
		/// Takes no arguments and returns nothing, so a caller gets no result value from it.
		/// </summary>
		void Init();
	}

	/// <summary>
	/// Only this contract extends IGAppLogicExternal, and its GInternalServiceAttribute sets Domain
	/// to VerZakazky. Each method takes one Request type and returns the Response type of the same
	/// stem, with no generic envelope.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapKonektorNenService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute(Domain = "VerZakazky")]
	public interface IGPapKonektorNen : Telvovio.General.ApplicationInterface.IGAppLogicExternal
	{
		/// <summary>
		/// Each operation has dedicated request and response types, so a field added for one
		/// operation does not change the signature of any other.
		/// </summary>
		Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniResponse ZiskejTokenProPrihlaseni(Telvovio.Pap.Interface.ZiskejTokenProPrihlaseniRequest request);
		Telvovio.Pap.Interface.ImportujProfilResponse ImportujProfil(Telvovio.Pap.Interface.ImportujProfilRequest request);
		Telvovio.Pap.Interface.ZiskejStavResponse ZiskejStav(Telvovio.Pap.Interface.ZiskejStavRequest request);
		Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniResponse ZiskejDruhyZadavacihoRizeni(Telvovio.Pap.Interface.ZiskejDruhyZadavacihoRizeniRequest request);
		Telvovio.Pap.Interface.ZiskejSeznamDodavateluResponse ZiskejSeznamDodavatelu(Telvovio.Pap.Interface.ZiskejSeznamDodavateluRequest request);
		Telvovio.Pap.Interface.DejZmenyVZResponse DejZmenyVZ(Telvovio.Pap.Interface.DejZmenyVZRequest request);
		Telvovio.Pap.Interface.ZiskejZPResponse ZiskejZP(Telvovio.Pap.Interface.ZiskejZPRequest request);
		Telvovio.Pap.Interface.ZiskejSeznamZPResponse ZiskejSeznamZP(Telvovio.Pap.Interface.ZiskejSeznamZPRequest request);
		Telvovio.Pap.Interface.ZiskejSeznamPodaniResponse ZiskejSeznamPodani(Telvovio.Pap.Interface.ZiskejSeznamPodaniRequest request);
		Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuResponse ZiskejOrganizacniStrukturu(Telvovio.Pap.Interface.ZiskejOrganizacniStrukturuRequest request);
		/// <summary>
		/// IGPapNen also declares a StahniDokument, but with GStahniDokumentInp and GZpOutDto, so
		/// these two methods cannot be swapped for one another.
		/// </summary>
		Telvovio.Pap.Interface.StahniDokumentResponse StahniDokument(Telvovio.Pap.Interface.StahniDokumentRequest request);
		Telvovio.Pap.Interface.ZmenitUtvarZPResponse ZmenitUtvarZP(Telvovio.Pap.Interface.ZmenitUtvarZPRequest request);
		/// <summary>
		/// ZiskejKomunikaciZP also appears on IGPapNen, which returns a GMzaKomunikaceDto there
		/// instead of a response type.
		/// </summary>
		Telvovio.Pap.Interface.ZiskejKomunikaciZPResponse ZiskejKomunikaciZP(Telvovio.Pap.Interface.ZiskejKomunikaciZPRequest request);
		Telvovio.Pap.Interface.OdesliKomunikaciResponse OdesliKomunikaci(Telvovio.Pap.Interface.OdesliKomunikaciRequest request);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapKontrolaFinancovaniService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapKontrolaFinancovani : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Lists GXxxakfiDto rows chosen by an AkfiFilter; the interface declares no save
		/// operation.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GXxxakfiDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.AkfiFilter> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMenuService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapMenu : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Takes a list request but returns a bare GVyberPripadDto rather than a list response, so
		/// the caller receives one object and no paging wrapper.
		/// </summary>
		Telvovio.Pap.Interface.GVyberPripadDto NactiId(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilVyhledatDokument> rq);
	}

	/// <summary>
	/// The GetData interfaces share one shape: a params array of GFilter over a filter type of
	/// their own, returning a plain List of DTOs. Here the attribute names OrderKindServer, which
	/// does not follow the interface name.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.OrderKindServer")]
	public interface IGPapMzacdru : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Because the parameter is params, GetData() with no arguments passes an empty array,
		/// while GetData(null) passes a null array.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzacdruDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacdru>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzacros")]
	public interface IGPapMzacros : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzacrosDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacros>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.RequestKindServer")]
	public interface IGPapMzacsou : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The row type TenderKindDto and the server name RequestKindServer do not follow the
		/// Mzacsou suffix, so both have to be read from this declaration.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.TenderKindDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacsou>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzacstc")]
	public interface IGPapMzacstc : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Returns PartStateDto rows, whose name does not follow the interface suffix.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.PartStateDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacstc>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.OrderStateServer")]
	public interface IGPapMzacstz : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The attribute names OrderStateServer, so the implementing type has to be found from this
		/// string.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzacstzDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacstz>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.SystemEzServer")]
	public interface IGPapMzacsys : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The attribute names SystemEzServer, so the implementing type has to be found from this
		/// string.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzacsysDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacsys>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzactpo")]
	public interface IGPapMzactpo : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzactpoDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzactpo>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzactra")]
	public interface IGPapMzactra : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzactraDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzactra>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzactyd")]
	public interface IGPapMzactyd : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzactydDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzactyd>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzactys")]
	public interface IGPapMzactys : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzactysDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzactys>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.PaymentTypeServer")]
	public interface IGPapMzactzp : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The attribute names PaymentTypeServer, so the implementing type has to be found from
		/// this string.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzactzpDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzactzp>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapMzacuve")]
	public interface IGPapMzacuve : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzacuveDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacuve>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.ManufactureReasonServer")]
	public interface IGPapMzaczdv : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The attribute names ManufactureReasonServer, so the implementing type has to be found
		/// from this string.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GMzaczdvDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzaczdv>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.UnitTypeServer")]
	public interface IGPapMzacztz : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Both the server name UnitTypeServer and the row type ProcurementTypeDto differ from the
		/// Mzacztz suffix.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.ProcurementTypeDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzacztz>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.PaymentMethodServer")]
	public interface IGPapMzaczzz : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The server name PaymentMethodServer and the row type ProcedureActionMethodDto differ
		/// from the Mzaczzz suffix.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.ProcedureActionMethodDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterMzaczzz>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapNavrhyService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapNavrhy : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// IGPapNavrhy and IGPapNavrhyProhl both filter with FilNavrhy but return different row
		/// types, ProjectStageDto here and GSmlsiabDto there.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ProjectStageDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilNavrhy> rq);
		/// <summary>
		/// Generuj is sent a GPapGenerujSmlDto and answers with a GCommonReturnDto, not with its
		/// input DTO.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GCommonReturnDto> Generuj(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GPapGenerujSmlDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapNavrhyProhlService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapNavrhyProhl : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GSmlsiabDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilNavrhy> rq);
		/// <summary>
		/// Delete takes its own GPapSmazatSmlDto rather than a GSmlsiabDto row from List.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GCommonReturnDto> Delete(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GPapSmazatSmlDto> rq);
	}

	/// <summary>
	/// Its GInternalServiceAttribute sets Domain to PapNen. Its methods take input objects directly
	/// and return output DTOs without the generic wrappers.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapNenService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute(Domain = "PapNen")]
	public interface IGPapNen : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// ZiskejSeznamDodavatelu also exists on IGPapKonektorNen, with different request and
		/// response types.
		/// </summary>
		Telvovio.Pap.Interface.GDodavateleOutDto ZiskejSeznamDodavatelu(Telvovio.Pap.Interface.GDodavateleInp inp);
		Telvovio.Pap.Interface.GOrgStruOutDto ZiskejOrgStru(Telvovio.Pap.Interface.GOrgStruInp inp);
		/// <summary>
		/// Besides the input, ZiskejSeznamZp takes an insert flag.
		/// </summary>
		Telvovio.Pap.Interface.GSeznamZpOutDto ZiskejSeznamZp(Telvovio.Pap.Interface.GSeznamZpInp inp, bool insert);
		/// <summary>
		/// ZiskejDavku and Zpracovat both return GMzaArchivOutDto, so their results are the same
		/// shape.
		/// </summary>
		Telvovio.Pap.Interface.GMzaArchivOutDto ZiskejDavku(Telvovio.Pap.Interface.GArchivInp inp);
		/// <summary>
		/// StahniDokumentyDavky, StahniDokument and ZiskejZp all return GZpOutDto.
		/// </summary>
		Telvovio.Pap.Interface.GZpOutDto StahniDokumentyDavky(Telvovio.Pap.Interface.GStahniDokumentyInp inp);
		Telvovio.Pap.Interface.GZpOutDto StahniDokument(Telvovio.Pap.Interface.GStahniDokumentInp inp);
		/// <summary>
		/// StahniDokumentKom shares the GStahniDokumentInp input of StahniDokument but returns a
		/// GMzaKomunikaceDto, the same type as ZiskejKomunikaciZP.
		/// </summary>
		Telvovio.Pap.Interface.GMzaKomunikaceDto StahniDokumentKom(Telvovio.Pap.Interface.GStahniDokumentInp inp);
		Telvovio.Pap.Interface.GZpOutDto ZiskejZp(Telvovio.Pap.Interface.GZpInp inp);
		/// <summary>
		/// Test takes no input and returns a GAibConnectorInfoDto from the Telvovio.Gin.Interface
		/// namespace.
		/// </summary>
		Telvovio.Gin.Interface.GAibConnectorInfoDto Test();
		Telvovio.Pap.Interface.GCommonReturnDto Smazat(Telvovio.Pap.Interface.GSmazatInp inp);
		Telvovio.Pap.Interface.GMzaArchivOutDto Zpracovat(Telvovio.Pap.Interface.GZpracovatInp inp);
		/// <summary>
		/// GetFile takes plain .NET strings, while most other members of this interface use the
		/// GString type.
		/// </summary>
		Telvovio.Pap.Interface.GMzatdonDto GetFile(string id, string typTabulky);
		Telvovio.Pap.Interface.GCommonReturnDto ExportNEN(Telvovio.Pap.Interface.GRzaspriDto data);
		/// <summary>
		/// ExportSoubNEN takes a List of GRzaseszDto together with two GString values, ixs_zak and
		/// vz_cislo_inen, instead of an input object.
		/// </summary>
		Telvovio.Pap.Interface.GCommonReturnDto ExportSoubNEN(System.Collections.Generic.List<GRzaseszDto> soubory, GString ixs_zak, GString vz_cislo_inen);
		Telvovio.Pap.Interface.GPodaniZpOutDto KontrolaUchaDod(Telvovio.Pap.Interface.GPodaniInp param);
		/// <summary>
		/// PrvotniImportZp takes a GInt32 pocet and a GInt16 rok rather than an input object.
		/// </summary>
		Telvovio.Pap.Interface.GCommonReturnDto PrvotniImportZp(GInt32 pocet, GInt16 rok);
		Telvovio.Pap.Interface.GDruhZadRizOutDto ZiskejDruhyZadavacihoRizeni(Telvovio.Pap.Interface.GDruhyZRInp inp);
		Telvovio.Pap.Interface.GMzaKomunikaceDto ZiskejKomunikaciZP(Telvovio.Pap.Interface.GKomunikaceZpInp inp);
		/// <summary>
		/// UkonyZp takes two GInt16 values, rok and mesic.
		/// </summary>
		Telvovio.Pap.Interface.GCommonReturnDto UkonyZp(GInt16 rok, GInt16 mesic);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapObecneService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapObecneService : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// NastavRezim takes no arguments and returns nothing.
		/// </summary>
		void NastavRezim();
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapPlanRozpocetService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPlanRozpocet : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Lists GRozpocetDto rows chosen by a FilPlanRozpocet.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GRozpocetDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilPlanRozpocet> rq);
		/// <summary>
		/// NactiParametryVyhledavani works from a single ixs_pri value rather than a request
		/// envelope.
		/// </summary>
		Telvovio.Pap.Interface.GParamRozpocetReturnDto NactiParametryVyhledavani(GString ixs_pri);
	}

	/// <summary>
	/// The attribute string names GXxxvprcService. List, Update and Create all use ProcessDto, with
	/// a VprcFilter for listing, and the interface declares no Delete.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GXxxvprcService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPolozkyPlanHl : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ProcessDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.VprcFilter> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.ProcessDto> Update(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.ProcessDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.ProcessDto> Create(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.ProcessDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GXxxarokService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPolozkyPlanPol : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Lists GXxxarokDto rows chosen by a FilXxxarok; the interface declares only this method.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GXxxarokDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilXxxarok> rq);
	}

	/// <summary>
	/// IGPapPolozkyPlanu and IGPapSmlouvyHl carry the same attribute string, GPapSmlspidService,
	/// and declare the same List signature.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapSmlspidService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPolozkyPlanu : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GSmlspidDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilSmlspid> rq);
	}

	/// <summary>
	/// IGPapPolozkyRozpisu, IGPapPolozkyRozpisuBr and IGPapPolozkyRozpisuMimo declare the same List
	/// signature and differ only in the server type named by their attribute strings.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRozpisService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPolozkyRozpisu : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ServiceBreakdownDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.ServiceDistributionFilter> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRozpisBrService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPolozkyRozpisuBr : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ServiceBreakdownDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.ServiceDistributionFilter> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRozpisMimoService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPolozkyRozpisuMimo : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ServiceBreakdownDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.ServiceDistributionFilter> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapPozadavkyService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPozadavky : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// List, Update, Insert and Delete all use ServiceDocumentDto, so a row from List has the
		/// type the three save operations accept.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ServiceDocumentDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilPozadavky> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.ServiceDocumentDto> Update(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.ServiceDocumentDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.ServiceDocumentDto> Insert(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.ServiceDocumentDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.ServiceDocumentDto> Delete(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.ServiceDocumentDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapPozadavkyNovyService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapPozadavkyNovy : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Returns the same ServiceDocumentDto rows as IGPapPozadavky but is filtered by
		/// FilPozadavkyNovy.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ServiceDocumentDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilPozadavkyNovy> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapProcesService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapProces : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GProcesDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilProces> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRozdxmaService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapRozpoctoveZapisy : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Lists GRozdxmaDto rows chosen by a DistributionFilter; the attribute names
		/// GPapRozdxmaService.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GRozdxmaDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.DistributionFilter> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRozsirenyPopisService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapRozsirenyPopis : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GXxxvpopTransDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilRozsirenyPopis> rq);
		/// <summary>
		/// Insert is sent a GXxxvpopTransDto but answers with a GCommonReturnDto, not the saved
		/// DTO.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GCommonReturnDto> Insert(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GXxxvpopTransDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRzacfzc")]
	public interface IGPapRzacfzc : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GRzacfzcDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterRzacfzc>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRzaclim")]
	public interface IGPapRzaclim : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GRzaclimDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterRzaclim>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRzacpru")]
	public interface IGPapRzacpru : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Returns ContractKindDto rows, whose name does not follow the interface suffix.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.ContractKindDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterRzacpru>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRzactza")]
	public interface IGPapRzactza : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Returns CashFlowKindDto rows, whose name does not follow the interface suffix.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.CashFlowKindDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterRzactza>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapRzasleg")]
	public interface IGPapRzasleg : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GRzaslegDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterRzasleg>[] filters);
	}

	/// <summary>
	/// The types connect: List yields ContractDetailDto rows, which are the request type for Read
	/// and Delete, and Read yields the GSmlUpdAddsblDto that Update and Insert accept.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapSablonyService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapSablony : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Pap.Interface.GSmlUpdAddsblDto> Read(Telvovio.General.ApplicationInterface.GServiceReadRequest<Telvovio.Pap.Interface.ContractDetailDto> rq);
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.ContractDetailDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilSablony> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GSmlUpdAddsblDto> Update(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GSmlUpdAddsblDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.GSmlUpdAddsblDto> Insert(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GSmlUpdAddsblDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<Telvovio.Pap.Interface.ContractDetailDto> Delete(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.ContractDetailDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapSchvaleniService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapSchvaleni : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Schvaleni takes a GPapCommonArrayDto and Kontrola a GPapSchvalParamConstDto; both answer
		/// with a GCommonReturnDto in a save response.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<GCommonReturnDto> Schvaleni(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GPapCommonArrayDto> rq);
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<GCommonReturnDto> Kontrola(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GPapSchvalParamConstDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapVybSmlckts")]
	public interface IGPapSmlckts : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GSmlcktsDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterSmlckts>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapSmlspidService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapSmlouvyHl : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GSmlspidDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilSmlspid> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapSmlspolService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapSmlouvyPol : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Lists GSmlspolPapDto rows chosen by a FilSmlspol.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Pap.Interface.GSmlspolPapDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.FilSmlspol> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapSmlssou")]
	public interface IGPapSmlssou : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GSmlssouDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterSmlssou>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapXxxaaatService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapStavFinancovani : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// List, SeznamList and Count take the same request type, but only SeznamList and Count
		/// mark it with GFilterDtoAttribute naming GPapFilterDto.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<ProjectRecordDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.ExtendedSearchFilter> rq);

		Telvovio.General.ApplicationInterface.GServiceListResponse<ProjectRecordDto> SeznamList([Telvovio.General.GFilterDtoAttribute(typeof(GPapFilterDto))] Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.ExtendedSearchFilter> rq);

		/// <summary>
		/// Count returns a bare GInt32 rather than a response wrapper.
		/// </summary>
		Telvovio.General.GInt32 Count([Telvovio.General.GFilterDtoAttribute(typeof(GPapFilterDto))] Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Pap.Interface.ExtendedSearchFilter> rq);

		/// <summary>
		/// NactiCastku and UpravCastku each take a single ixs_pri value; NactiCastku returns a
		/// GDecimal and UpravCastku a GCommonReturnDto.
		/// </summary>
		Telvovio.General.GDecimal NactiCastku(GString ixs_pri);
		/// <summary>
		/// Takes a value, a GInt16 flag, a GDecimal, a GInt16 stav and a vlastnik flag, and returns
		/// its result in a GCommonReturnDto.
		/// </summary>
		Telvovio.Pap.Interface.GCommonReturnDto VratIxsPriVyhodnotCastky(GString a_hodnota, GInt16 a_priznak, GDecimal a_c_sch, GInt16 stav, bool vlastnik);
		Telvovio.Pap.Interface.GCommonReturnDto UpravCastku(GString ixs_pri);
		/// <summary>
		/// Unlike the other members of this interface, UlozIdentifikaceVZ uses the save envelope,
		/// built on GIdentVZDto.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceSaveResponse<GCommonReturnDto> UlozIdentifikaceVZ(Telvovio.General.ApplicationInterface.GServiceSaveRequest<Telvovio.Pap.Interface.GIdentVZDto> rq);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.GPapTiskService")]
	[Telvovio.General.ApplicationInterface.GInternalServiceAttribute()]
	public interface IGPapTisk : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Both the row type GEkosdenDto and the filter FilterEkosden come from the
		/// Telvovio.Eko.Interface namespace rather than from Pap.
		/// </summary>
		Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Eko.Interface.GEkosdenDto> List(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Eko.Interface.FilterEkosden> rq);
	}
}
