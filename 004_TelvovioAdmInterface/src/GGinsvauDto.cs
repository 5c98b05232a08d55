/*
 * Holds one row of the table named in GTable, keyed by ixs_vau. Next to the required GInt16 fields
 * poradi and typ_vau, it holds the nazev, path and sab_ strings.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsvau", DbRefresh=false, DbFromVersion="390.01.36.")]
    public class GGinsvauDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_vau;
        [GRequired(0)] public GInt16 poradi;
        [GRequired(0)] public GInt16 typ_vau;
        [GRequired(0)][GLength(100, 0)] public GString nazev;
        [GLength(254, 0)] public GString nazev_azure;
        [GLength(12, 0)] public GString ixs_oap;
        [GLength(254, 0)] public GString path;
        [GRequired(0)] public GInt16 aktivita;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        /// <summary>
        /// The three sab_ strings are optional and have GLength values of 1000 and 524. These are
        /// larger than the 254 used by the other long strings in this class.
        /// </summary>
        [GLength(1000, 0)] public GString sab_url;
        [GLength(524, 0)] public GString sab_login;
        [GLength(524, 0)] public GString sab_acc;
    }
}
