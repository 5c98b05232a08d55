/*
 * Checks two 028 contracts on a database built from gin.sql only. Reading a blog's user group adds
 * the group's name from ginsusr, and listing the action timers is refused while the log parameter
 * is unset. Refusals are asserted by the numeric Code of the thrown exception rather than by its
 * message.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// The blog's user-group configuration and the action timers through the 028 contracts on the
	/// SQLite database made from site/db/gin.sql.
	/// </summary>
	[Collection("NLog")]
	public class GinBlogConfigTests
	{
		[Fact]
		public void AUserGroupOfABlogIsReadWithTheGroupName_AReadWithoutDataIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				// The ginsusr row supplies the name read back as ixs_usr_txt. The ginvblu row
				// links that group to the blog key used in the read below.
				s.Sql("INSERT INTO vas.ginsusr (ixs_usr, nazev, aktivita) VALUES (?, 'Redakce', 100)", (GString)"0000US000001");
				s.Sql("INSERT INTO vas.ginvblu (ixs_usr, ixs_blg, aktivita) VALUES (?, ?, 100)", (GString)"0000US000001", (GString)"0000BL000001");
				IGBlogKonfigSkupiny konfig = s.Server<IGBlogKonfigSkupiny>();

				GBlogKonfigSkupinyDto skupina = konfig.Read(new GServiceReadRequest<GBlogKonfigSkupinyDto>(new GBlogKonfigSkupinyDto { ixs_usr = (GString)"0000US000001", ixs_blg = (GString)"0000BL000001" })).Data;

				Assert.Equal("0000US000001", skupina.ixs_usr.BaseValueTrimmed);
				Assert.Equal("Redakce", skupina.ixs_usr_txt.BaseValueTrimmed);
				// A read request whose DTO is null throws GArgumentNullException with this code
				// instead of returning an empty result.
				Assert.Equal(33500026, Assert.Throws<GArgumentNullException>(() => konfig.Read(new GServiceReadRequest<GBlogKonfigSkupinyDto>((GBlogKonfigSkupinyDto)null))).Code);
			}
		}

		[Fact]
		public void TheActionTimersAreRefusedWhileTheLogParameterIsNot30()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				// gin_net_logdl is not set in this database (reads as 0)
				Assert.Equal(33050014, Assert.Throws<GAccessDeniedException>(() => s.Server<IGAppActionTimerService>().List(new GServiceListRequest<GAppActionTimerFilterEnum>())).Code);
			}
		}
	}
}
