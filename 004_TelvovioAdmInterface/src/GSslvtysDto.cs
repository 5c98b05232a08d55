/*
 * Maps one row of the sslvtys table, whose key has two parts: ixs_tre first and ixs_typ with Order
 * = 1. Unlike most sibling DTOs, its GTable attribute sets only the table name.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("sslvtys")]
    public class GSslvtysDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_tre;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_typ;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// The explicit constructor does no work, so every field keeps its default value until it
        /// is assigned.
        /// </summary>
        public GSslvtysDto()
        {
        }
    }
}
