namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka kalendáře. Slouží pro určení, který den je pracovní.
    /// </summary>
    [GTable("ginskal", DbRefresh = false, DbFromVersion = "525.01.63.")]
    public class GGinskalDto : IGDto
    {
        /// <summary>
        /// Datum dne.
        /// </summary>
        [GKey, GRequired]
        public GDate datum;
        
        /// <summary>
        /// Den v měsíci.
        /// </summary>
        public GInt16 den_mes;
        
        /// <summary>
        /// Měsíc.
        /// </summary>
        public GInt16 mesic;
        
        /// <summary>
        /// Rok.
        /// </summary>
        public GInt16 rok;
        
        /// <summary>
        /// Den v týdnu.
        /// </summary>
        public GInt16 den_tyd;
        
        /// <summary>
        /// Týden.
        /// </summary>
        public GInt16 tyden;
        
        /// <summary>
        /// Typ pracovního dne - hodnoty: "1" –Pracovní, "2" – Pracovní pro SPIS server, "3" – Svátek,  "4" – Prázdniny,  "5" – Státní svátek,  "6" – Státní svátek s pracovním volnem,  "7" – Sobota,  "8" – Neděle,  "9" – Různé,  "0" – Nespecifikována
        /// </summary>
        [GRequired]
        public GInt16 typ_dne;
        
        /// <summary>
        /// Název svátku.
        /// </summary>
        [GLength(100)]
        public GString svatek;
        
        /// <summary>
        /// V uložené proceduře se plní poslední číslo pracovního dne v roce.
        /// </summary>
        public GInt32 prac_por_cislo;
        
        /// <summary>
        /// Začátek pracovní doby v odpolední směně.
        /// </summary>
        public GDateTime cas_start;
        
        /// <summary>
        /// Konec pracovní doby v odpolední směně.
        /// </summary>
        public GDateTime cas_stop;
        
        /// <summary>
        /// Datum a čas poslední změny záznamu v databázi.
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        
        /// <summary>
        /// V uložené proceduře se plní poslední číslo pracovního dne v roce, pokud jsou započteny i soboty..
        /// </summary>
        public GInt32 prac_por_cislo_tot;
        
        /// <summary>
        /// Parameterless constructor. The key is the date alone, so there is exactly one row per
        /// calendar day. den_mes, mesic, rok, den_tyd and tyden are optional, and nothing in this
        /// class keeps them consistent with datum. typ_dne is required and takes the values 0 to 9
        /// listed in its description. prac_por_cislo and prac_por_cislo_tot are filled outside this
        /// class.
        /// </summary>
        public GGinskalDto()
        {
        }
    }
}
