using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Rozhraní pro serverové metody balíčkování
	/// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSip")]
	public interface IGSip :  IGAppLogic, IGObject
	{
		/// <summary>
		/// Zda se mají do balíčku vkládat soubory.
		/// </summary>
		bool VkladatSoubory { set; get; }
		/// <summary>
		/// Vytvoří a vrátí "balík", tj. PortI sdružující NPR a soubory 
		/// </summary>
		/// <param name="ixp">
		/// IXP NPR
		/// </param>
		/// <param name="directoryPath">
		/// Cesta k adresáři vytvořených souborů
		/// </param>
		/// <param name="newFilePath">
		/// Plné jméno výsledného SIP souboru nebo souboru tvořícího balíček
		/// </param>
		/// <param name="errorMessage">
		/// Chybové hlášení pokud balíček nebyl vytvořen nebo null 
		/// </param>
		/// <param name="vlozitDoUloziste"> true - vkládat verze dokumentů do repozitáře kvůli slučování PDF false - nevkládat (použije se verze zpracovaná lokálně)</param>
		/// <param name="otiskCert">Otisk certifikátu pro podepsání balíčku (pozn. pokud je certifikát vygenerován na linuxech, je třeba aby byl jeho otisk v uppercase).</param>
		/// <param name="kontrolaStavExtSpi">Zda se má kontrolovat i stav externím systémů.</param>
		/// <param name="ulozitNaDisk">Zda se má TAR soubor uložit i na disk.</param>
		/// <returns>Seznam infomací o vygenerování - Soubor na disk nebo Soubor do úložiště nebo Naplánování SPI</returns>
        List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, string directoryPath, out string newFilePath, out string errorMessage, bool vlozitDoUloziste, string otiskCert, bool kontrolaStavExtSpi, bool ulozitNaDisk);

		/// <summary>
		/// Same as the overload above, but also returns the ixb and the package as a MemoryStream
		/// through extra out parameters. The caller owns and disposes that stream.
		/// </summary>
		List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, string directoryPath, out string newFilePath, out string errorMessage, out GString ixb, out MemoryStream fileSipStream,
			bool vlozitDoUloziste, string otiskCert, bool kontrolaStavExtSpi, bool ulozitNaDisk);

		/// <summary>
		/// Vytvoří a vrátí "balík", tj. PortI sdružující NPR a soubory a vrátí vše v našem classe GMetsBalicek
		/// </summary>
		/// <param name="balicek">
		/// Objekt sdružující NPR a soubory.
		/// </param>
		/// <param name="sipName">
		/// Jméno výsledného SIP souboru (bez přípony)
		/// </param>
		/// <param name="errorMessage">
		/// Chybové hlášení pokud balíček nebyl vytvořen nebo null
		/// </param>
		/// <param name="otiskCert">Otisk certifikátu pro podepsání balíčku (pozn. pokud je certifikát vygenerován na linuxech, je třeba aby byl jeho otisk v uppercase).</param>
		MemoryStream VytvoritSipBalicek(GMetsBalicek balicek, string sipName, out string errorMessage, string otiskCert);

		/// <summary>
		/// Zda je SIP balíček nastaven na podepisování. 
		/// </summary>
		bool SipBalicekSePodepisuje();

		/// <summary>
		/// Zkontroluje, zda je provedeno kompletní nastavení certifikátu a způsobu podpisu v DMS pro daný typ generovaného balíčku.
		/// </summary>
		/// <param name="typ">Účel generování balíčku.</param>
		/// <returns> Vrátí true, pokud je provedeno nastavení v pořádku nebo false, pokud není.</returns>
		bool IsSipSigningConfiguredCorrectly(TypGenerovanehoBalicku typ, TypGenerovanehoBalickuDlePrijemce typDlePrijemce, out string error);

        /// <summary>
        /// Tests package generation and reports the outcome text through the out parameter; the
        /// boolean carries the result.
        /// </summary>
        bool TestGenerovaniSIP(out string _hlaska);
	}
}
