namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Globální konfigurace všech vazeb GINu, nastavených v GINSCONF.
    /// </summary>
    [GTable("ginshop", DbRefresh = false, DbFromVersion = "390.03.27.")]
    public class GGinshopDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Konfigurační proměnná.
        /// </summary>
        [GKey, GRequired, GLength(15)]
        public GString param;
        
        /// <summary>
        /// Hodnota konfigurační proměnné.
        /// </summary>
        [GKey(Order=1), GRequired, GLength(200)]
        public GString config;
        
        /// <summary>
        /// Textová hodnota konfigurační proměnné.
        /// </summary>
        [GRequired, GLength(200)]
        public GString config_txt;

        /// <summary>
        /// Textová hodnota konfigurační proměnné.
        /// </summary>
        [GRequired, GLength(4000)]
        public GString config_long;

        /// <summary>
        /// Kontrolní součet před modifikací platný v době extrakce nastavení ICS v EXTu.
        /// </summary>
        [GLength(15)]
        public GString k_s;
        
        /// <summary>
        /// Popis konfigurační proměnné.
        /// </summary>
        [GLength(254)]
        public GString popis;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: "1" aktivní "0" – pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum a čas poslední změny záznamu v databázi.
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Datum a čas poslední změny hodnoty MPD.
        /// </summary>
        [GRequired]
        public GDateTime dat_mpd;
        
        /// <summary>
        /// Parameterless constructor. The key is composite: param comes first and config is Order
        /// 1, so one param may appear in several rows as long as each row has a different config.
        /// config_txt and config_long are both required, even though only config takes part in the
        /// key. dat_mpd is required as well as dat_zmena.
        /// </summary>
        public GGinshopDto()
        {
        }
    }
}
