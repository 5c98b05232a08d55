/*
 * Tests two Evz services that are reached by interface through s.Server<T>(). Each test builds its
 * own ModuleSession from the scripts it names and disposes it at the end of its using block.
 * IGAkvizicniZamer combines vas.evzspri with the case's vas.wflspid row. IGEvzskpu filters its
 * code list by aktivita.
 */
using System.Linq;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The integration and code-list services of the procurement register: Telvovio.Evz.Interface IGAkvizicniZamer and
	/// IGEvzskpu → the session's activation → 019 GAkvizicniZamer / GEvzskpu → the SQLite database made from
	/// site/db/wfl.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzAcquisitionTests
	{
		[Fact]
		public void AnAcquisitionPlanAnswersItsNumbersStateAndHandler_AnUnknownPlanIsRefused()
		{
			using (ModuleSession s = new ModuleSession("wfl.sql", "evz.sql"))
			{
				// The plan's numbers and state come from vas.evzspri, and its handler from
				// vas.wflspid.ixs_fun_akt.
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, ac_ag, ac_ver_zak, cis_real, s_vz, ixs_fun_komp) VALUES ('0000PR000001', 'AZ-7/2026', 'VZ-12', 'R01', 20, '0000SF000100')");
				s.Sql("INSERT INTO vas.wflspid (ixp, ixs_fun_akt) VALUES ('0000PR000001', '0000SF000200')");
				IGAkvizicniZamer zamer = s.Server<IGAkvizicniZamer>();

				GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow odpoved = zamer.VratResponseParametry((GString)"0000PR000001");
				Assert.Equal("AZ-7/2026", odpoved.agendove_cislo.BaseValueTrimmed);
				Assert.Equal("VZ-12", odpoved.evidencni_cislo.BaseValueTrimmed);
				Assert.Equal("20", odpoved.stav_pripadu.BaseValueTrimmed);
				// The handler is 0000SF000200 from wflspid, not ixs_fun_komp 0000SF000100 from
				// evzspri.
				Assert.Equal("0000SF000200", odpoved.zpracovatel.BaseValueTrimmed);
				// The same state 20 that the response gives as the text "20" comes back here as a
				// number.
				Assert.Equal(20, zamer.ZjistiStavPripadu((GString)"0000PR000001").Value);

				// An unknown plan is refused with a GException carrying code 26600014.
				Assert.Equal(26600014, Assert.Throws<GException>(() => zamer.ZjistiStavPripadu((GString)"0000PR000099")).Code);
			}
		}

		[Fact]
		public void TheCategoryListHoldsActiveRowsOnly_ALookupByCodeFindsAnInactiveOne()
		{
			using (ModuleSession s = new ModuleSession("evz.sql"))
			{
				s.Sql("INSERT INTO vas.evzskpu (kat_pru, nazev, zkratka, aktivita) VALUES (1, 'Stavebni prace', 'SP', 100)");
				s.Sql("INSERT INTO vas.evzskpu (kat_pru, nazev, zkratka, aktivita) VALUES (2, 'Dodavky', 'DO', 0)");
				IGEvzskpu kategorie = s.Server<IGEvzskpu>();

				// Without a filter, only the row with aktivita 100 is returned, so category 2
				// (aktivita 0) is left out.
				Assert.Equal(new short[] { 1 }, kategorie.GetData().Select(k => k.kat_pru.Value));
				// A filter on kat_pru still finds category 2 even though it is inactive.
				Assert.Equal("Dodavky", kategorie.GetData(new GFilter<FilterEvzskpu>(FilterEvzskpu.kat_pru, OperatorEnum.Equals, (GInt16)2)).Single().nazev.BaseValueTrimmed);
			}
		}
	}
}
