using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// The detail form of a procurement document: Telvovio.Evz.Interface IGEvzDetailVZ.NaplnParam → 019 GDetailVZService
	/// (the document read by GVerejneZakazky.NactiDetailEvzPid, the form's modes, labels and the rights of 038
	/// GPapCommon.PridelPrava) → the SQLite database made from site/db/wfl.sql and evz.sql. Its save (Update) ends in the
	/// database server's procedure SPG_EVZUPDPID83 (gspg_evzupdpid83), which SQLite does not hold: not tested.
	/// </summary>
	[Collection("NLog")]
	public class EvzDetailFormTests
	{
		private static GServiceListRequest<FilDetailVZ> Detail(string akce, string ixp)
		{
			return new GServiceListRequest<FilDetailVZ>(
				new GFilter<FilDetailVZ>(FilDetailVZ.p_akce, OperatorEnum.Equals, (GString)akce),
				new GFilter<FilDetailVZ>(FilDetailVZ.ixsDetailVZ, OperatorEnum.Equals, (GString)ixp),
				new GFilter<FilDetailVZ>(FilDetailVZ.ixsGin, OperatorEnum.Equals, (GString)"0000PR000001"),
				new GFilter<FilDetailVZ>(FilDetailVZ.p_ktgTyp, OperatorEnum.Equals, (GString)"2001"));
		}

		[Fact]
		public void AProcurementDocumentIsReadInItsDetailForm_AnUnknownDocumentOrActionIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "esu.sql", "controlslogic.sql", "wfl.sql", "evz.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510, LogPorCislo = 12 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				s.Context.SetObject("PAP_GLOB", new GPapGlobalsBase(null));
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, nazev, soutez, s_vz, ico, ucs) VALUES ('0000PR000001', 'Oprava mostu', '§60', 0, '00012345', 'UCS1')");
				s.Sql("INSERT INTO vas.evzspid (ixp, ixs_pri, ktg_typ, ixs_typ, nazev, soutez, evz_stav, bu_ci, sk_ci, dat_pis) " +
					"VALUES ('0000PD000001', '0000PR000001', 2001, '0000040201AX', 'Zadani opravy mostu', '§60', 20, '123', '0100', '2026-03-02 00:00:00')");
				s.Sql("INSERT INTO vas.wflspid (ixp, uzo) VALUES ('0000PD000001', 'Z1')");
				IGEvzDetailVZ detail = s.Server<IGEvzDetailVZ>();

				GParamDetailDto form = detail.NaplnParam(Detail("view", "0000PD000001")).Data;
				Assert.Equal("Zadani opravy mostu", form.pidDto.nazev.BaseValueTrimmed);
				Assert.Equal("123/0100", form.pidDto.bu_ci_txt.BaseValueTrimmed);
				Assert.Equal(20, form.parametry.stavPuv.Value);
				Assert.Equal(101, form.parametry.nadTyp2.Value);
				// a document awaiting approval (20) may be approved, not taken back
				Assert.True(form.prava.schvaleni);
				Assert.False(form.prava.odschvaleni);

				Assert.Equal(26600017, Assert.Throws<GException>(() => detail.NaplnParam(Detail("view", "0000PD000099"))).Code);
				Assert.Equal(26600024, Assert.Throws<GException>(() => detail.NaplnParam(Detail("copy", "0000PD000001"))).Code);
			}
		}
	}
}
