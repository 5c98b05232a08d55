/*
 * Gives each IGAIRecognizedItemGroup operation two entry points. The explicit interface method
 * always asks for its own transaction. The public overload's newTransaction flag defaults to
 * false, so server code can run the step inside a transaction it already holds. Both routes end in
 * InTransaction with a delegate over the matching Trans_ method. The write operations call Commit
 * inside that delegate only when newTransaction is true, and reads never commit.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GAIRecognizedItemGroupService (v prvnim commitu chybi): volani IGAIRecognizedItemGroup v nove transakci nad Trans_ metodami.
  partial class GAIRecognizedItemGroupService {
    /// <summary>
    /// Callers reaching the service through the interface always pass true, so their read runs in
    /// its own transaction rather than in one left open by someone else.
    /// </summary>
    GServiceReadResponse<GAIRecognizedItemGroupDto> IGAIRecognizedItemGroup.Read(GServiceReadRequest<GAIRecognizedItemGroupReadRequestDto> request) {
      return Read(request, true);
    }

    /// <summary>
    /// With the default false, a server-side caller already inside a transaction reuses it; nothing
    /// here commits, since a read changes nothing.
    /// </summary>
    public GServiceReadResponse<GAIRecognizedItemGroupDto> Read(GServiceReadRequest<GAIRecognizedItemGroupReadRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }

    GServiceListResponse<GAIRecognizedItemGroupDto> IGAIRecognizedItemGroup.List(GServiceListRequest<GAIRecognizedItemGroupFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GAIRecognizedItemGroupDto> List(GServiceListRequest<GAIRecognizedItemGroupFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }

    GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> IGAIRecognizedItemGroup.Create(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request) {
      return Create(request, true);
    }

    public GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Create(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request, bool newTransaction = false) {
      // Commit comes after Trans_Commit_Create returns, so if that step throws, the commit is
      // skipped; when newTransaction is false, the caller owns the commit. Create, Update and
      // Upsert all answer with the create request DTO type.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Create(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> IGAIRecognizedItemGroup.Update(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request) {
      return Update(request, true);
    }

    public GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Update(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> IGAIRecognizedItemGroup.Upsert(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request) {
      return Upsert(request, true);
    }

    public GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Upsert(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Upsert(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GAIRecognizedItemGroupDeleteResponseDto> IGAIRecognizedItemGroup.Delete(GServiceSaveRequest<GAIRecognizedItemGroupDeleteRequestDto> request) {
      return Delete(request, true);
    }

    public GServiceSaveResponse<GAIRecognizedItemGroupDeleteResponseDto> Delete(GServiceSaveRequest<GAIRecognizedItemGroupDeleteRequestDto> request, bool newTransaction = false) {
      // Delete has its own request and response DTOs, unlike the other writes, but follows the
      // same commit rule.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Delete(request); if (newTransaction) Commit(); return result; });
    }
  }
}
