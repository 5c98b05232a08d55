/*
 * Exposes IGVecnaSkupina Read, List and UpdatePozastaveniSkartace through InTransaction over the
 * Trans_ methods. The interface members pass newTransaction true, and the public overloads default
 * to false. Only UpdatePozastaveniSkartace calls Commit, and only when it opened the transaction
 * itself.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GVecnaSkupinaService (v prvnim commitu chybi): volani IGVecnaSkupina v nove transakci nad Trans_ metodami.
  partial class GVecnaSkupinaService {
    GServiceReadResponse<GVecnaSkupinaDto> IGVecnaSkupina.Read(GServiceReadRequest<GVecnaSkupinaReadRequestDto> request) {
      return Read(request, true);
    }

    public GServiceReadResponse<GVecnaSkupinaDto> Read(GServiceReadRequest<GVecnaSkupinaReadRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }

    GServiceListResponse<GVecnaSkupinaDto> IGVecnaSkupina.List(GServiceListRequest<GVecnaSkupinaFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GVecnaSkupinaDto> List(GServiceListRequest<GVecnaSkupinaFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }

    GServiceSaveResponse<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> IGVecnaSkupina.UpdatePozastaveniSkartace(GServiceSaveRequest<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> request) {
      return UpdatePozastaveniSkartace(request, true);
    }

    public GServiceSaveResponse<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> UpdatePozastaveniSkartace(GServiceSaveRequest<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> request, bool newTransaction = false) {
      // The response is typed by the request DTO rather than GVecnaSkupinaDto. Commit follows
      // Trans_Commit_UpdatePozastaveniSkartace and is skipped when that call throws or when the
      // caller owns the transaction.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_UpdatePozastaveniSkartace(request); if (newTransaction) Commit(); return result; });
    }
  }
}
