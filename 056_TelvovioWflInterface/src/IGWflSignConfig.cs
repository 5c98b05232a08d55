/*
 * Declares read-write signing settings, bound by ActivatedObject to
 * Telvovio.Wfl.Server.GWflSignConfig: hash algorithms for the signature and the timestamp, a
 * DateTime, a visual PDF config, two ints, an X509 revocation flag and mode, several bool
 * switches, an LTV addition type, and InitConfig.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflSignConfig")]
  public interface IGWflSignConfig : IGAppLogic
  {
    GSecServiceCommon.HashAlgEnum SgnHash { get; set; }
    GSecServiceCommon.HashAlgEnum TimeStampHash { get; set; }
    /// <summary>
    /// Uses System.DateTime, not the GDateTime taken elsewhere by HledaniDleKatastru and
    /// OverCertifikaty2.
    /// </summary>
    DateTime SgnDateTime { get; set; }
    GPdfVisualSignConfig PdfVisualSigCfg { get; set; }
    int CasProdlevaTs { get; set; }
    int MaxCallsTs { get; set; }
    X509RevocationFlag RevFlag { get; set; }
    X509RevocationMode RevMode { get; set; }
    bool GoIfNotValid { get; set; }
    bool VerifAfterSign { get; set; }
    bool DoLTV_PDF { get; set; }
    GLtvAdditionType ZpusobKompletaceLtv { get; set; }
    bool ValidatePdfABeforeSign { get; set; }
    bool AllowSignNotPdfA { get; set; }
    void InitConfig();
  }
} // end Telvovio.Wfl.Interface
