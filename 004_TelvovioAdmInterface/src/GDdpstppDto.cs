/*
 * Describes the ddpstpp table: typ_phl of length 4 is its key, nazev is not marked GRequired, and
 * aktivita is required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "388.03.70.", Name = "ddpstpp")]
    public class GDdpstppDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(4)]
        public GString typ_phl;

        [GLength(50)]
        public GString nazev  ;

        [GRequired]
        public GInt16 aktivita  ;
    }
}
