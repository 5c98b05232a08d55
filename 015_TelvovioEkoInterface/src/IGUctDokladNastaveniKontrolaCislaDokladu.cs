using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Přístup k uživatelskému nastavení Kontrola čísla dokladu
    /// </summary>
    public interface IGUctDokladNastaveniKontrolaCislaDokladu
    {
        /// <summary>
        /// Výsledek z Otázky: Číslo dokladu kladu nebylo nastaveno automaticky. Chcete ho přesto uložít?
        /// </summary>
        GInt16 OtazkaVysledkuKontrolyCislaDokladu { get; set; } 
    }
}
