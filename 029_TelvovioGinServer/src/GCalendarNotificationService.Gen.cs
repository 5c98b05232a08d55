/*
 * Exposes create, update, list and read for IGCalendarNotificationService. The interface methods
 * always pass newTransaction true, while the public overloads default to false so callers inside a
 * transaction reuse it. Writes call Commit only in their own transaction and only after the
 * Trans_Commit_ step returns.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server {
  // Generovana cast GCalendarNotificationService (v prvnim commitu chybi): volani IGCalendarNotificationService v nove transakci nad Trans_ metodami.
  partial class GCalendarNotificationService {
    /// <summary>
    /// Create and Update both take and return GGinvokaDto; the commit is skipped if the
    /// Trans_Commit_ step throws.
    /// </summary>
    GServiceSaveResponse<GGinvokaDto> IGCalendarNotificationService.Create(GServiceSaveRequest<GGinvokaDto> request) {
      return Create(request, true);
    }

    public GServiceSaveResponse<GGinvokaDto> Create(GServiceSaveRequest<GGinvokaDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Create(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GGinvokaDto> IGCalendarNotificationService.Update(GServiceSaveRequest<GGinvokaDto> request) {
      return Update(request, true);
    }

    public GServiceSaveResponse<GGinvokaDto> Update(GServiceSaveRequest<GGinvokaDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(request); if (newTransaction) Commit(); return result; });
    }

    /// <summary>
    /// List filters with GCalendarNotificationFilter and returns GCalendarNotificationDto items,
    /// not GGinvokaDto.
    /// </summary>
    GServiceListResponse<GCalendarNotificationDto> IGCalendarNotificationService.List(GServiceListRequest<GCalendarNotificationFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GCalendarNotificationDto> List(GServiceListRequest<GCalendarNotificationFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }

    /// <summary>
    /// The Read request carries a full GGinvokaDto as its data, and the read never commits.
    /// </summary>
    GServiceReadResponse<GGinvokaDto> IGCalendarNotificationService.Read(GServiceReadRequest<GGinvokaDto> request) {
      return Read(request, true);
    }

    public GServiceReadResponse<GGinvokaDto> Read(GServiceReadRequest<GGinvokaDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }
  }
}
