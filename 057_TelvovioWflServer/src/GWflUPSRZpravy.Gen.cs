/*
 * Serves list, upsert and read requests for UPSR message DTOs. Each single-argument overload
 * forwards to its two-argument twin with newTransaction set to true, and that twin hands a lambda
 * over the matching Trans_ method to InTransaction.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    // Generovana cast GWflUPSRZpravy (v prvnim commitu chybi): metody IGWflUPSRZpravy nad Trans_ metodami,
    // s newTransaction v nove transakci.
    public partial class GWflUPSRZpravy
    {
        public GServiceListResponse<GUPSRZpravaDto> List(GServiceListRequest<GFilterUPSRZpravy> rq)
        {
            // Always passes true here, so callers who need newTransaction false must call the
            // two-argument overload.
            return List(rq, true);
        }

        public GServiceListResponse<GUPSRZpravaDto> List(GServiceListRequest<GFilterUPSRZpravy> rq, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_List(rq));
        }

        public GServiceSaveResponse<GUPSRZpravaDto> Upsert(GServiceSaveRequest<GUPSRZpravaDto> rq)
        {
            return Upsert(rq, true);
        }

        public GServiceSaveResponse<GUPSRZpravaDto> Upsert(GServiceSaveRequest<GUPSRZpravaDto> rq, bool newTransaction)
        {
            // Upsert goes through Trans_Commit_Upsert, while List and Read call plain Trans_
            // methods.
            return InTransaction(newTransaction, () => Trans_Commit_Upsert(rq));
        }

        public GServiceReadResponse<GUPSRZpravaDto> Read(GServiceReadRequest<GUPSRZpravaDto> rq)
        {
            return Read(rq, true);
        }

        public GServiceReadResponse<GUPSRZpravaDto> Read(GServiceReadRequest<GUPSRZpravaDto> rq, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_Read(rq));
        }
    }
}
