namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Marks the transparent proxies through which a client or a server reaches application logic (over the
    /// application server, in process, or over AIB).
    /// </summary>
    public interface IGGinisProxy
    {
    }
}
