/*
 * Serves the IGGinsapz List, Read, Create, Update and Upsert requests by wrapping the matching
 * Trans_ method in InTransaction. The interface members always pass newTransaction true. The
 * public overloads default to false, so callers already inside a transaction share it. The three
 * save operations call Trans_Commit_ methods and then Commit, but only when they opened the
 * transaction themselves. List and Read add no Commit.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server {
  // Generovana cast GGinsapzService (v prvnim commitu chybi): volani IGGinsapz v nove transakci nad Trans_ metodami.
  partial class GGinsapzService {
    GServiceListResponse<GGinsapzDto> IGGinsapz.List(GServiceListRequest<GGinsapzFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GGinsapzDto> List(GServiceListRequest<GGinsapzFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }

    GServiceReadResponse<GGinsapzDto> IGGinsapz.Read(GServiceReadRequest<GGinsapzDto> request) {
      return Read(request, true);
    }

    public GServiceReadResponse<GGinsapzDto> Read(GServiceReadRequest<GGinsapzDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }

    GServiceSaveResponse<GGinsapzDto> IGGinsapz.Create(GServiceSaveRequest<GGinsapzDto> request) {
      return Create(request, true);
    }

    public GServiceSaveResponse<GGinsapzDto> Create(GServiceSaveRequest<GGinsapzDto> request, bool newTransaction = false) {
      // The order matters: Commit runs after Trans_Commit_Create has built its response and before
      // that response is returned, and only when newTransaction is true. An exception from
      // Trans_Commit_Create skips the Commit.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Create(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GGinsapzDto> IGGinsapz.Update(GServiceSaveRequest<GGinsapzDto> request) {
      return Update(request, true);
    }

    public GServiceSaveResponse<GGinsapzDto> Update(GServiceSaveRequest<GGinsapzDto> request, bool newTransaction = false) {
      // Same pattern as Create: Trans_Commit_Update runs first, then Commit runs if this call owns
      // the transaction.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Update(request); if (newTransaction) Commit(); return result; });
    }

    GServiceSaveResponse<GGinsapzDto> IGGinsapz.Upsert(GServiceSaveRequest<GGinsapzDto> request) {
      return Upsert(request, true);
    }

    public GServiceSaveResponse<GGinsapzDto> Upsert(GServiceSaveRequest<GGinsapzDto> request, bool newTransaction = false) {
      // Upsert uses the same order as Create and Update. With newTransaction false, the caller
      // decides when the saved data is committed.
      return InTransaction(newTransaction, () => { var result = Trans_Commit_Upsert(request); if (newTransaction) Commit(); return result; });
    }
  }
}
