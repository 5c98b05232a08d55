/*
 * Fills a module database with five books and lists them through IGPapTisk with a year filter.
 * Each book differs from the first in exactly one respect. The session info and EKO parameters
 * must be on the context before the server is fetched, because they supply the function,
 * organisation, agenda and year the list is narrowed by. The first filter matches a single book. A
 * filter for a year with no books falls back to every book the session's function holds in its
 * organisation.
 */
using System.Linq;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// The print job's book list: 037 IGPapTisk.List → 038 GPapTiskService → GPapKnihaControl, the agenda's books the
	/// session's function may work with in its organisation; a filter that finds none gives the whole list.
	/// </summary>
	[Collection("NLog")]
	public class JobTests
	{
		[Fact]
		public void TheFunctionsBooksOfTheOrganisationAreListed_AFilterFindingNoneGivesThemAll()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "eko.sql", "wfl.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				// Book 1 matches the session in every respect; book 2 has another year, 3 another
				// organisation, 4 has aktivita 0, and 5 belongs to another function.
				foreach (string[] b in new[] { new[] { "0000DE000001", "00012345", "2026", "100", "0000SF000100" }, new[] { "0000DE000002", "00012345", "2025", "100", "0000SF000100" },
					new[] { "0000DE000003", "99999999", "2026", "100", "0000SF000100" }, new[] { "0000DE000004", "00012345", "2026", "0", "0000SF000100" },
					new[] { "0000DE000005", "00012345", "2026", "100", "0000SF000999" } })
				{
					// Each book gets a header row, one subseries R1, and the function's right to
					// that subseries; its name is "Kniha" plus the key's last character, e.g.
					// "Kniha 1".
					s.Sql("INSERT INTO vas.rzasden (ixp_den, nazev, ico, ucs, rok, aktivita) VALUES (?, ?, ?, 'UCS1', ?, ?)",
						(GString)b[0], (GString)("Kniha " + b[0].Substring(11)), (GString)b[1], (GInt16)short.Parse(b[2]), (GInt16)short.Parse(b[3]));
					s.Sql("INSERT INTO vas.rzardac (ixp_den, subrada, zkratka, akt_subrady) VALUES (?, 1, 'R1', 100)", (GString)b[0]);
					s.Sql("INSERT INTO vas.rzavrfu (ixs_fun, ixp_den, subrada, aktivita) VALUES (?, ?, 1, 100)", (GString)b[4], (GString)b[0]);
				}
				IGPapTisk tisk = s.Server<IGPapTisk>();

				var rok2026 = tisk.List(new GServiceListRequest<FilterEkosden> { Filters = new[] { new GFilter<FilterEkosden>(FilterEkosden.rok, OperatorEnum.Equals, (GInt16)2026) } });
				// Only book 1 passes: book 2 fails the year filter, while books 3, 4 and 5 are
				// outside the function's list altogether.
				Assert.Equal(new[] { "0000DE000001" }, rok2026.Data.Select(d => d.ixp_den.BaseValueTrimmed).ToArray());

				var zadna = tisk.List(new GServiceListRequest<FilterEkosden> { Filters = new[] { new GFilter<FilterEkosden>(FilterEkosden.rok, OperatorEnum.Equals, (GInt16)1999) } });
				// The fallback gives books 1 and 2, so the base list ignores the year but still
				// checks organisation, aktivita and function; the result is sorted here because
				// the list's own order is not part of the check.
				Assert.Equal(new[] { "0000DE000001", "0000DE000002" }, zadna.Data.Select(d => d.ixp_den.BaseValueTrimmed).OrderBy(k => k).ToArray());
			}
		}
	}
}
