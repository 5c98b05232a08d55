/*
 * Holds one row of the table named in GTable, keyed by ixs_spn. Unlike GGinsspuDto, its dat_od and
 * dat_do are GDateTime values rather than GDate.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsspn", DbRefresh=false, DbFromVersion="525.01.41.")]
    public class GGinsspnDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_spn;
        [GRequired(0)][GLength(10, 0)] public GString ico;
        [GRequired(0)][GLength(100, 0)] public GString nazev;
        [GRequired(0)] public GDateTime dat_od;
        [GRequired(0)] public GDateTime dat_do;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        /// <summary>
        /// ixs_spn_prev and ixs_spn_next share the key's GLength of 12 but are not marked
        /// GRequired.
        /// </summary>
        [GLength(12, 0)] public GString ixs_spn_prev;
        [GLength(12, 0)] public GString ixs_spn_next;
    }
}
