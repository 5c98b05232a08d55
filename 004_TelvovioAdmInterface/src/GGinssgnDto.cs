/*
 * Holds one row of the table named in GTable, keyed by ixs_ref. It pairs the GBlob podklad with
 * two required GInt32 fields, vyska and sirka.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginssgn", DbRefresh=false, DbFromVersion="524.01.43.")]
    public class GGinssgnDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_ref;
        public GBlob podklad;
        [GRequired(0)] public GInt32 vyska;
        [GRequired(0)] public GInt32 sirka;
        [GLength(50, 0)] public GString poznamka;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        /// <summary>
        /// Unlike the other strings in this class, soubor_pri has neither GLength nor GRequired.
        /// </summary>
        public GString soubor_pri;
    }
}
