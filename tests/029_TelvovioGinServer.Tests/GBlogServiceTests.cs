using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// A blog listed through 028's IGBlog on the SQLite database made from the site's scripts: its
	/// organisation and file-centre lists name only the active bindings.
	/// </summary>
	[Collection("NLog")]
	public class GBlogServiceTests
	{
		[Fact]
		public void ABlogListsOnlyItsActiveOrganisationsAndFileCentres()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql", "controlslogic.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginsblg (priz_blg_all, ixs_blg, nazev, typ_blg, aktivita) VALUES (0, ?, 'Novinky', 1, 100)", (GString)"0000BL000001");
				s.Sql("INSERT INTO vas.ginsico (ico, nazev, aktivita) VALUES ('11111111', 'Město', 100), ('22222222', 'Kraj', 100)");
				s.Sql("INSERT INTO vas.ginstre (ixs_tre, nazev, aktivita) VALUES ('0000TR000001', 'Podatelna', 100), ('0000TR000002', 'Archiv', 100)");
				// the second organisation and file centre were taken off the blog (aktivita 900)
				s.Sql("INSERT INTO vas.ginvbli (ixs_blg, ico, aktivita) VALUES (?, '11111111', 100), (?, '22222222', 900)", (GString)"0000BL000001", (GString)"0000BL000001");
				s.Sql("INSERT INTO vas.ginvblt (ixs_blg, ixs_tre, aktivita) VALUES (?, '0000TR000001', 100), (?, '0000TR000002', 900)", (GString)"0000BL000001", (GString)"0000BL000001");

				GBlogDto blog = Assert.Single(s.Server<IGBlog>().List(new GServiceListRequest<GBlogFilter> { Fragments = new[] { "Icos", "Strediska" } }).Data);

				Assert.Equal(new[] { "11111111" }, blog.Icos.Select(i => i.ico.BaseValueTrimmed));
				Assert.Equal(new[] { "0000TR000001" }, blog.Strediska.Select(t => t.ixs_tre.BaseValueTrimmed));
			}
		}
	}
}
