/*
 * Maps one row of the wflsstp table. Unlike the other DTOs here, its key is a GInt16 rather than a
 * string. Every column is required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsstp", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GWflsstpDto : IGDto
    {
        /// <summary>
        /// The MD_ constants repeat the field names dat_zmena, stav_schvproc and zmenu_prov as
        /// text, so they must change together with those fields.
        /// </summary>
        public const string MD_DAT_ZMENA = "dat_zmena";
        public const string MD_STAV_SCHVPROC = "stav_schvproc";
        public const string MD_ZMENU_PROV = "zmenu_prov";

        [GKey]
        [GRequired]
        public GInt16 stav_schvproc;

        [GRequired]
        [GLength(16)]
        public GString zkratka;

        [GRequired]
        [GLength(100)]
        public GString nazev;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
