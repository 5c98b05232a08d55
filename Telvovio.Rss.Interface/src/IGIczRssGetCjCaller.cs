namespace Telvovio.Rss.Interface
{
    /// <summary>
    /// Caller of the RSS server that founds a reference number (čj) from the links of a document
    /// (Telvovio.Rss.Server.GIczRssGetCjCaller). 057 GWflsdcj creates it by name and calls its
    /// ProcessRss by reflection, so the contract names no member.
    /// </summary>
    public interface IGIczRssGetCjCaller
    {
    }
}
