using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// Limits of a request in agenda rza (TypAg 520): 037 IGPapRzaclim → 038 GPapRzaclim (the limits that the rules of
	/// vas.rzaclru allow for a kind, a regime and an amount), and 038 GPapSezXxxSpol.DejLimitNew (the free budget of a
	/// financing line's classification that GPapXxxspolService's checks compare with) → the SQLite database made from
	/// site/db/pap.sql.
	/// </summary>
	[Collection("NLog")]
	public class PapRzaclimSezXxxSpolTests
	{
		[Fact]
		public void TheLimitsOfTheRuleForKindAndRegimeAreListed()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				s.Context.SetObject("PAP_GLOB", new GPapGlobalsBase(null));
				typeof(GConfiguration).GetMethod("SetDatabaseParameter", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null)
					.Invoke(s.Context.GetConfiguration(), new object[] { "rza_def_tyzzvz", "1" });
				s.Sql("INSERT INTO vas.rzaclim (lim_zak, lim_zak_txt, k_v) VALUES (1, 'Mala', 1), (2, 'Podlimitni', 2)");
				// kind 10 in regime 20 falls under limit 1, kind 20 in regime 10 under limit 2
				s.Sql("INSERT INTO vas.rzaclru (lim_zak, pre_urc, rez_pri, par_tyzzvz, c_predp_bez_do) VALUES (1, 10, 20, '1', '900000'), (2, 20, 10, '1', '900000')");

				var limity = s.Server<IGPapRzaclim>().GetData(new GFilter<FilterRzaclim>(FilterRzaclim.pre_urc, (GInt16)10),
					new GFilter<FilterRzaclim>(FilterRzaclim.rez_pri, (GInt16)20), new GFilter<FilterRzaclim>(FilterRzaclim.c_predp_bez, (GDecimal)100000m));
				Assert.Equal(new[] { "Mala" }, limity.Select(l => l.lim_zak_txt.BaseValueTrimmed));
			}
		}

		[Fact]
		public void ReservesAboveTheBalanceLeaveNoFreeBudget()
		{
			using (ModuleSession s = new ModuleSession("pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				// balance 1000 - 900 = 100, reserved (column 12) 300
				s.Sql("INSERT INTO vas.rozaaat (ico, ucs, drd, rok, nks, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, kc0, kc1, c0_12, c1_12, c0_10, c1_10, c0_15, c1_15, c0_6, c1_6) " +
					"VALUES ('00012345', 'UCS1', 103, 2026, 'N', 'A', 'B', '', '', '', '', '', '', '', '', '', '', '', '', '', 1000, 900, 300, 0, 0, 0, 0, 0, 0, 0)");
				ProjectContractDto radek = new ProjectContractDto { nks = (GString)"N", uea = (GString)"A", ueb = (GString)"B", uec = (GString)"", ued = (GString)"", uee = (GString)"", uef = (GString)"",
					ueg = (GString)"", ueh = (GString)"", uei = (GString)"", uej = (GString)"", te0 = (GString)"", te1 = (GString)"", te2 = (GString)"", te3 = (GString)"", te4 = (GString)"" };
				GDecimal limit1 = new GDecimal(0), limit2 = new GDecimal(0);

				Assert.Equal(0m, new GPapSezXxxSpol().DejLimitNew(radek, ref limit1, ref limit2).Value);
			}
		}
	}
}
