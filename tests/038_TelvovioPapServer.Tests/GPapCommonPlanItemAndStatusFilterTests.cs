using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// 038 GPapCommon: a request's plan item with an action key (ixs_cia) is looked up by the trimmed key and stored
	/// with it (UpdVprc, the plan item service's save, and UpdVprcDet → vas.rzavprc, agenda rza); the unit status
	/// filter of an evaluated-offer category follows the competition's parent type (NastavnadtypSpKrknas, mode 3;
	/// the parent type is the s_vz of the competition's abbreviation in vas.evzcsvz).
	/// </summary>
	[Collection("NLog")]
	public class GPapCommonPlanItemAndStatusFilterTests
	{
		[Fact]
		public void APlanItemWithAPaddedActionKeySavedTwiceKeepsOneRow()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "eko.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Rok = (GInt16)2026 });
				GPapCommon common = (GPapCommon)s.Server<IGPapCommon>();

				for (int i = 0; i < 2; i++)
				{
					common.UpdVprc(new ProcessDto { ixs_pri = (GString)"0000PR000001", cislo = (GString)"A1", ixs_cia = (GString)"CIA1 " }, (GInt16)3);
					common.UpdVprcDet(new ProcessDto { ixs_pri = (GString)"0000PR000002", cislo = (GString)"B2", ixs_cia = (GString)"CIA2 ", aktivita = (GInt16)100 });
				}

				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.rzavprc WHERE ixs_zak = '0000PR000001'"));
				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.rzavprc WHERE ixs_pri = '0000PR000002' AND ixs_cia = 'CIA2' AND aktivita = 100"));
			}
		}

		[Fact]
		public void AnEvaluatedOfferOfParentType3Or12KeepsItsParentTypesUnitFilter()
		{
			using (ModuleSession s = new ModuleSession("evz.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510 });
				s.Sql("INSERT INTO vas.evzcsvz (s_vz, zkratka) VALUES (3, '§63')");
				s.Sql("INSERT INTO vas.evzcsvz (s_vz, zkratka) VALUES (12, '§12')");
				IGPapCommon common = s.Server<IGPapCommon>();

				Assert.Equal(" tableEsu. s_ess = 37 ", (string)common.NastavnadtypSpKrknas((GInt16)2439, (GString)"§63", (GInt16)3, (GString)""));
				Assert.Equal(" tableEsu. s_ess = 27 ", (string)common.NastavnadtypSpKrknas((GInt16)2448, (GString)"§12", (GInt16)3, (GString)""));
			}
		}
	}
}
