namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka cílových účtů pro system keys
    /// </summary>
    [GTable("ginskey", DbRefresh = false, DbFromVersion = "524.01.39.")]
    public class GGinskeyDto : IGDto
    {
        /// <summary>
        /// Název cíloveho účtu
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString acckey;
        
        /// <summary>
        /// Název
        /// </summary>
        [GLength(50)]
        public GString nazev;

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
        /// Datum a čas posledí změny záznamu v databázi
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu 
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        
        /// <summary>
        /// Parameterless constructor. The key is acckey, limited to 12 characters. Only aktivita,
        /// dat_zmena and zmenu_prov are required besides the key, so nazev and poznamka may be left
        /// empty.
        /// </summary>
        public GGinskeyDto()
        {
        }
    }
}
