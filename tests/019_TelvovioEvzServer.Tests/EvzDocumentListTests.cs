/*
 * Tests the register's lists of contracts and documents over one shared fixture. Session() sets up
 * the session globals and seeds two contracts and three documents. Their vas.wflspid rows give
 * each case an active handler. Documents whose handler is the session's function 0000SF000100 are
 * reported as owned (vlastnik). State texts, icons, law texts and contract marks are taken from
 * the seeded codes.
 */
using System.Linq;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The register's lists of contracts and documents: Telvovio.Evz.Interface IGEvzVerejnaZakazka, IGEvzspidAllDokService and
	/// IGEvzspidAllDokVZService → 019 GEvzspriService, GEvzspidAllDokService, GEvzspidAllDokVZService (GEvzMaska's conditions,
	/// 057 GWflCommon's icons, 038 GPapCommon's owner and state texts) → the SQLite database made from site/db/*.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzDocumentListTests
	{
		/// <summary>
		/// Each test builds its own fixture with this method and disposes it in its using block.
		/// </summary>
		private static ModuleSession Session()
		{
			ModuleSession s = new ModuleSession("esu.sql", "gin.sql", "wfl.sql", "evz.sql", "pdu.sql");
			// IxsFun 0000SF000100 is the function that owns documents whose wflspid.ixs_fun_akt
			// has the same value.
			s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510, LogPorCislo = 12 });
			s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026, IxpDen = (GString)"" });
			s.Context.SetObject("PAP_GLOB", new GPapGlobalsBase(null));
			// Contract A1 has cis_zakon 40 and priz_nabedo 1; contract A2 has cis_zakon 20 and
			// priz_nabedo 0.
			s.Sql("INSERT INTO vas.evzspri (ixs_pri, ac_ag, nazev, soutez, s_vz, ico, ucs, ixp_den, cis_zakon, priz_nabedo) VALUES ('0000PR000001', 'A1', 'Oprava mostu', 'S1', 10, '00012345', 'UCS1', '', 40, 1), " +
				"('0000PR000002', 'A2', 'Skolni jidelna', 'S1', 10, '00012345', 'UCS1', '', 20, 0)");
			s.Sql("INSERT INTO vas.evzspac (ixp, ixp_den) VALUES ('0000PR000001', ''), ('0000PR000002', '')");
			// Documents PD1 and PD2 belong to contract PR1 and PD3 to contract PR2, with evz_stav
			// 30, 20 and 10.
			s.Sql("INSERT INTO vas.evzspid (ixp, ixs_pri, ktg_typ, nazev, evz_stav, ico, ucs, ixp_den) VALUES ('0000PD000001', '0000PR000001', 2001, 'Zadani', 30, '00012345', 'UCS1', ''), " +
				"('0000PD000002', '0000PR000001', 2002, 'Vyzva', 20, '00012345', 'UCS1', ''), ('0000PD000003', '0000PR000002', 2001, 'Zadani', 10, '00012345', 'UCS1', '')");
			// The handlers are SF000100 for PR1, PR2's document PD3 and PD1, and SF000200 for PR2
			// and PD2. Only PD1 has s_ele 1.
			s.Sql("INSERT INTO vas.wflspid (ixp, ixs_fun_akt, typ_ag, s_ele, priz_spis, stav_pis) VALUES ('0000PR000001', '0000SF000100', 510, 0, 0, 1), ('0000PR000002', '0000SF000200', 510, 0, 0, 1), " +
				"('0000PD000001', '0000SF000100', 510, 1, 0, 1), ('0000PD000002', '0000SF000200', 510, 0, 0, 1), ('0000PD000003', '0000SF000100', 510, 0, 0, 1)");
			return s;
		}

		[Fact]
		public void AContractsDocumentsAreListedWithStateAndIcons()
		{
			using (ModuleSession s = Session())
			{
				IGEvzspidAllDokVZService dokumenty = s.Server<IGEvzspidAllDokVZService>();
				// Both filters select contract 0000PR000001. The "TYP_ENTITY_ICON" fragment asks
				// for the icon column next to "*".
				GServiceListResponse<EvzspidDto> l = dokumenty.List(new GServiceListRequest<FilDokladyDokEvz>(
					new GFilter<FilDokladyDokEvz>(FilDokladyDokEvz.s_evzspid_ixs_pri, OperatorEnum.Equals, (GString)"0000PR000001"),
					new GFilter<FilDokladyDokEvz>(FilDokladyDokEvz.IXS_PRI, OperatorEnum.Equals, (GString)"0000PR000001")) { Fragments = new[] { "*", "TYP_ENTITY_ICON" } });
				// The keys are sorted before comparing, so the service's row order does not matter
				// here.
				Assert.Equal(new[] { "0000PD000001", "0000PD000002" }, l.Data.Select(d => (string)d.ixp.Trim()).OrderBy(x => x).ToArray());
				EvzspidDto prvni = l.Data.Single(d => d.ixp.Trim() == "0000PD000001");
				// State 30 of PD1 is given the text "schváleno".
				Assert.Equal("schváleno", (string)prvni.stav_ixp);
				Assert.True(prvni.vlastnik);
				// priz_nabedo is the contract's value, 1 for PR1, carried onto the document row.
				Assert.Equal(1, prvni.priz_nabedo.Value);
				// The icon is filled because its fragment was requested.
				Assert.NotEqual(default(TypEntityIco), prvni.typ_entity_ico);

				// approving documents in bulk: an unknown one refuses the whole batch
				Assert.Equal(26600017, Assert.Throws<GException>(() => dokumenty.SchvalitPis(new[] { (GString)"0000PD000099" }.ToList())).Code);
			}
		}

		[Fact]
		public void TheBooksDocumentsAreListedAcrossContracts_AnUnknownDocumentIsNotRead()
		{
			using (ModuleSession s = Session())
			{
				IGEvzspidAllDokService dokumenty = s.Server<IGEvzspidAllDokService>();
				// Without filters, the documents of both contracts are listed.
				GServiceListResponse<EvzspidDto> l = dokumenty.List(new GServiceListRequest<FilDokladyEvz>() { Fragments = new[] { "*" } });
				// Here the test relies on the service's order, PD1, PD2, PD3.
				Assert.Equal(new[] { "0000PD000001", "0000PD000002", "0000PD000003" }, l.Data.Select(d => (string)d.ixp.Trim()).ToArray());
				// PD2's handler is SF000200, not the session's function, so it alone is not owned.
				Assert.Equal(new[] { true, false, true }, l.Data.Select(d => d.vlastnik).ToArray());

				// Reading an unknown document throws GNoDataFoundException with code 21000054.
				Assert.Equal(21000054, Assert.Throws<GNoDataFoundException>(() => dokumenty.ReadPid((GString)"0000PD000099")).Code);
			}
		}

		[Fact]
		public void TheContractsAreListedWithTheirLawAndContractMark()
		{
			using (ModuleSession s = Session())
			{
				// Links contract mark S-1 to contract PR1 only.
				s.Sql("INSERT INTO vas.smlspid (ixp, ixs_pri, ac_sml) VALUES ('0000SM000001', '0000PR000001', 'S-1')");
				IGEvzVerejnaZakazka zakazky = s.Server<IGEvzVerejnaZakazka>();
				GServiceListResponse<EvzspriDto> l = zakazky.List(new GServiceListRequest<FilDokladyEvz>() { Fragments = new[] { "*" } });
				Assert.Equal(new[] { "A1", "A2" }, l.Data.Select(z => (string)z.ac_ag.Trim()).ToArray());
				// cis_zakon 40 gives "č.134/2016Sb." and cis_zakon 20 gives "č.40/2004Sb.".
				Assert.Equal(new[] { "č.134/2016Sb.", "č.40/2004Sb." }, l.Data.Select(z => (string)z.cis_zakon_txt).ToArray());
				// The mark "S" appears only for the contract that has a vas.smlspid row, and an
				// empty string for the other.
				Assert.Equal(new[] { "S", "" }, l.Data.Select(z => (string)z.znak_s).ToArray());
			}
		}
	}
}
