/*
 * Checks that migration rules are found by file extensions. Three formats with ids 1 to 3 carry
 * the extensions doc, pdf and tif, and rules run from 1 to 2, from 2 to 1 and from 3 to 2. Asking
 * for doc to pdf must return exactly the rule from 1 to 2, and the leading dot on the source
 * extension must not stop the match.
 */
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Migration rules of vas.ginvfms (site/db/adm.sql) between the file formats of vas.ginsfsp (wfl.sql), as 057's
	/// file conversion looks them up by the source and target extensions.
	/// </summary>
	[Collection("NLog")]
	public class GGinvfmsTests
	{
		[Fact]
		public void RulesOfTheSourceAndTargetExtensionsAreListed()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql", "gin.sql", "wfl.sql"))
			{
				string[] koncovky = { "doc", "pdf", "tif" };
				// Each format's id is its position in koncovky plus one; both nazev and koncovky
				// hold the extension.
				for (int id = 1; id <= 3; id++)
					s.Sql("INSERT INTO vas.ginsfsp (pronom_id, puid, nazev, koncovky, aktivita, dat_zmena, zmenu_prov, priz_arch_form, priz_migr_form, priz_povol_nda)"
						+ " VALUES (" + id + ", 'fmt/" + id + "', '" + koncovky[id - 1] + "', '" + koncovky[id - 1] + "', 100, '2024-01-01', 'TEST', 0, 0, 0)");
				// Each string gives the source and target pronom ids; all other columns are the
				// same for every rule.
				foreach (string pravidlo in new[] { "1, 2", "2, 1", "3, 2" })
					s.Sql("INSERT INTO vas.ginvfms (pronom_id_puv, pronom_id_konc, proc_ztrat, proc_ztrat_alt, priz_vidim, priz_vidim_alt, priorita, aktivita, dat_zmena, zmenu_prov)"
						+ " VALUES (" + pravidlo + ", 0, 0, 0, 0, 100, 100, '2024-01-01', 'TEST')");
				GGinvfms pravidla = (GGinvfms)s.Server<Telvovio.Gin.Interface.IGGinvfms>();

				// 3>2 also targets pdf but starts from tif, and 2>1 runs the other way, so only
				// one row may match.
				DataRow nalezene = Assert.Single(pravidla.SeznamPredpisuMigraci(".doc", "pdf").Rows.Cast<DataRow>());
				Assert.Equal("1>2", nalezene["pronom_id_puv"] + ">" + nalezene["pronom_id_konc"]);
			}
		}
	}
}
