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
        IsdsAccess = 6
    }
}
