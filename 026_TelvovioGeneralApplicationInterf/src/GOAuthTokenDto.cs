//using Telvovio.General.EslCache;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Maps the class to table "ginsoat". The DbRefresh and DbFromVersion settings are passed to
    /// GTable unchanged.
    /// </summary>
    [GTable("ginsoat", DbRefresh = false, DbFromVersion = "388.03.42.")]
    public class GOAuthTokenDto : IGDto
    {
        /// <summary>
        /// Sets the G-typed fields to their Null values, the enums to UnKnown, aktivita to 100 and
        /// service_scopes to an empty list. dat_zmena and zmenu_prov are not set here.
        /// </summary>
        public GOAuthTokenDto()
        {
            oauth_token = GString.Null;
            ixs_oap = GString.Null;
            obsah = GBlob.Null;
            oa_token_typ = OAuthTokenType.UnKnown;
            dat_exp = GDateTime.Null;
            secret_scope = SecretScope.UnKnown;
            oauth_service = OAuthService.UnKnown;
            ixs_ref = GString.Null;
            ixs_lpc = GString.Null;
            aktivita = 100;
            service_scopes = new List<GString>();
        }

        /// <summary>
        /// This is the key field; it is required and its length is 36.
        /// </summary>
        [GKey, GRequired, GLength(36)]
        public GString oauth_token;

        [GLength(12)]
        public GString ixs_oap;

        public GBlob obsah;

        [GRequired]
        public OAuthTokenType oa_token_typ;

        public GDateTime dat_exp;

        [GRequired]
        public SecretScope secret_scope;

        [GRequired]
        public OAuthService oauth_service;

        [GLength(12)]
        public GString ixs_ref;

        [GRequired, GLength(12)]
        public GString ixs_lpc;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// This field carries no G-attributes, unlike the other fields.
        /// </summary>
        public IEnumerable<GString> service_scopes;
    }
}
