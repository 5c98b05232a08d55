/*
 * Serves a table of recognizer entries and runs document recognition through one of three
 * recognizer services. Reads and lists go through Trans_Read and Trans_List, both built on the
 * column set from Select. Trans_Commit_Recognize picks a recognizer via GetRecognizer, runs it in
 * the caller's context and, on databases that pass the version test, stores the recognition state,
 * groups and items through three other services. Each public entry point wraps its Trans_ method
 * in RunOperation or RunCommittedOperation, which manage the server context and, for Recognize,
 * commit or roll back.
 */
using Azure.AI.FormRecognizer.Models;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.DataMessage;
using Telvovio.Support.ExtData;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.Linq;
using System.ServiceModel;


namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Explicit interface members always pass newTransaction true; the public overloads default to
    /// false so other services can call them inside a transaction they already own.
    /// </summary>
    public class GAiRecognizerService : GAppLogicService<GGinsaivDto, GGinsaivFilter>, IGAiRecognizer, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Serves both as the table name after the "vas." schema and as the default alias, so
        /// Select("") yields "vas.ginsaiv ginsaiv".
        /// </summary>
        private readonly string TABLE_NAME = "ginsaiv";

        /// <summary>
        /// Column names are prefixed with the alias, so a caller that joins this select under
        /// another alias gets matching column references.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias)) tableAlias = TABLE_NAME;

            return new GSelectBuilder<GGinsaivDto>()
                .Add(tableAlias + ".ixs_aiv")
                .Add(tableAlias + ".ico")
                .Add(tableAlias + ".aiv_poskyt")
                .Add(tableAlias + ".ixs_oap")
                .Add(tableAlias + ".aktivita")
                .Add(tableAlias + ".dat_zmena")
                .Add(tableAlias + ".zmenu_prov")
                .From("vas." + TABLE_NAME + " " + tableAlias);
        }

        /// <summary>
        /// With tableAlias "a" and ixs_aivCol "x.id", the link condition is "a.ixs_aiv = x.id".
        /// </summary>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_aivCol, string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias)) tableAlias = TABLE_NAME;

            link.SimpleLink(Select(tableAlias), tableAlias + ".ixs_aiv = " + ixs_aivCol);
        }

        public GServiceReadResponse<GGinsaivDto> Trans_Read(GServiceReadRequest<GAiRecognizerReadRequestDto> request)
        {
            var inData = request.Data;
            // A missing payload fails before validation or any query runs.
            if (inData == null) throw new GArgumentNullException(32125012);
            GDtoValidator.Validate(inData);

            string tableAlias = TABLE_NAME;

            // Filters on the single key from the request; the select and execution are shared with
            // Trans_List.
            return Select(tableAlias)
                .Where(VytvorWhere(tableAlias, new GFilter<GGinsaivFilter>(GGinsaivFilter.ixs_aiv, inData.IxsAiv)))
                .ExecuteRequest<GGinsaivDto>(this, request);
        }

        public GServiceListResponse<GGinsaivDto> Trans_List(GServiceListRequest<GGinsaivFilter> request)
        {
            // A null request or null filter array is treated as no filters, so the defaults below
            // still apply.
            var filters = request?.Filters ?? Array.Empty<GFilter<GGinsaivFilter>>();

            // Unless the caller filters on aktiv, only entries with the Aktivni state are listed.
            if (!filters.Any(i => i.FilterId == GGinsaivFilter.aktiv))
            {
                filters = filters.Add(new GFilter<GGinsaivFilter>(GGinsaivFilter.aktiv, GGincaktEnum.Aktivni));
            }

            string tableAlias = TABLE_NAME;

            var where = VytvorWhere(tableAlias, filters);

            // Unless the caller filters on ico, a group of alternative ico conditions is added:
            // null, "000000", "00000000", or the session's ico. With no session the last
            // alternative also compares to null.
            if (!filters.Any(i => i.FilterId == GGinsaivFilter.ico))
            {
                var icoCol = tableAlias + ".ico";

                where.AddOr(
                        new GWhere(icoCol, OperatorEnum.Equals, GString.Null),
                        new GWhere(icoCol, OperatorEnum.Equals, (GString)"000000"),
                        new GWhere(icoCol, OperatorEnum.Equals, (GString)"00000000"),
                        new GWhere(icoCol, OperatorEnum.Equals, ServerContext.GetSessionInfo()?.Ico ?? GString.Null)
                    );
            }

            return Select(tableAlias)
                .Where(where)
                .ExecuteRequest<GGinsaivDto>(this, request);
        }

        /// <summary>
        /// poskytovatel OCR (20) - Gin.Recognizers:FormRecognizer, poskytovatel QR (30) - Gin.Recognizers:QRCode
        /// </summary>
        public GServiceListResponse<GGinsaivDto> Trans_FindByPoskytovatel(GGincaivEnum aivPoskyt, string[] fragments) =>
            List(new GServiceListRequest<GGinsaivFilter>(
                new GFilter<GGinsaivFilter>(GGinsaivFilter.aiv_poskyt, aivPoskyt)) { Fragments = fragments },
                false);

        /// <summary>
        /// Runs inside Recognize, so with newTransaction true all writes below commit together or
        /// roll back on any exception.
        /// </summary>
        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Commit_Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request)
        {
            var inData = request?.Data;
            if (inData == null) throw new GArgumentNullException(32125010, "request");
            GDtoValidator.Validate(inData);

            var ixsUlo = inData.ixs_ulo;
            // On databases that fail this version test, the stored-request lookup and all writes
            // below are skipped.
            var isNewDb = ServerContext.TestMinDbVersion("524XXX002x32", "524XXX003x21");
            // True only when the flag is present, not null-valued and set; any other state keeps
            // cached results usable.
            var vynutitVytezeni = inData?.VynutitVytezeni != null && !inData.VynutitVytezeni.IsNull && inData.VynutitVytezeni.Value;

            GAIRecognizeRequestDto? existingRequest = null;
            var recognizeRequestService = CreateServer<GAIRecognizeRequestService>();

            if (isNewDb)
            {
                try
                {
                    // Fragments ask for the request together with its items and groups, so they
                    // can be returned directly or checked before deletion.
                    existingRequest = recognizeRequestService.Read(new GServiceReadRequest<GAIRecognizeRequestReadRequestDto>(
                        new GAIRecognizeRequestReadRequestDto(ixsUlo))
                        {
                            Fragments = new[] { "*", nameof(GAIRecognizeRequestDto.RecognizedItems) + ".*", nameof(GAIRecognizeRequestDto.RecognizedItemGroups) + ".*" }
                        },
                        false
                      )?.Data;

                    // An already completed recognition is answered from storage without calling
                    // any recognizer, unless re-recognition is forced.
                    if (!vynutitVytezeni && existingRequest != null && existingRequest.stav_vytez.Value == GGincsvyEnum.Enum.Vytezeno)
                    {
                        return new GServiceActionResponse<GAiRecognizerRecognizeResponseDto>(
                            GOperationResult.Success<GAiRecognizerRecognizeResponseDto>(
                                new GAiRecognizerRecognizeResponseDto(ixsUlo, 
                                    existingRequest.RecognizedItems,            
                                    existingRequest.RecognizedItemGroups)));
                    }
                }
                catch (GNoDataFoundException) { }
            }

            var documentType = GetDocumentType(ixsUlo);
            GServiceActionResponse<GAiRecognizerRecognizeResponseDto> response;
            // Each recognizer receives the original request and runs with newTransaction false, so
            // it shares this operation's context and transaction.
            switch (GetRecognizer(documentType))
            {
                case GGincaivEnum.Enum.NATHAN:
                    var ocr = CreateServer<GAiRecognizerNathanService>();
                    response = ocr.Recognize(request, false);
                    break;
                case GGincaivEnum.Enum.FormRecognizer:
                    var fr = CreateServer<GAiRecognizerFormRecognizerService>();
                    response = fr.Recognize(request, false);
                    break;
                case GGincaivEnum.Enum.QRCode:
                    var qr = CreateServer<GAiRecognizerQRCodeService>();
                    response = qr.Recognize(request, false);
                    break;
                // Any recognizer value other than these three cases, including an unset default
                // from GetRecognizer, ends the call with GNonFatalException.
                default: throw new GNonFatalException(32125009);
            }

            // Older databases get the recognizer's response without anything being recorded.
            if (!isNewDb)
                return response;

            // zaznamenani rozpoznavani do DB
            recognizeRequestService.Upsert(new GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto>(
                new GAIRecognizeRequestUpdateRequestDto(ixsUlo, GGincsvyEnum.Vytezeno))
                , false);

            var recognizedItemService = CreateServer<GAIRecognizedItemService>();
            // Old items are deleted only when the earlier read found some; a null existingRequest
            // means there is nothing to delete.
            if (existingRequest?.RecognizedItems?.Length > 0)
                recognizedItemService.Delete(new GServiceSaveRequest<GAIRecognizedItemDeleteRequestDto>(new(ixsUlo)));

            var groupService = CreateServer<GAIRecognizedItemGroupService>();
            if (existingRequest?.RecognizedItemGroups?.Length > 0)
                groupService.Delete(new GServiceSaveRequest<GAIRecognizedItemGroupDeleteRequestDto>(new(ixsUlo)));

            // Groups are stored only when this script is installed; without it the response still
            // carries them but they are not saved.
            if (ServerContext.TestGdzScriptInstalled("525GIN138"))
                foreach (var group in response.Data.RecognizedItemGroups)
                    groupService.Create(new (new(group)));

            // Caches script checks for this call, so each script name is queried from
            // ServerContext at most once however many items need it.
            var testGdzScriptInstalledTemp = new System.Collections.Generic.Dictionary<string, bool>();
            bool testGdzScriptInstalled(string scriptName)
            {
                if (!testGdzScriptInstalledTemp.ContainsKey(scriptName))
                    testGdzScriptInstalledTemp[scriptName] = ServerContext.TestGdzScriptInstalled(scriptName);

                return testGdzScriptInstalledTemp[scriptName];
            }

            foreach (var item in response.Data.RecognizedItems)
            {
                // Item types not listed here fall through and are always stored.
                switch (item.typ_vytez_pol.Value)
                {
                    case GGinctpoEnum.Enum.pojistenec_prijmeni:
                    case GGinctpoEnum.Enum.pojistenec_jmeno:
                    case GGinctpoEnum.Enum.pojistenec_vek:
                        // continue applies to the enclosing foreach, so the item is skipped
                        // without being stored.
                        if (!testGdzScriptInstalled("525GIN106")) continue;
                        break;
                    case GGinctpoEnum.Enum.pojistenec_rodCislo:
                    case GGinctpoEnum.Enum.pojistenec_datNarozeni:
                    case GGinctpoEnum.Enum.pojistenec_pohlavi:
                    case GGinctpoEnum.Enum.pojistenec_adresa:
                    case GGinctpoEnum.Enum.pojistenec_ulice:
                    case GGinctpoEnum.Enum.pojistenec_cisloPop:
                    case GGinctpoEnum.Enum.pojistenec_cisloOr:
                    case GGinctpoEnum.Enum.pojistenec_mesto:
                    case GGinctpoEnum.Enum.pojistenec_obecXXX:
                    case GGinctpoEnum.Enum.pojistenec_psc:
                        // Items of these types are stored only when this script is installed.
                        if (!testGdzScriptInstalled("525GIN134")) continue;
                        break;
                }

                recognizedItemService.Create(new (new(item)));
            }

            return response;
        }

        /// <summary>
        /// Returns LkPrijata for every ixs_ulo.
        /// </summary>
        private static GRecognizedDocumentType Trans_GetDocumentType(GString ixs_ulo)
            => GRecognizedDocumentType.LkPrijata;



        /// <summary>
        /// Vrací aivPoskyt doporučeného rozpoznávače pro daný typ dokumentu
        /// </summary>
        public GGincaivEnum.Enum GetRecognizer(GRecognizedDocumentType documentType)
        {
            // Takes the first entry whose value is present; null or null-valued entries are
            // skipped.
            var aivPoskyt = GetRecognisersForDocumentTypes(documentType)?
                .FirstOrDefault(i => i != null && !i.IsNull)?.Value;

            if (aivPoskyt != null)
                return aivPoskyt.Value;

            // With no listed entry, falls back to NATHAN if that service reports itself
            // configured.
            if (CreateServer<GAiRecognizerNathanService>().IsConfigured())
                return GGincaivEnum.Enum.NATHAN;

            // Returns the enum's default value when neither source gives a recognizer.
            return default;
        }

        public GGincaivEnum[] GetRecognisersForDocumentTypes(GRecognizedDocumentType documentType)
        {
            // An empty filter set goes through Trans_List, so only active entries matching the ico
            // rules there are returned, in the listing's order.
            var response = List(new GServiceListRequest<GGinsaivFilter>(), false);

            if (response == null) return null;

            // Entries that are null yield null elements, which GetRecognizer filters out.
            return response.Data?.Select(i => i?.aiv_poskyt)?.ToArray();
        }      

        public GServiceActionResponse<GAiRecognizerIsRecognizedResponseDto> Trans_IsRecognized(GServiceActionRequest<GAiRecognizerIsRecognizedRequestDto> request)
        {
            var inData = request?.Data;
            if (inData == null) throw new GArgumentNullException(32125037, "request");
            GDtoValidator.Validate(inData);


           // Stays null when no stored request exists, so callers see "not recognized" instead of
           // an exception.
           GGincsvyEnum? stav_vytez;
            try
            {
                // Only the base fragment is requested, since just the state is needed.
                stav_vytez = CreateServer<GAIRecognizeRequestService>().Read(new(
                    new GAIRecognizeRequestReadRequestDto(inData.ixs_ulo))
                    {
                        Fragments = new[] { "*" }
                    }, false)?.Data?.stav_vytez;
            }
            catch (GNoDataFoundException)
            {
                stav_vytez = null;
            }

            return new GServiceActionResponse<GAiRecognizerIsRecognizedResponseDto>(
                GOperationResult.Success<GAiRecognizerIsRecognizedResponseDto>(
                    new GAiRecognizerIsRecognizedResponseDto(stav_vytez)));

        }

        GServiceReadResponse<GGinsaivDto> IGAiRecognizer.Read(GServiceReadRequest<GAiRecognizerReadRequestDto> request) =>
            Read(request, true);

        public GServiceReadResponse<GGinsaivDto> Read(GServiceReadRequest<GAiRecognizerReadRequestDto> request, bool newTransaction = false) =>
            RunOperation(newTransaction, () => Trans_Read(request));

        GServiceListResponse<GGinsaivDto> IGAiRecognizer.List(GServiceListRequest<GGinsaivFilter> request) =>
            List(request, true);

        public GServiceListResponse<GGinsaivDto> List(GServiceListRequest<GGinsaivFilter> request, bool newTransaction = false) =>
            RunOperation(newTransaction, () => Trans_List(request));

        public GServiceListResponse<GGinsaivDto> FindByPoskytovatel(GGincaivEnum aivPoskyt, string[] fragments, bool newTransaction = false) =>
            RunOperation(newTransaction, () => Trans_FindByPoskytovatel(aivPoskyt, fragments));

        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGAiRecognizer.Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request) =>
            Recognize(request, true);

        public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request, bool newTransaction = false) =>
            RunCommittedOperation(newTransaction, () => Trans_Commit_Recognize(request));

        public GRecognizedDocumentType GetDocumentType(GString ixs_ulo, bool newTransaction = false) =>
            RunOperation(newTransaction, () => Trans_GetDocumentType(ixs_ulo));

        GServiceActionResponse<GAiRecognizerIsRecognizedResponseDto> IGAiRecognizer.IsRecognized(GServiceActionRequest<GAiRecognizerIsRecognizedRequestDto> request) =>
            IsRecognized(request, true);

        public GServiceActionResponse<GAiRecognizerIsRecognizedResponseDto> IsRecognized(GServiceActionRequest<GAiRecognizerIsRecognizedRequestDto> request, bool newTransaction = false) =>
            RunOperation(newTransaction, () => Trans_IsRecognized(request));

        /// <summary>
        /// GException instances propagate unchanged; any other exception is converted by
        /// GetUnexpectedException.
        /// </summary>
        private TResult RunOperation<TResult>(bool newTransaction, Func<TResult> operation)
        {
            try
            {
                // A fresh server context is set up only when this call owns the transaction.
                if (newTransaction) ReinitServerContext();

                return operation();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Disconnects in finally so the connection is released after success or failure,
                // but only when this call opened the context.
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Same wrapping as RunOperation, plus a commit after success and a rollback on any
        /// exception, both only when the call owns the transaction.
        /// </summary>
        private TResult RunCommittedOperation<TResult>(bool newTransaction, Func<TResult> operation)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                var result = operation();

                // Commits only after the whole operation returns, so a failure midway leaves none
                // of its writes.
                if (newTransaction) Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
