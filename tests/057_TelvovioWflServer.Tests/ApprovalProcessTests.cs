/*
 * Loads three prescription rows for one document into vas.wflsspd and asks
 * IGApprovalProcess.GetPrescriptionState for the state, first with an empty system flag and then
 * with flag 0.
 */
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class ApprovalProcessTests
	{
		[Fact]
		public void ThePrescriptionStateIsTheHighestOfTheDocumentsActivePrescriptions_OfOneSystemFlagWhenOneIsGiven()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				GString ixp = (GString)"0000DOK00001";
				// Only rows with aktivita 100 count, so the third row (state 40, aktivita 500) is
				// left out. With no flag the result is max(10, 30) = 30; with flag 0 only the
				// first row qualifies, giving 10.
				session.Sql("INSERT INTO vas.wflsspd (ixp, ixs_spd, aktivita, stav_vyriz, priz_sys) VALUES (?, '0000SPD00001', 100, 10, 0)", ixp);
				session.Sql("INSERT INTO vas.wflsspd (ixp, ixs_spd, aktivita, stav_vyriz, priz_sys) VALUES (?, '0000SPD00002', 100, 30, 1)", ixp);
				session.Sql("INSERT INTO vas.wflsspd (ixp, ixs_spd, aktivita, stav_vyriz, priz_sys) VALUES (?, '0000SPD00003', 500, 40, 1)", ixp);
				IGApprovalProcess approval = session.Server<IGApprovalProcess>();

				Assert.Equal((short)30, approval.GetPrescriptionState(ixp, new GInt16()).Value);
				Assert.Equal((short)10, approval.GetPrescriptionState(ixp, new GInt16(0)).Value);
			}
		}
	}
}
