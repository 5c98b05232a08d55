using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSsltprz
		\n Objekt Telvovio.Wfl.Server.GSsltprz
		\else
		\interface IGSsltprz
		\n Objekt Telvovio.Wfl.Server.GSsltprz
		\endif
	*/

    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltprz")]
    public interface IGSsltprz : IGAppLogic, IGObject
    {
        #region Vkladani

        /// <summary>
        /// Pridá IXP z vybraného sloupce DataView.
        /// </summary>
        /// <param name="ixpColumnName">Název sloupce s IXP.</param>
        /// <param name="licColumnName">Název sloupce s licenčním číslem.</param>
        /// <param name="porCisloColumnName">Název sloupce s pořadovým číslem.</param>
        /// <param name="orderBy">Třídění.</param>
        void PridejIxp(DataView view, string ixpColumnName, string licColumnName, string porCisloColumnName, string orderBy);

        /// <summary>
        /// Pridá IXP z vybraného sloupce DataView.
        /// </summary>
        /// <param name="ixpColumnName">Název sloupce s IXP.</param>
        /// <param name="licColumnName">Název sloupce s licenčním číslem.</param>
        /// <param name="porCisloColumnName">Název sloupce s pořadovým číslem.</param>
        void PridejIxp(DataView view, string ixpColumnName, string licColumnName, string porCisloColumnName);

        /// <summary>
        /// Pridá IXP.
        /// </summary>
        /// <param name="lic">Licenční číslo.</param>
        /// <param name="porCislo">Pořadové číslo.</param>
        void PridejIxp(GString ixp, GString lic, GInt32 porCislo);

        /// <summary>
        /// Pridá IXP s určeným pořadím.
        /// </summary>
        /// <param name="lic">Licenční číslo.</param>
        /// <param name="porCislo">Pořadové číslo.</param>
        void PridejIxpPoradi(GString ixp, GString lic, GInt32 porCislo, GInt32 poradi);

        /// <summary>
        /// Vymaže všechny záznamy.
        /// </summary>
        void SmazVsechnyZaznamy();

        #endregion

    }
}
