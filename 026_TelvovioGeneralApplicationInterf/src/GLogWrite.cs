namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Značka na začátku id logu nebo zprávy: záznam jde jen do výstupů logovacího stroje, ne do NLogu.
    /// </summary>
    public static class GLogWrite
    {
        public const string NoNLog = "~NoNLog~";
        public static readonly int NoNLogLength = NoNLog.Length;
    }
}
