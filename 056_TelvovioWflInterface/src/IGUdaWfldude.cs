using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Objekt přístupu k evidenci úředních desek.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GUdaWfldude")]
	public interface IGUdaWfldude : IGAppLogic, IGObject
	{
        /// <summary>
        /// Vrací seznam dokumentů na úřední desce.
        /// </summary>
        /// <param name="pageNumber">Číslo stránky které se má načíst.</param>
        /// <param name="lastPage">Je načtená strana poslední.</param>
        /// <param name="orderBy">String obsahující textový výraz okamžitě použitý v klauzuli ORDER BY</param>
        /// <param name="dokNaStranku">Kolik dokumentů zobrazit na jedné stránce.</param>
        /// <param name="filters">Parametry vyhledávání.</param>
        UdaSeznamDokumentuUDDataSet SeznamDokumentu(int pageNumber, out bool lastPage, string orderBy, int dokNaStranku, params GFilter<UdaFilWfldudeEnum>[] filters);
	}
}
