namespace Telvovio.Eko.Interface.Constants
{
    /// <summary>Constants of the Eko module.</summary>
    public static class Eko
    {
        /// <summary>
        /// The agenda codes 016 GNavazaniRealizatori compares the requested agenda with; the code is also the prefix of
        /// the agenda's tables (vas.smlspid …).
        /// </summary>
        public static class Agenda
        {
            public const string SML = "SML";
            public const string EVZ = "EVZ";
            public const string EPO = "EPO";
            public const string ADA = "ADA";
        }
    }
}
