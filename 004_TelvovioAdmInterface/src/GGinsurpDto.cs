/*
 * Holds one row of the table named in GTable, keyed by the GInt16 ur_pri rather than an ixs_
 * string. popis has the longest GLength in the class, 2000.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsurp", DbRefresh=false, DbFromVersion="525.01.10.")]
    public class GGinsurpDto : IGDto
    {
        [GKey][GRequired(0)] public GInt16 ur_pri;
        [GRequired(0)][GLength(50, 0)] public GString ur_pri_txt;
        [GLength(2000, 0)] public GString popis;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
    }
}
