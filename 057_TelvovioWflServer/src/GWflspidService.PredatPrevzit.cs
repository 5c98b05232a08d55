/*
 * Runs document workflow transactions that hand a document over, take it over or assign it, either
 * for one document or for a list. Every method reads the request's Data and throws
 * GArgumentNullException when it is missing, then validates it with GDtoValidator and checks
 * permission through GWflspidStaticService. Only after that does it create a GDetWflspid server
 * with CreateServer and call the matching operation. Single-document methods stop with an error
 * response built from the failed permission result. List methods collect each refused document
 * into a GGroupResult and append the server's results to that same GGroupResult. Handover methods
 * use the session's IxsSu and IxsFun as the sending side, and takeover methods use them as the
 * receiving side.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Implementace transakcni vrstvy pro logiku WFL
    /// </summary>
    public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid
    {
        #region ITransakceWflspid Members

        /// <summary>
        /// Hands one document over from the session's IxsSu and IxsFun to the target in the request
        /// (IxsSuDo, IxsFunDo, IxsRefDo) through PredaniSPodporouPredavacihoProtokolu. The
        /// throwExceptionNoPermission flag is only forwarded to the permission check. When that
        /// check returns false, this method returns an error response rather than throwing.
        /// </summary>
        public GServiceActionResponse<GDokumentPredatResponseDto> Trans_Predat(GServiceActionRequest<GDokumentPredatRequestDto> request, bool throwExceptionNoPermission = false)
        {
            // The null-conditional covers both a null request and a request without Data, and
            // either case throws instead of producing an error response. Each method in this class
            // passes its own first code together with the shared second code 32150001.
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150321, 32150001, GThisAssembly.Assembly);
            // Validation runs before any field such as Ixp is read, so the permission check and
            // the server call only see data that passed GDtoValidator.
            GDtoValidator.Validate(data);

            var ixpDatZmena = data.Ixp;

            // The permission check comes before CreateServer. When it fails, no server is created
            // and no handover is attempted, and the out result becomes the content of the error
            // response.
            if (!GWflspidStaticService.TryPermissionLzePredat(ixpDatZmena, this, out GGroupResultItem result, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPredatResponseDto>(result);

            // The sending IxsSu and IxsFun come from the session rather than from the request,
            // while IxsRefOd is still taken from the request.
            var info = this.SessionInfo;
            // GBooleanToBool turns the request's GBoolean flags into the bool parameters the
            // server call expects. The arguments are positional, with the source triple before the
            // target triple, so swapping them would reverse the direction of the transfer.
            var response =  new GDokumentPredatResponseDto(
                this.CreateServer<GDetWflspid>(null).PredaniSPodporouPredavacihoProtokolu
                (
                     ixpDatZmena
                    , data.DatZmena
                    , data.TypVlast
                    , info.IxsSu
                    , info.IxsFun
                    , data.IxsRefOd
                    , data.IxsSuDo
                    , data.IxsFunDo
                    , data.IxsRefDo
                    , data.UcelDist
                    , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                    , GWflspidStaticService.GBooleanToBool(data.StopDist)
                    , new GInt16(0) //data.AUtvrdInt -> neni pouzito, naplnim defaultni hodnotou
                    , GWflspidStaticService.GBooleanToBool(data.ZapisPreProTmp)
                )
            );
            return new GServiceActionResponse<GDokumentPredatResponseDto>(response);
        }
        
        /// <summary>
        /// Follows the same steps as Trans_Predat but calls PredaniSsl, which takes neither the
        /// zero GInt16 default nor ZapisPreProTmp. The sender still comes from the session and the
        /// target from the request.
        /// </summary>
        public GServiceActionResponse<GDokumentPredatSslResponseDto> Trans_PredatSsl(GServiceActionRequest<GDokumentPredatSslRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150323, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var ixpDatZmena = data.Ixp;

            if (!GWflspidStaticService.TryPermissionLzePredat(ixpDatZmena, this, out GGroupResultItem result, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPredatSslResponseDto>(result);
            
            var info = this.SessionInfo;
            var response = new GDokumentPredatSslResponseDto(
                this.CreateServer<GDetWflspid>(null).PredaniSsl
                (
                     ixpDatZmena
                    , data.DatZmena
                    , data.TypVlast
                    , info.IxsSu
                    , info.IxsFun
                    , data.IxsRefOd
                    , data.IxsSuDo
                    , data.IxsFunDo
                    , data.IxsRefDo
                    , data.UcelDist
                    , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                    , GWflspidStaticService.GBooleanToBool(data.StopDist)
                )
            );
            return new GServiceActionResponse<GDokumentPredatSslResponseDto>(response);
        }

        /// <summary>
        /// Hands a list of documents over in one call. A refused document does not stop the batch:
        /// it is recorded in groupResult and the other documents continue to HromadnePredani. The
        /// response therefore carries per-document outcomes instead of one error.
        /// </summary>
        public GServiceActionResponse<GDokumentPredatHromadneResponseDto> Trans_PredatHromadne(GServiceActionRequest<GDokumentPredatHromadneRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150325, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var groupResult = new GGroupResult();
            // Each document is checked on its own Ixp, and one refusal never cuts the loop short.
            // An empty Dokumenty list leaves groupResult empty and still reaches the server call.
            foreach (var item in data.Dokumenty)
            {
                if(!GWflspidStaticService.TryPermissionLzePredat(item.Ixp, this, out GGroupResultItem result, throwExceptionNoPermission))
                    groupResult.Add(result);
            }

            var info = this.SessionInfo;
            // The documents and the refusals gathered so far both go through
            // FilterIxpsInGroupResult before reaching the server. Refusals are added before the
            // server call and the server's items after it. For example, with three documents where
            // the second is refused, groupResult holds one item before AddRange and that item plus
            // the server's results afterwards.
            groupResult.AddRange(this.CreateServer<GDetWflspid>(null).HromadnePredani
            (
                GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult)
                , data.TypVlast
                , info.IxsSu
                , info.IxsFun
                , data.IxsRefOd
                , data.IxsSuDo
                , data.IxsFunDo
                , data.IxsRefDo
                , data.UcelDist
                , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                , GWflspidStaticService.GBooleanToBool(data.StopDist)
                , new GInt16(0) //data.AUtvrdInt -> neni pouzito, naplnim defaultni hodnotou
            ));

            // The list methods have no early return, so a batch in which every document is refused
            // still reaches the server call before this response is built.
            var response = new GDokumentPredatHromadneResponseDto(groupResult);
            return new GServiceActionResponse<GDokumentPredatHromadneResponseDto>(response);
        }

        /// <summary>
        /// Takes one document over: the sending side (IxsSuOd, IxsFunOd, IxsRefOd) comes from the
        /// request, the receiving IxsSu and IxsFun come from the session, and IxsRefDo still comes
        /// from the request. It reuses PredaniSPodporouPredavacihoProtokolu, so a takeover is the
        /// handover call with the roles of request and session swapped.
        /// </summary>
        public GServiceActionResponse<GDokumentPrevzitResponseDto> Trans_Prevzit(GServiceActionRequest<GDokumentPrevzitRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150326, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var ixpDatZmena = data.Ixp;

            // Takeover is gated by TryPermissionLzePrevzit instead of the handover check used by
            // the Predat methods.
            if (!GWflspidStaticService.TryPermissionLzePrevzit(ixpDatZmena, this, out GGroupResultItem result, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPrevzitResponseDto>(result);

            // The GInt16 argument gets the same zero default as in Trans_Predat.
            var response = new GDokumentPrevzitResponseDto
            (
                this.CreateServer<GDetWflspid>(null).PredaniSPodporouPredavacihoProtokolu
                (
                    ixpDatZmena
                    , data.DatZmena
                    , data.TypVlast
                    , data.IxsSuOd
                    , data.IxsFunOd
                    , data.IxsRefOd
                    , this.SessionInfo.IxsSu
                    , this.SessionInfo.IxsFun
                    , data.IxsRefDo
                    , data.UcelDist
                    , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                    , GWflspidStaticService.GBooleanToBool(data.StopDist)
                    , new GInt16(0)
                    , GWflspidStaticService.GBooleanToBool(data.ZapisPreProTmp)
                )

            );
            return new GServiceActionResponse<GDokumentPrevzitResponseDto>(response);
        }

        /// <summary>
        /// Takeover counterpart of Trans_PredatSsl: it calls PredaniSsl with the request as sender
        /// and the session as receiver, without ZapisPreProTmp.
        /// </summary>
        public GServiceActionResponse<GDokumentPrevzitSslResponseDto> Trans_PrevzitSsl(GServiceActionRequest<GDokumentPrevzitSslRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150327, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var ixpDatZmena = data.Ixp;

            if (!GWflspidStaticService.TryPermissionLzePrevzit(ixpDatZmena, this, out GGroupResultItem result, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPrevzitSslResponseDto>(result);

            var info = this.SessionInfo;
            var response = new GDokumentPrevzitSslResponseDto
            (
                this.CreateServer<GDetWflspid>(null).PredaniSsl
                (
                     ixpDatZmena
                    , data.DatZmena
                    , data.TypVlast
                    , data.IxsSuOd
                    , data.IxsFunOd
                    , data.IxsRefOd
                    , info.IxsSu
                    , info.IxsFun
                    , data.IxsRefDo
                    , data.UcelDist
                    , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                    , GWflspidStaticService.GBooleanToBool(data.StopDist)
                )
            );
            return new GServiceActionResponse<GDokumentPrevzitSslResponseDto>(response);
        }

        /// <summary>
        /// Takes a list of documents over through HromadnePredani with the session as receiver.
        /// Refusals are gathered per document the same way as in Trans_PredatHromadne.
        /// </summary>
        public GServiceActionResponse<GDokumentPrevzitHromadneResponseDto> Trans_PrevzitHromadne(GServiceActionRequest<GDokumentPrevzitHromadneRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150332, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            // groupResult starts empty for each call, so refusals from one request never leak into
            // another.
            var groupResult = new GGroupResult();
            foreach (var item in data.Dokumenty)
            {
                if (!GWflspidStaticService.TryPermissionLzePrevzit(item.Ixp, this, out GGroupResultItem result, throwExceptionNoPermission))
                    groupResult.Add(result);
            }

            var info = this.SessionInfo;
            groupResult.AddRange(this.CreateServer<GDetWflspid>(null).HromadnePredani
            (
                GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult)
                , data.TypVlast
                , data.IxsSuOd
                , data.IxsFunOd
                , data.IxsRefOd
                , info.IxsSu
                , info.IxsFun
                , data.IxsRefDo
                , data.UcelDist
                , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                , GWflspidStaticService.GBooleanToBool(data.StopDist)
                , new GInt16(0) //data.AUtvrdInt -> neni pouzito, naplnim defaultni hodnotou
            ));

            var response = new GDokumentPrevzitHromadneResponseDto(groupResult);
            return new GServiceActionResponse<GDokumentPrevzitHromadneResponseDto>(response);
        }

        /// <summary>
        /// Works like Trans_PrevzitHromadne but calls HromadnePredaniWfl. Here groupResult is
        /// created before validation, which has no effect because validation still comes before its
        /// first use.
        /// </summary>
        public GServiceActionResponse<GDokumentPrevzitHromadneWflResponseDto> Trans_PrevzitHromadneWfl(GServiceActionRequest<GDokumentPrevzitHromadneWflRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150333, 32150001, GThisAssembly.Assembly);
            var groupResult = new GGroupResult();
            GDtoValidator.Validate(data);

            foreach (var item in data.Dokumenty)
            {
                if (!GWflspidStaticService.TryPermissionLzePrevzit(item.Ixp, this, out GGroupResultItem result, throwExceptionNoPermission))
                    groupResult.Add(result);
            }

            var info = this.SessionInfo;
            groupResult.AddRange(this.CreateServer<GDetWflspid>(null).HromadnePredaniWfl
            (
                GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult)
                , data.TypVlast
                , data.IxsSuOd
                , data.IxsFunOd
                , data.IxsRefOd
                , info.IxsSu
                , info.IxsFun
                , data.IxsRefDo
                , data.UcelDist
                , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                , GWflspidStaticService.GBooleanToBool(data.StopDist)
                , new GInt16(0) //data.AUtvrdInt -> neni pouzito, naplnim defaultni hodnotou
            ));

            var response = new GDokumentPrevzitHromadneWflResponseDto(groupResult);
            return new GServiceActionResponse<GDokumentPrevzitHromadneWflResponseDto>(response);
        }

        /// <summary>
        /// Builds the same HromadnePredani call, with the same arguments, as Trans_PrevzitHromadne.
        /// Only its own null-argument code and the response type differ.
        /// </summary>
        public GServiceActionResponse<GDokumentPrevzitVRedistribuciHromadneResponseDto> Trans_PrevzitVRedistribuciHromadne(GServiceActionRequest<GDokumentPrevzitVRedistribuciHromadneRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(26230136, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var groupResult = new GGroupResult();
            foreach (var item in data.Dokumenty)
            {
                if (!GWflspidStaticService.TryPermissionLzePrevzit(item.Ixp, this, out GGroupResultItem result, throwExceptionNoPermission))
                    groupResult.Add(result);
            }

            var info = this.SessionInfo;
            groupResult.AddRange(this.CreateServer<GDetWflspid>(null).HromadnePredani
            (
                GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult)
                , data.TypVlast
                , data.IxsSuOd
                , data.IxsFunOd
                , data.IxsRefOd
                , info.IxsSu
                , info.IxsFun
                , data.IxsRefDo
                , data.UcelDist
                , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                , GWflspidStaticService.GBooleanToBool(data.StopDist)
                , new GInt16(0) //data.AUtvrdInt -> neni pouzito, naplnim defaultni hodnotou
            ));

            var response = new GDokumentPrevzitVRedistribuciHromadneResponseDto(groupResult);
            return new GServiceActionResponse<GDokumentPrevzitVRedistribuciHromadneResponseDto>(response);
        }

        /// <summary>
        /// Handover counterpart of Trans_PrevzitHromadneWfl: it calls HromadnePredaniWfl with the
        /// session as sender and the request's IxsSuDo, IxsFunDo and IxsRefDo as target.
        /// </summary>
        public GServiceActionResponse<GDokumentPredatHromadneWflResponseDto> Trans_PredatHromadneWfl(GServiceActionRequest<GDokumentPredatHromadneWflRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150334, 32150001, GThisAssembly.Assembly);
            var groupResult = new GGroupResult();
            GDtoValidator.Validate(data);

            foreach (var item in data.Dokumenty)
            {
                if (!GWflspidStaticService.TryPermissionLzePredat(item.Ixp, this, out GGroupResultItem result, throwExceptionNoPermission))
                    groupResult.Add(result);
            }

            var info = this.SessionInfo;
            groupResult.AddRange(this.CreateServer<GDetWflspid>(null).HromadnePredaniWfl
            (
                GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult)
                , data.TypVlast
                , info.IxsSu
                , info.IxsFun
                , data.IxsRefOd
                , data.IxsSuDo
                , data.IxsFunDo
                , data.IxsRefDo
                , data.UcelDist
                , GWflspidStaticService.GBooleanToBool(data.ZapisHist)
                , GWflspidStaticService.GBooleanToBool(data.StopDist)
                , new GInt16(0) //data.AUtvrdInt -> neni pouzito, naplnim defaultni hodnotou
            ));
            
            var response = new GDokumentPredatHromadneWflResponseDto(groupResult);
            return new GServiceActionResponse<GDokumentPredatHromadneWflResponseDto>(response);
        }

        /// <summary>
        /// Assigns one document to the request's IxsSuDo and IxsFunDo through Prideleni. Unlike
        /// handover and takeover, it passes no TypVlast, no reference fields and nothing from the
        /// session, and it adds the Primo flag.
        /// </summary>
        public GServiceActionResponse<GDokumentPridelitResponseDto> Trans_Pridelit(GServiceActionRequest<GDokumentPridelitRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150335, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var ixpDatZmena = data.Ixp;

            // Assignment is gated by TryPermissionLzePridelit, a separate check from the handover
            // and takeover ones. A refusal returns before Prideleni is called.
            if (!GWflspidStaticService.TryPermissionLzePridelit(ixpDatZmena, this, out GGroupResultItem result, throwExceptionNoPermission))
                return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPridelitResponseDto>(result);
            
            var response = new GDokumentPridelitResponseDto
            (
                this.CreateServer<GDetWflspid>(null).Prideleni
                (
                    ixpDatZmena
                    , data.DatZmena
                    , data.IxsSuDo
                    , data.IxsFunDo
                    , data.UcelDist
                    , GWflspidStaticService.GBooleanToBool(data.StopDist)
                    , GWflspidStaticService.GBooleanToBool(data.Primo)
                )
            );
            return new GServiceActionResponse<GDokumentPridelitResponseDto>(response);
        }

        /// <summary>
        /// Bulk assignment through HromadnePrideleni, collecting refusals per document like the
        /// other list methods. No session values are read.
        /// </summary>
        public GServiceActionResponse<GDokumentPridelitHromadneResponseDto> Trans_PridelitHromadne(GServiceActionRequest<GDokumentPridelitHromadneRequestDto> request, bool throwExceptionNoPermission = false)
        {
            var data = request?.Data;
            if (data == null)
                throw new GArgumentNullException(32150336, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);

            var groupResult = new GGroupResult();
            foreach (var item in data.Dokumenty)
            {
                if (!GWflspidStaticService.TryPermissionLzePridelit(item.Ixp, this, out GGroupResultItem result, throwExceptionNoPermission))
                    groupResult.Add(result);
            }
            
            // As in the other list methods, refused documents are in groupResult before the
            // server's results are appended, and the documents reach HromadnePrideleni through
            // FilterIxpsInGroupResult together with those refusals.
            groupResult.AddRange(this.CreateServer<GDetWflspid>(null).HromadnePrideleni
            (
                GWflspidStaticService.FilterIxpsInGroupResult(data.Dokumenty, groupResult)
                , data.IxsSuDo
                , data.IxsFunDo
                , data.UcelDist
                , GWflspidStaticService.GBooleanToBool(data.StopDist)
                , GWflspidStaticService.GBooleanToBool(data.Primo)
            ));
            // The response holds every refusal and every server result from this call in one
            // GGroupResult.
            var response = new GDokumentPridelitHromadneResponseDto(groupResult);
            return new GServiceActionResponse<GDokumentPridelitHromadneResponseDto>(response);
        }

        #endregion //ITransakceWflspid Members

    }
}
