/*
 * Handles signature requests on workflow documents and the approval-process steps tied to them.
 * Every method follows the same path: unwrap request.Data, reject a missing payload with
 * GArgumentNullException, validate it with GDtoValidator, optionally run a permission check from
 * GWflspidStaticService, then create a GDetWflspid server through CreateServer and forward the DTO
 * fields to one of its methods. If a permission check fails for a single document, the call ends
 * with an error response built from the check's result item. The bulk variant records each denial
 * instead and carries on with the remaining documents.
 */
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SqlBuilder; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Support.Database.Converters; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
	/**
	 * Service pro business objekt Telvovio.Wfl.Interface.IGWflspid.
	 */
	public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid, IGHledaniIdentifikatoru
	{

        /// <summary>
        /// Bulk variant of adding a signature request. Permission is checked per document and
        /// denials are collected rather than returned, so one denied document does not block the
        /// rest. The same request attributes apply to every permitted document: recipient,
        /// TypPozad, Aktivita, the electronic attachment data and KrgRsp.
        /// </summary>
        public GServiceActionResponse<GDokumentPridatZadostOPodpisHromadneResponseDto> Trans_PridatZadostOPodpisHromadne(GServiceActionRequest<GDokumentPridatZadostOPodpisHromadneRequestDto> request,
            bool throwExceptionNoPermission = false)
        {
            // The null-conditional makes a null request and a request with null Data end the same
            // way, in GArgumentNullException("data"), before any other work is done.
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            // Validation runs before the permission loop and before a server is created, so an
            // invalid DTO reaches neither of them.
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            // Collects one item per denied document. An empty group after the loop means every
            // document passed the check.
            var groupResult = new GGroupResult();
            // Every document is checked, even after a denial, because the loop never breaks early.
            foreach (var ix in data.Dokumenty)
            {
                GGroupResultItem error;
                // throwExceptionNoPermission is forwarded unchanged. The check decides whether a
                // denial surfaces as an exception or as the out error; this loop does not.
                if (!GWflspidStaticService.TryPermissionLzePridatZadostOPodpis(ix.Ixp, this, out error, throwExceptionNoPermission))
                {
                    groupResult.Add(error); //nepovolit
                }
            }

            #endregion

            var server = CreateServer<GDetWflspid>();
            // result is the same object as groupResult, not a copy, so the AddRange below appends
            // server results after the permission errors already collected. With three documents
            // where the second is denied, result first holds that denial and then whatever the
            // server returns for the other two.
            var result = groupResult;
            // The list handed to the server is derived from data.Dokumenty together with the
            // denials collected above, which is why the permission loop has to finish before this
            // line.
            var ixsPovolene = GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult);
            // Unlike the single-document add, this call passes no requesting function from
            // SessionInfo and no SPri, DatVyrizPlan, Priorita or Uzo.
            result.AddRange(server.HromadnePridejZadostOPodpis(
                data.IxsFunKomu,
                data.TypPozad,
                data.TypPozadTxt,
                data.Aktivita,
                data.IxbElp,
                data.SerCisloElp,
                data.TypElp,
                data.KrgRsp,
                ixsPovolene
            ));

            // A regular response is returned even when every document was denied, so callers must
            // inspect the wrapped group result to learn the outcome for each document.
            var response = new GDokumentPridatZadostOPodpisHromadneResponseDto(result);
            return new GServiceActionResponse<GDokumentPridatZadostOPodpisHromadneResponseDto>(response);
        }

		/**
         * Akce nad dokumentem. Tato akce zneplatní požadavek na podpis dokumentu.
         */
        public GServiceActionResponse<GDokumentZneplatnitZadostOPodpisResponseDto> Trans_ZneplatnitZadostOPodpis(GServiceActionRequest<GDokumentZneplatnitZadostOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            // No permission check runs in this action. The request to invalidate is identified by
            // the document Ixp and SerCislo, and both function ids are passed along with them.
            var server = CreateServer<GDetWflspid>();
            var ix = data.Ixp;
            server.ZneplatniZadostOPodpis(ix, data.SerCislo, data.IxsFunOd, data.IxsFunKomu);
            // The response carries no data, so returning normally is the only sign of success.
            var response = new GDokumentZneplatnitZadostOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentZneplatnitZadostOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce změní prioritu požadavku na podpis dokumentu.
         */
        public GServiceActionResponse<GDokumentZmenitPriorituZadostiOPodpisResponseDto> Trans_ZmenitPriorituZadostiOPodpis(GServiceActionRequest<GDokumentZmenitPriorituZadostiOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            // Uses the same addressing as invalidation (Ixp plus SerCislo and both function ids)
            // and passes the new Priorita unchanged.
            var server = CreateServer<GDetWflspid>();
            var ix = data.Ixp;
            server.ZmenPriorituZadostiOPodpis(ix, data.SerCislo, data.Priorita, data.IxsFunOd, data.IxsFunKomu);
            var response = new GDokumentZmenitPriorituZadostiOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentZmenitPriorituZadostiOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce odstraní požadavek na podpis dokumentu.
         */
        public GServiceActionResponse<GDokumentOdstranitZadostOPodpisResponseDto> Trans_OdstranitZadostOPodpis(GServiceActionRequest<GDokumentOdstranitZadostOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            // Removal is addressed by Ixp and SerCislo only. No function ids are passed and no
            // permission check runs here.
            var server = CreateServer<GDetWflspid>();
            var ix = data.Ixp;
            server.OdstranZadostOPodpis(ix, data.SerCislo);
            var response = new GDokumentOdstranitZadostOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentOdstranitZadostOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce odstraní nepovinné požadavky na podpis dokumentu.
         */
        public GServiceActionResponse<GDokumentOdstranitZadostOPodpisNepovinneResponseDto> Trans_OdstranitZadostOPodpisNepovinne(GServiceActionRequest<GDokumentOdstranitZadostOPodpisNepovinneRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            // Only the document id is passed, so OdstranZadostiOPodpisNepovinne alone decides
            // which requests it removes.
            var server = CreateServer<GDetWflspid>();
            var ix = data.Ixp;
            server.OdstranZadostiOPodpisNepovinne(ix);
            var response = new GDokumentOdstranitZadostOPodpisNepovinneResponseDto();
			return new GServiceActionResponse<GDokumentOdstranitZadostOPodpisNepovinneResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce odstraní schvalovací proces spojený s požadavkem na podpis dokumentu.
         */
        public GServiceActionResponse<GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto> Trans_SchvalovaciProcesOdstranitPozadavek(GServiceActionRequest<GDokumentSchvalovaciProcesOdstranitPozadavekRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            // The request is identified by Ixp and IxsSpd, and no permission check runs in this
            // method.
            var server = CreateServer<GDetWflspid>();
            var ix = data.Ixp;
            server.SchvalovaciProcesOdstranPozadavek(ix, data.IxsSpd);
            var response = new GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto();
			return new GServiceActionResponse<GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce vloží požadavek na podpis do JZD.
         */
        public GServiceActionResponse<GDokumentVlozZadostOPodpisResponseDto> Trans_VlozZadostOPodpis(GServiceActionRequest<GDokumentVlozZadostOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            // Insertion reuses the add-request permission check, so the same right gates both
            // actions.
            var ix = data.Ixp;
            GGroupResultItem error;
            // On denial the method returns an error response built from the check's item instead
            // of throwing, and no server is created.
            if (!GWflspidStaticService.TryPermissionLzePridatZadostOPodpis(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentVlozZadostOPodpisResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            server.VlozZadostOPodpis(ix, data.SerCislo);
            var response = new GDokumentVlozZadostOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentVlozZadostOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce vytvoří požadavek na podpis dokumentu.
         */
        public GServiceActionResponse<GDokumentPridatZadostOPodpisResponseDto> Trans_PridatZadostOPodpis(GServiceActionRequest<GDokumentPridatZadostOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp;
            GGroupResultItem error;
            if (!GWflspidStaticService.TryPermissionLzePridatZadostOPodpis(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPridatZadostOPodpisResponseDto>(error);

    #endregion

            // The requesting function always comes from the current session (SessionInfo.IxsFun)
            // and never from the DTO, so a caller cannot file a request under another function id.
            var server = CreateServer<GDetWflspid>();
            server.PridejZadostOPodpis(ix, 
                SessionInfo.IxsFun, 
                data.IxsFunKomu, 
                data.TypPozad,
                data.TypPozadTxt,
                data.Aktivita,
                data.IxbElp,
                data.SerCisloElp,
                data.TypElp,
                data.KrgRsp,
                data.SPri,
                data.DatVyrizPlan,
                data.Priorita,
                data.Uzo);
            var response = new GDokumentPridatZadostOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentPridatZadostOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce vloží do schvalovacího procesu edesku prosledovanou podepisovanou přílohu v rámci schvalovacího procesu.
         */
        public GServiceActionResponse<GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto> Trans_SchvalovaciProcesVlozPredpisDoEpk(GServiceActionRequest<GDokumentSchvalovaciProcesVlozPredpisDoEpkRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp;
            GGroupResultItem error;
            // This step is gated by the add-request permission, not by
            // TryPermissionLzeSchvalovaciProces, which the other approval-process steps below use.
            if (!GWflspidStaticService.TryPermissionLzePridatZadostOPodpis(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // IxsSpd is passed twice: first as given, then with a null reference replaced by
            // GString.Null. PravaSpis falls back to GInt16(1) when it is null or IsNull, so a
            // missing value becomes 1 while a supplied 3 stays 3. The last argument is always
            // false.
            server.SchvalovaciProcesVlozPredpisDoEpk2(ix, data.IxsSpd, data.IxsSpd ?? GString.Null, data.PravaSpis != null && !data.PravaSpis.IsNull ? data.PravaSpis : new GInt16(1), false);
            var response = new GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto();
			return new GServiceActionResponse<GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto>(response);
        }


		/**
         * Funkce nad dokumentem. Tato funkce vrátí časový údaj posunutý o zadanou pracovní dobu (počítáno v pracovních dnech).
         */
        public GServiceActionResponse<GDokumentDatumPosunutyDlePracDniResponseDto> Trans_DatumPosunutyDlePracDni(GServiceActionRequest<GDokumentDatumPosunutyDlePracDniRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            var server = CreateServer<GDetWflspid>();
            // This is a pure calculation with no permission check. The server's return value
            // becomes the response payload unchanged.
            var ret = server.VratDatumPosunutyDlePracDni(data.DatumOd, data.DniPrac);
            var response = new GDokumentDatumPosunutyDlePracDniResponseDto(ret);
			return new GServiceActionResponse<GDokumentDatumPosunutyDlePracDniResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce vytvoří schvalovací proces na základě zadaných parametrů.
         */
        public GServiceActionResponse<GDokumentSchvalovaciProcesPripravUkonResponseDto> Trans_SchvalovaciProcesPripravUkon(GServiceActionRequest<GDokumentSchvalovaciProcesPripravUkonRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp;
            GGroupResultItem error;
            // Preparing, drafting, pre-filling and editing approval-process steps all share
            // TryPermissionLzeSchvalovaciProces.
            if (!GWflspidStaticService.TryPermissionLzeSchvalovaciProces(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalovaciProcesPripravUkonResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // Two optional inputs get defaults. Uzo becomes an empty GString when it is null or
            // whitespace only, so "  " turns into "". PrizFikceVyrizen becomes GInt16(0) when it
            // is null or IsNull. Priorita is cast explicitly to short before the call.
            server.SchvalovaciProcesPripravUkon(ix, 
                data.IxsFunKomu, 
                data.TypPozad, 
                data.TypPozadTxt,
                data.Aktivita,
                data.IxsSpd,
                data.IxsSro, 
                data.SchPov,
                data.SchUroven,
                data.DatPlanVyriz,
                data.SPri,
                data.RadekSab,
                (short)data.Priorita, 
                data.DatPozad, 
                data.Uzo != null && !data.Uzo.IsNullOrWhiteSpace ? data.Uzo : new GString(""), 
                data.PrizFikceVyrizen != null && !data.PrizFikceVyrizen.IsNull ? data.PrizFikceVyrizen : new GInt16(0),
                data.AkceEpk,
                data.PrizKonv);
            var response = new GDokumentSchvalovaciProcesPripravUkonResponseDto();
			return new GServiceActionResponse<GDokumentSchvalovaciProcesPripravUkonResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce vytvoří návrh předepsané přílohy v rámci schvalovacího procesu a vrátí IX návrhu.
         */
        public GServiceActionResponse<GDokumentSchvalovaciProcesPripravPredpisResponseDto> Trans_SchvalovaciProcesPripravPredpis(GServiceActionRequest<GDokumentSchvalovaciProcesPripravPredpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp;
            GGroupResultItem error;
            if (!GWflspidStaticService.TryPermissionLzeSchvalovaciProces(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalovaciProcesPripravPredpisResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // The IX returned by the server goes straight into the response DTO.
            var ret = server.SchvalovaciProcesPripravPredpis(ix, data.IxsSsa, data.SOdesEpk, data.IxpPrim, data.IxbElp);
            var response = new GDokumentSchvalovaciProcesPripravPredpisResponseDto(ret);
			return new GServiceActionResponse<GDokumentSchvalovaciProcesPripravPredpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce umožní vytvořit soubor EDESK a poslat do EDESK v rámci schvalovacího procesu.
         */
        public GServiceActionResponse<GDokumentSchvalovaciProcesPredpisPredplnResponseDto> Trans_SchvalovaciProcesPredpisPredpln(GServiceActionRequest<GDokumentSchvalovaciProcesPredpisPredplnRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp;
            GGroupResultItem error;
            if (!GWflspidStaticService.TryPermissionLzeSchvalovaciProces(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalovaciProcesPredpisPredplnResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // Takes the same inputs as SchvalovaciProcesPripravPredpis except IxbElp, and again
            // the server's return value becomes the response payload.
            var ret = server.SchvalovaciProcesPredpisPredpln(ix, data.IxsSsa, data.SOdesEpk, data.IxpPrim);
            var response = new GDokumentSchvalovaciProcesPredpisPredplnResponseDto(ret);
			return new GServiceActionResponse<GDokumentSchvalovaciProcesPredpisPredplnResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Umožní editovat posílaný schvalovací proces.
         */
        public GServiceActionResponse<GDokumentSchvalovaciProcesEditaceUkonuResponseDto> Trans_SchvalovaciProcesEditaceUkonu(GServiceActionRequest<GDokumentSchvalovaciProcesEditaceUkonuRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp; 
            GGroupResultItem error;
            if (!GWflspidStaticService.TryPermissionLzeSchvalovaciProces(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalovaciProcesEditaceUkonuResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // Unlike SchvalovaciProcesPripravUkon, this step forwards Uzo as received with no
            // empty-string default, while PrizFikceVyrizen still falls back to GInt16(0). DnuPozad
            // is passed here in place of a request date.
            server.SchvalovaciProcesEditaceUkonu(ix, 
                data.SerCislo, 
                data.IxsFunKomu,
                data.TypPozadavku,
                data.TypPozadavkuText,
                data.SchPov,
                data.SchUroven,
                data.IxsSro,
                data.DatVyrizPlan,
                data.SPri,
                data.Priorita,
                data.Uzo,
                data.DnuPozad,
                data.PrizFikceVyrizen != null && !data.PrizFikceVyrizen.IsNull ? data.PrizFikceVyrizen : new GInt16(0), 
                data.AkceEpk,
                data.PrizKonv);
            var response = new GDokumentSchvalovaciProcesEditaceUkonuResponseDto();
			return new GServiceActionResponse<GDokumentSchvalovaciProcesEditaceUkonuResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce udělá finální vyřízení zadosti o podpis a kontroly na uživatele. 
         */
        public GServiceActionResponse<GDokumentVyridZadostOPodpisResponseDto> Trans_VyridZadostOPodpis(GServiceActionRequest<GDokumentVyridZadostOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp; 
            GGroupResultItem error;
            // Settlement, its test run and the combined approval all use
            // TryPermissionLzeVyriditZadostOPodpis rather than the add-request check.
            if (!GWflspidStaticService.TryPermissionLzeVyriditZadostOPodpis(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentVyridZadostOPodpisResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // The settling function comes from the DTO (IxsFunVyriz), not from the session as in
            // the add action.
            server.VyridZadostOPodpis(ix, 
                data.SerCislo, 
                data.IxsFunVyriz, 
                data.ZpusVyriz, 
                data.VyrizeniTxt, 
                data.DatVyriz,
                data.TypPozadPodV,
                data.IxbVyrizEpk);
            var response = new GDokumentVyridZadostOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentVyridZadostOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce otestuje uspesnost vyrizeni ZOP volanim PL funkci.
         */
        public GServiceActionResponse<GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto> Trans_VyridZadostOPodpisTest(GServiceActionRequest<GDokumentTestUspesnostiVyrizeniZadostiOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp; 
            GGroupResultItem error;
            if (!GWflspidStaticService.TryPermissionLzeVyriditZadostOPodpis(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // The test receives exactly the same eight arguments as VyridZadostOPodpis, so the
            // test and the real settlement work from identical input.
            server.TestUspesnostiVyrizeniZadostiOPodpis(ix, 
                data.SerCislo, 
                data.IxsFunVyriz, 
                data.ZpusVyriz, 
                data.VyrizeniTxt, 
                data.DatVyriz,
                data.TypPozadPodV,
                data.IxbVyrizEpk);
            var response = new GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto>(response);
        }


		/**
         * Akce nad dokumentem. Tato akce vyřeší kompletní schválení dokumentu a spojený požadavek na podpis. Předpokládá, že dokument je ve stavu Schválen k podpisu, jinak nic neprovádí.
         */
        public GServiceActionResponse<GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto> Trans_SchvalitDokumentAVyridZadostOPodpis(GServiceActionRequest<GDokumentSchvalitDokumentAVyridZadostOPodpisRequestDto> request,
                                                                                                        bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null) throw new GArgumentNullException("data");
            GDtoValidator.Validate(data);

            #region kontrola oprávnění

            var ix = data.Ixp; 
            GGroupResultItem error;
            if (!GWflspidStaticService.TryPermissionLzeVyriditZadostOPodpis(ix, this, out error, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto>(error);

    #endregion

            var server = CreateServer<GDetWflspid>();
            // Approval data (Poznamka, DatSchval, IxsFunSchval, DatZmena) and settlement data
            // (SerCislo, ZpusVyriz, VyrizeniTxt, IxbVyrizEpk) go to the server in a single call,
            // with approval arguments first.
            server.SchvalDokumentAVyridZadostOPodpis(ix,
                data.Poznamka,
                data.DatSchval,
                data.IxsFunSchval,
                data.DatZmena,
                data.SerCislo, 
                data.ZpusVyriz, 
                data.VyrizeniTxt, 
                data.IxbVyrizEpk);
            var response = new GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto();
			return new GServiceActionResponse<GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto>(response);
        }
	}
}
