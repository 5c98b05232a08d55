/*
 * Sets up one electronic document whose file has an active storage entry and three history
 * versions. It then lists conversion candidates through IGParRequestToRAK, filtered to inserted
 * documents, and expects the file once with its newest serial number.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class ConversionCandidatesTests
	{
		[Fact]
		public void AFileWithSeveralHistoryEntriesIsOfferedForConversionOnceWithItsLatestVersion()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql", "ele.sql", "controlslogic.sql"))
			{
				session.Sql("INSERT INTO vas.wflspid (ixp, nazev, akt_znacka, s_prij, s_ele) VALUES (?, ?, ?, 0, 1)", (GString)"0000DOK00001", (GString)"Smlouva", (GString)"CJ-1/2026");
				session.Sql("INSERT INTO vas.wflsepx (ixp, ixb, typ_elp, aktivita) VALUES (?, ?, 0, 100)", (GString)"0000DOK00001", (GString)"0000IXB00001");
				session.Sql("INSERT INTO vas.wflsixb (ixb, ixs_ulo, aktivita, soubor, soubor_pri) VALUES (?, ?, 100, ?, ?)", (GString)"0000IXB00001", (GString)"0000ULO00001", (GString)"smlouva.docx", (GString)"docx");
				// Three history rows share one ixb with ser_cislo 1, 2 and 3; a plain join would
				// give three candidates, but the asserts expect a single row carrying 3.
				foreach (int serCislo in new[] { 1, 2, 3 })
					session.Sql("INSERT INTO vas.wflhixb (ixb, ser_cislo, ixs_ulo, soubor, soubor_pri) VALUES (?, ?, ?, ?, ?)", (GString)"0000IXB00001", new GInt32(serCislo), (GString)"0000ULO00001", (GString)"smlouva.docx", (GString)"docx");

				// The typ_doc filter takes the enum value Vlozena; the document row has s_prij 0
				// and s_ele 1.
				var nabidka = session.Server<IGParRequestToRAK>().List(new GServiceListRequest<GParRequestToRAKFilter>(
					new GFilter<GParRequestToRAKFilter>(GParRequestToRAKFilter.typ_doc, new GInt32((int)GParListEnums.eOdeslaneVlozene.Vlozena)))).Data;

				GParRequestToRAKDto soubor = Assert.Single(nabidka);
				Assert.Equal("0000IXB00001", soubor.ixb.BaseValueTrimmed);
				Assert.Equal(3, (int)soubor.ser_cislo);
			}
		}
	}
}
