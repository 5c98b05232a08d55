namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Definiční tabulka klíčů GINu (dle WSDL)
    /// </summary>
    [GTable("ginslic", DbRefresh = false, DbFromVersion = "388.01.80.")]
    public class GGinslicDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Identifikátor klíče
        /// </summary>
        [GKey, GRequired, GLength(4)]
        public GString lic;
        
        /// <summary>
        /// Počáteční datum platnosti klíče
        /// </summary>
        [GKey(Order=1), GRequired]
        public GDateTime dat_od;
        
        /// <summary>
        /// Počáteční pořadové číslo platnosti klíče
        /// </summary>
        [GKey(Order=2), GRequired, GLength(4)]
        public GString pol;
        
        /// <summary>
        /// Koncové pořadové číslo platnosti klíče
        /// </summary>
        [GKey(Order=3), GRequired, GLength(3)]
        public GString ppol;
        
        /// <summary>
        /// Režim platnosti licencí: 0 bez licencí 1 povolen výkon pouze vybraných licencí 2 povolen nevýkon pouze vybraných licencí
        /// </summary>
        [GKey(Order=4), GRequired]
        public GInt16 rezim_lic;
        
        /// <summary>
        /// Popis klíče
        /// </summary>
        [GRequired, GLength(254)]
        public GString popis;
        
        /// <summary>
        /// Koncové datum platnosti klíče
        /// </summary>
        [GRequired]
        public GDateTime dat_do;
        
        /// <summary>
        /// Počet povolených licencí v klíči
        /// </summary>
        [GRequired]
        public GInt32 pocet;
        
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
        /// Identifikátor instituce firmy ke které je klíč vydán - (opět ICO)
        /// </summary>
        [GLength(10)]
        public GString ico_fakt;
        
        /// <summary>
        /// Parameterless constructor. The key has five parts, in this order: lic, dat_od, pol,
        /// ppol, rezim_lic. The same key identifier may therefore repeat when the start date, the
        /// sequence range or the licence mode differs. dat_do and pocet are not part of the key, so
        /// changing them updates the existing row instead of creating a new one. pol allows 4
        /// characters but ppol only 3.
        /// </summary>
        public GGinslicDto()
        {
        }
    }
}
