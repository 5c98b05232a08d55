/*
 * Tests how a bid category is created and then assigned to a bid. IGEvzAddUpdKategorie inserts the
 * category and lists it back with its generated ixs_kdn. IGEvzKategorie then assigns that key to
 * bid 0000PI000002 of contract 0000PR000001. Its listing joins in the category's name and the
 * bidder's name from vas.ginsesu.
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
	/// Categories of the procurement register's bids: Telvovio.Evz.Interface contract → the session's activation →
	/// 019 server class → the SQLite database made from site/db/gin.sql, esu.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzCategoryTests
	{
		[Fact]
		public void ACategoryIsAssignedToABidAndListedWithTheBidder_ASecondAssignmentIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "esu.sql", "evz.sql"))
			{
				// Rows for lic 00A1 in vas.ginslok and vas.evzrkdn are seeded before any category
				// is inserted.
				s.Sql("INSERT INTO vas.ginslok (lic, rezim) VALUES ('00A1', 100)");
				s.Sql("INSERT INTO vas.evzrkdn (lic, ix, max_int) VALUES ('00A1', 'KD', 0)");
				s.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES ('0000ZM000100', 'Novak, podatelna')");
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev) VALUES ('0000SE000001', 'Stavby s.r.o.')");
				s.Sql("INSERT INTO vas.evzskrk (ixs_krk, nazev) VALUES ('0000RK000001', 'Nabidka')");
				// The bid ties contract, round, bidder 0000SE000001 and offer number 1 together.
				// The listing takes nazev_esu through this row.
				s.Sql("INSERT INTO vas.evzspid (ixp, ixs_pri, ixs_krk, ixs_esu, por_cis_nab) VALUES ('0000PI000002', '0000PR000001', '0000RK000001', '0000SE000001', 1)");
				IGEvzAddUpdKategorie kategorie = s.Server<IGEvzAddUpdKategorie>();
				IGEvzKategorie prirazene = s.Server<IGEvzKategorie>();

				// The validity dates are given as empty GDate values.
				Assert.True(kategorie.Insert(new GServiceSaveRequest<GEvzskdnDto>(new GEvzskdnDto { zkratka = (GString)"MS", nazev = (GString)"Mala stavba", poznamka = (GString)"", dat_od = new GDate(), dat_do = new GDate() })).Data.ok);
				// Only one category exists, so Single gives the one just inserted, with the key
				// the server generated for it.
				GEvzskdnDto kategorieMS = kategorie.List(new GServiceListRequest<FilEvzvkdn>()).Data.Single();
				GEvzvkdnDto prirazeni = new GEvzvkdnDto { ixs_pri = (GString)"0000PR000001", ixp = (GString)"0000PI000002", ixs_kdn = kategorieMS.ixs_kdn };

				Assert.True(prirazene.Insert(new GServiceSaveRequest<GEvzvkdnDto>(prirazeni)).Data.ok);
				GEvzvkdnDto radek = prirazene.List(new GServiceListRequest<FilEvzvkdn>(new GFilter<FilEvzvkdn>(FilEvzvkdn.ixs_pri, OperatorEnum.Equals, (GString)"0000PR000001"))).Data.Single();
				// The first category assigned to the bid gets por_cis 1.
				Assert.Equal(1, radek.por_cis.Value);
				Assert.Equal("Mala stavba", radek.nazev_kdn.BaseValueTrimmed);
				// nazev_esu comes from the bidder of the bid, not from the category.
				Assert.Equal("Stavby s.r.o.", radek.nazev_esu.BaseValueTrimmed);
				// the same category is not assigned to the bid twice
				Assert.False(prirazene.Insert(new GServiceSaveRequest<GEvzvkdnDto>(new GEvzvkdnDto { ixs_pri = prirazeni.ixs_pri, ixp = prirazeni.ixp, ixs_kdn = prirazeni.ixs_kdn })).Data.ok);
			}
		}
	}
}
