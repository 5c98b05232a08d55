/*
 * Holds one row of the table named in GTable, with a three-part key of lic, faze and por_cislo.
 * Its fields match GGinsurlDto one for one, plus the required GInt16 typ_url.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsurd", DbRefresh=false, DbFromVersion="390.02.44.")]
    public class GGinsurdDto : IGDtoWithCompositeKey
    {
        [GKey][GRequired(0)][GLength(4, 0)] public GString lic;
        [GKey(Order=1)][GRequired(0)][GLength(8, 0)] public GString faze;
        [GKey(Order=2)][GRequired(0)] public GInt16 por_cislo;
        [GRequired(0)][GLength(254, 0)] public GString url;
        [GRequired(0)][GLength(50, 0)] public GString nazev;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GRequired(0)] public GInt16 typ_url;
    }
}
