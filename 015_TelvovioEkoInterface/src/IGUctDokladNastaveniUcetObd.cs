using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Přístup k uživatelskému nastavení účetní úkol / modul / účetní období
    /// </summary>
    public interface IGUctDokladNastaveniUcetObd
    {
        /// <summary>
        /// Potvrzeni: Všechny ÚK skončily, chcete uzavřít POPP...
        /// </summary>
        GBoolean OtazkaUzavObdobi { get; set; }
    }
}
