namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sloupce pro filtrování seznamu volání datové schránky (IGGinlpds.SeznamAkci): GGinlpds binds
    /// each filter to the ginlpds column its member names.
    /// </summary>
    public enum ColGinlpds
    {
    }
}
