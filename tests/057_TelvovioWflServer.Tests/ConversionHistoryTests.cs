/*
 * Writes a conversion record through IGWflhkon.PridejZaznamDoHistorieKonverzi, then reads
 * vas.wflhkon directly to find it under its source and result storage keys with plugin number 3. A
 * second call without konv_plugin throws GException.
 */
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class ConversionHistoryTests
	{
		[Fact]
		public void AConversionIsRecordedUnderItsSourceAndResult_ADtoWithoutPluginIsRefusedBeforeWriting()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				IGWflhkon hkon = session.Server<IGWflhkon>();
				hkon.PridejZaznamDoHistorieKonverzi(new GWflhkonDto
				{
					ixs_ulo = (GString)"0000ULO00001", ixs_ulo_vysl = (GString)"0000ULO00002",
					dat_konv = new GDateTime(new System.DateTime(2026, 3, 1, 10, 0, 0)),
					konv_plugin = new GInt16(3), konv_plugin_pozn = (GString)"LibreOffice"
				});

				Assert.Equal(1, session.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflhkon WHERE ixs_ulo = ? AND ixs_ulo_vysl = ? AND konv_plugin = 3",
					(GString)"0000ULO00001", (GString)"0000ULO00002"));

				// The refused DTO leaves konv_plugin unset. The count of all rows staying at 1
				// shows the call throws before anything is inserted.
				Assert.ThrowsAny<GException>(() => hkon.PridejZaznamDoHistorieKonverzi(new GWflhkonDto
				{
					ixs_ulo = (GString)"0000ULO00003", ixs_ulo_vysl = (GString)"0000ULO00004", dat_konv = new GDateTime(new System.DateTime(2026, 3, 1))
				}));
				Assert.Equal(1, session.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflhkon"));
			}
		}
	}
}
