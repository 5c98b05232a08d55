namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Konfigurační tabulka pro OAuth aplikace (dle WSDL)
    /// </summary>
    [GTable("ginsoap", DbRefresh = false, DbFromVersion = "524.01.15.")]
    public class GGinsoapDto : IGDto
    {
        /// <summary>
        /// Identifikátor záznamu s konfigurací poskytovatele služeb OAUTH
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_oap;
        
        /// <summary>
        /// Unikátní název zdroje pro identifikaci v konfiguraci
        /// </summary>
        [GRequired, GLength(100)]
        public GString nazev;
        
        /// <summary>
        /// Datum od, od kterého je záznam platný
        /// </summary>
        public GDateTime dat_od;
        
        /// <summary>
        /// Datum do, do kterého je záznam platný
        /// </summary>
        public GDateTime dat_do;
        
        /// <summary>
        /// Tenant id z Azure portal
        /// </summary>
        [GLength(254)]
        public GString tenant_id;
        
        /// <summary>
        /// Typ cloudu, (1) Microsoft 365, (2) Microsoft 365 Government Plan G5, (3) Microsoft 365 Germany, (4) Azure, (5) China 
        /// </summary>
        [GRequired]
        public GInt16 typ_cloudu;
        
        /// <summary>
        /// Client id z Azure portal
        /// </summary>
        [GLength(254)]
        public GString clie_id;
        
        /// <summary>
        /// Client secret z Azure portal
        /// </summary>
        [GLength(254)]
        public GString cl_sec;
        
        /// <summary>
        /// URL cloud storage (uživatelské rozhraní cloud storage)
        /// </summary>
        [GLength(254)]
        public GString o365_url;

        /// <summary>
        /// Typ autorizace OAuth (vìøitel, klient-delegovaný).
        /// </summary>
        [GRequired]
        public GInt16 typ_aut_oauth;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: "1" aktivní "0" – pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Poznámka k zdroji konfigurace
        /// </summary>
        [GLength(254)]
        public GString poznamka;
        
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
        /// Hodnota indikuje vyvolání Login promptu pro uživatele
        /// </summary>
        [GRequired]
        public GInt16 prompt;
        
        /// <summary>
        /// API klíč k autentifikaci v API ČS
        /// </summary>
        [GLength(254)]
        public GString csas_api_key;
        
        /// <summary>
        /// Typ komunikace s API ČS (1 – Server2Server, 2 - Certificate, 3 – TWO_WAY SSL)
        /// </summary>
        public GInt16 csas_type;
        
        /// <summary>
        /// Parameterless constructor. The key is ixs_oap. typ_cloudu, typ_aut_oauth, aktivita and
        /// prompt are required, while tenant_id, clie_id and cl_sec are optional text of up to 254
        /// characters each. csas_api_key and csas_type are optional. dat_od and dat_do may be
        /// empty, so a row need not have a validity range.
        /// </summary>
        public GGinsoapDto()
        {
        }
    }
}
