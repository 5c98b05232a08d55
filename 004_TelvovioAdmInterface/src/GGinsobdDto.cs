namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Číselník organizačních jednotek externích státních organizací
    /// </summary>
    [GTable("ginsobd", DbRefresh = false, DbFromVersion = "524.03.11.")]
    public class GGinsobdDto : IGDto
    {
        /// <summary>
        /// Identifikační číslo v GINu (PK)
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_obd;
        
        /// <summary>
        /// Identifikační číslo organizační jednotky (dle ICO)
        /// </summary>
        [GRequired, GLength(10)]
        public GString ico;
        
        /// <summary>
        /// Identifikátor externí organizace, jíž organizační jednotka patří
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_ext;
        
        /// <summary>
        /// Název organizační jednotky
        /// </summary>
        [GLength(254)]
        public GString nazev;
        
        /// <summary>
        /// Datum platnosti od
        /// </summary>
        [GRequired]
        public GDate dat_od;
        
        /// <summary>
        /// Datum platnosti do
        /// </summary>
        public GDate dat_do;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: 1 - aktivní 0 - pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum a čas posledí změny záznamu v databázi
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Maximální pořadové číslo platnosti
        /// </summary>
        [GRequired]
        public GInt32 por_cislo_obd_max;

        /// <summary>
        /// Zkratka organizace
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// Parameterless constructor. The key is ixs_obd. dat_od is required but dat_do is
        /// optional, so a unit may have no end date. por_cislo_obd_max is required, and zkratka is
        /// limited to 16 characters.
        /// </summary>
        public GGinsobdDto()
        {
        }
    }
}
