/*
 * Exercises three cycle services against seeded tables. CheckDefaultFunctionsForRoles takes
 * approval steps (row, role, function) and returns only the rows whose function holds the step's
 * role, with display names. WriteTransLogEvent writes an audit event for a log export only once
 * its event category is configured. SeznamUredniDeskaBez lists a document's active board postings,
 * joined to board, category, state and proposer. The helpers Krok and Count build step inputs and
 * read single integers.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	// The jobs of GFinancniKontrolaService, GTransactionLogFileGenerator and GZverejneniSmluvService (057).
	public class CycleServicesTests
	{
		[Fact]
		public void AStepKeepsItsDefaultFunctionOnlyWhereTheFunctionHoldsTheApprovalRole()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql"))
			{
				session.Sql("INSERT INTO vas.ginsref (ixs_ref, nazev, aktivita) VALUES ('0000SR000200', 'Novák', 100)");
				foreach (string fun in new[] { "0000SF000200", "0000SF000300" })
					session.Sql("INSERT INTO vas.ginsfun (ixs_fun, ixs_ref, nazev, nazev_rf, aktivita, priz_servis) VALUES (?, '0000SR000200', 'referent', ?, 100, 0)", (GString)fun, (GString)("Novák " + fun));
				// Function 0000SF000200 holds role SRO1 directly through wflvsrf.
				session.Sql("INSERT INTO vas.wflvsrf (ixs_fun, ixs_ssa, ixs_sro, aktivita) VALUES ('0000SF000200', 'SSA1', 'SRO1', 100)");
				// a role with no row in wflvsrf is looked up among the role's own functions (wflvsfu)
				session.Sql("INSERT INTO vas.wflvsfu (ixs_fun, ixs_sro, aktivita) VALUES ('0000SF000300', 'SRO2', 100)");

				// Worked case: step 1 (SRO1, function 200) matches wflvsrf; step 2 (SRO1, function
				// 300) has no row for that pair; step 3 (SRO2, function 300) has no wflvsrf row
				// and is found through wflvsfu. The output rows are therefore 1 and 3.
				List<GFinancniKontrolaIxsFunCheckOutputDto> vysledek = session.Server<IGFinancniKontrolaIsl>().CheckDefaultFunctionsForRoles(new List<GFinancniKontrolaIxsFunCheckInputDto>
				{
					Krok(1, "SRO1", "0000SF000200"),
					Krok(2, "SRO1", "0000SF000300"),
					Krok(3, "SRO2", "0000SF000300"),
				});

				Assert.Equal(new[] { 1, 3 }, vysledek.ConvertAll(v => (int)v.radek_sab));
				Assert.Equal("0000SF000300", (string)vysledek[1].ixs_fun_komu);
				// fun_komu_rf carries the nazev_rf seeded in ginsfun for the matched function.
				Assert.Equal("Novák 0000SF000200", (string)vysledek[0].fun_komu_rf);
			}
		}

		[Fact]
		public void ALogExportIsAuditedWithItsProtocolKindOnlyWhereTheEventCategoryIsConfigured()
		{
			using (ModuleSession session = new ModuleSession("gin.sql"))
			{
				// A one-month report window with protocol kind NCD; both calls below pass true as
				// the second argument.
				GTransactionLogGeneratorConfig config = new GTransactionLogGeneratorConfig(new GDate(2024, 3, 1), new GDate(2024, 3, 31)) { TypProtokolu = GPpoTpTypeEnum.NCD };
				new GTransactionLogFileGenerator().WriteTransLogEvent(config, true);
				// With gincevn empty no event is written at all, so the export leaves no audit
				// trace until its category is configured.
				Assert.Equal(0, Count(session, "SELECT COUNT(*) FROM vas.ginsevn"));

				// Configuring category 13200 makes the second, identical call write one ginsevn
				// row under process Gin.ginsevn.generate. It also writes one gindevn detail that
				// holds the protocol kind under TransLog.typ_prot.
				session.Sql("INSERT INTO vas.gincevn (ktg_evn) VALUES (13200)");
				new GTransactionLogFileGenerator().WriteTransLogEvent(config, true);
				Assert.Equal(1, Count(session, "SELECT COUNT(*) FROM vas.ginsevn WHERE ktg_evn = 13200 AND proces_id = 'Gin.ginsevn.generate'"));
				Assert.Equal(1, Count(session, "SELECT COUNT(*) FROM vas.gindevn WHERE var_name = 'TransLog.typ_prot' AND var_value = 'NCD'"));
			}
		}

		[Fact]
		public void ADocumentsBoardPostingsMadeOutsidePublicationListOnlyItsActiveOnesWithBoardAndPersons()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql"))
			{
				session.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_ref, nazev_fun, nazev_su) VALUES ('0000ZM000200', 'Novák', 'referent', 'podatelna')");
				session.Sql("INSERT INTO vas.wflcude (s_ude, s_ude_txt) VALUES (20, 'vyvěšeno')");
				session.Sql("INSERT INTO vas.wflsulz (ixs_ulz, nazev) VALUES ('0000UL000001', 'Úřední deska')");
				session.Sql("INSERT INTO vas.wfldulz (ixs_ulz, ktg_dms, nazev) VALUES ('0000UL000001', 'VYHL', 'Vyhlášky')");
				string deska = "INSERT INTO vas.wfldude (ixs_ulo, por_cislo, ixp, dat_od, s_ude, ixs_ulz, ktg_dms, nazev, ixs_zmp_ozn, ixs_zmp_schval, aktivita) "
					+ "VALUES (?, ?, ?, '2024-03-01', 20, '0000UL000001', 'VYHL', 'Vyhláška', '0000ZM000200', '0000ZM000200', ?)";
				session.Sql(deska, (GString)"0000ULO00001", new GInt32(1), (GString)"0000DOK00001", new GInt16(100));
				// Same document as the first posting but aktivita 0, so it is left out; the third
				// posting belongs to another document, leaving only 0000ULO00001.
				session.Sql(deska, (GString)"0000ULO00002", new GInt32(1), (GString)"0000DOK00001", new GInt16(0));
				session.Sql(deska, (GString)"0000ULO00003", new GInt32(1), (GString)"0000DOK00002", new GInt16(100));

				IList<GUredniDeskaBezDto> vyveseni = session.Server<IGZverejneniSmluvIsl>().SeznamUredniDeskaBez((GString)"0000DOK00001").Data;

				GUredniDeskaBezDto jedine = Assert.Single(vyveseni);
				Assert.Equal("0000ULO00001", (string)jedine.ixs_ulo);
				Assert.Equal("Úřední deska", (string)jedine.deska);
				Assert.Equal("Vyhlášky", (string)jedine.kategorie);
				Assert.Equal("vyvěšeno", (string)jedine.stav);
				// navrhl joins the proposer's reference, function and unit names from ginszmp with
				// ", ".
				Assert.Equal("Novák, referent, podatelna", (string)jedine.navrhl);
			}
		}

		/// <summary>
		/// Builds one approval step input; every step uses SSA1, the only SSA in the seeded wflvsrf
		/// row.
		/// </summary>
		private static GFinancniKontrolaIxsFunCheckInputDto Krok(int radek, string sro, string fun)
		{
			return new GFinancniKontrolaIxsFunCheckInputDto { radek_sab = radek, ixs_ssa = "SSA1", ixs_sro = sro, ixs_fun = fun };
		}

		/// <summary>
		/// Runs a scalar query with no parameters; SelectImmediate fills the GInt32 passed as
		/// output, which is then returned as int.
		/// </summary>
		private static int Count(ModuleSession session, string sql)
		{
			GInt32 pocet = new GInt32();
			session.Db.SQL.SelectImmediate(sql, new IGDbType[0], new IGDbType[] { pocet });
			return (int)pocet;
		}
	}
}
