/*
 * Stores three future signature positions on one storage through
 * IGWflEle.SetFutureSignaturePlacement, then reads the stored text straight from vas.wflvulo to
 * check how entries of different functions are kept and replaced.
 */
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class FutureSignaturePlacementTests
	{
		private static GPdfVisualSignPositionDto Position(int pageIndex)
		{
			return new GPdfVisualSignPositionDto { PageIndex = pageIndex, X = 10, Y = 20, Width = 100, Height = 50, PageWidth = 595, PageHeight = 842 };
		}

		[Fact]
		public void AFutureSignaturePositionOfAnotherFunctionIsKeptBesideTheStoredOne_TheSameFunctionsPositionIsReplaced()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				GString ulo = (GString)"0000ULO00001";
#pragma warning disable 618
				IGWflEle ele = session.Server<IGWflEle>();
				ele.SetFutureSignaturePlacement(ulo, Position(0), (GString)"0000SF000001");
				ele.SetFutureSignaturePlacement(ulo, Position(1), (GString)"0000SF000002");
				// Function 0000SF000001 again: its earlier page-0 entry is replaced by page 2,
				// while the page-1 entry of 0000SF000002 stays.
				ele.SetFutureSignaturePlacement(ulo, Position(2), (GString)"0000SF000001");
#pragma warning restore 618

				GString hodnota = new GString();
				session.Db.SQL.SelectImmediate("SELECT hodnota_ulo FROM vas.wflvulo WHERE ixs_ulo = ? AND vlastnost_ulo = 2", new IGDbType[] { ulo }, new IGDbType[] { hodnota });
				// Each entry reads page#x#y#width#height#pagewidth#pageheight#ixs_fun=key, and
				// entries are joined by |; the replaced entry comes first.
				Assert.Equal("2#10#20#100#50#595#842#ixs_fun=0000SF000001|1#10#20#100#50#595#842#ixs_fun=0000SF000002", hodnota.BaseValueTrimmed);
			}
		}
	}
}
