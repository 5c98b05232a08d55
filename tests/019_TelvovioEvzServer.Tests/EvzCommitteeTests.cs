/*
 * Tests the committee workflow in three steps. A person is created with IGEvzAddUpdKomise and then
 * seated on a committee through IGEvzKomise. The committee listing joins in the person's surname
 * and the role text from vas.evzcuks. The last step shows that the person's smazat flag and the
 * deactivation answer change once they are a member.
 */
using System.Linq;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// Committees of the procurement register: Telvovio.Evz.Interface contract → the session's activation → 019
	/// server class → the SQLite database made from site/db/gin.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzCommitteeTests
	{
		[Fact]
		public void APersonJoinsTheCommitteeOfAContract_AndCannotBeDeactivatedWhileSittingInIt()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "evz.sql"))
			{
				s.Sql("INSERT INTO vas.ginslok (lic, rezim) VALUES ('00A1', 100)");
				// Seeds the vas.evzroko row for lic 00A1 with ix "OK" and max_int 7.
				s.Sql("INSERT INTO vas.evzroko (lic, ix, max_int) VALUES ('00A1', 'OK', 7)");
				s.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES ('0000ZM000100', 'Novak, podatelna')");
				// Role 1 carries the text that the committee listing returns as id_uks_txt.
				s.Sql("INSERT INTO vas.evzcuks (id_uks, id_uks_txt) VALUES (1, 'Predseda')");
				IGEvzAddUpdKomise osoby = s.Server<IGEvzAddUpdKomise>();
				IGEvzKomise komise = s.Server<IGEvzKomise>();

				Assert.True(osoby.Insert(new GServiceSaveRequest<GEvzsokoDto>(new GEvzsokoDto { zkratka = (GString)"JN", nazev = (GString)"Jan Novy", jmeno = (GString)"Jan", prijmeni = (GString)"Novy" })).Data.ok);
				GEvzsokoDto osoba = osoby.List(new GServiceListRequest<FilEvzvoks>()).Data.Single();
				// A person who sits on no committee can still be deleted, so smazat is true.
				Assert.True(osoba.smazat);
				// the selection of committee persons offers the active person
				Assert.Equal("Novy", s.Server<IGEvzsoko>().GetData().Single().prijmeni.BaseValueTrimmed);

				// Seats the person on the committee of contract 0000PR000001 and its bid
				// 0000PI000001, with type 1 and role 1.
				GEvzvoksDto clen = new GEvzvoksDto { ixs_pri = (GString)"0000PR000001", ixp = (GString)"0000PI000001", ixs_oko = osoba.ixs_oko, id_tks = (GInt16)1, id_uks = (GInt16)1 };
				Assert.True(komise.InsUpd(new GServiceSaveRequest<GEvzvoksDto>(clen)).Data.ok);
				// Both filters are needed to pick out this contract's committee for this bid.
				GEvzvoksDto ulozeny = komise.List(new GServiceListRequest<FilEvzvoks>(
					new GFilter<FilEvzvoks>(FilEvzvoks.IdSpi, OperatorEnum.Equals, (GString)"0000PR000001"),
					new GFilter<FilEvzvoks>(FilEvzvoks.IProvadeni, OperatorEnum.Equals, (GString)"0000PI000001"))).Data.Single();

				// The first member of the committee gets por_cis 1.
				Assert.Equal(1, ulozeny.por_cis.Value);
				Assert.Equal("Novy", ulozeny.prijmeni.BaseValueTrimmed);
				Assert.Equal("Predseda", ulozeny.id_uks_txt.BaseValueTrimmed);
				// a person sitting in an active committee is not deactivated
				osoba.aktivita = (GInt16)900;
				// Setting aktivita to 900 and calling Delete is refused, because the person sits
				// on an active committee.
				Assert.False(osoby.Delete(new GServiceSaveRequest<GEvzsokoDto>(osoba)).Data.ok);
				// After the membership, the listing also reports that the person cannot be
				// deleted.
				Assert.False(osoby.List(new GServiceListRequest<FilEvzvoks>()).Data.Single().smazat);
			}
		}
	}
}
