/*
 * Carries a certificate's issuer, subject, thumbprint, identifier and both validity bounds, all as
 * plain strings.
 */
namespace Telvovio.ActiveX.Security
{
  public class CertificateDto
  {
    public string Issuer { get; set; }

    public string Subject { get; set; }

    public string CertThumb { get; set; }

    public string Id { get; set; }

    public string DateOd { get; set; }

    public string DateDo { get; set; }
  }
}
