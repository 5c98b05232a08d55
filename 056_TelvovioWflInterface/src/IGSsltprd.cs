using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSsltprd
		\n Objekt Telvovio.Wfl.Server.GSsltprd
		\else
		\interface IGSsltprd
		\n Objekt Telvovio.Wfl.Server.GSsltprd
		\endif
	*/

    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltprd")]
    public interface IGSsltprd : IGAppLogic, IGObject
    {
		#region Vkladani

		/// <summary>
		/// Pridá IXP z vybraného sloupce DataView.
		/// </summary>
		/// <param name="ixpColumnName">Název sloupce s IXP.</param>
		/// <param name="orderBy">Třídění.</param>
		void PridejIxp(DataView view, string ixpColumnName, string orderBy);

		/// <summary>
		/// Pridá IXP z vybraného sloupce DataView.
		/// </summary>
		/// <param name="ixpColumnName">Název sloupce s IXP.</param>
		void PridejIxp(DataView view, string ixpColumnName);

		/// <summary>
		/// Pridá IXP.
		/// </summary>
		void PridejIxp(GString ixp);

		/// <summary>
		/// Pridá IXP s určeným pořadím.
		/// </summary>
		void PridejIxpPoradi(GString ixp, GInt32 poradi);

		/// <summary>
		/// Pridá IXP.
		/// </summary>
		void PridejIxpPoradi(GString[] ixpArray, GInt32 poradi);

		#endregion

		/// <summary>
		/// Vymaže všechny záznamy.
		/// </summary>
		void SmazVsechnyZaznamy();

		/// <summary>
		/// Inserts raw values from an array; nothing is told here of their order or meaning.
		/// </summary>
		void InsertData(GString[] pole);

	}
}
