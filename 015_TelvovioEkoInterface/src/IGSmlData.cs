using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GSmlData")]
    public interface IGSmlData : IGObject
    {
        /// <summary>
        /// Funkce vrátí seznam smluv pro daná selekční kritéria
        /// </summary>
        /// <param name="ucs">účetní středisko</param>
        /// <param name="rok">Kalendářní rok smlouvy</param>
        /// <param name="rokFinancovani">Financovaný rok smlouvy</param>
        /// <param name="agendoveCislo">Agendové číslo smlouvy</param>
        /// <param name="knihaSml">číslo v agendě smluv</param>
        /// <param name="realizator">Realizátor</param>
        /// <param name="dodavatel">Dodavatel</param>
        /// <param name="ixp_sml">Interní klíč - pro výběr jednoho záznamu musí být nastaven, bez ohledu na ostatní kritéria</param>
        /// <param name="stavSmlouvy">Stav smlouvy - platná / neplatná </param>
        DataTable GetSmlTable(GString ucs, GString ico, GInt16 rok, GInt16 rokFinancovani, GString agendoveCislo,
            GString knihaSml, GString realizator, GString dodavatel, GString ixp_sml, GEStavSmlouvy stavSmlouvy);

        /// <summary>
        /// Funkce vrátí seznam smluv pro dané konkrétní filtry
        /// </summary>
        /// <returns>tabulka smluv</returns>
        GSmlapidDataSet.SeznamDataTable GetSmlTable2(GFilter<FilterSmlSeznam>[] filters);

        /// <summary>
        /// Funkce vrátí seznam položek uzavřené smlouvy
        /// </summary>
        GSmlspolDataSet.SeznamDataTable VratPolozkySmlouvy(GFilter<FilterSmlPolSeznam>[] filters, GString ico, GString ucs, GString nks, Int32 acSml = 0);

        /// <summary>
        /// Metapda vrací ktg_typ pro smlouvu z ucet smluv - tuto metodu bylo nutno přidat, protože GUctAgDok zkoušel nacítat z čísleníku do tabulky agend
        /// </summary>
        GInt16 GetKtgTyp(GString ixp);
    }
}
