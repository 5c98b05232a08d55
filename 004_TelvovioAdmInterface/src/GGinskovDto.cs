namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Číselník kódů výkonu (dle WSDL)
    /// </summary>
    [GTable("ginskov", DbRefresh = false, DbFromVersion = "524.01.23.")]
    public class GGinskovDto : IGDto
    {
        /// <summary>
        /// Identifikační kód
        /// </summary>
        [GKey, GRequired]
        public GInt32 kod_vyu;
        
        /// <summary>
        /// Textový popis kódu
        /// </summary>
        [GRequired, GLength(50)]
        public GString kod_vyu_txt;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: "1" aktivní "0" – pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum poslední změny záznamu v databázi
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        
        /// <summary>
        /// Identifikátor odboru, pod který spadá záznam v aplikaci GIN (GINEPALO.IXS_LPC).
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_lpc;
        
        /// <summary>
        /// Identifikační kód pro RSX
        /// </summary>
        public GInt32 kod_vyu_rsx;
        
        /// <summary>
        /// Parameterless constructor. The key is the integer kod_vyu, and kod_vyu_rsx is a separate
        /// optional integer that does not take part in the key. ixs_lpc is required, so every code
        /// has to belong to an organisational unit.
        /// </summary>
        public GGinskovDto()
        {
        }
    }
}
