namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Explicit values 0 to 6; add new ones at the end.
    /// </summary>
    public enum TypWsIsds
    {
        IsdsInfo = 0,
        IsdsSearch = 1,
        IsdsOperations = 2,
        IsdsTelvovioProxy = 3,
        IsdsSystemProxy = 4,
        PDS = 5,
        IsdsAccess = 6,
        // Services 029 GDsCommon.GetUrlWsIsds names that no source gives a value for (chosen: after the last).
        Portal = 7,
        Locktree = 8,
        Messages = 9,
        ProxyHistoryMessages = 10,
        ProxyHistoryMessagesSpr = 11
    }
}
