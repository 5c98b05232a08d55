/*
 * Seeds one document row and one file row in vas.wflspid, each with a matching vas.wflsixp row. It
 * then asks for the invalidated list once per entity type and expects each call to return only the
 * row of that kind, compared by trimmed name.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Spi.Server.Tests
{
	/// <summary>
	/// The inactive records' lists: 042 IGNeaktivniDokSpis → 043 GNeaktivniDokSpisService.List over vas.wflspid / wflspidxx
	/// joined with vas.wflsixp (site/db/wfl.sql); the entity type picks files (priz_spis 1) or documents (priz_spis 2).
	/// </summary>
	[Collection("NLog")]
	public class InactiveRecordListTests
	{
		[Fact]
		public void TheInvalidatedListOfDocumentsHoldsTheDocuments_TheListOfFilesTheFiles()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "gin.sql", "spi.sql", "wfl.sql", "pdu.sql"))
			{
				s.Sql("INSERT INTO vas.wflspid (ixp, nazev, priz_spis, stav_pis) VALUES ('0000PI000001', 'Dokument', 2, 0)");
				s.Sql("INSERT INTO vas.wflspid (ixp, nazev, priz_spis, stav_pis) VALUES ('0000PI000002', 'Spis', 1, 0)");
				// Both rows get the same typ_duv_del and stav_pis, so priz_spis is the only column
				// that can separate them in the results.
				s.Sql("INSERT INTO vas.wflsixp (ixp, typ_duv_del) VALUES ('0000PI000001', 10)");
				s.Sql("INSERT INTO vas.wflsixp (ixp, typ_duv_del) VALUES ('0000PI000002', 10)");
				IGNeaktivniDokSpis service = s.Server<IGNeaktivniDokSpis>();

				Assert.Equal(new[] { "Dokument" }, Names(service, TypEntityDokSpis.Dokumenty));
				Assert.Equal(new[] { "Spis" }, Names(service, TypEntityDokSpis.Spisy));
			}
		}

		private static string[] Names(IGNeaktivniDokSpis service, TypEntityDokSpis typEntity)
		{
			// An empty, non-null filter list is passed, so the result is narrowed only by the list
			// kind and the entity type.
			return service.List(IGSpiCommon.GetNeaktivniDokSpisFilterRequest(TypSeznamuNeaktivni.ZneplatneneDokSpisy, new List<GFilter<FilterDokSpis>>(), TypEntity: typEntity))
				.Data.Select(d => d.nazev.BaseValue.Trim()).ToArray();
		}
	}
}
