using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class ElPodaniTests
	{
		[Fact]
		public void SubmissionsOfADocumentAreFoundThroughTheContract_AnUnknownSubmissionHasNoState()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, mail_from) VALUES (?, ?, ?, ?)", (GString)"0000INB00001", (GString)"0000DOK00001", new GInt16(3), (GString)"a@example.cz");
				session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, mail_from) VALUES (?, ?, ?, ?)", (GString)"0000INB00002", (GString)"0000DOK00001", new GInt16(5), (GString)"b@example.cz");
				session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, mail_from) VALUES (?, ?, ?, ?)", (GString)"0000INB00003", (GString)"0000DOK00002", new GInt16(1), (GString)"c@example.cz");
				IGWflsinb podani = session.Server<IGWflsinb>();

				GSeznamElPodaniDataSet ds = podani.ElPodaniDleIXP((GString)"0000DOK00001");
				Assert.Equal(2, ds.wflsinb.Count);
				Assert.Equal((short)5, podani.ElPodaniDleIXB((GString)"0000INB00002").wflsinb[0].stav_inb.Value);

				GException refused = Assert.ThrowsAny<GException>(() => ((GWflsinb)podani).GetStavElPodani((GString)"0000INB00099"));
				Assert.Equal(23100080, refused.Code);
			}
		}
	}
}
