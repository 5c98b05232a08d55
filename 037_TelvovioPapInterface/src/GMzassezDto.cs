/*
 * Row shape for mzassez with a single key, the Int64 ikc; the other DTOs here also carry an ikc
 * column, and several of them name mzassez in their column comments.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzassez", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GMzassezDto : IGDto
    {
        [GKey] public GInt64 ikc; //PK
        [GLength(50)] public GString id_zak_ci;
        [GLength(50)] public GString id_zak_go;
        [GLength(254)] public GString nazev;
        [GLength(50)] public GString id_out_ci;
        public GDateTime dat_zmena;
        [GLength(12)] public GString zmenu_prov;
        [GLength(12)] public GString ixs_fun;
        public GString ixs_hpo;
    }
}
