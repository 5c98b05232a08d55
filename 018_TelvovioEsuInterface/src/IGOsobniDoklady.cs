/*
 * Remote contract for listing, adding, editing and batch-saving records, with filtered listing.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
	[ActivatedObject("Telvovio.Esu.Server.GOsobniDoklady")]
	public interface IGOsobniDoklady : IGAppLogic, IGObject
	{
		/// <summary>
		/// Because of params, callers may pass zero filters.
		/// </summary>
		GOsobniDokladyDataSet.SeznamDataTable SeznamDokladu(params GFilter<FilterOsobniDoklady>[] filters);
		void NovyDoklad(GOsobniDokladyDataSet.SeznamRow osobniDokladRow);
		void UpravDoklad(GOsobniDokladyDataSet.SeznamRow osobniDokladRow);
		void UlozDoklady(GOsobniDokladyDataSet.SeznamDataTable dokladyTable);
	}
}
