/*
 * Lists a request's plan items through IGPapPolozkyPlanHl, filtered by IxsPriNakl, against tables
 * from gin.sql, eko.sql and pap.sql. The rzavprc rows reference action numbers, one of them twice.
 * The listed names come from the srvscia rows.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// A request's plan items: 037 contract IGPapPolozkyPlanHl.List → 038 GXxxvprcService → GPapSezXxxVprc, whose select is
	/// grouped by the request's column (027 GSelectBuilder.Add(isGroup:)) → vas.rzavprc (site/db/pap.sql, agenda rza).
	/// </summary>
	[Collection("NLog")]
	public class PapPlanItemTests
	{
		[Fact]
		public void TheGroupedListHoldsEachPlanItemOfTheRequestOnce()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "eko.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				s.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES ('0000ZM000100', 'Novak')");
				s.Sql("INSERT INTO vas.srvscia (ico, rok, cislo, nazev) VALUES ('00012345', 2026, 'A1', 'Akce A')");
				s.Sql("INSERT INTO vas.srvscia (ico, rok, cislo, nazev) VALUES ('00012345', 2026, 'B2', 'Akce B')");
				// Request 1 has B2 once and A1 twice; request 2 has C3, which has no srvscia row.
				foreach (string radek in new[] { "'0000PR000001', 'B2'", "'0000PR000001', 'A1'", "'0000PR000001', 'A1'", "'0000PR000002', 'C3'" })
					s.Sql("INSERT INTO vas.rzavprc (ixs_zak, cislo, rok, ico, aktivita, zmenu_prov) VALUES (" + radek + ", 2026, '00012345', 100, '0000ZM000100')");
				IGPapPolozkyPlanHl polozky = s.Server<IGPapPolozkyPlanHl>();

				string[] nazvy = polozky.List(new GServiceListRequest<VprcFilter> { Filters = new[] {
					new GFilter<VprcFilter>(VprcFilter.IxsPriNakl, (GString)"0000PR000001") } })
					.Data.Select(d => d.nazev.BaseValue.Trim()).ToArray();

				// A1 appears once despite its two rows because of the grouping, and request 2's
				// row is filtered out; A comes before B although B2 was inserted first.
				Assert.Equal(new[] { "Akce A", "Akce B" }, nazvy);
			}
		}
	}
}
