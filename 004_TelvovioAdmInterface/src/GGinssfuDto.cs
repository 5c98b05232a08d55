/*
 * Holds one row of the table named in GTable. It has the single key ixs_sfu, a required nazev with
 * GLength 50, and the aktivita, dat_zmena and zmenu_prov fields seen across these classes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginssfu", DbRefresh=false, DbFromVersion="384.02.21.")]
    public class GGinssfuDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_sfu;
        [GRequired(0)][GLength(50, 0)] public GString nazev;
        [GLength(16, 0)] public GString zkratka;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
    }
}
