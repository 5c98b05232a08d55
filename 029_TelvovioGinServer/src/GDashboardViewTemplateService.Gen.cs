/*
 * Exposes read, list, create, update and delete of dashboard view templates through
 * IGDashboardViewTemplate. Each interface method forwards with newTransaction true, and each
 * public overload defaults to false so it can join the caller's transaction. All paths run in
 * InTransaction over the Trans_ methods. The three writes call Commit after their Trans_Commit_
 * step only when they own the transaction.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server {
  // Generovana cast GDashboardViewTemplateService (v prvnim commitu chybi): volani IGDashboardViewTemplate v nove transakci nad Trans_ metodami.
  partial class GDashboardViewTemplateService {
    /// <summary>
    /// The interface path always asks for its own transaction, and reads never commit.
    /// </summary>
    GServiceReadResponse<GDashboardViewTemplateDto> IGDashboardViewTemplate.Read(GServiceReadRequest<GDashboardViewTemplateDto> request) {
      return Read(request, true);
    }

    public GServiceReadResponse<GDashboardViewTemplateDto> Read(GServiceReadRequest<GDashboardViewTemplateDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }

    GServiceListResponse<GDashboardViewTemplateDto> IGDashboardViewTemplate.List(GServiceListRequest<GDashboardViewTemplateFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GDashboardViewTemplateDto> List(GServiceListRequest<GDashboardViewTemplateFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }

    /// <summary>
    /// Create, Update and Delete all take and return the full GDashboardViewTemplateDto, so Delete
    /// also receives the whole template.
    /// </summary>
    GServiceSaveResponse<GDashboardViewTemplateDto> IGDashboardViewTemplate.Create(GServiceSaveRequest<GDashboardViewTemplateDto> request) {
      return Create(request, true);
    }

    public GServiceSaveResponse<GDashboardViewTemplateDto> Create(GServiceSaveRequest<GDashboardViewTemplateDto> request, bool newTransaction = false) {
      // An exception from Trans_Commit_Create skips the Commit; with newTransaction false,
      // committing is left to the caller.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Create(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GDashboardViewTemplateDto> IGDashboardViewTemplate.Update(GServiceSaveRequest<GDashboardViewTemplateDto> request) {
      return Update(request, true);
    }

    public GServiceSaveResponse<GDashboardViewTemplateDto> Update(GServiceSaveRequest<GDashboardViewTemplateDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GDashboardViewTemplateDto> IGDashboardViewTemplate.Delete(GServiceSaveRequest<GDashboardViewTemplateDto> request) {
      return Delete(request, true);
    }

    public GServiceSaveResponse<GDashboardViewTemplateDto> Delete(GServiceSaveRequest<GDashboardViewTemplateDto> request, bool newTransaction = false) {
      // Delete follows the same rule: it commits only in its own transaction and only after
      // Trans_Commit_Delete returns.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Delete(request); if (newTransaction) Commit(); return result; });
    }
  }
}
