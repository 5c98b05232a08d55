/*
 * Exposes the IGBlog operations, each through an explicit interface method that always runs in a
 * new transaction. Each also has a public overload whose newTransaction flag defaults to false,
 * for callers already in a transaction. Every path goes through InTransaction with a delegate over
 * the matching Trans_ method. Read and List never commit; Create, Update, Zverejnit,
 * ZrusitZverejneni and Smazat call Commit after their Trans_Commit_ step only when newTransaction
 * is true.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GBlogService (v prvnim commitu chybi): volani IGBlog v nove transakci nad Trans_ metodami.
  partial class GBlogService {
    /// <summary>
    /// The interface entry passes true, so a remote read gets its own transaction.
    /// </summary>
    GServiceReadResponse<GBlogDto> IGBlog.Read(GServiceReadRequest<GBlogReadRequestDto> request) {
      return Read(request, true);
    }

    public GServiceReadResponse<GBlogDto> Read(GServiceReadRequest<GBlogReadRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }

    GServiceListResponse<GBlogDto> IGBlog.List(GServiceListRequest<GBlogFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GBlogDto> List(GServiceListRequest<GBlogFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }

    /// <summary>
    /// Create and Update take a GBlogUpsertDto request but answer with a GBlogDto.
    /// </summary>
    GServiceSaveResponse<GBlogDto> IGBlog.Create(GServiceSaveRequest<GBlogUpsertDto> request) {
      return Create(request, true);
    }

    public GServiceSaveResponse<GBlogDto> Create(GServiceSaveRequest<GBlogUpsertDto> request, bool newTransaction = false) {
      // If Trans_Commit_Create throws, Commit is not reached; with newTransaction false,
      // committing is left to the caller.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Create(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GBlogDto> IGBlog.Update(GServiceSaveRequest<GBlogUpsertDto> request) {
      return Update(request, true);
    }

    public GServiceSaveResponse<GBlogDto> Update(GServiceSaveRequest<GBlogUpsertDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(request); if (newTransaction) Commit(); return result; });
    }

    /// <summary>
    /// Zverejnit, ZrusitZverejneni and Smazat all take the same GBlogActionRequestDto and return
    /// the GBlogDto.
    /// </summary>
    GServiceSaveResponse<GBlogDto> IGBlog.Zverejnit(GServiceSaveRequest<GBlogActionRequestDto> request) {
      return Zverejnit(request, true);
    }

    public GServiceSaveResponse<GBlogDto> Zverejnit(GServiceSaveRequest<GBlogActionRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Zverejnit(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GBlogDto> IGBlog.ZrusitZverejneni(GServiceSaveRequest<GBlogActionRequestDto> request) {
      return ZrusitZverejneni(request, true);
    }

    public GServiceSaveResponse<GBlogDto> ZrusitZverejneni(GServiceSaveRequest<GBlogActionRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_ZrusitZverejneni(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GBlogDto> IGBlog.Smazat(GServiceSaveRequest<GBlogActionRequestDto> request) {
      return Smazat(request, true);
    }

    public GServiceSaveResponse<GBlogDto> Smazat(GServiceSaveRequest<GBlogActionRequestDto> request, bool newTransaction = false) {
      // Smazat commits in the same way as the other writes, and only when it owns the transaction.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Smazat(request); if (newTransaction) Commit(); return result; });
    }
  }
}
