using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSeznamZadostiOKonverzi
		\n Objekt Telvovio.Wfl.Server.GSeznamZadostiOKonverzi
		\brief Pomocný objekt získání seznamu žádostí o konverzi z EDok do SMITu pro profily
		\else
		\interface IGSeznamZadostiOKonverzi
		\n Object  Telvovio.Wfl.Server.GSeznamZadostiOKonverzi
		\brief Helper object for retrieval of list of requests for conversion
		\endif
	*/

    /// <summary>
    /// Pomocný objekt získání seznamu žádostí o konverzi z EDok do SMITu pro profily.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSeznamZadostiOKonverzi")]
	public interface IGSeznamZadostiOKonverzi
	{
		/// <summary>
		/// Vrátí seznam autorizovaných konverzí přes WS pro dokument.
		/// </summary>
		/// <param name="ixpVstup">ixp dokumentu.</param>
		/// <param name="ixsSuFun">Pouze aktivní konverze: '' - všechny konverze, jinak jen konverze pro aktuálního uživatele/poř. funkci.</param>
		/// <param name="ixsType">Pouze aktivní konverze: grfwe_tiskova_konverze.ixsType.IXS_ENUM_DOCFLO - všechny, jinak konkrétní typ.</param>
		/// <param name="filters">Volitelné filtry založeny spolu logickým AND.</param>
		GSeznamZadostiOKonverziDataSet SeznamZadostiOKonverziProDokument(GString ixpVstup, GString ixsSuFun, IxsTypeEnum ixsType, params GFilter<FiltrSeznamAutKonverzi>[] filters);
    }
}
