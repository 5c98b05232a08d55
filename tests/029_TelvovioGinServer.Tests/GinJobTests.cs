/*
 * Tests Gin server contracts end to end on sessions built from gin.sql, plus core.sql for the
 * calendar. Each test seeds rows with plain SQL, resolves the contract through s.Server and checks
 * both the result and how bad input is refused. Refusals are checked by exception type and, where
 * one is asserted, by its Code. The tests cover user groups and organisation units, deputies,
 * identifier generation with its request log, agenda types, referents and functions, calendar
 * days, and reminders falling in a window of coming days.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Interface.GeneratorIxsDataSet;
using Telvovio.Ginis.DbModel;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Gin jobs as the app server runs them: 028 contract → the session's activation → 029 server
	/// class → the SQLite database made from site/db/gin.sql.
	/// </summary>
	[Collection("NLog")]
	public class GinJobTests
	{
		[Fact]
		public void UserGroupAndItsOrganisationUnitAreRead_AnEmptyKeyIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginsusr (ixs_usr, lic, aktivita, nazev, zkratka, ktg_usr) VALUES (?, '0000', 100, ?, 'SPR', 1)", (GString)"0000SU000001", (GString)"Spravci");
				// The group's ktg_usr of 1 joins to this row, which is where the detail's
				// ktg_usr_txt comes from.
				s.Sql("INSERT INTO vas.gincusr (ktg_usr, ktg_usr_txt) VALUES (1, ?)", (GString)"Systemova");
				s.Sql("INSERT INTO vas.ginsorj (ixs_orj, lic, aktivita, nazev, ixs_fun, cs_nazev) VALUES (?, '0000', 100, ?, ?, 'ODBOR')", (GString)"0000SG000001", (GString)"Odbor vnitrni spravy", (GString)"0000SF000100");
				// The second unit gives the IXS_ORJ equality filter something to exclude; Single
				// below fails if both come back.
				s.Sql("INSERT INTO vas.ginsorj (ixs_orj, lic, aktivita, nazev, cs_nazev) VALUES (?, '0000', 100, ?, 'JINY')", (GString)"0000SG000002", (GString)"Jiny odbor");

				DetailKonfigSkupinyDataSet user = s.Server<IGGinsusr>().Detail((GString)"0000SU000001");
				SeznamOrjDataSet orj = s.Server<IGGinsorj>().SeznamOrj(new GFilter<FilGinsorj>(FilGinsorj.IXS_ORJ, OperatorEnum.Equals, (GString)"0000SG000001"));

				Assert.Equal("Spravci", user.Detail[0].nazev.BaseValueTrimmed);
				Assert.Equal("Systemova", user.Detail[0].ktg_usr_txt.BaseValueTrimmed);
				Assert.Equal("Odbor vnitrni spravy", orj.Seznam.Single().nazev.BaseValueTrimmed);
				// An empty key is refused as a null argument. A well-formed key with no row fails
				// with a GException carrying its own code.
				Assert.Throws<GArgumentNullException>(() => s.Server<IGGinsusr>().Detail((GString)""));
				Assert.Equal(23200487, Assert.Throws<GException>(() => s.Server<IGGinsusr>().Detail((GString)"0000SU000009")).Code);
			}
		}

		[Fact]
		public void DeputyIsReadWithItsInclusiveEndAndAGuestReferentIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				// the end date is kept exclusive (save adds a day); the detail gives it back inclusive
				s.Sql("INSERT INTO vas.ginvzas (ixs_fun, ixs_ref, nazev_ref, aktivita, dat_od, dat_do, faze) VALUES (?, ?, ?, 100, '2024-03-01 00:00:00', '2024-03-11 00:00:00', 'GINBUC01')",
					(GString)"0000SF000100", (GString)"0000SR000200", (GString)"Novak Jan");
				// This referent's login is GUEST, which ZalozZastup below refuses as a deputy.
				s.Sql("INSERT INTO vas.ginsref (ixs_ref, login_name, nazev, aktivita) VALUES (?, 'GUEST', 'Host', 100)", (GString)"0000SR000300");
				IGGinvzas zastupy = s.Server<IGGinvzas>();

				// The row was stored with a phase, yet it is found with GString.Null in the third
				// key.
				DetailZastupuDataSet.DetailZastupuRow row = zastupy.NactiDetailZastupu((GString)"0000SF000100", (GString)"0000SR000200", GString.Null);

				Assert.Equal("Novak Jan", row.nazev_ref.BaseValueTrimmed);
				Assert.Equal(new DateTime(2024, 3, 10), row.dat_do.Value);
				// the code refuses a guest as a deputy before the save reaches the database procedure
				Assert.Throws<GGinDataException>(() => zastupy.ZalozZastup((GString)"0000SF000100", (GString)"0000SR000300", new GInt16(0), new GDate(2024, 4, 1), new GDate(2024, 4, 2), GString.Null));
			}
		}

		[Fact]
		public void NewIdentifiersComeFromTheGeneratorAndAreListedWithTheirRequest_ZeroIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				// The three rows give the generator its licence (ginslok), the name of ix SR that
				// the request list shows (gincixs), and the ginrref row for that licence and ix.
				// The expected identifiers begin with licence and ix.
				s.Sql("INSERT INTO vas.ginslok (lic, rezim) VALUES ('00A1', 100)");
				s.Sql("INSERT INTO vas.gincixs (ix, subjekt_txt, r_tab, nazev_ixs) VALUES ('SR', 'Referent', 'ginrref', 'Referenti')");
				s.Sql("INSERT INTO vas.ginrref (lic, ix, max_int) VALUES ('00A1', 'SR', 35)");
				IGGeneratorIxs generator = s.Server<IGGeneratorIxs>();
				LogDataTable log = new LogDataTable();
				LogRow request = log.NewLogRow();
				request.ix = (GString)"SR";
				request.pocet = new GInt32(2);
				request.login_uziv = (GString)"novak";
				request.zdroj = (GString)"test";

				// GenerujIxs returns the new identifiers and logs the request. SeznamPozadavku
				// then lists that one request with its ix name.
				GString[] ids = generator.GenerujIxs(request);
				LogDataTable requests = generator.SeznamPozadavku();

				Assert.Equal(new[] { "00A1SR000010", "00A1SR000011" }, ids.Select(i => i.BaseValueTrimmed));
				Assert.Equal("Referenti", requests.Single().nazev_ixs.BaseValueTrimmed);
				// The detail's identifiers are sorted before comparing, so the check does not rely
				// on the order DetailPozadavku returns them in.
				Assert.Equal(ids.Select(i => i.BaseValueTrimmed), generator.DetailPozadavku(requests.Single().id_ixg).Select(i => i.BaseValueTrimmed).OrderBy(i => i));
				// The same request row is reused with only pocet changed to 0, so the refusal is
				// tied to the count.
				request.pocet = new GInt32(0);
				Assert.Equal(25000003, Assert.Throws<GException>(() => { generator.GenerujIxs(request); }).Code);
			}
		}

		[Fact]
		public void AgendaTypeOfTheFilingPlanIsReadByItsKey_ARequestWithoutTheTypeIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginctag (typ_ag, typ_ag_txt, zkr_ag, k_v) VALUES (10, ?, 'SPI', 1)", (GString)"Spisova sluzba");
				s.Sql("INSERT INTO vas.ginctag (typ_ag, typ_ag_txt, zkr_ag, k_v) VALUES (20, ?, 'EKO', 2)", (GString)"Ekonomika");
				IGTypAgendy agendy = s.Server<IGTypAgendy>();

				GTypAgendyDto spi = agendy.Read(new GTypAgendyReadRequestDto { TypAgendy = new GInt16(10) }).Data;

				Assert.Equal("Spisova sluzba", spi.typ_ag_txt.BaseValueTrimmed);
				Assert.Equal("SPI", spi.zkr_ag.BaseValueTrimmed);
				// the agenda type is a required key of the request: the server's validation refuses it before any SELECT
				Assert.Equal(31100009, Assert.Throws<GValidationException>(() => agendy.Read(new GTypAgendyReadRequestDto())).Code);
			}
		}

		[Fact]
		public void ReferentIsFoundByItsSecondLoginAndAFunctionIsDeleted_AnUnknownFunctionIsNotFound()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				// Only the first referent has a login_name2. 'novak2' differs from both login_name
				// values, so it can only be found through the second login.
				s.Sql("INSERT INTO vas.ginsref (ixs_ref, login_name, login_name2, nazev, aktivita) VALUES (?, 'JNOVAK', 'novak2', ?, 100)", (GString)"0000SR000200", (GString)"Novak Jan");
				s.Sql("INSERT INTO vas.ginsref (ixs_ref, login_name, nazev, aktivita) VALUES (?, 'JINY', 'Jiny', 100)", (GString)"0000SR000201");
				s.Sql("INSERT INTO vas.ginsfun (ixs_fun, ixs_ref, nazev, aktivita) VALUES (?, ?, ?, 100)", (GString)"0000SF000200", (GString)"0000SR000200", (GString)"Referent podatelny");
				IGFunkcniMisto funkce = s.Server<IGFunkcniMisto>();

				GReferentDto novak = s.Server<IGReferent>().List(new GServiceListRequest<GReferentFilter>(new GFilter<GReferentFilter>(GReferentFilter.LoginNameEqual, (GString)"novak2"))).Data.Single();
				// Delete returns the row as it stands afterwards, which the aktivita check below
				// reads.
				GFunkcniMistoDto smazana = funkce.Delete(new GServiceSaveRequest<GFunkcniMistoDto>(new GFunkcniMistoDto { ixs_fun = (GString)"0000SF000200" })).Data;

				Assert.Equal("Novak Jan", novak.nazev.BaseValueTrimmed);
				Assert.Equal(900, (short)smazana.aktivita);
				// the delete marks the row (aktivita 900) and refuses a key that finds none
				Assert.Throws<GNoDataFoundException>(() => funkce.Delete(new GServiceSaveRequest<GFunkcniMistoDto>(new GFunkcniMistoDto { ixs_fun = (GString)"0000SF000999" })));
			}
		}

		[Fact]
		public void CalendarDayIsReadAndItsHolidayRenamed_ARequestWithoutTheDateIsRefused()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginskal (datum, den_mes, mesic, rok, typ_dne, svatek) VALUES ('2024-12-24 00:00:00', 24, 12, 2024, 40, ?)", (GString)"Stedry den");
				IGGinskal kalendar = s.Server<IGGinskal>();

				// Read and Update locate the day by datum alone. This read happens before the
				// rename, and the read in the assertion below must show the new holiday name.
				GGinskalDto den = kalendar.Read(new GServiceReadRequest<GGinskalDto> { Data = new GGinskalDto { datum = new GDate(2024, 12, 24) } }).Data;
				kalendar.Update(new GServiceSaveRequest<GGinskalDto>(new GGinskalDto { datum = new GDate(2024, 12, 24), svatek = (GString)"Stedry den (volno)" }));

				Assert.Equal(GGinctydEnum.Enum.statni_svatek, (GGinctydEnum.Enum)(short)den.typ_dne.Value);
				Assert.Equal("Stedry den (volno)", kalendar.Read(new GServiceReadRequest<GGinskalDto> { Data = new GGinskalDto { datum = new GDate(2024, 12, 24) } }).Data.svatek.BaseValueTrimmed);
				// A request without datum is refused as invalid data rather than answered with an
				// empty day.
				Assert.Equal(31988005, Assert.Throws<GDataInvalidException>(() => kalendar.Read(new GServiceReadRequest<GGinskalDto> { Data = new GGinskalDto() })).Code);
			}
		}

		[Fact]
		public void RemindersOfTheComingDaysAreListed_EarlierAndLaterOnesAreNot()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginsoka (ixs_oka, nazev, aktivita) VALUES (?, ?, 100)", (GString)"0000OK000001", (GString)"Porada");
				// Reminders are seeded one day back, two days ahead and ten days ahead of now,
				// each named after its offset.
				foreach (int dny in new[] { -1, 2, 10 })
					s.Sql("INSERT INTO vas.ginvoka (ixs_oka, typ_avizace, dat_avizace, nazev) VALUES (?, 0, ?, ?)", (GString)"0000OK000001", new GDateTime(DateTime.Now.AddDays(dny)), (GString)("za " + dny));

				// Equals with 3 on dat_avizace is taken as a window of the coming three days. Only
				// the reminder two days ahead falls inside it.
				GServiceListResponse<GCalendarNotificationDto> list = s.Server<IGCalendarNotificationService>().List(
					new GServiceListRequest<GCalendarNotificationFilter>(new GFilter<GCalendarNotificationFilter>(GCalendarNotificationFilter.dat_avizace, OperatorEnum.Equals, new GInt32(3))));

				Assert.Equal("za 2", list.Data.Single().nazev.BaseValueTrimmed);
			}
		}
	}
}
