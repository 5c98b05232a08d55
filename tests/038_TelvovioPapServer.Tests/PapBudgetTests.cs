using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// Budget check of a request's financing line: 037 contract IGPapFinancovani.Upsert → 038 GPapXxxspolService's
	/// Kontrola (amount against the free budget the client was given; its first agenda parameter initialises GPapGlobals,
	/// which reads 027 GConfiguration's vas.ginscfd row) → GPapCommon.NactiMaxPorCis/UlozPol → vas.rzaspol.
	/// </summary>
	[Collection("NLog")]
	public class PapBudgetTests
	{
		[Fact]
		public void ALineWithinTheBudgetIsSavedAsTheNextNumber_OneOverTheBudgetIsRefused()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "eko.sql", "wfl.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", TypAg = (GInt16)520 });
				s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
				s.Sql("INSERT INTO vas.ekoskom (ixs_fun, ico, cis_real, aktivita) VALUES ('0000SF000100', '00012345', 'R01', 100)");
				s.Sql("INSERT INTO vas.rzaspol (ixs_pri, por_cis, c, up_stav) VALUES ('0000PR000001', 4, 200, 10)");
				IGPapFinancovani financovani = s.Server<IGPapFinancovani>();

				GPapAddUpdFinDto radek = Radek(1000m);
				GPapAddUpdFinDto ulozeny = financovani.Upsert(new GServiceSaveRequest<GPapAddUpdFinDto>(radek)).Data;
				Assert.True(ulozeny.ok, (string)ulozeny.hlas);
				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.rzaspol WHERE ixs_pri = '0000PR000001' AND por_cis = 5 AND c = 1000 AND rok = 2026 AND ico = '00012345' AND zmenu_prov = '0000ZM000100'"));

				// more than the free budget (c_max) is refused with its message, and nothing is written
				GPapAddUpdFinDto prilis = financovani.Upsert(new GServiceSaveRequest<GPapAddUpdFinDto>(Radek(6000m))).Data;
				Assert.False(prilis.ok);
				Assert.StartsWith("#26650032: 6000; 5000", (string)prilis.hlas);   // the over-the-maximum text (hidden resources: its code and values)
				Assert.Equal(2, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.rzaspol WHERE ixs_pri = '0000PR000001'"));
			}
		}

		private static GPapAddUpdFinDto Radek(decimal castka)
		{
			return new GPapAddUpdFinDto
			{
				c_max = (GDecimal)5000m,
				c_max_rez = (GDecimal)5000m,
				zaznam = new ProjectContractDto { ixs_pri = (GString)"0000PR000001", c = (GDecimal)castka, up_stav = (GInt16)10, uea = (GString)"A", ueb = (GString)"B", bu_vl = (GString)"123", sk_vl = (GString)"0100" }
			};
		}
	}
}
