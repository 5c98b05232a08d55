namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Zapisovač výstupu logu (textový, XML): nastavení z dvojic klíč/hodnota konfigurace výstupu,
    /// zápis zprávy a vyprázdnění.
    /// </summary>
    public interface IGLogWriter
    {
        void Setup(string[] keys, string[] values);
        void Write(GLogMessage logMessage);
        void Flush();
        void Close();
    }
}
