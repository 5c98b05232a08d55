/*
 * Checks two dispatch-office calls of IGWfldprj. GetInfoOBalickuZasilek, on an office with no
 * counter yet, creates one page counter in vas.wflrstr and returns page and order 1.
 * GetDataDokSpisZasilky returns a document's filing mark and status read through the archive
 * table.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class DispatchOfficeTests
	{
		[Fact]
		public void TheFirstPostingSheetInfoOfAnOfficeCreatesOnePageCounter()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				// IxsSu names the office whose counter is created; the counter query below filters
				// on the same key.
				session.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR000100", IxsFun = (GString)"0000SF000100", IxsSu = (GString)"0000SU000100", IxsZmp = (GString)"0000ZM000100", LogPorCislo = 12 });
				string stav;
				GInt32 stranka, poradi;

				session.Server<IGWfldprj>().GetInfoOBalickuZasilek(out stav, out stranka, out poradi);

				GInt32 counters = new GInt32(), page = new GInt32();
				// COUNT 1 shows a single counter row for the office, and MAX(max_int) 1 shows it
				// starts at page 1.
				session.Db.SQL.SelectImmediate("SELECT COUNT(*), MAX(max_int) FROM vas.wflrstr WHERE ixs_su = ?", new IGDbType[] { (GString)"0000SU000100" }, new IGDbType[] { counters, page });
				Assert.Equal(1, (int)counters);
				Assert.Equal(1, (int)page);
				Assert.Equal(1, (int)stranka);
				Assert.Equal(1, (int)poradi);
			}
		}

		[Fact]
		public void TheFilingDataOfAnArchivedDocumentAreReadFromTheArchive()
		{
			using (ModuleSession session = new ModuleSession("controlslogic.sql", "wfl.sql"))
			{
				GString ixp = (GString)"0000DOK00001";
				// The wflsixp row carries status_pis 1, which comes back in the DTO. The filing
				// mark exists only in wflspidxx, so the asserted mark can only come from there.
				session.Sql("INSERT INTO vas.wflsixp (ixp, status_pis) VALUES (?, 1)", ixp);
				session.Sql("INSERT INTO vas.wflspidxx (ixp, akt_znacka, ixs_typ, stav_pis) VALUES (?, ?, ?, 0)", ixp, (GString)"CJ 1/2024", (GString)"0000TYP00001");

				GZasilkaDokSpisDto data = session.Server<IGWfldprj>().GetDataDokSpisZasilky(new GSxs(ixp, (GString)"A001", new GInt32(1)));

				Assert.Equal("CJ 1/2024", ((string)data.akt_znacka).Trim());
				Assert.Equal(1, (int)data.status_pis);
			}
		}
	}
}
