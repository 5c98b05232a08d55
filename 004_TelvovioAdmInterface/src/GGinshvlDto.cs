namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka povolených hodnot číselníků (dle WSDL)
    /// </summary>
    [GTable("ginshvl", DbRefresh = false, DbFromVersion = "386.02.54.")]
    public class GGinshvlDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Identifikační číslo v systému GIN
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_vla;
        
        /// <summary>
        /// Kód vlastnosti
        /// </summary>
        [GKey(Order=1), GRequired, GLength(254)]
        public GString hovla;
        
        /// <summary>
        /// Text vlastnosti
        /// </summary>
        [GRequired, GLength(254)]
        public GString hovla_txt;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: "1" aktivní "0" – pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum a čas poslední změny záznamu v databázi
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        
        /// <summary>
        /// Text vlastnosti pro další jazyk
        /// </summary>
        [GLength(1000)]
        public GString hovla_txt2;
        
        /// <summary>
        /// Parameterless constructor. The composite key is ixs_vla followed by hovla (Order 1), so
        /// each code-list value is unique only within its ixs_vla. hovla_txt is limited to 254
        /// characters and is required, while hovla_txt2 is optional and allows up to 1000
        /// characters.
        /// </summary>
        public GGinshvlDto()
        {
        }
    }
}
