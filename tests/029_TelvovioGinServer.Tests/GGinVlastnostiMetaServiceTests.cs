/*
 * Lists document property profiles by structure through the server of IGGinVlastnostiMetaService,
 * in a ModuleSession built from three site scripts. Two active profiles exist, but only one is
 * linked to the structure, so the ixs_stv filter must return that one alone.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Profiles of the document properties (vas.ginspro and its structures in vas.gindpro, site/db/adm.sql) as
	/// 028's IGGinVlastnostiMetaService lists them.
	/// </summary>
	[Collection("NLog")]
	public class GGinVlastnostiMetaServiceTests
	{
		[Fact]
		public void ProfilesOfAStructureAreListed()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginspro (ixs_pro, nazev, aktivita, priz_vir, priz_vycet) VALUES ('0000PR000001', 'Smlouvy', 100, 0, 0)");
				s.Sql("INSERT INTO vas.ginspro (ixs_pro, nazev, aktivita, priz_vir, priz_vycet) VALUES ('0000PR000002', 'Faktury', 100, 0, 0)");
				// Only 0000PR000002 is bound to structure 0000ST000001; 0000PR000001 has no
				// gindpro row and must be left out.
				s.Sql("INSERT INTO vas.gindpro (ixs_pro, ixs_stv, aktivita, k_v) VALUES ('0000PR000002', '0000ST000001', 100, 1)");

				GServiceListRequest<FilterListPro> rq = new GServiceListRequest<FilterListPro>(
					new GFilter<FilterListPro>(FilterListPro.ixs_stv, (GString)"0000ST000001"));
				// The list's Data holds the profiles; comparing trimmed keys as an array checks
				// both which profiles come back and how many.
				Assert.Equal(new[] { "0000PR000002" },
					s.Server<IGGinVlastnostiMetaService>().ListPro(rq).Data.Select(p => p.ixs_pro.BaseValueTrimmed).ToArray());
			}
		}
	}
}
