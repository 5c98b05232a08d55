/*
 * Holds one row of the table named in GTable. Its single key is the string ldb, whose GLength of
 * 254 is far longer than the 12 used by its ixs_ fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginsppw", DbRefresh=false, DbFromVersion="388.02.66.")]
    public class GGinsppwDto : IGDto
    {
        [GKey][GRequired(0)][GLength(254, 0)] public GString ldb;
        [GLength(254, 0)] public GString pdb;
        [GRequired(0)] public GDateTime dat_do;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GLength(12, 0)] public GString ixs_ref;
        [GLength(12, 0)] public GString ixs_ext;
    }
}
