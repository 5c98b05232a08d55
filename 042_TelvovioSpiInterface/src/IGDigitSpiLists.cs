/*
 * Declares three list queries that return typed DataSet tables. Because the filters are params
 * arrays, callers may pass any number of filters, including none. SeznamKonfliktu takes a bool
 * before its own filter type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute("Telvovio.Spi.Server.GDigitSpiLists")]
	public interface IGDigitSpiLists : IGAppLogic, IGObject
	{
		GPrehledObecnyDataSet.SeznamDataTable SeznamBaliku(params GFilter<ColPrehledBaliku>[] filters);
		GPrehledObecnyDataSet.SeznamDataTable SeznamBalikuProGenerovaniTransLogu(params GFilter<ColPrehledBaliku>[] filters);

		GKontrolaAIPBalickuDataSet.SeznamDataTable SeznamKonfliktu(bool _historicky, params GFilter<FilKontrolaAIPBalicku>[] filters);
	}
}
