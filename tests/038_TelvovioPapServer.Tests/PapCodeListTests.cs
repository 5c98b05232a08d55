/*
 * Reads pap code lists through their IGPap* contracts from a database built from pap.sql; each
 * test inserts its own rows first. GetData without a filter returns the whole list ordered by its
 * text. With a GFilter it narrows the list by key or by the k_xml code. Depending on the list,
 * filtering happens in the database or in memory. For the list filtered in memory, an operator
 * that does not fit the value throws a GException.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// Pap code lists as the app server reads them: 037 contract → the session's activation → 038 server
	/// class → the SQLite database made from site/db/pap.sql.
	/// </summary>
	[Collection("NLog")]
	public class PapCodeListTests
	{
		[Fact]
		public void KindsOfPurchaseAreListedWithAValue_AndNarrowedByTheirKey()
		{
			using (ModuleSession s = new ModuleSession("pap.sql"))
			{
				s.Sql("INSERT INTO vas.rzacpru (pre_urc, pre_urc_txt, k_v, k_s) VALUES (20, ?, 20, 'S')", (GString)"Sluzby");
				s.Sql("INSERT INTO vas.rzacpru (pre_urc, pre_urc_txt, k_v, k_s) VALUES (10, ?, 10, 'D')", (GString)"Dodavky");
				// This kind has no k_v or k_s, so it is left out of the unfiltered list and only
				// two of the three rows come back.
				s.Sql("INSERT INTO vas.rzacpru (pre_urc, pre_urc_txt) VALUES (30, ?)", (GString)"Bez hodnoty");
				IGPapRzacpru kinds = s.Server<IGPapRzacpru>();

				Assert.Equal(new[] { "Dodavky", "Sluzby" }, kinds.GetData().Select(k => k.pre_urc_txt.BaseValueTrimmed));
				// Filtering on pre_urc 20 leaves only Sluzby.
				Assert.Equal("Sluzby", kinds.GetData(new GFilter<FilterRzacpru>(FilterRzacpru.pre_urc, OperatorEnum.Equals, (GInt16)20)).Single().pre_urc_txt.BaseValueTrimmed);
			}
		}

		[Fact]
		public void RolesAreFilteredInMemory_AnOperatorWithoutSuchMeaningIsRefused()
		{
			using (ModuleSession s = new ModuleSession("pap.sql"))
			{
				s.Sql("INSERT INTO vas.mzacros (role_ez, role_ez_txt, popis, k_xml) VALUES (1, ?, ?, 'ZADAVATEL')", (GString)"Zadavatel", (GString)"Zadavatel zakazky");
				s.Sql("INSERT INTO vas.mzacros (role_ez, role_ez_txt, popis, k_xml) VALUES (2, ?, ?, 'DODAVATEL')", (GString)"Dodavatel", (GString)"Dodavatel zakazky");
				IGPapMzacros roles = s.Server<IGPapMzacros>();

				// Dodavatel comes before Zadavatel although Zadavatel has role 1, so the order
				// follows the text, not the key.
				Assert.Equal(new[] { "Dodavatel", "Zadavatel" }, roles.GetData().Select(r => r.role_ez_txt.BaseValueTrimmed));
				Assert.Equal("ZADAVATEL", roles.GetData(new GFilter<FilterMzacros>(FilterMzacros.role_ez, OperatorEnum.Equals, (GInt16)1)).Single().k_xml.BaseValueTrimmed);
				// Between with a single value is not supported by the in-memory filter, which
				// throws instead of returning an empty list.
				Assert.Equal(21000095, Assert.Throws<GException>(() => roles.GetData(new GFilter<FilterMzacros>(FilterMzacros.role_ez, OperatorEnum.Between, (GInt16)1))).Code);
			}
		}

		[Fact]
		public void ReportKindsComeFromTheServerTheContractNames_NarrowedInTheDatabase()
		{
			using (ModuleSession s = new ModuleSession("pap.sql"))
			{
				s.Sql("INSERT INTO vas.mzactzp (typ_zpra, typ_zpra_txt, k_xml) VALUES (2, ?, 'ZADANI')", (GString)"Oznameni o zadani");
				s.Sql("INSERT INTO vas.mzactzp (typ_zpra, typ_zpra_txt, k_xml) VALUES (1, ?, 'ZAHAJENI')", (GString)"Oznameni o zahajeni");
				IGPapMzactzp kinds = s.Server<IGPapMzactzp>();

				// Kind 2's text sorts first, which again shows that text, not typ_zpra, sets the
				// order.
				Assert.Equal(new[] { "Oznameni o zadani", "Oznameni o zahajeni" }, kinds.GetData().Select(k => k.typ_zpra_txt.BaseValueTrimmed));
				Assert.Equal("ZAHAJENI", kinds.GetData(new GFilter<FilterMzactzp>(FilterMzactzp.typ_zpra, OperatorEnum.Equals, (GInt16)1)).Single().k_xml.BaseValueTrimmed);
				// A code that no row has gives an empty list, not an error.
				Assert.Empty(kinds.GetData(new GFilter<FilterMzactzp>(FilterMzactzp.k_xml, OperatorEnum.Equals, (GString)"JINY")));
			}
		}

		[Fact]
		public void TenderKindsAndTypesCarryTheirCode_FoundByCodeAsTheNenImportLooksThemUp()
		{
			using (ModuleSession s = new ModuleSession("pap.sql"))
			{
				// For this list the code is the text itself, so looking up k_xml "Otevrene rizeni"
				// finds key 10.
				s.Sql("INSERT INTO vas.mzacsou (druh_zad_riz, druh_zad_riz_txt, k_xml) VALUES (10, ?, ?)", (GString)"Otevrene rizeni", (GString)"Otevrene rizeni");
				s.Sql("INSERT INTO vas.mzacztz (typ_ez, typ_ez_txt, k_xml) VALUES (2, ?, 'PODLIMITNI')", (GString)"Podlimitni");

				// as GPapNenService maps NEN's text to the code (k_xml) and the code back to its text (DoplnTxtPoleMzatzak)
				Assert.Equal((GInt16)10, s.Server<IGPapMzacsou>().GetData(new GFilter<FilterMzacsou>(FilterMzacsou.k_xml, OperatorEnum.Equals, (GString)"Otevrene rizeni")).Single().druh_zad_riz);
				Assert.Equal("Otevrene rizeni", s.Server<IGPapMzacsou>().GetData(new GFilter<FilterMzacsou>(FilterMzacsou.druh_zad_riz, OperatorEnum.Equals, (GInt16)10)).Single().druh_zad_riz_txt.BaseValueTrimmed);
				// Type codes are separate words: PODLIMITNI maps to typ_ez 2.
				Assert.Equal((GInt16)2, s.Server<IGPapMzacztz>().GetData(new GFilter<FilterMzacztz>(FilterMzacztz.k_xml, OperatorEnum.Equals, (GString)"PODLIMITNI")).Single().typ_ez);
			}
		}
	}
}
