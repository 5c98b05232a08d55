/*
 * Tests of the procurement register's bid and contract-part services. Each test opens a
 * ModuleSession whose SQLite database is built from the listed scripts, puts the session's user
 * data into its context, inserts only the rows it needs by raw SQL, then takes the service from
 * s.Server and checks what it lists or saves. The first two tests cover bids by bidder, a refused
 * duplicate bidder and the list with contract columns; the third covers which contracts are
 * offered as a new part.
 */
using System.Linq;
using System.Reflection;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The bids of a contract in the procurement register: Telvovio.Evz.Interface IGEvzSouteze → 019 GEvzsesuService
	/// (ListNabedo over GDetEvzsesu's select with GEvzMaska's list conditions; InsUpdNabedo with 038 GPapCommon's checks and
	/// numbering, saved by GVerejneZakazky.SaveEvzsesu) → the SQLite database made from site/db/esu.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzRegisterTests
	{
		[Fact]
		public void ABidIsListedUnderItsContract_TheSameBidderTwiceIsRefused()
		{
			using (ModuleSession s = new ModuleSession("esu.sql", "gin.sql", "wfl.sql", "evz.sql"))
			{
				// The user 0000ZM000100 set here is the same id that is inserted into ginszmp and
				// written as zmenu_prov on every bid below.
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510, LogPorCislo = 12 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				s.Context.SetObject("PAP_GLOB", new GPapGlobalsBase(null));
				// the agenda's parameter: one contract takes a bidder once
				typeof(GConfiguration).GetMethod("SetDatabaseParameter", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null)
					.Invoke(s.Context.GetConfiguration(), new object[] { "evz_vie_vicesu", "0" });
				// Both contracts carry the ico 00012345 and ucs UCS1 that were set in the economic
				// parameters above.
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, nazev, ico, ucs, ixp_den, priz_nabedo) VALUES ('0000PR000001', 'Oprava mostu', '00012345', 'UCS1', '', 1), ('0000PR000002', 'Skolni jidelna', '00012345', 'UCS1', '', 1)");
				s.Sql("INSERT INTO vas.evzspac (ixp, ixp_den) VALUES ('0000PR000001', ''), ('0000PR000002', '')");
				s.Sql("INSERT INTO vas.wflspid (ixp) VALUES ('0000PR000001'), ('0000PR000002')");
				s.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES ('0000ZM000100', 'Novak')");
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev) VALUES ('0000SE000001', 'Stavby a.s.'), ('0000SE000002', 'Mosty s.r.o.')");
				// The first bid's bank fields keep trailing spaces ('123 ', '0100 '). The listing
				// must trim them and join them with " / " to give "123 / 0100".
				s.Sql("INSERT INTO vas.evzsesu (ixs_pri, cis_por, ixs_esu, por_cis_nab, bu_ci, sk_ci, zmenu_prov) VALUES ('0000PR000001', 1, '0000SE000001', 1, '123 ', '0100 ', '0000ZM000100'), " +
					"('0000PR000002', 1, '0000SE000002', 1, '', '', '0000ZM000100')");
				IGEvzSouteze souteze = s.Server<IGEvzSouteze>();

				// the bids of one bidder, with the contract they were made in
				GServiceListResponse<GEvzsesuDto> nabidky = souteze.ListNabedo(new GServiceListRequest<FilEvzsesu>(new GFilter<FilEvzsesu>(FilEvzsesu.Ixs_esu, (GString)"0000SE000001")));
				// Only one bid matches the filter on bidder 0000SE000001, the one in contract
				// 0000PR000001. The other contract's bid belongs to 0000SE000002.
				GEvzsesuDto nabidka = Assert.Single(nabidky.Data);
				Assert.Equal("0000PR000001", (string)nabidka.ixs_pri);
				Assert.Equal("123 / 0100", (string)nabidka.bu_ci_txt);

				// Saving bidder 0000SE000001 a second time in the same contract is refused while
				// evz_vie_vicesu is 0. The refusal comes back as ok false with a message starting
				// with code 26600252, not as an exception.
				GCommonReturnDto znovu = souteze.InsUpdNabedo(new GServiceSaveRequest<GEvzsesuDto>(new GEvzsesuDto { ixs_pri = (GString)"0000PR000001", ixs_esu = (GString)"0000SE000001", soutez = (GString)"" })).Data;
				Assert.False(znovu.ok);
				Assert.StartsWith("#26600252", znovu.hlas);
				// The table still holds the two inserted rows, so the refused bid was not written.
				Assert.Equal(2, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.evzsesu"));
			}
		}

		[Fact]
		public void TheBidListWithTheContractsColumnsShowsEachBidOnceWithItsOwnContract()
		{
			using (ModuleSession s = new ModuleSession("esu.sql", "gin.sql", "wfl.sql", "evz.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510, LogPorCislo = 12 });
				s.Context.SetObject("PAP_GLOB", new GPapGlobalsBase(null));
				// Both contracts share ixp_den 'D1', and the one bidder has a bid in each. The
				// list must therefore pair each bid with its own contract's soutez (S1 or S2)
				// rather than with both.
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, soutez, ixp_den) VALUES ('0000PR000001', 'S1', 'D1'), ('0000PR000002', 'S2', 'D1')");
				s.Sql("INSERT INTO vas.evzspac (ixp, ixp_den) VALUES ('0000PR000001', 'D1'), ('0000PR000002', 'D1')");
				s.Sql("INSERT INTO vas.wflspid (ixp) VALUES ('0000PR000001'), ('0000PR000002')");
				s.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES ('0000ZM000100', 'Novak')");
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev) VALUES ('0000SE000001', 'Stavby a.s.')");
				s.Sql("INSERT INTO vas.evzsesu (ixs_pri, cis_por, ixs_esu, por_cis_nab, zmenu_prov) VALUES ('0000PR000001', 1, '0000SE000001', 1, '0000ZM000100'), ('0000PR000002', 1, '0000SE000001', 1, '0000ZM000100')");

				// List is called on the concrete GEvzsesuService, cast from the interface the
				// session returns. The filter kabinka_misto 1 selects the list with the contract's
				// columns.
				GServiceListResponse<GEvzsesuDto> nabidky = ((GEvzsesuService)s.Server<IGEvzSouteze>()).List(new GServiceListRequest<FilEvzsesu>(new GFilter<FilEvzsesu>(FilEvzsesu.kabinka_misto, (GInt16)1)));
				Assert.Equal(new[] { "0000PR000001 S1", "0000PR000002 S2" }, nabidky.Data.Select(n => (string)n.ixs_pri + " " + n.soutez.BaseValueTrimmed).ToArray());
			}
		}
	

		/// <summary>
		/// The contracts a part may be added from (IGEvzCastiVZ.ListNova → 019 GCastiVZService, its columns named through
		/// FromAlias): open contracts (kind 10/50) of the user's realizer or of a realizer of the contract itself, without those
		/// already parts of a contract when parts are generated.
		/// </summary>
		[Fact]
		public void APartIsOfferedFromOpenContractsOfTheRealizers_NotFromOneAlreadyAPart()
		{
			using (ModuleSession s = new ModuleSession("esu.sql", "gin.sql", "wfl.sql", "evz.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510, LogPorCislo = 12 });
				// Trace for realizer R01: 0000PR000001 (kind 10, R01) is offered. 0000PR000002
				// (kind 50, R01) is dropped because row 275 makes it an active part. 0000PR000003
				// is kind 80 and so not open. 0000PR000004 (R02) is offered because R02 is a
				// realizer of 0000PR000009. 0000PR000005 (R03) matches neither realizer.
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, ac_ag, nazev, s_vz, soutez, cis_real, c_plan) VALUES ('0000PR000001', 'A1', 'Most', 10, 'S1', 'R01', 1000), " +
					"('0000PR000002', 'A2', 'Lavka', 50, 'S1', 'R01', 500), ('0000PR000003', 'A3', 'Silnice', 80, 'S1', 'R01', 800), " +
					"('0000PR000004', 'A4', 'Chodnik', 10, 'S1', 'R02', 300), ('0000PR000005', 'A5', 'Park', 10, 'S1', 'R03', 200)");
				// This row makes R02 a realizer of the contract 0000PR000009 that receives the
				// part, matching the FiltrIxsCast filter below.
				s.Sql("INSERT INTO vas.evzvavk (ixs_pri, cis_real) VALUES ('0000PR000009', 'R02')");
				s.Sql("INSERT INTO vas.evzvvzc (ixs_pri, por_cis, ixs_pri_cast, aktivita) VALUES ('0000PR000008', 1, '0000PR000002', 100)");
				IGEvzCastiVZ casti = s.Server<IGEvzCastiVZ>();

				GServiceListResponse<EvzspriDto> nabidka = casti.ListNova(new GServiceListRequest<FilNovaCastVZ>(
					new GFilter<FilNovaCastVZ>(FilNovaCastVZ.FiltrCisReal, (GString)"R01"), new GFilter<FilNovaCastVZ>(FilNovaCastVZ.FiltrIxsCast, (GString)"0000PR000009"),
					new GFilter<FilNovaCastVZ>(FilNovaCastVZ.Generuj, (GInt16)20)));
				Assert.Equal(new[] { "0000PR000001", "0000PR000004" }, nabidka.Data.Select(z => (string)z.ixs_pri).ToArray());
				// The offered contract keeps its planned price, 1000 for 0000PR000001.
				Assert.Equal(1000m, nabidka.Data[0].c_plan.Value);
			}
		}
	}
}
