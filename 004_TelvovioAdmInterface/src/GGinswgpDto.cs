/*
 * Holds one row of the table named in GTable, keyed by ixs_wgp, with a required nazev of GLength
 * 50. It also has a required ixs_lpc of GLength 12, a field that GGinspodDto, GGinspscDto and
 * GGinssbuDto declare the same way.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginswgp", DbRefresh=false, DbFromVersion="525.02.59.")]
    public class GGinswgpDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_wgp;
        [GRequired(0)][GLength(50, 0)] public GString nazev;
        [GLength(254, 0)] public GString duvod_vzniku;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GRequired(0)][GLength(12, 0)] public GString ixs_lpc;
    }
}
