using System.Linq;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class WflServerTests
	{
		[Fact]
		public void MarkedDocumentsAreKeptPerSessionInMarkingOrderUntilCleared()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				session.Sql("INSERT INTO vas.wfltprd (log_por_cislo, ixp, poradi) VALUES (?, ?, ?)", new GInt32(99), (GString)"JINASESSION1", new GInt32(1));
				IGWfltprd marked = session.Server<IGWfltprd>();

				marked.InsertData(new GString[] { (GString)"0000DOK00002", (GString)"0000DOK00001" });
				Assert.Equal(new[] { "0000DOK00002", "0000DOK00001" }, marked.LoadData().Select(ixp => (string)ixp).ToArray());

				marked.SmazVsechnyZaznamy();
				Assert.Empty(marked.LoadData());
				GInt32 others = new GInt32();
				session.Db.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.wfltprd", new IGDbType[0], new IGDbType[] { others });
				Assert.Equal(1, (int)others);
			}
		}
	}
}
