/*
 * Each test opens a ModuleSession on spi.sql, inserts rows straight into vas.spivzup with s.Sql,
 * gets the server implementation of IGPisemnostNeevidovana from the session and calls List with a
 * single filter. The returned rows are reduced to their trimmed nazev values and compared. The
 * assertions therefore depend only on which rows come back, not on their other columns.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Xunit;

namespace Telvovio.Spi.Server.Tests
{
	/// <summary>
	/// The records kept outside the register: 042 IGPisemnostNeevidovana → 043 GPisemnostNeevidovanaService.List over
	/// vas.spivzup (site/db/spi.sql); the list holds only rows with priz_neevid 1, whatever the request's filters.
	/// </summary>
	[Collection("NLog")]
	public class UnregisteredRecordTests
	{
		[Fact]
		public void TheListHoldsOnlyUnregisteredRecordsOfTheFilteredBox()
		{
			using (ModuleSession s = new ModuleSession("spi.sql"))
			{
				// The three rows separate the two conditions. The first is in box 0000ZU000001
				// with priz_neevid 1, the second is in that box but has priz_neevid 0, and the
				// third is unregistered but in another box, so only 'Neevidovana' may pass.
				s.Sql("INSERT INTO vas.spivzup (ixp, ixs_zup, priz_spis, nazev, priz_neevid) VALUES ('0000PI000001', '0000ZU000001', 0, 'Neevidovana', 1)");
				s.Sql("INSERT INTO vas.spivzup (ixp, ixs_zup, priz_spis, nazev, priz_neevid) VALUES ('0000PI000002', '0000ZU000001', 0, 'Evidovana', 0)");
				s.Sql("INSERT INTO vas.spivzup (ixp, ixs_zup, priz_spis, nazev, priz_neevid) VALUES ('0000PI000003', '0000ZU000002', 0, 'Jiny balik', 1)");
				IGPisemnostNeevidovana service = s.Server<IGPisemnostNeevidovana>();

				// Trim removes any surrounding whitespace from the stored value before the
				// comparison, so padding does not affect the match.
				string[] nazvy = service.List(new GServiceListRequest<GPisemnostNeevidovanaFilter> { Filters = new[] {
					new GFilter<GPisemnostNeevidovanaFilter>(GPisemnostNeevidovanaFilter.ixs_zup, (GString)"0000ZU000001") } })
					.Data.Select(d => d.nazev.BaseValue.Trim()).ToArray();

				Assert.Equal(new[] { "Neevidovana" }, nazvy);
			}
		}

		[Fact]
		public void TheGlobalFulltextFindsTheTextInTheNumberOrTheFileMark()
		{
			using (ModuleSession s = new ModuleSession("spi.sql"))
			{
				// The first two unregistered rows hold 'mmb' in akt_znacka and in spis_znak
				// respectively, and the third holds it nowhere. The fourth holds it but has
				// priz_neevid 0, so the fulltext filter must search both columns and still keep
				// the priz_neevid restriction.
				s.Sql("INSERT INTO vas.spivzup (ixp, nazev, akt_znacka, spis_znak, priz_neevid) VALUES ('0000PI000001', 'Cislo', 'mmb/12/2020', 'A.1', 1)");
				s.Sql("INSERT INTO vas.spivzup (ixp, nazev, akt_znacka, spis_znak, priz_neevid) VALUES ('0000PI000002', 'Znak', 'X/1', 'mmb.3', 1)");
				s.Sql("INSERT INTO vas.spivzup (ixp, nazev, akt_znacka, spis_znak, priz_neevid) VALUES ('0000PI000003', 'Jina', 'Y/2', 'C.1', 1)");
				s.Sql("INSERT INTO vas.spivzup (ixp, nazev, akt_znacka, spis_znak, priz_neevid) VALUES ('0000PI000004', 'Evidovana', 'mmb/13', 'A.1', 0)");
				IGPisemnostNeevidovana service = s.Server<IGPisemnostNeevidovana>();

				// The names are sorted because only the set of returned rows is asserted, not the
				// order in which List returns them.
				string[] nazvy = service.List(new GServiceListRequest<GPisemnostNeevidovanaFilter> { Filters = new[] {
					new GFilter<GPisemnostNeevidovanaFilter>(GPisemnostNeevidovanaFilter.fulltext, (GString)"mmb") } })
					.Data.Select(d => d.nazev.BaseValue.Trim()).OrderBy(n => n).ToArray();

				Assert.Equal(new[] { "Cislo", "Znak" }, nazvy);
			}
		}
	}
}
