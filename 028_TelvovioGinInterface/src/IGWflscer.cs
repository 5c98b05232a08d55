using Telvovio.General;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// BusinessObject and Name are both "Certificate", which ties this service to that object.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GWflscer")]
    [GInternalService(BusinessObject = "Certificate", Name = "Certificate")]
    public interface IGWflscer : IGAppLogic
    {
        GServiceReadResponse<GCertificateDto> Read(GServiceReadRequest<GCertificateDto> rq);
        GServiceListResponse<GCertificateDto> List(GServiceListRequest<GCertificateFilterEnum> rq);
        /// <summary>
        /// Looks up data by certificate key ixsCer and returns it as GString.
        /// </summary>
        GString NajdiOtisk(GString ixsCer);
        /// <summary>
        /// Overload that takes the certificate object itself instead of a stored key.
        /// </summary>
        GString NajdiCertifikat(
            Telvovio.Security.Service.GCertificate certificate
        );

        /// <summary>
        /// Vraci informaci, zda je certifikat evidovan v GINISu jako systemovy
        /// </summary>
        /// <param name="serialNumber">Serialove cislo certifikatu</param>
        /// <param name="thumbprint">Thumbprint certifikatu</param>
        /// <param name="pouzeAdministrovane">Rozliseni, zda se hledaji pouze certifikaty administrovane (true) nebo vsechny (false)</param>
        bool ExistujeCertifikat(string serialNumber, string thumbprint, bool pouzeAdministrovane);

        /// <summary>
        /// Vraci informaci, zda je certifikat evidovan v GINISu jako systemovy
        /// </summary>
        /// <param name="serialNumber">Serialove cislo certifikatu</param>
        /// <param name="thumbprint">Thumbprint certifikatu</param>
        /// <param name="pouzeAdministrovane">Rozliseni, zda se hledaji pouze certifikaty administrovane (true) nebo vsechny (false)</param>
        /// <param name="pouzeAkrAut">Rozliseni, zda se hledaji pouze certifikaty akreditovane (true) nebo vsechny (false)</param>
        bool ExistujeCertifikat(string serialNumber, string thumbprint, bool pouzeAdministrovane, bool pouzeAkrAut);

        /// <summary>
        /// Vraci informaci, zda je nalezen certifikat v GINIS s navazanou vazbou na referenta
        /// </summary>
        /// <param name="serialNumber">Serialove cislo certifikatu</param>
        /// <param name="thumbprint">Thumbprint certifikatu</param>
        /// <param name="pouzeAkrAut">Rozliseni, zda se hledaji pouze certifikaty akreditovane (true) nebo vsechny (false)</param>
        bool ExistujeCertifikatNavazanyNaReferenta(string serialNumber, string thumbprint, bool pouzeAkrAut);

        /// <summary>
        /// Ulozi certifikat
        /// </summary>
        /// <param name="poznamka">pokud je null, pouzije se CommonName z certifikatu</param>
        GString ZaevidujCertifikat(string otiskCertifikatu, GString poznamka);
        /// <summary>
        /// Overload that takes the certificate together with its issuer certificate instead of a
        /// thumbprint string.
        /// </summary>
        GString ZaevidujCertifikat(
            Telvovio.Security.Service.GCertificate certificate,
            Telvovio.Security.Service.GCertificate issuerCert,
            GString poznamka
        );

        /// <summary>
        /// Checks by stored certificate key; the thumbprint check below looks among trusted
        /// authorities instead.
        /// </summary>
        bool JeCertifikatSAkreditovanouAutoritou(GString ixsCer);
        /// <summary>
        /// pouzeAkreditovana narrows the search to accredited authorities only.
        /// </summary>
        bool JeMeziDuveryhodnymiCertAutoritami(string thumbprint, bool pouzeAkreditovana);
        /// <summary>
        /// Returns a single typed row, not a whole table.
        /// </summary>
        GWflscerDataSet.SeznamRow DetailWflscer(GString _ixsCer);
    }
}
