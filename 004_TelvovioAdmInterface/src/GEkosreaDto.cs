/*
 * Fields of table ekosrea keyed by ico then cis_real, the same first two key fields with the same
 * lengths as GEkodreaDto, which adds rok as a third.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "524.01.17.", Name = "ekosrea")]
    public class GEkosreaDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;

        [GKey(Order =1)]
        [GRequired]
        [GLength(6)]
        public GString cis_real;

        [GRequired]
        public GInt16 aktivita;

        [GLength(50)]
        public GString poznamka;

        [GRequired]
        [GLength(50)]
        public GString nazev;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(10)]
        public GString ucs;

        /// <summary>
        /// uus is marked required here, while ucs above is not.
        /// </summary>
        [GRequired]
        [GLength(10)]
        public GString uus;
    }
}
