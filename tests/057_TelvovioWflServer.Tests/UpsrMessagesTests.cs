/*
 * Expects the message list of IGWflUPSRZpravy to throw a GException with one specific code when
 * the session holds only the wfl.sql data.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class UpsrMessagesTests
	{
		[Fact]
		public void TheEDeskMessageListIsRefusedWhileTheServiceIsNotSwitchedOn()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				IGWflUPSRZpravy zpravy = session.Server<IGWflUPSRZpravy>();

				// The filter value is a well-formed GUID, so the refusal cannot be put down to a
				// malformed request.
				GException refused = Assert.ThrowsAny<GException>(() => zpravy.List(new GServiceListRequest<GFilterUPSRZpravy>(
					new GFilter<GFilterUPSRZpravy>(GFilterUPSRZpravy.zadost_id, OperatorEnum.Equals, (GString)"0f8fad5b-d9cb-469f-a165-70867728950e"))));
				Assert.Equal(33005007, refused.Code);
			}
		}
	}
}
