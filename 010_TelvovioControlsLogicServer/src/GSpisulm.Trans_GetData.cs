/*
 * Selects room assignments from vas.spisulm ordered by popis. Correlated subqueries keyed by code
 * and ico add building, segment and room names, and a vsxs key is built as well. VytvorWhere
 * builds the WHERE clause from the filters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	using DS = GSpisulmDataSet;

	/// <summary>
	/// Asynchronni logika tabulky: GSpiSsUlm
	/// </summary>
	public partial class GSpisulm
	{
		/// <summary>
		/// Vrati data - Select
		/// </summary>
		/// <param name="filters">Postupne se v kazde polozce pole filtruji data podle filteru dane polozky. Pri <c>null</c> se filtr nepouzije.</param>
		public DS.SeznamDataTable Trans_GetData(params GFilter<FilterSpisulm>[] filters)
		{
			// Null filters are rejected with a GArgumentNullException before they reach
			// VytvorWhere.
			if (filters == null) throw new GArgumentNullException(23400298);
			DS.SeznamDataTable ds = new DS.SeznamDataTable();
			GWhereBuilder where = VytvorWhere("spisulm", filters);

			const string dbAlias = "spisulm";
			string x = dbAlias;
			// Each subquery refers to the outer row through the alias held in x. vsxs joins the
			// two ids with SqlConcat, so ixs_spi A and ixs_ulm B give A#B#.
			FillDataTable(ds, "SELECT ixs_ulm, aktivita, mistnost_kod, segment_kod, budova_kod, kod_tyu, ixs_spi, popis, "
				+ " (SELECT ginsbud.budova_naz FROM vas.ginsbud ginsbud WHERE ginsbud.budova_kod = " + x + ".budova_kod AND ginsbud.ico = " + x + ".ico) as budova_naz, "
				+ " (SELECT ginssbu.segment_naz FROM vas.ginssbu ginssbu WHERE ginssbu.segment_kod = " + x + ".segment_kod AND ginssbu.budova_kod = " + x + ".budova_kod AND ginssbu.ico = " + x + ".ico) as segment_naz, "
				+ " (SELECT ginsmis.mistnost_naz FROM vas.ginsmis ginsmis WHERE ginsmis.mistnost_kod = " + x + ".mistnost_kod AND ginsmis.budova_kod = " + x + ".budova_kod AND ginsmis.segment_kod = " + x + ".segment_kod AND ginsmis.ico = " + x + ".ico) as mistnost_naz, "
				+ "ixs_spi " + SqlConcat + "'#'" + SqlConcat + " ixs_ulm " + SqlConcat + "'#' AS vsxs" +
				" FROM vas.spisulm spisulm WHERE ", where, " ORDER BY popis");
			return ds;
		}
	}
}
