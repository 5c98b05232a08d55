using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Rozhraní pro IGGinthes
	/// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GGinthes")]
	public interface IGGinthes : IGAppLogic
	{
		/// <summary>
		/// Metoda provádí zjištění výskytu předaného ESU v jiném ESU
		/// </summary>
		/// <param name="ixsEsu">ESU, který chci dotazem omezit na jednu spolupracující službu (pole IXSESU)</param>
		/// <param name="rezim">Režim - (1 - externí subjekt, 2 - žádost o přístup, 2 - definice služby, 4 - definice vazby služeb ESŘ)</param>
		/// <returns>Počet výskytů</returns>
		GInt32 ZjistiVazby(GString ixsEsu, GInt16 rezim);

		/// <summary>
		/// Načítá seznam vazeb na ESU, pokud ixsEsu je prázdné, dostaneme seznam všech používaných ESU, jinak dostaneme seznam vazeb dle zadaného ESU
		/// </summary>
		/// <param name="ixsEsu">Identifikační klíč ES</param>
		/// <returns>Dataset</returns>
		GGinthesDataSet.SeznamDataTable Seznam(GString ixsEsu);

		/// <summary>
		/// Načítá seznam definicí systémů, které jsou nepoužitých a zároveň neexistují vazby na dokumenty
		/// </summary>
		/// <param name="jenIxsEsu">Chci ti vrátit seznam se všemi položkami, včetně neceněných, nebo je chci omezit pouze na vráceni položky IXSESU?</param>
		DataTable SeznamVsechNepouzitychEsu(bool jenIxsEsu);


		/// <summary>
		/// Overload with no flag; how it relates to the jenIxsEsu overload is decided by the
		/// implementation.
		/// </summary>
		DataTable SeznamVsechNepouzitychEsu();
	}
}
