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
	/// The detail form of a procurement document: Telvovio.Evz.Interface IGEvzDetailVZ → 019 GDetailVZService (ListEsu; NaplnParam
	/// reading the document by GVerejneZakazky.NactiDetailEvzPid) → the SQLite database made from site/db/gin.sql, esu.sql, wfl.sql
	/// and evz.sql. A whole NaplnParam stops on SQLite at the properties tab (029 GGinVlastnostiDataService selects the database
	/// server's functions vas.fn_get_hovla*), and the save (Update) ends in the procedure SPG_EVZUPDPID83: neither is tested.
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
		public void TheDetailFormOffersAContractsOpenBids_AnUnknownDocumentOrActionIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "esu.sql", "wfl.sql", "evz.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)510, LogPorCislo = 12 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				s.Context.SetObject("PAP_GLOB", new GPapGlobalsBase(null));
				s.Sql("INSERT INTO vas.evzspri (ixs_pri, nazev, soutez, s_vz, ico, ucs) VALUES ('0000PR000001', 'Oprava mostu', '§60', 0, '00012345', 'UCS1')");
				s.Sql("INSERT INTO vas.evzspid (ixp, ixs_pri, ktg_typ, ixs_typ, nazev, soutez, evz_stav) VALUES ('0000PD000001', '0000PR000001', 2001, '0000040201AX', 'Zadani opravy mostu', '§60', 20)");
				s.Sql("INSERT INTO vas.wflspid (ixp, uzo) VALUES ('0000PD000001', 'Z1')");
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev, ob_jmeno) VALUES ('0000SE000001', 'Stavby a.s.', 'Stavby'), ('0000SE000002', 'Mosty s.r.o.', 'Mosty')");
				s.Sql("INSERT INTO vas.evzsesu (ixs_pri, cis_por, ixs_esu, por_cis_nab, s_ess) VALUES ('0000PR000001', 1, '0000SE000001', 1, 10), ('0000PR000001', 1, '0000SE000002', 2, 40)");
				IGEvzDetailVZ detail = s.Server<IGEvzDetailVZ>();

				// only a bid still open (states 10, 11, 31) is offered to be taken over
				GSelEsuDto bid = Assert.Single(detail.ListEsu(new GServiceListRequest<FilDoporuceni>(
					new GFilter<FilDoporuceni>(FilDoporuceni.IXS_PRI, OperatorEnum.Equals, (GString)"0000PR000001"))).Data);
				Assert.Equal(1, bid.por_cis_nab.Value);
				Assert.Equal("Stavby", bid.ob_jmeno.BaseValueTrimmed);

				Assert.Equal(26600017, Assert.Throws<GException>(() => detail.NaplnParam(Detail("view", "0000PD000099"))).Code);
				Assert.Equal(26600024, Assert.Throws<GException>(() => detail.NaplnParam(Detail("copy", "0000PD000001"))).Code);
			}
		}
	}
}
