/*
 * Stores documents in the work table under two separate GIkc keys. Each key must load its own list
 * in insertion order, clearing one key must leave the other untouched, and loading with a null key
 * must throw a GException with a set code.
 */
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class WorkTableTests
	{
		[Fact]
		public void DocumentsOfARunAreKeptUnderItsKey_ClearingOneRunLeavesTheOther_NoKeyIsRefused()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				IGWfltpre tpre = session.Server<IGWfltpre>();
				GIkc prvni = new GIkc(), druhy = new GIkc();
				// Inserted out of key order, so the load must keep insertion order: 00002 before
				// 00001.
				tpre.InsertDataIkc(new[] { (GString)"0000DOK00002", (GString)"0000DOK00001" }, prvni);
				tpre.InsertDataIkc(new[] { (GString)"0000DOK00003" }, druhy);

				Assert.Equal(new[] { "0000DOK00002", "0000DOK00001" }, System.Array.ConvertAll(tpre.LoadDataIkc(prvni), x => x.ToString()));
				tpre.SmazVsechnyZaznamyIkc(prvni);
				Assert.Empty(tpre.LoadDataIkc(prvni));
				Assert.Equal("0000DOK00003", tpre.LoadDataIkc(druhy)[0].ToString());

				GException refused = Assert.ThrowsAny<GException>(() => tpre.LoadDataIkc(null));
				Assert.Equal(21000031, refused.Code);
			}
		}
	}
}
