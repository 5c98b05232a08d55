/*
 * Exposes the service operations — list, read, upsert, remove, list, remove and deactivate
 * versions, and download all — by running the matching Trans_ method inside InTransaction.
 * Overloads without a flag always ask for a new transaction. Methods built on Trans_Commit_ call
 * Commit inside the callback before returning the result. List and DownloadAll make no Commit call
 * at all.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    // Generovana cast GWflsesxService (v prvnim commitu chybi): metody IGWflsesxIsl nad Trans_ metodami,
    // s newTransaction v nove transakci (Trans_Commit_ potvrdi).
    public partial class GWflsesxService
    {
        /// <summary>
        /// Defaults to a new transaction. The two-argument form lets a caller pass false.
        /// </summary>
        public GServiceListResponse<GAttachmentDto> List(GServiceListRequest<GWflsesxFilter> request)
        {
            return List(request, true);
        }

        public GServiceListResponse<GAttachmentDto> List(GServiceListRequest<GWflsesxFilter> request, bool newTransaction)
        {
            // No Commit is called here, whichever value newTransaction has.
            return InTransaction(newTransaction, () => Trans_List(request));
        }

        public GServiceReadResponse<GAttachmentDto> Read(GServiceReadRequest<GIxsAttachmentReadRequestDto> request)
        {
            // Commit runs inside the callback, right after the Trans_Commit_ call and before the
            // result is handed back through InTransaction.
            return InTransaction(true, () => { var result = Trans_Commit_Read(request); Commit(); return result; });
        }

        public GServiceSaveResponse<GAttachmentDto> Upsert(GServiceSaveRequest<GAttachmentUploadDto> request)
        {
            return InTransaction(true, () => { var result = Trans_Commit_Upsert(request); Commit(); return result; });
        }

        public GServiceActionResponse<GAttachmentDto> Remove(GServiceActionRequest<GIxsAttachmentRemoveRequestDto> request)
        {
            return InTransaction(true, () => { var result = Trans_Commit_Remove(request); Commit(); return result; });
        }

        public GServiceListResponse<GAttachmentVersionDto> ListVersions(GServiceListRequest<GWflsesxFilter> request)
        {
            return ListVersions(request, true);
        }

        public GServiceListResponse<GAttachmentVersionDto> ListVersions(GServiceListRequest<GWflsesxFilter> request, bool newTransaction)
        {
            // Commit runs only when newTransaction is true. With false, committing is left to
            // whoever owns the running transaction.
            return InTransaction(newTransaction, () => { var result = Trans_Commit_ListVersions(request); if (newTransaction) Commit(); return result; });
        }

        public GServiceGroupResponse<GAttachmentVersionDto> RemoveVersions(GServiceGroupRequest<GIxsAttachmentVersionRequestDto> request)
        {
            // RemoveVersions and DeactivateVersions take a group request and always run in a new
            // transaction with a Commit.
            return InTransaction(true, () => { var result = Trans_Commit_RemoveVersions(request); Commit(); return result; });
        }

        public GServiceGroupResponse<GAttachmentVersionDto> DeactivateVersions(GServiceGroupRequest<GIxsAttachmentVersionRequestDto> request)
        {
            return InTransaction(true, () => { var result = Trans_Commit_DeactivateVersions(request); Commit(); return result; });
        }

        public GServiceActionResponse<GDownloadAllAttachmentsDto> DownloadAll(GServiceActionRequest<GIxsAttachmentDownloadAllRequestDto> request)
        {
            // This always runs in a new transaction but, like Trans_List, without a Commit call.
            return InTransaction(true, () => Trans_DownloadAll(request));
        }
    }
}
