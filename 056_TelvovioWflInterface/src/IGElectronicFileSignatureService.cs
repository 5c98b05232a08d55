using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Security.Service;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Aplikační rozhraní servisy pro elektronické podepisování souborů 
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GElectronicFileSignatureService")]
    [GInternalService(Name = "ElectronicFileSignatureService", BusinessObject = "ElectronicFile", Domain = "DRMS")]
    public interface IGElectronicFileSignatureService : IGAppLogic
    {
        /// <summary>
        /// Metoda vyhledá dostupné certifikáty pro podepisování
        /// </summary>
        /// <param name="clientCertificatesWithChain">Seznam certifikátů od klienta pro filtrování</param>
        /// <param name="dpoDto">Konfigurační položky dokumentu workflow (profil/soubory)</param>
        /// <param name="deniedCerts">Seznam zamítnutých certifikátů</param>       
        /// <returns>Seznam nalezených certifikátů</returns>
        List<GCertificateInfoDTO> GetAvailableCertificates(List<GCertificateChain> clientCertificatesWithChain, GWflsdpoDto dpoDto, out List<GDeniedCertificateInfo> deniedCerts);

        /// <summary>
        /// Metoda provádí inicializaci konfigurace pro podepisování
        /// Dohledání i chybějících hodnot v konfiguraci a kompletace dokumentů které mají být podepsány
        /// </summary>
        /// <param name="signConfig">Konfigurační data pro podepsání</param>
        /// <returns>Doplněná konfigurace pro podepisování</returns>
        GWflSignCreateConfig CompleteSigningConfiguration(GWflSignCreateConfig signConfig);

        /// <summary>
        /// Metoda provádí podepisování
        /// </summary>
        /// <param name="signConfig">Konfigurační data pro podepsání.</param>
        /// <returns>Doplněná konfigurace podepisování.</returns>
        GWflSignCreateConfig SignElectronicFile(GWflSignCreateConfig signConfig);

        /// <summary>
        /// Metoda provádí uložení podepsaného souboru do prostředí úložiště
        /// </summary>
        /// <param name="signConfig">Konfigurační položky pro zpracování</param>
        void SaveSignedToStorage(GWflSignCreateConfig signConfig);
    }
}
