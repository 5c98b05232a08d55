/*
 * Maps a record of table udespsk keyed by ixs_psk. It holds request, document, message and
 * correlation ids, a publication state with its texts, and change audit fields. GLength gives
 * column sizes and GRequired marks the fields that must be filled.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("udespsk", DbRefresh = false, DbFromVersion = "390.04.38.")]
    public class GUPSRZpravaDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_psk;

        [GLength(36)]
        public GString zadost_id;

        [GLength(36)]
        public GString dokument_id;

        [GRequired]
        public GUPSRStavZverej s_zverej;

        [GLength(36)]
        public GString message_id;

        [GLength(36)]
        public GString correlation_id;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;

        /// <summary>
        /// Declared at 500 characters, while s_zverej_txt has no declared length.
        /// </summary>
        [GLength(500)]
        public GString s_zverej_txt_orig;

        public GString ixs_ulo;

        public GInt32 por_cislo;

        public GString ixs_ulo_pri;

        public GString soubor;

        public GString poznamka;

        public GString s_zverej_txt;
    }
}
