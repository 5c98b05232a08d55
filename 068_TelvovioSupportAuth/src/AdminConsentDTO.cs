namespace Telvovio.Support.Auth
{
    /// <summary>
    /// What the redirect of an admin-consent request brings back: the tenant (Microsoft), the state
    /// and admin_consent ("True" when granted).
    /// </summary>
    internal sealed class AdminConsentDTO
    {
        public string MS_Tenant { get; set; }

        public string State { get; set; }

        public string AdminConsent { get; set; }
    }
}
