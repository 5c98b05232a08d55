using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Report.Interface;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Interní služna pro práci z konverzí souborů.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GFileConversion")]
    public interface IGFileConversion : IGAppLogic
    {
        /// <summary>
        /// Provádí konverzi pomocí konvertoru ze zadaného stream s informací o aktuální příponě a požadované příponě
        /// </summary>
        /// <param name="file">Zdrojový soubor</param>
        /// <param name="sourceExt">Pripona zdrojového souboru</param>
        /// <param name="destExt">Požadovaná přípona cílového souboru</param>
        /// <returns></returns>
        GWflConversionResult Convert(Stream file, string sourceExt, string destExt);

        /// <summary>
        /// Metoda pro zjištění podpory konverze na PDF pro zadanou příponu dokumentu.
        /// </summary>
        /// <param name="pripona">Přípona v podobě '.ext'</param>
        /// <returns>True pokud je konverze v portlefuu pro danou příponu zajištěna, jinak False</returns>
        bool LzeSouborKonvertovatDoPdf(string pripona);

        /// <summary>
        /// Provede konvertování z konfigurační třídy
        /// </summary>
        /// <param name="config">Konfigurační třída konverze</param>
        /// <returns></returns>
        GWflConversionResult Convert(GFileConversionConfig config);

        /// <summary>
        /// Provede vygenerování reportu do PDF pomocí Reportoru, použito pro specifické konverze do PDF jako např. licenční certifikát - založení agendy
        /// </summary>
        /// <param name="outPdfFilePath">Výstupní PDF ukládané natvrdo do TEMP</param>
        /// <param name="report">Instance Reportoru</param>
        void GeneratePdfReport(string outPdfFilePath, IGReport report);

        /// <summary>
        /// Helepr metoda pro získání seznamu konvertovatelných typů epdodání pro uživatele (dle LIC)
        /// </summary>
        /// <returns></returns>
        List<string> GetConvertibleTypes();
    }
}
