/*
 * Reads file links by storage key through two services. IGWflvsouService over vas.wflvsou returns
 * the row of the given ixs_ulo and throws GException code 23900681 for a request without a key.
 * IGWflssouService over vas.wflssou returns the stored file of the given key.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class FileLinkTests
	{
		[Fact]
		public void AFileLinkIsReadByItsStorage_AMissingStorageIsRefused()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				// Two links with distinct hashes and link types, so a read of 0000ULO00002 can be
				// told apart from the other row.
				session.Sql("INSERT INTO vas.wflvsou (ixs_ulo, soubor_hash512_1, soubor_hash512_2, typ_vazby_soub, aktivita) VALUES (?, ?, ?, ?, ?)", (GString)"0000ULO00001", (GString)"A1", (GString)"A2", new GInt16(1), new GInt16(1));
				session.Sql("INSERT INTO vas.wflvsou (ixs_ulo, soubor_hash512_1, soubor_hash512_2, typ_vazby_soub, aktivita) VALUES (?, ?, ?, ?, ?)", (GString)"0000ULO00002", (GString)"B1", (GString)"B2", new GInt16(2), new GInt16(1));
				IGWflvsouService vsou = session.Server<IGWflvsouService>();

				GWflvsouDto link = vsou.Read(new GServiceReadRequest<GWflvsouReadListRequestDto>(new GWflvsouReadListRequestDto { ixs_ulo = (GString)"0000ULO00002" })).Data;
				Assert.Equal("B1", link.soubor_hash512_1.ToString().Trim());
				Assert.Equal((short)2, link.typ_vazby_soub.Value);

				// An empty request DTO leaves ixs_ulo unset; the read is refused with that code
				// rather than returning a row.
				GException refused = Assert.ThrowsAny<GException>(() => vsou.Read(new GServiceReadRequest<GWflvsouReadListRequestDto>(new GWflvsouReadListRequestDto())));
				Assert.Equal(23900681, refused.Code);
			}
		}

		[Fact]
		public void AStoredFilesLinkIsReadByItsStorage()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				// Each iteration builds key 0000ULO0000n, hash Hn and name soubornN.pdf from the
				// one value n bound three times, giving soubor1.pdf and soubor2.pdf.
				foreach (string n in new[] { "1", "2" })
					session.Sql("INSERT INTO vas.wflssou (ixs_ulo, soubor_hash512, velikost, soubor, soubor_pri, priz_elp, aktivita) VALUES ('0000ULO0000' || ?, 'H' || ?, 10, 'soubor' || ? || '.pdf', 'pdf', 0, 100)", (GString)n, (GString)n, (GString)n);

				GWflssouDto link = session.Server<IGWflssouService>().Read(new GServiceReadRequest<GWflssouReadListRequestDto>(new GWflssouReadListRequestDto { ixs_ulo = (GString)"0000ULO00002" })).Data;
				// The name is compared trimmed, so column padding is ignored.
				Assert.Equal("soubor2.pdf", link.soubor.ToString().Trim());
			}
		}
	}
}
