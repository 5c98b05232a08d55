/*
 * Exposes workflow actions on documents identified by an Ixp value: approve, unapprove, cancel a
 * storno for one or many documents, write corrections, set flags, and update two fragments. It
 * also fills a document dataset from a document's data, and wraps read, list, count and identifier
 * lookup in optional transactions. Each single-document action follows the same path: reject a
 * missing payload, validate the DTO, check a permission through GWflspidStaticService, and only
 * then pass the request fields to a GDetWflspid server created for that call. The explicit
 * interface members always ask for a new transaction. The public overloads default to running
 * inside the caller's existing server context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
//using Telvovio.General.AL; // namespace declared by no part
//using Telvovio.General.AL.Cast; // namespace declared by no part
//using Telvovio.General.AL.Core; // namespace declared by no part
//using Telvovio.General.AL.Hj; // namespace declared by no part
//using Telvovio.General.AL.Include; // namespace declared by no part
//using Telvovio.General.AL.Tran; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.AL; // namespace declared by no part
//using Telvovio.General.ApplicationServer.AL.ClassData; // namespace declared by no part
//using Telvovio.General.ApplicationServer.AL.ClassMain; // namespace declared by no part
//using Telvovio.General.ApplicationServer.AL.Tran; // namespace declared by no part
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Statement; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.GeneratedBy; // namespace declared by no part
using Telvovio.Wfl.Server;
//using Telvovio.Wfl.Server.GeneratedBy; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid, IGHledaniIdentifikatoru
    {
        /// <summary>
        /// Schválí dokument
        /// </summary>
        /// <param name="request">Request schválit dokument - schválit</param>
        /// <returns>Response schválit dokument - schválit</returns>
        public GServiceActionResponse<GDokumentSchvalitResponseDto> Trans_Schvalit(GServiceActionRequest<GDokumentSchvalitRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            // The null-conditional access means that a null request and a request with null Data
            // both end in the same GArgumentNullException.
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150374, 32150001, GThisAssembly.Assembly);

            // Validation runs before any field, such as Ixp, is read, so the permission check and
            // the server call only see a DTO that has passed GDtoValidator.
            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            // The throwExceptionNoPermission flag is passed through to the check. When the check
            // returns false, its message is turned into an error response and the approval is
            // never attempted.
            if (!GWflspidStaticService.TryPermissionLzeSchvalit(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentSchvalitResponseDto>(message);

            // A new GDetWflspid server is created for this call. Its return value becomes the
            // payload of the response DTO.
            return new GServiceActionResponse<GDokumentSchvalitResponseDto>(new GDokumentSchvalitResponseDto(this.CreateServer<GDetWflspid>().SchvalDokument(ixp, requestDto.Poznamka, requestDto.DatSchval, requestDto.IxsFunSchval, requestDto.DatZmena)));
        }

        /// <summary>
        /// Odschválí dokument
        /// </summary>
        /// <param name="request">Request převést dokument do stavu vyřizuje se</param>
        /// <returns>Response převést dokument do stavu vyřizuje se</returns>
        public GServiceActionResponse<GDokumentOdschvalitResponseDto> Trans_Odschvalit(GServiceActionRequest<GDokumentOdschvalitRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150375, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            // Unapproving uses its own permission check rather than the one used for approving, so
            // the two rights are decided separately.
            if (!GWflspidStaticService.TryPermissionLzeOdSchvalit(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentOdschvalitResponseDto>(message);

            // Only the Ixp and DatZmena reach the server for unapproving. No note or approval data
            // is passed.
            return new GServiceActionResponse<GDokumentOdschvalitResponseDto>(new GDokumentOdschvalitResponseDto(this.CreateServer<GDetWflspid>().OdschvalDokument(ixp, requestDto.DatZmena)));
        }

        /// <summary>
        /// Zrušit storno dokumentu
        /// </summary>
        /// <param name="request">Request zrušit storno dokumentu - zrušit storno</param>
        /// <returns>Response zrušit storno dokumentu - zrušit storno</returns>
        public GServiceActionResponse<GDokumentZrusitStornoResponseDto> Trans_ZrusitStorno(GServiceActionRequest<GDokumentZrusitStornoRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150377, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            // Cancelling a storno is gated by the same permission check that the bulk variant
            // applies to each document.
            if (!GWflspidStaticService.TryPermissionLzeOdStornovat(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentZrusitStornoResponseDto>(message);

            return new GServiceActionResponse<GDokumentZrusitStornoResponseDto>(new GDokumentZrusitStornoResponseDto(this.CreateServer<GDetWflspid>().ZruseniStornaDokumentu(ixp, requestDto.Duvod, requestDto.DatZmena)));
        }

        /// <summary>
        /// Zrušení storna hromadní
        /// </summary>
        /// <param name="request">Request hromadně zrušit storno dokumentu - zrušit storno</param>
        /// <returns>Response hromadně zrušit storno dokumentu - zrušit storno</returns>
        public GServiceActionResponse<GDokumentZrusitStornoHromadneResponseDto> Trans_ZrusitStornoHromadne(GServiceActionRequest<GDokumentZrusitStornoHromadneRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            // The bulk variant has no per-call Ixp. Permissions are checked for each item of
            // Dokumenty instead.
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150378, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            // groupResult collects the outcome for the whole batch. It first holds the permission
            // messages and later the results of the bulk operation.
            GGroupResult groupResult = new();

            foreach (GIxpDatZmena ixpDatZmena in requestDto.Dokumenty)
            {
                // A failed check adds that document's message and moves on. One document without
                // permission does not stop the others from being checked, unless the static check
                // throws when throwExceptionNoPermission is true.
                if (!GWflspidStaticService.TryPermissionLzeOdStornovat(ixpDatZmena.Ixp, this, out GGroupResultItem message, throwExceptionNoPermission))
                    groupResult.Add(message);
            }

            GDetWflspid detServer = this.CreateServer<GDetWflspid>();
            // The document list is filtered against the messages already in groupResult. The
            // filtered array, not the full Dokumenty list, is what the bulk operation receives.
            GIxpDatZmena[] requestXpsBezOpravneni = GWflspidStaticService.FilterIxpsInGroupResult(requestDto.Dokumenty, groupResult);

            // The bulk results are appended after the permission messages, so the response carries
            // both kinds of outcome in one GGroupResult.
            groupResult.AddRange(detServer.HromadneZruseniStornaDokumentu(requestDto.Duvod, requestXpsBezOpravneni));

            return new GServiceActionResponse<GDokumentZrusitStornoHromadneResponseDto>(new GDokumentZrusitStornoHromadneResponseDto(groupResult));
        }

        #region Commit metody

        /// <summary>
        /// Opravit dokument spg
        /// </summary>
        /// <param name="request">Request opravit dokument spg - zapsat opravu</param>
        /// <returns>Response opravit dokument spg - zapsat opravu</returns>
        public GServiceActionResponse<GDokumentOpravitResponseDto> Trans_Commit_Oprava(GServiceActionRequest<GDokumentOpravitRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150379, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            // All four commit methods in this region use the edit permission, so one right covers
            // corrections, flags, fragment order and the note.
            if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentOpravitResponseDto>(message);

            // Every correction field is passed positionally. Adding or reordering a parameter of
            // OpravaDokumentuSpg requires changing this call in the same order.
            return new GServiceActionResponse<GDokumentOpravitResponseDto>(new GDokumentOpravitResponseDto(this.CreateServer<GDetWflspid>().OpravaDokumentuSpg(ixp, requestDto.DatZmena, requestDto.AktZnacka, requestDto.Nazev, requestDto.IxsTyp, requestDto.SpisPl, requestDto.SpisZnak, requestDto.DatPrijPod, requestDto.StUtajId, requestDto.Umisteni, requestDto.PocListu, requestDto.PocPriloh, requestDto.PocStran, requestDto.PocKop, requestDto.PocListuPriloh)));
        }

        /// <summary>
        /// Nastavit priznaky SFyz a SEle
        /// </summary>
        /// <param name="request">Request nastavit priznaky s fyz a s ele</param>
        /// <returns>Response nastavit priznaky s fyz a s ele</returns>
        public GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto> Trans_Commit_NastavWflPriznakySFyzSEle(GServiceActionRequest<GDokumentNastavWflPriznakySFyzSEleRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150381, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentNastavWflPriznakySFyzSEleResponseDto>(message);

            return new GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto>(new GDokumentNastavWflPriznakySFyzSEleResponseDto(this.CreateServer<GDetWflspid>().NastavWflPriznakySFyzSEle(ixp, requestDto.SFyz, requestDto.SEle, requestDto.DatZmena)));
        }

        /// <summary>
        /// Změnit pořadí fragmentu WFLSPID
        /// </summary>
        /// <param name="request">Request uložit nové pořadí fragmentu WFLSPID</param>
        /// <returns>Response uložit nové pořadí fragmentu WFLSPID</returns>
        public GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto> Trans_Commit_UpdateVecWflspid(GServiceActionRequest<GDokumentUpdateVecWflspidRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150382, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentUpdateVecWflspidResponseDto>(message);

            // The server call returns nothing that is used here, so the response DTO is created
            // empty after the update finishes.
            this.CreateServer<GDetWflspid>().UpdateVecWflspid(ixp, requestDto.Vec, false);

            return new GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto>(new GDokumentUpdateVecWflspidResponseDto());
        }

        /// <summary>
        /// Uložit poznámku z fragmentu WFLDPZN
        /// </summary>
        /// <param name="request">Request uložit poznámku k dokumentu do fragmentovho atributu WFLDPZN</param>
        /// <returns>Response uložit poznámku k dokumentu do fragmentovho atributu WFLDPZN</returns>
        public GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto> Trans_Commit_UpdatePoznamkaWfldpzn(GServiceActionRequest<GDokumentUpdatePoznamkaWfldpznRequestDto> request, Boolean throwExceptionNoPermission = false)
        {
            var requestDto = request?.Data;
            if (requestDto is null)
                throw new GArgumentNullException(32150383, 32150001, GThisAssembly.Assembly);

            GDtoValidator.Validate(requestDto);

            GString ixp = requestDto.Ixp;

            if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out var message, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentUpdatePoznamkaWfldpznResponseDto>(message);

            // A null Poznamka is replaced by GString.Null, so the server always receives a GString
            // instance rather than a null reference.
            this.CreateServer<GDetWflspid>().UpdatePoznamkaWfldpzn(ixp, requestDto.IxsSu, requestDto.Poznamka ?? GString.Null, false);

            return new GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto>(new GDokumentUpdatePoznamkaWfldpznResponseDto());
        }

        /// <summary>
        /// This method has no null check on the request and no permission check of its own. It
        /// reads the document with the full read path, then delegates to NaplnEle. The caller only
        /// supplies an Ixp and the fill options.
        /// </summary>
        public GServiceActionResponse<GWflNaplnEleFromIxpResponsetDto> NaplnEleFromIxp(GServiceActionRequest<GWflNaplnEleFromIxpRequestDto> request) 
        {
            GWflNaplnEleFromIxpRequestDto requestDto = request.Data;

            // The list is built as a copy of the static fragment set, so the AddRange below does
            // not change GWflspidStaticService.NaplnEleFragmets itself.
            List<string> fragments = new(GWflspidStaticService.NaplnEleFragmets);
            fragments.AddRange(new string[]
            {
                "WFLSIXP",
                "WFLSPID",
                "CISLO_JEDNACI",
                "CisloJednaci.FRAGMENT_CISLO_JEDNACI_DATA",
                "DORUCENI",
                "Doruceni.WFLSPIO",
                "Doruceni.SUBSELECTS",
                "DATUM_VYRIZENI",
                "UROVEN_PRISTUPU"
            });

            // Read is called with the default newTransaction of false, so the document is read in
            // the current server context without its own commit or disconnect.
            GWflspidService service = this.CreateServer<GWflspidService>();
            GDokumentWflReadRequestDto readDto = new GDokumentWflReadRequestDto()
            {
                Ixp = requestDto.Ixp,
            };

            Telvovio.General.ApplicationInterface.GServiceReadRequest<GDokumentWflReadRequestDto> readRequest = new Telvovio.General.ApplicationInterface.GServiceReadRequest<GDokumentWflReadRequestDto>()
            {
                Data = readDto,
                Fragments = fragments.ToArray(),
            };

            // The Data of the read response is used directly and passed to NaplnEle as WflspidDto.
            GWflspidDto dokumentDto = service.Read(readRequest).Data;

            GWflNaplnEleFromIxpResponsetDto responseDto = new GWflNaplnEleFromIxpResponsetDto();

            GWflNaplnEleRequestDto serverRequest = new GWflNaplnEleRequestDto();
            serverRequest.WflspidDto = dokumentDto;
            serverRequest.Prefix = requestDto.Prefix;
            serverRequest.Ds = requestDto.Ds;
            serverRequest.Podrizene = requestDto.Podrizene;
            serverRequest.DuvodUcel = requestDto.DuvodUcel;
            // Current is taken from the server clock at this point, not supplied by the caller.
            serverRequest.Current = this.GetServerDateTime();

            // NaplnEle applies its defaults for Podrizene, DuvodUcel and Ds, so values left empty
            // in the original request are filled there.
            Telvovio.General.ApplicationInterface.GServiceActionResponse<GWflNaplnEleResponsetDto> serverResponse = this.NaplnEle(serverRequest);

            // Only the dataset is copied into the response. Nothing else from the fill result is
            // returned.
            responseDto.Ds = serverResponse.Data.Ds;

            return new GServiceActionResponse<GWflNaplnEleFromIxpResponsetDto>(responseDto);
        }
        public GServiceActionResponse<GWflNaplnEleResponsetDto> NaplnEle(GServiceActionRequest<GWflNaplnEleRequestDto> request)
        {
            GWflNaplnEleRequestDto requestDto = request.Data;
            // A missing or null-valued Podrizene defaults to true. For example, a request that
            // leaves it unset is filled as if the caller had passed true.
            if (requestDto.Podrizene == null || requestDto.Podrizene.IsNull)
            {
                requestDto.Podrizene = true;
            }
            // Both a null reference and an empty value end up as an empty string, so the static
            // method never receives a null DuvodUcel.
            if (requestDto.DuvodUcel == null || requestDto.DuvodUcel.IsNullOrEmpty)
            {
                requestDto.DuvodUcel = "";
            }
            // Without a dataset from the caller, a fresh GDocumentDataSet is created for the
            // static method to fill.
            if (requestDto.Ds == null)
            {
                requestDto.Ds = new Telvovio.Documents.GDocumentDataSet();
            }

            // Ds is passed by ref, so the static method may replace the dataset instance. The
            // response below reads requestDto.Ds after the call and therefore returns whichever
            // instance ends up there.
            GWflspidStaticService.NaplnEle(
                this,
                requestDto.WflspidDto,
                requestDto.Prefix,
                ref requestDto.Ds,
                requestDto.Current,
                requestDto.Podrizene,
                requestDto.DuvodUcel
            );

            GWflNaplnEleResponsetDto responseDto = new GWflNaplnEleResponsetDto()
            {
                Ds = requestDto.Ds
            };

            return new GServiceActionResponse<GWflNaplnEleResponsetDto>(responseDto);
        }

        #endregion

        #region Transakční obálky

        /// <summary>
        /// Calls through the IGWflspid interface always pass true. This gives each interface call
        /// its own context, commit or rollback, and disconnect.
        /// </summary>
        GServiceReadResponse<GWflspidDto> IGWflspid.Read(GServiceReadRequest<GDokumentWflReadRequestDto> request)
        {
            return Read(request, true);
        }

        /// <summary>
        /// In-process callers use the default of false, so the read joins whatever context and
        /// transaction are already active.
        /// </summary>
        public GServiceReadResponse<GWflspidDto> Read(GServiceReadRequest<GDokumentWflReadRequestDto> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_Read(request), newTransaction);
        }

        /// <summary>
        /// Same transaction handling as Read, but it delegates to the variant whose name says it
        /// skips the permission check.
        /// </summary>
        public GServiceReadResponse<GWflspidDto> ReadBezKontrolyOpravneni(GServiceReadRequest<GDokumentWflReadRequestDto> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_ReadBezKontrolyOpravneni(request), newTransaction);
        }

        /// <summary>
        /// List follows the same pattern as Read: the interface member forces a new transaction,
        /// and the public overload leaves the choice to the caller.
        /// </summary>
        GServiceListResponse<GWflspidDto> IGWflspid.List(GServiceListRequest<GWflspidFilter> request)
        {
            return List(request, true);
        }

        public GServiceListResponse<GWflspidDto> List(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_List(request), newTransaction);
        }

        GServiceListResponse<GWflspidDto> IGWflspid.ListBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request)
        {
            return ListBezKontrolyOpravneni(request, true);
        }

        public GServiceListResponse<GWflspidDto> ListBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_ListBezKontrolyOpravneni(request), newTransaction);
        }

        GServiceListResponse<GWflspidFulltextDto> IGWflspid.ListFulltext(GServiceListRequest<GWflspidFilter> request)
        {
            return ListFulltext(request, true);
        }

        /// <summary>
        /// The fulltext list returns GWflspidFulltextDto items but shares the GWflspidFilter
        /// request type and the transaction handling of List.
        /// </summary>
        public GServiceListResponse<GWflspidFulltextDto> ListFulltext(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_ListFulltext(request), newTransaction);
        }

        GServiceReadResponse<GCountDto> IGWflspid.Count(GServiceListRequest<GWflspidFilter> request)
        {
            return Count(request, true);
        }

        /// <summary>
        /// Count returns a GCountDto through the read-response type, using the same filter request
        /// as List.
        /// </summary>
        public GServiceReadResponse<GCountDto> Count(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_Count(request), newTransaction);
        }

        GServiceReadResponse<GCountDto> IGWflspid.CountBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request)
        {
            return CountBezKontrolyOpravneni(request, true);
        }

        public GServiceReadResponse<GCountDto> CountBezKontrolyOpravneni(GServiceListRequest<GWflspidFilter> request, bool newTransaction = false)
        {
            return RunInTransaction(() => Trans_Commit_CountBezKontrolyOpravneni(request), newTransaction);
        }

        /// <summary>
        /// Both interfaces that declare HledejIdentifikator are implemented explicitly and route to
        /// the same public method with newTransaction true.
        /// </summary>
        GServiceActionResponse<GHledejIdentifikatorResponseDto> IGWflspid.HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request)
        {
            return HledejIdentifikator(request, true);
        }

        GServiceActionResponse<GHledejIdentifikatorResponseDto> IGHledaniIdentifikatoru.HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request)
        {
            return HledejIdentifikator(request, true);
        }

        /// <summary>
        /// Unlike RunInTransaction, this wrapper never commits or rolls back. With newTransaction
        /// it only reinitialises the server context before the lookup and disconnects afterwards.
        /// </summary>
        public GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                return Trans_HledejIdentifikator(request);
            }
            catch (GException)
            {
                // GException instances are rethrown unchanged. Any other exception is converted by
                // GetUnexpectedException so callers see a single exception family.
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Shared wrapper for the read, list and count members. With newTransaction false, the
        /// action runs without reinit, commit, rollback or disconnect, but a non-GException failure
        /// is still converted through GetUnexpectedException.
        /// </summary>
        private TResponse RunInTransaction<TResponse>(Func<TResponse> action, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                TResponse response = action();

                // Commit runs only after the action returns normally. An exception from the action
                // skips it and goes to a catch block instead.
                if (newTransaction)
                    this.Commit();

                return response;
            }
            catch (GException)
            {
                // The rollback happens before the exception is rethrown, so a failed action leaves
                // no uncommitted changes in the new transaction.
                if (newTransaction)
                    this.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    this.Rollback();
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                // Disconnect sits in the finally block, so it runs after a commit, after a
                // rollback, and also when converting the exception fails.
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        #endregion
    }
}
