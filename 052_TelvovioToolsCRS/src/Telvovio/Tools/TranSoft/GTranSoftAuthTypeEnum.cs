namespace Telvovio.Tools.TranSoft
{
    /// <summary>
    /// Sign-in of the connectors to the eSAT and customs-register services: windows (network credentials of
    /// the login), anonym (none); the other kinds the callers name are not served by the connectors.
    /// </summary>
    public enum GTranSoftAuthTypeEnum
    {
        windows = 0,
        anonym = 1,
        standardni = 2,
        HttpBasic = 3,
        HttpSecure = 4
    }
}
