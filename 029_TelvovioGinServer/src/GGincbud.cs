/*
 * Returns the budova_druh and budova_druh_txt columns of vas.gincbud as a SeznamDataTable, with
 * rows narrowed by the caller's filters and sorted by k_v.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	[GCacheMethods]
	public sealed class GGincbud : GAppLogic, IGGincbud
	{
		public GGincbudDataSet.SeznamDataTable GetData(params GFilter<FilterGGincbud>[] filters)
		{
			// Only a null array is rejected here; an empty array is passed on to VytvorWhere
			// unchecked.
			if (filters == null)
				throw new GArgumentNullException(24580044, "filters");

			GGincbudDataSet.SeznamDataTable result = new GGincbudDataSet.SeznamDataTable();
			GWhereBuilder whereDruhyBudov = VytvorWhere("gincbud", filters);
			FillDataTable(result, @"SELECT gincbud.budova_druh, gincbud.budova_druh_txt FROM vas.gincbud gincbud WHERE ", whereDruhyBudov, @" ORDER BY k_v");

			return result;
		}
	}
}
