namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Způsob komunikace programu s databází, který kontext serveru předává procedurám nastavení
    /// kontextu (a_com_mode). Hodnoty po sobě v pořadí.
    /// </summary>
    public enum GProgramCommunication : short
    {
        APIUsage = 1
    }
}
