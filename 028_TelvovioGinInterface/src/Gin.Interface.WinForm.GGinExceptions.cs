/*
 * Defines two serializable GGinDataException subtypes. GGinSaveCertException also carries a
 * StavVerif code: 290 from the parameterless constructor, otherwise the caller's value, which
 * afterwards only subclasses can change.
 */
using Telvovio.General;
using System;


namespace Telvovio.Gin.Interface {
  [Serializable]
  public class GGinCertificateDataException : GGinDataException {
    public GGinCertificateDataException() {
    }

    public GGinCertificateDataException(string message) : base(message) {
    }
  }

  [Serializable]
  public class GGinSaveCertException : GGinDataException {
    public GGinSaveCertException() {
      StavVerif = (GInt16)290;
    }

    public GGinSaveCertException(string message, GInt16 stavVerif) : base(message) {
      StavVerif = stavVerif;
    }

    public GInt16 StavVerif { get; protected set; }
  }
}
