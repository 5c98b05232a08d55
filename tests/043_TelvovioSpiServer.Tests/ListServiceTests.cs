/*
 * Runs the records office's list services against a session built from the named SQL scripts,
 * inserting rows directly into tables and reading them back through the server interfaces. Most
 * tests insert one row that belongs in the list and one that does not, chosen by a state or
 * deletion-reason code. They then check the single item left and its computed display fields. The
 * tests also check refused input (null filters, a flag that may not be written) and how GetFilters
 * turns a date range into filter operators.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Spi.Server.Tests
{
	/// <summary>
	/// The records office's lists: 042 IGBalikLists / IGDokSpisLists / IGElPodaniKeSmazani → the session's activation →
	/// 043 GBalikListsService / GDokSpisListsService / GElPodaniKeSmazaniService over site/db/spi.sql and wfl.sql.
	/// </summary>
	[Collection("NLog")]
	public class ListServiceTests
	{
		/// <summary>
		/// An empty filter array, which the lists accept, unlike a request whose Filters is null.
		/// </summary>
		private static readonly GServiceListRequest<FilSpiszup> NoBoxFilters = new GServiceListRequest<FilSpiszup> { Filters = new GFilter<FilSpiszup>[0] };

		[Fact]
		public void TheLostBoxesListHoldsOnlyLostBoxes_AListWithoutFiltersIsRefused()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "gin.sql", "spi.sql"))
			{
				// State 30 puts this box in the lost list; the box below has state 10 and is left
				// out.
				s.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, stav_sul, kod_tyz, pocet_pis, pocet_j, rok_od, rok_do, dat_vzniku) VALUES ('0000ZU000001', 'Ztraceny', 30, 10, 12, 3, 1990, 2005, '2020-01-01')");
				s.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, stav_sul, kod_tyz, pocet_pis, pocet_j, rok_od, rok_do, dat_vzniku) VALUES ('0000ZU000002', 'Ulozeny', 10, 10, 1, 1, 0, 0, '2020-01-02')");
				IGBalikLists lists = s.Server<IGBalikLists>();

				GSpiUniversalListDto box = lists.ListZtracene(NoBoxFilters).Data.Single();
				Assert.Equal("Ztraceny", box.nazev.BaseValue.Trim());
				// The count field joins pocet_pis and pocet_j with a slash: 12 and 3 give "12/3".
				Assert.Equal("12/3", box.pocet_pis_jed_txt_add.BaseValue);
				// The year range joins rok_od and rok_do with " - ": 1990 and 2005 give "1990 -
				// 2005".
				Assert.Equal("1990 - 2005", box.rok_od_do_add.BaseValue);
				// A request whose Filters is null is refused with GArgumentNullException.
				Assert.Throws<GArgumentNullException>(() => lists.List(new GServiceListRequest<FilSpiszup> { Filters = null }));
			}
		}

		[Fact]
		public void TheHandingOverUnitsDateFilters_AnEndDateAloneBoundsTheList_AStartDateAloneOnlyFromBelow()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "gin.sql", "spi.sql"))
			{
				IGBalikLists lists = s.Server<IGBalikLists>();
				GSpiPrehledFilterDto model = new GSpiPrehledFilterDto { TypSeznamu = TypSeznamuSpisovny.SpisovnaPredavajiciSU };

				// An end date alone yields one DatPredaniOd filter using EqualsOrLessThan with
				// that end date.
				model.Datum.end = new GDateTime(new System.DateTime(2020, 6, 30));
				GFilter<FilSpiszup> end = Assert.Single(lists.GetFilters(model), f => f.FilterId == FilSpiszup.DatPredaniOd);
				Assert.Equal(OperatorEnum.EqualsOrLessThan, end.Operator);
				Assert.Equal(new System.DateTime(2020, 6, 30), ((GDateTime)end.Value).BaseValue.Date);

				// With the end cleared to GDateTime.Null, a start date alone yields
				// GreaterThanOrEquals.
				model.Datum.start = new GDateTime(new System.DateTime(2020, 1, 1));
				model.Datum.end = GDateTime.Null;
				Assert.Equal(OperatorEnum.GreaterThanOrEquals, Assert.Single(lists.GetFilters(model), f => f.FilterId == FilSpiszup.DatPredaniOd).Operator);
			}
		}

		[Fact]
		public void TheLostRecordsListHoldsOnlyLostRecords()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "gin.sql", "spi.sql", "wfl.sql"))
			{
				// State 30 marks the lost record; the record with state 10 must not appear.
				s.Sql("INSERT INTO vas.spivzup (ixp, ixs_zup, priz_spis, nazev, stav_sul, dat_prij_spi) VALUES ('0000PI000001', '0000ZU000001', 0, 'Ztracena', 30, '2020-01-01')");
				s.Sql("INSERT INTO vas.spivzup (ixp, ixs_zup, priz_spis, nazev, stav_sul, dat_prij_spi) VALUES ('0000PI000002', '0000ZU000001', 0, 'Ulozena', 10, '2020-01-02')");
				IGDokSpisLists lists = s.Server<IGDokSpisLists>();

				string[] nazvy = lists.ListZtracene(new GServiceListRequest<FilSpivzup>()).Data.Select(d => d.nazev.BaseValue.Trim()).ToArray();

				Assert.Equal(new[] { "Ztracena" }, nazvy);
			}
		}

		[Fact]
		public void TheSubmissionsListLeavesOutThoseWithADeletionReason()
		{
			using (ModuleSession s = new ModuleSession("wfl.sql", "spi.sql"))
			{
				// Deletion reason 0 keeps the submission listed; the row with reason 3 is left
				// out.
				s.Sql("INSERT INTO vas.wflsinb (ixb, ixs_su, poznamka, typ_duv_del, dat_prij) VALUES ('0000IB000001', '0000SU000001', 'Podani', 0, '2020-01-01')");
				s.Sql("INSERT INTO vas.wflsinb (ixb, ixs_su, poznamka, typ_duv_del, dat_prij) VALUES ('0000IB000002', '0000SU000001', 'Smazane', 3, '2020-01-02')");
				IGElPodaniKeSmazani lists = s.Server<IGElPodaniKeSmazani>();

				string[] ixb = lists.List(new GServiceListRequest<GWflsinbFilter> { Filters = new[] {
					new GFilter<GWflsinbFilter>(GWflsinbFilter.ixs_su, (GString)"0000SU000001") } }).Data.Select(d => d.ixb.BaseValue.Trim()).ToArray();

				Assert.Equal(new[] { "0000IB000001" }, ixb);
			}
		}

		[Fact]
		public void TheDisposalProposalListHoldsTheSessionsBoxes_OnlyTwoPreparationFlagsAreWritten()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "gin.sql", "spi.sql"))
			{
				s.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, stav_sul, kod_tyz) VALUES ('0000ZU000001', 'Balik', 20, 10)");
				s.Sql("INSERT INTO vas.spivbal (ixs_zup, ixs_spi, znacka_zup) VALUES ('0000ZU000001', '0000SP000001', 'B-1')");
				// Two proposal rows for the same box; only the one named "Navrh" comes back below.
				s.Sql("INSERT INTO vas.spitska (log_por_cislo, ixs_zup, ixs_spi_akt, nazev, stav_sul, kod_tyz, pocet_pis, pocet_j, por_cislo, puv_skar_znak) VALUES (12, '0000ZU000001', '0000SP000001', 'Navrh', 20, 10, 4, 1, 2, 'S')");
				s.Sql("INSERT INTO vas.spitska (log_por_cislo, ixs_zup, ixs_spi_akt, nazev, stav_sul, kod_tyz, pocet_pis, pocet_j, por_cislo, puv_skar_znak) VALUES (13, '0000ZU000001', '0000SP000001', 'Cizi', 20, 10, 4, 1, 3, 'S')");
				IGSkartNavrhyLists lists = s.Server<IGSkartNavrhyLists>();

				GSpitskaDataSet.SeznamRow row = (GSpitskaDataSet.SeznamRow)lists.GetAktualSpitskaData(TypSkartacnihoDokladu.navrh, TypZobrazeniSeznamuSpi.baliky, null).Rows.Cast<System.Data.DataRow>().Single();
				Assert.Equal("Navrh", row.nazev.BaseValue.Trim());
				// The order field joins puv_skar_znak and por_cislo: 'S' and 2 give "S2".
				Assert.Equal("S2", row.poradi_add.BaseValue);
				Assert.Equal("4/1", row.pocet_pis_jed_txt_add.BaseValue);
				// SkartNavrh is not one of the flags this call may write, so it throws
				// GArgumentException.
				Assert.Throws<GArgumentException>(() => lists.UpdatePrizSkar((GString)"0000SK000001", SpicskaEnum.SkartNavrh));
			}
		}
	}
}
