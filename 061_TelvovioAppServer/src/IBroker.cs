namespace Telvovio.App.Server
{
    /// <summary>
    /// Common ancestor for all API brokers
    /// </summary>
    public interface IBroker
    {
        // invoke serving command
        bool ProcessRequest(BrokerContext ctx);

        // write api information to context docs
        void WriteInfo(string rootPath, BrokerContext ctx);
    }
}
