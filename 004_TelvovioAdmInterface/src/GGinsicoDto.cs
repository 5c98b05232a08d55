namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka externích ICO (seznam povolených hodnot) (dle WSDL)
    /// </summary>
    [GTable("ginsico", DbRefresh = false, DbFromVersion = "384.05.38.")]
    public class GGinsicoDto : IGDto
    {
        /// <summary>
        /// IČO
        /// </summary>
        [GKey, GRequired, GLength(10)]
        public GString ico;
        
        /// <summary>
        /// Název ICO
        /// </summary>
        [GRequired, GLength(100)]
        public GString nazev;
        
        /// <summary>
        /// Identifikátor instituce (odkazuje na isds v ginsiis)
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_isu;
        
        /// <summary>
        /// Poznámka
        /// </summary>
        [GLength(254)]
        public GString poznamka;
        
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
        /// Parameterless constructor. The key is ico, limited to 10 characters, so each ico can
        /// appear in only one row. ixs_isu is required, so a row cannot be stored without an
        /// institution identifier. nazev is required and limited to 100 characters.
        /// </summary>
        public GGinsicoDto()
        {
        }
    }
}
