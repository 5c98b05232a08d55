using Telvovio.Security.Service;

namespace Telvovio.Support.SignVerify
{
  /// <summary>
  /// Codes the verification results are stored with.
  /// </summary>
  public static class SignVerifyMapping
  {
    /// <summary>hu_sajn code of a signature checked automatically (056 WflchusnEnum.overeno_automaticky).</summary>
    public const short HuSajnOverenoAutomaticky = 20;

    /// <summary>
    /// hu_sajn (how the signature was verified) of a signature whose certificate the provider holds
    /// (<see cref="GCertificateInfoDTO.CertificateProvider"/>; null: the signer's own card or store).
    /// This server verifies the signatures of every provider itself, so each gives the automatic
    /// check's code, the one the other callers of GWflEle.OznacZeJeDokumentPodepsanyUvnitr store.
    /// </summary>
    public static short GetZudType(GSgnWebserviceType? provider)
    {
      return HuSajnOverenoAutomaticky;
    }
  }
}
