/*
 * Reads the scale segments of one ixs_grt from vas.gindgrt, and runs gsp_adm_make_grt for an
 * ixs_grt. The public SeznamUseku and NaplnitUsekyMeritka wrappers handle the context, commit and
 * rollback.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
//using Telvovio.Support.AdtIns;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	public partial class GGindgrt
		: GAppLogic
		, IGGindgrt
	{
		public GGrafyDS.GindgrtDataTable Trans_SeznamUseku(GString ixsGrt, params GFilter<GGrafyDS.ColGindgrt>[] filtry)
		{
			var data = new GGrafyDS.GindgrtDataTable();

			var where = VytvorWhere("gindgrt", filtry);
			where.Add(new GWhere("ixs_grt", OperatorEnum.Equals, ixsGrt));

			const string QUERY =
					@"SELECT ixs_grt,  grt_por_cislo,  dat_od,  dat_do,  rok,  mesic,  tyden,  den,  den_tydne,  hodina,  rokmes,  rokmesden  FROM vas.gindgrt gindgrt WHERE ";

			FillDataTable(data, QUERY, where);
			return data;
		}

		private void Trans_Commit_NaplnitUsekyMeritka(GString ixsGrt)
		{
			var sp = new gsp_adm_make_grt(Database);
			sp.SetInParams(ixsGrt);
			sp.Execute();
		}
	}
}
