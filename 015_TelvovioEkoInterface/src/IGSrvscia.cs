using Telvovio.General;
using System.Data;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GSrvscia")]
    public interface IGSrvscia : IGObject
    {
        // najde cislo akce pro dane uee, te v organizaci
        GString GetCisloAkceFromOrg(GInt16 rok, GString uee, GString te1);

        /// <summary>
        /// The key is a number together with a year.
        /// </summary>
        GString GetXpfPfFromAkce(GString cislo, GInt16 rok);

        DataTable GetSrvsciaMinimumTable(GInt16 rok);

        DataTable GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce);
        
        /// <summary>
        /// Same as the overload above, with an extra control mode for plan items.
        /// </summary>
        DataTable GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce, GEKontrolaPolozkyPlanu parKontrolaPolozkyPlanu);
        /// <summary>
        /// The reverse direction to GetCisloAkceFromOrg, taking the category of the action.
        /// </summary>
        GString CisloAkceNaTe1(GString akce, GInt16 ktg_akce);

        /// <summary>
        /// Metoda vrátí masku pro číslo akce v Org
        /// </summary>
        /// <param name="ktg_akce">Kategorie akce</param>
        /// <returns>Maska podle typu akce v Org</returns>
        GString GetMaskaAkceVOrgu(GInt16 ktg_akce);
    }
}
