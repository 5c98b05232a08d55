namespace Telvovio.App.Interface
{
    /// <summary>
    /// Marker of the host's administrative API; the host control surface IGAppServerHost extends it.
    /// </summary>
    public interface IGAppServerApi
    {
    }
}
