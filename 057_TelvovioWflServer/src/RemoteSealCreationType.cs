namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// How an electronic seal is created (database parameter gin_sgn_esecrty; 029 GWflsdpo reads 1 as the
    /// seal created through DKS).
    /// </summary>
    public enum RemoteSealCreationType
    {
        None = 0,
        CreateViaDks = 1,
    }
}
