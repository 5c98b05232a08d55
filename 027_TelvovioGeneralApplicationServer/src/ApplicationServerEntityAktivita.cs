namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Hodnoty sloupce aktivita záznamu: platný (100) a smazaný (900), jak je zapisují serverové logiky.
    /// </summary>
    public static class ApplicationServerEntityAktivita
    {
        public const short AP_ACT_OK = 100;
        public const short AP_ACT_DEL = 900;
    }
}
