using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Rozsah selektu OAuth tokenu (služby a atributy nad nimiž je možné operace provádět)
    /// </summary>
    [GTable("gindoat", DbFromVersion = "388.03.42.", DbRefresh = false)]
    public class GOAuthServiceScopeDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Vnitřní klíč OAuth tokenu dle C + LPAD(oAuth::currval, 15, '0')
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(36)]
        public GString oauth_token;

        /// <summary>
        /// Číslo přístupu
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        public GInt16 por_cislo;

        /// <summary>
        /// Rozsah v textové syntaxi (služby a jejich atributy nad nimiž jsou povolena dotazování)
        /// </summary>
        [GRequired]
        [GLength(254)]
        public GString service_scope;
    }
}
