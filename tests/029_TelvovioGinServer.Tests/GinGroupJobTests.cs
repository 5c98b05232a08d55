using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Gin group jobs through the 028 contracts and the session's activation on the SQLite database
	/// made from site/db/gin.sql: subjects in a group of subjects, groups of the items an AI recognizer found.
	/// </summary>
	[Collection("NLog")]
	public class GinGroupJobTests
	{
		[Fact]
		public void AFunctionJoinsAGroupAndIsListedByItsName_JoiningTwiceIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				s.Sql("INSERT INTO vas.ginsssu (ixs_ssu, nazev, aktivita) VALUES (?, 'Podatelna', 100)", (GString)"0000SS000001");
				s.Sql("INSERT INTO vas.ginsfun (ixs_fun, nazev_rf, aktivita) VALUES (?, ?, 100)", (GString)"0000SF000200", (GString)"Vedouci podatelny");
				IGGindssu skupiny = s.Server<IGGindssu>();

				skupiny.PridejSubjektDoSkupiny((GString)"0000SS000001", (GString)"0000SF000200", TypSubjektuEnum.Funkce, (GString)"zastup");
				SeznamSubjektuVSkupineDataSet.SeznamSubjektuVSkupineRow clen = skupiny.SeznamSubjektuVSkupine().SeznamSubjektuVSkupine.Cast<SeznamSubjektuVSkupineDataSet.SeznamSubjektuVSkupineRow>().Single();

				Assert.Equal("SF", clen.ix.BaseValueTrimmed);
				Assert.Equal("Vedouci podatelny", clen.nazev_subjektu.BaseValueTrimmed);
				Assert.Equal(100, clen.aktivita.Value);
				// an active member is not added a second time
				Assert.Equal(23200377, Assert.Throws<GGinDataException>(() => skupiny.PridejSubjektDoSkupiny((GString)"0000SS000001", (GString)"0000SF000200", TypSubjektuEnum.Funkce, (GString)"")).Code);
			}
		}

		[Fact]
		public void RecognizedItemGroupsAreSavedReadAndDeletedWithTheirTask_AGroupWithoutItsNumberIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				IGAIRecognizedItemGroup skupiny = s.Server<IGAIRecognizedItemGroup>();
				GString ulo = (GString)"0000UL000001";

				skupiny.Create(new GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto>(new GAIRecognizedItemGroupCreateRequestDto(ulo, new GInt32(1), GGincargEnum.Enum.danova_rekapitulace)));
				skupiny.Create(new GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto>(new GAIRecognizedItemGroupCreateRequestDto(ulo, new GInt32(2), GGincargEnum.Enum.neurceno)));
				// with both keys given the upsert updates the group
				skupiny.Upsert(new GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto>(new GAIRecognizedItemGroupCreateRequestDto(ulo, new GInt32(2), GGincargEnum.Enum.polozky)));
				GAIRecognizedItemGroupDto druha = skupiny.Read(new GServiceReadRequest<GAIRecognizedItemGroupReadRequestDto>(new GAIRecognizedItemGroupReadRequestDto(ulo, new GInt32(2)))).Data;

				Assert.Equal(GGincargEnum.Enum.polozky, druha.druh_skupiny.Value);
				Assert.Equal(2, skupiny.List(new GServiceListRequest<GAIRecognizedItemGroupFilter>()).Data.Count);
				// without a group number the delete takes every group of the task
				skupiny.Delete(new GServiceSaveRequest<GAIRecognizedItemGroupDeleteRequestDto>(new GAIRecognizedItemGroupDeleteRequestDto(ulo)));
				Assert.Empty(skupiny.List(new GServiceListRequest<GAIRecognizedItemGroupFilter>()).Data);
				Assert.Throws<GValidationException>(() => skupiny.Create(new GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto>(new GAIRecognizedItemGroupCreateRequestDto { ixs_ulo = ulo, druh_skupiny = GGincargEnum.Enum.polozky })));
			}
		}

		[Fact]
		public void TheListOfLastSessionsIsRefusedWhileTheLogParameterIsNot30()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				// gin_net_logdl is not set in this database (reads as 0): the list is refused before any log row is read
				Assert.Equal(33050013, Assert.Throws<GAccessDeniedException>(() => s.Server<IGGinisLastSessions>().List(new GServiceListRequest<GGinisLastSessionsFilterEnum>())).Code);
			}
		}
	}
}
