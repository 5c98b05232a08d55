namespace Telvovio.Security.Service
{
    /// <summary>
    /// Certificate verification states as the records store them (wflcsve.stav_verif); 057 GWflEle names the one whose
    /// code its SQL gives (400, "Nepodařilo se ověřit důvěryhodnost certifikátu").
    /// </summary>
    public enum CertificateVerification : short
    {
        UnableToVerifyCertificate = 400,
    }
}
