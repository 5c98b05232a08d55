/*
 * Maps the srvsobd table keyed by rok alone and implements IGDto. ipf_rok and pocet_let_plan are
 * optional, beside six required columns.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
    [GTable("srvsobd", DbRefresh = false, DbFromVersion = "524.03.23.")]
	public class GSrvsobdDto : IGDto
	{
			[GKey, GRequired] public GInt16 rok;
			[GRequired, GLength(12)] public GString ixs_roz;
			[GRequired] public GInt16 aktivita;
			[GRequired] public GDateTime dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
			[GRequired] public GInt16 priz_bal;
			[GLength(36)] public GString ipf_rok;
			public GInt16 pocet_let_plan;
    }
}
