namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Which proxy settings GWflSecurity.GetProxy/GetWebProxy read (the database parameters of each kind).
    /// </summary>
    public enum TypProxyConfig
    {
        /// <summary>Signature checks by the SBB library (gin_sbb_prx*).</summary>
        overeniSBB,
        /// <summary>Checks by the Software602 service (gin_s602_prx*).</summary>
        overeniS602,
        /// <summary>The eIdentity service (gin_eide_prx*).</summary>
        overeniEIdentity,
        /// <summary>The electronic seal service (gin_wssgn_px*).</summary>
        WSElZnacka,
        /// <summary>General (gin_sgn_veprx*).</summary>
        Common,
    }

    /// <summary>
    /// Which AIB connection GWflSecurity.GetAibConnection sets up.
    /// </summary>
    public enum TypAibConnection
    {
        /// <summary>Download of revocation lists (crl_aib_*).</summary>
        Crl,
    }
}
