namespace Telvovio.App.Interface
{
    public partial class GAppServerTicket
    {
        /// <summary>
        /// Authorization code issued with an OAuth ticket; the client redeems it for the ticket (its
        /// access token). Null for other tickets and once the code is redeemed.
        /// </summary>
        public string OAuthCode { get; set; }

        private string m_sIdentityBearer;

        /// <summary>
        /// Who the ticket stands for: the identity the application authorized, until then the
        /// browser id claim ("idb").
        /// </summary>
        public string IdentityBearer => m_sIdentityBearer ?? GetClaim("idb")?.ToString();

        /// <summary>
        /// The application accepted the code: the ticket now stands for that identity and the
        /// code cannot be redeemed again.
        /// </summary>
        public void AuthorizeOAuth(string identityBearer)
        {
            m_sIdentityBearer = identityBearer;
            OAuthCode = null;
        }
    }
}
