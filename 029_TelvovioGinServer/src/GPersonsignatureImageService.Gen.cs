/*
 * Exposes IGPersonSignatureImage Read and List by running Trans_Read and Trans_List inside
 * InTransaction. The interface members pass newTransaction true. The public overloads default to
 * false, so callers already inside a transaction reuse it. Read takes a request DTO type that
 * differs from the DTO it returns, and neither method issues its own Commit.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GPersonSignatureImageService (v prvnim commitu chybi): volani IGPersonSignatureImage v nove transakci nad Trans_ metodami.
  partial class GPersonSignatureImageService {
    GServiceReadResponse<GPersonSignatureImageDto> IGPersonSignatureImage.Read(GServiceReadRequest<GPersonSignatureImageRequestDto> request) {
      return Read(request, true);
    }

    public GServiceReadResponse<GPersonSignatureImageDto> Read(GServiceReadRequest<GPersonSignatureImageRequestDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Read(request));
    }

    GServiceListResponse<GPersonSignatureImageDto> IGPersonSignatureImage.List(GServiceListRequest<GPersonSignatureImageFilter> request) {
      return List(request, true);
    }

    public GServiceListResponse<GPersonSignatureImageDto> List(GServiceListRequest<GPersonSignatureImageFilter> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(request));
    }
  }
}
