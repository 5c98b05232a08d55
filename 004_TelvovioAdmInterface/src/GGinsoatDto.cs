namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Uložení poslední uložené verze jednotlivých OAuth tokenů.
    /// </summary>
    [GTable("ginsoat", DbRefresh = false, DbFromVersion = "388.03.42.")]
    public class GGinsoatDto : IGDto
    {
        /// <summary>
        /// OAuth token, tj. přístupový token obdržený od OAuth serveru.
        /// </summary>
        [GKey, GRequired, GLength(36)]
        public GString oauth_token;
        
        /// <summary>
        /// Identifikátor záznamu s konfigurací poskytovatele služeb OAuth.
        /// </summary>
        [GLength(12)]
        public GString ixs_oap;
        
        /// <summary>
        /// Obsah (dat) tokenu v binární podobě.
        /// </summary>
        public GBlob obsah;
        
        /// <summary>
        /// Typ tokenu: request token, přístupový token.
        /// </summary>
        [GRequired]
        public GInt16 oa_token_typ;
        
        /// <summary>
        /// Datum a čas exspirace přístupového tokenu.
        /// </summary>
        public GDateTime dat_exp;
        
        /// <summary>
        /// Identifikátor autorizovaného přístupu.
        /// </summary>
        [GRequired]
        public GInt16 secret_scope;
        
        /// <summary>
        /// Odkazuje na PK store ginsoap nebo ginscaoa dle oauth_service. Interní metoda GIN pro identifkaci tabulky který záznam primárního klíče store používá.
        /// </summary>
        [GRequired]
        public GInt16 oauth_service;
        
        /// <summary>
        /// Identifikátor základní instituce k níž se OAuth slice vztahuje, dle IČ.
        /// </summary>
        [GLength(12)]
        public GString ixs_ref;
        
        /// <summary>
        /// Identifikátor organizační jednotky, v níž uživatel studuje.
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_lpc;
        
        /// <summary>
        /// Indikátor aktivity, povolené hodnoty jsou: aktivní 1 pasivní 0.
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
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
        /// Parameterless constructor. The key is oauth_token, limited to 36 characters. The token
        /// data itself goes in the blob obsah. oauth_service is required, and its description says
        /// it determines which table ixs_oap refers to. ixs_lpc is required, while ixs_oap and
        /// ixs_ref are optional.
        /// </summary>
        public GGinsoatDto()
        {
        }
    }
}
