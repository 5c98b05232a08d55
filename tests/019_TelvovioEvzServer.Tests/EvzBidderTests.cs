/*
 * Tests how IGEvzUchazeci counts and lists bidders. Before calling the service, each test puts a
 * GSessionInfo, GEkoParams and a "PAP_GLOB" object into the session context. The GEkoParams carry
 * the ico and ucs that the seeded contracts are given. Contracts go into vas.evzspri, bidders into
 * vas.evzsesu and subjects into vas.ginsesu, and the service joins them into one bidder list. Its
 * filters come as a GServiceListRequest, and the same request serves Count and List.
 */
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The bidders of the procurement register: Telvovio.Evz.Interface IGEvzUchazeci → the session's activation → 019
	/// GUchazeciService with GEvzMaska's filters (038 GPapCommon.PodmContLike) → the SQLite database made from
	/// site/db/esu.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzBidderTests
	{
		[Fact]
		public void BiddersAreCountedByTheContractsName_TheReservedSubjectIsNeverCounted()
		{
			using (ModuleSession s = new ModuleSession("esu.sql", "evz.sql"))
			{
				// Session info for function 0000SF000100, user 0000ZM000100 and agenda type 510.
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510 });
				// the agenda's globals with their defaults (GPapInit's own read stops on 027 GConfiguration's PrizEle query here)
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				s.Context.SetObject("PAP_GLOB", new Telvovio.Pap.Interface.GPapGlobalsBase(null));
				// Both contracts belong to the same ico and ucs and have an empty ixp_den.
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, nazev, ico, ucs, ixp_den) VALUES ('0000PR000001', 'Oprava mostu', '00012345', 'UCS1', ''), ('0000PR000002', 'Skolni jidelna', '00012345', 'UCS1', '')");
				// Only the first contract gets a vas.evzspac row.
				s.Sql("INSERT INTO vas.evzspac (ixp, ixp_den) VALUES ('0000PR000001', '')");
				// The second subject's key ends in "M". The test name treats it as the reserved
				// subject.
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev) VALUES ('0000SE000001', 'Stavby a.s.'), ('0000SE00000M', 'vyhrazeny')");
				// There are three bidder rows: subject 0000SE000001 on both contracts, and the
				// reserved subject as offer 2 of the first contract.
				s.Sql("INSERT INTO vas.evzsesu (ixs_pri, cis_por, ixs_esu, por_cis_nab) VALUES ('0000PR000001', 1, '0000SE000001', 1), ('0000PR000002', 1, '0000SE000001', 1), ('0000PR000001', 1, '0000SE00000M', 2)");
				IGEvzUchazeci uchazeci = s.Server<IGEvzUchazeci>();

				// The list-type filter is passed with Enabled set to false, so it goes with the
				// request without taking effect.
				GFilter<FilDokladyUchazeciEvz> typ = new GFilter<FilDokladyUchazeciEvz>(FilDokladyUchazeciEvz.FilSeznamTyp, OperatorEnum.Equals, (GString)"ucha") { Enabled = false };
				// The result is 2: subject 0000SE000001 on each contract. The reserved subject's
				// row is not counted.
				Assert.Equal(2, uchazeci.Count(new GServiceListRequest<FilDokladyUchazeciEvz>(typ)).Value);
				// Contains "most" matches only "Oprava mostu", so one bidder remains.
				Assert.Equal(1, uchazeci.Count(new GServiceListRequest<FilDokladyUchazeciEvz>(typ,
					new GFilter<FilDokladyUchazeciEvz>(FilDokladyUchazeciEvz.p_evzspri_nazev, OperatorEnum.Contains, (GString)"most"))).Value);
			}
		}

		[Fact]
		public void ListedBidderShowsTheNewestTextOfItsTaxType()
		{
			using (ModuleSession s = new ModuleSession("esu.sql", "adm.sql", "gin.sql", "wfl.sql", "evz.sql", "eko.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				s.Context.SetObject("PAP_GLOB", new Telvovio.Pap.Interface.GPapGlobalsBase(null));
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, nazev, ico, ucs, ixp_den) VALUES ('0000PR000001', 'Oprava mostu', '00012345', 'UCS1', '')");
				s.Sql("INSERT INTO vas.evzspac (ixp, ixp_den) VALUES ('0000PR000001', '')");
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev) VALUES ('0000SE000001', 'Stavby a.s.')");
				// The bidder's tax type is 1, and its text is looked up in vas.ekocdap.
				s.Sql("INSERT INTO vas.evzsesu (ixs_pri, cis_por, ixs_esu, por_cis_nab, dan_typ) VALUES ('0000PR000001', 1, '0000SE000001', 1, 1)");
				// Tax type 1 has two texts, valid from rokmes_od 201301 and 202401. The later one,
				// "Platce DPH", is expected; the type 2 row does not apply.
				s.Sql("INSERT INTO vas.ekocdap (dan_typ, rokmes_od, dan_typ_txt) VALUES (1, '201301', 'Platce DPH do 2023'), (1, '202401', 'Platce DPH'), (2, '202501', 'Neplatce DPH')");
				IGEvzUchazeci uchazeci = s.Server<IGEvzUchazeci>();

				GFilter<FilDokladyUchazeciEvz> typ = new GFilter<FilDokladyUchazeciEvz>(FilDokladyUchazeciEvz.FilSeznamTyp, OperatorEnum.Equals, (GString)"ucha") { Enabled = false };
				// With the disabled type filter and no other condition, the single seeded bidder
				// is listed.
				GUchazeciDto bidder = Assert.Single(uchazeci.List(new GServiceListRequest<FilDokladyUchazeciEvz>(typ)).Data);
				Assert.Equal("Platce DPH", bidder.dan_typ_txt.BaseValueTrimmed);
			}
		}
	}
}
