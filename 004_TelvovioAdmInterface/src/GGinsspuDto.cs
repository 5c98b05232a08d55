/*
 * Holds one row of the table named in GTable, keyed by ixs_spu, the same name GGinsskrDto uses for
 * its required ixs_spu field. Here dat_od and dat_do are GDate values.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsspu", DbRefresh=false, DbFromVersion="524.03.24.")]
    public class GGinsspuDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_spu;
        [GLength(16, 0)] public GString zkratka;
        [GRequired(0)][GLength(100, 0)] public GString nazev;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GDate dat_od;
        [GRequired(0)] public GDate dat_do;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GRequired(0)] public GInt16 ktg_spu;
    }
}
