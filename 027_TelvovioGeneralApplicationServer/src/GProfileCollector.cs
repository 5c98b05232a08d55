namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Starts the timing of a server operation (016 GRozvrhovyCiselnikHodnotaServis times its synchronisation steps):
    /// the returned GS2 measures each step and writes the times to the debug log when stopped.
    /// </summary>
    public static class GProfileCollector
    {
        public static GS2 Start(string name)
        {
            return new GS2(name);
        }
    }
}
