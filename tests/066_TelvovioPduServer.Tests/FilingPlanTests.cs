using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// The filing plan a SIP package names (GSpisinb's parsing asks 010 GSslsspl.ExistujeExterniSpisovyPlan): found by its
	/// external designation among the active plans of the package's unit or of no unit; a plan of another unit or an
	/// inactive one is not, and the package is then not registered.
	/// </summary>
	[Collection("NLog")]
	public class FilingPlanTests
	{
		[Fact]
		public void APackagesPlanIsFoundByItsExternalDesignationForItsUnitOnly()
		{
			using (ModuleSession s = new ModuleSession("adm.sql"))
			{
				s.Sql("INSERT INTO vas.sslsspl (spis_pl, spis_pl_ext, ixs_tre, aktivita) VALUES ('P1', 'SP-2020', '0000TR000001', 100)");
				s.Sql("INSERT INTO vas.sslsspl (spis_pl, spis_pl_ext, ixs_tre, aktivita) VALUES ('P2', 'SP-2021', NULL, 100)");
				s.Sql("INSERT INTO vas.sslsspl (spis_pl, spis_pl_ext, ixs_tre, aktivita) VALUES ('P3', 'SP-2019', NULL, 500)");
				GSslsspl plany = (GSslsspl)s.Server<IGSslsspl>();
				GString spisPl = new GString("");

				Assert.True(plany.ExistujeExterniSpisovyPlan((GString)"SP-2020", (GString)"0000TR000001", ref spisPl));
				Assert.Equal("P1", spisPl.BaseValueTrimmed);
				Assert.True(plany.ExistujeExterniSpisovyPlan((GString)"SP-2021", (GString)"0000TR000001", ref spisPl));
				Assert.Equal("P2", spisPl.BaseValueTrimmed);
				Assert.False(plany.ExistujeExterniSpisovyPlan((GString)"SP-2020", (GString)"0000TR000002", ref spisPl));
				Assert.False(plany.ExistujeExterniSpisovyPlan((GString)"SP-2019", (GString)"0000TR000001", ref spisPl));
			}
		}
	}
}
