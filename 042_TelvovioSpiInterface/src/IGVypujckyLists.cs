using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Spi.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Výpùjèky
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GVypujckyLists")]
	public interface IGVypujckyLists : IGAppLogic
	{
            /// <summary>
            /// Vrací seznam výpùjèek s pohledem na »SU
            /// </summary>
            /// <param name="filters"></param>
            /// <returns></returns>
            GNahlizeniNaUlozeneDataSet.SeznamDataTable SeznamVypujcekPohledUSU(GFilter<FilWflhpis>[] filters);
            /// <summary>
            /// Zmena termínu vrácení
            /// </summary>
            /// <param name="ixsVyp">Identifikátor výpùjèky</param>
            /// <param name="datVracNew">Nový termín vrácení</param>
            void ZmenaTerminu(GString ixsVyp, GDateTime datVracNew);
	}
}
