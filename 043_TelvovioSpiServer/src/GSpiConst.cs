namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Codes of the records office that 043 compares with (GVypujcniListekDet: spisvyl.priz_obj, the kind of a loaned
    /// object; GSpiSpisulm: the kind of a storage place). No file gives them: chosen from 1 (README "codes chosen").
    /// </summary>
    public static class GSpiConst
    {
        /// <summary>Druh vypůjčeného objektu (spisvyl.priz_obj).</summary>
        public enum PriznakObjektu : int
        {
            Soubor = 1,
            Plne = 2,
            Rozpracovany = 3
        }

        /// <summary>Druh úložného místa (spisulm).</summary>
        public enum TypSpisulm : short
        {
            Archivni = 1
        }
    }
}
