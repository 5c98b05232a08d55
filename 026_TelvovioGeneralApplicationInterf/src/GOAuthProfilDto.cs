using System.ComponentModel;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Profil pro cloudovy zdroj
    /// </summary>
    [GTable("ginsoap", DbFromVersion = "388.03.45.", DbRefresh = false)]
    public class GOAuthProfilDto : IGDto
    {
        /// <summary>
        /// Interní označení profilu OAuth a zároveň jeho jednoznačný klíč
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_oap;

        /// <summary>
        /// Název profilu OAuth
        /// </summary>
        [GRequired]
        [GLength(100)]
        public GString nazev;

        /// <summary>
        /// Platnost profilu od
        /// </summary>
        public GDateTime dat_od;

        /// <summary>
        /// Platnost profilu do
        /// </summary>
        public GDateTime dat_do;

        /// <summary>
        /// Tenant ID (used only in Azure AD)
        /// </summary>
        [GLength(254)]
        public GString tenant_id;

        /// <summary>
        /// Typ cloudového zdroje
        /// </summary>
        [GRequired]
        public OAuthServiceProvider typ_cloudu;

        /// <summary>
        /// Client ID (= App Id) jak je zvoleno v cloudovém zdroji
        /// </summary>
        [GLength(254)]
        public GString clie_id;

        /// <summary>
        /// Client Secret jak je zvolen v cloudovém zdroji
        /// </summary>
        [GLength(254)]
        public GString cl_sec;

        /// <summary>
        /// URL pracovní adresy O365
        /// </summary>
        [GLength(254)]
        public GString o365_url;

        /// <summary>
        /// Typ autentizace OAuth
        /// </summary>
        [GRequired]
        public OAuthFlow typ_aut_oauth;

        /// <summary>
        /// Prompt
        /// </summary>
        [GRequired]
        [DefaultValue(OAuthPrompt.None)]
        public OAuthPrompt prompt;

        /// <summary>
        /// Aktivita
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// Poznámka
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// csas api key for CSAS_Types.CSAS_API
        /// </summary>
        [GLength(254)]
        public GString csas_api_key;

        /// <summary>
        /// flag CSAS_Types.CSAS_API module
        /// </summary>
        [DefaultValue(CSAS_Types.LandingPage)]
        public CSAS_Types csas_type;
    }
}
