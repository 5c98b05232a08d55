/*
 * Maps a row of table wfllevn holding dated event descriptions, a second description, and change
 * and print timestamps.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("wfllevn", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWfllevnDto : IGDtoWithCompositeKey
    {
        public bool je_nacteno;

        [GKey]
        [GLength(100)]
        public GString id_dz;

        /// <summary>
        /// Order = 1 puts por_cislo second in the composite key, after id_dz.
        /// </summary>
        [GKey(Order = 1)]
        public GInt32 por_cislo;

        public GDateTime dat_evn;

        [GLength(254)]
        public GString popis;

        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;

        public GDateTime dat_tisku;

        [GLength(254)]
        public GString popis_2;
    }
}
