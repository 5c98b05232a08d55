namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// The filter type of 016 GZahranicniPlatbyService (GAppLogicService&lt;GZahranicniPlatbyDto, GZahranicniPlatbyFilter&gt;).
    /// IGZahranicniPlatby offers no list, so no filter is named.
    /// </summary>
    public enum GZahranicniPlatbyFilter
    {
    }
}
