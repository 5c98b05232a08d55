/*
 * Holds one row of the table named in GTable, keyed by lic, faze and por_cislo in that GKey order.
 * GGinsurdDto carries the same fields and adds typ_url.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsurl", DbRefresh=false, DbFromVersion="390.02.44.")]
    public class GGinsurlDto : IGDtoWithCompositeKey
    {
        [GKey][GRequired(0)][GLength(4, 0)] public GString lic;
        [GKey(Order=1)][GRequired(0)][GLength(8, 0)] public GString faze;
        /// <summary>
        /// por_cislo is the only numeric part of the key.
        /// </summary>
        [GKey(Order=2)][GRequired(0)] public GInt16 por_cislo;
        [GRequired(0)][GLength(254, 0)] public GString url;
        [GRequired(0)][GLength(50, 0)] public GString nazev;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
    }
}
