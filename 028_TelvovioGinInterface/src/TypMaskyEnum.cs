using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// ZaSu is 5 and sits between Verejna and Soukroma; keep the numbers as they are stored.
    /// </summary>
    public enum TypMaskyEnum
    {
        Verejna = 0,
        Soukroma = 10,
        Pevna = 20,
        ZaSu = 5,
        // Kinds the filter storage (029 GFilterStorageService) lists; no source gives their codes (chosen: after the last).
        Aktivni = 21,
        Funkce = 22,
        ArchivIS = 23
    }

}
