/*
 * Reads referents through two server interfaces of a ModuleSession: IGGinsref returns the login of
 * a referent, and IGReferent lists referents, here filtered by OnlyPerson. One active referent has
 * a login and the other has none, so the filter shows its effect when the second one drops out.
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
	/// Referents of vas.ginsref (site/db/gin.sql) as 028's IGGinsref and IGReferent read them.
	/// </summary>
	[Collection("NLog")]
	public class GGinsrefTests
	{
		[Fact]
		public void LoginOfAReferentIsRead_OnlyPersonsLeavesOutAReferentWithoutLogin()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql", "gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginsref (ixs_ref, login_name, nazev, aktivita) VALUES ('0000SR000200', 'dvorak', 'Dvorak Jan', 100)");
				// No login_name, so OnlyPerson leaves this referent out even though it is active.
				s.Sql("INSERT INTO vas.ginsref (ixs_ref, login_name, nazev, aktivita) VALUES ('0000SR000201', NULL, 'Podatelna', 100)");
				Assert.Equal("dvorak", s.Server<IGGinsref>().LoginReferenta((GString)"0000SR000200").BaseValueTrimmed);

				IGReferent referent = s.Server<IGReferent>();

				GServiceListRequest<GReferentFilter> rq = new GServiceListRequest<GReferentFilter>(
					new GFilter<GReferentFilter>(GReferentFilter.OnlyPerson, (GBoolean)true));
				// The result holds only the referent with a login.
				Assert.Equal(new[] { "0000SR000200" }, referent.List(rq).Data.Select(r => r.ixs_ref.BaseValueTrimmed).ToArray());
			}
		}
	}
}
