namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Kódy chyb uzlů UPSR (výjimka, text), které GWflUPSRPodpisyASiC hlásí; žádný soubor je neuvádí: zvoleny
    /// další volné kódy za posledními kódy 057 (31958138, 31956116).
    /// </summary>
    public static class GMessageWflNodesUPSR
    {
        /// <summary>Soubor k podpisu nemá načtená data.</summary>
        public const int PehCUPnHodZmensSo = 31958139;
        public const int PehCUPnNaplOIZ = 31956117;
    }
}
