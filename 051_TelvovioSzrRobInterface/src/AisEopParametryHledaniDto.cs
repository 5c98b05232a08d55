using Telvovio.General;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Dto pro metodu GAisEopCtiPodleUdaju. Uchovává zadané parametry hledání.
    /// </summary>
    public class AisEopParametryHledaniDto
    {
        /// <summary>
        /// Typ hledání;
        /// </summary>
        public TypHledaniOP typHledaniOP { get; set; }

        /// <summary>
        /// Rodné číslo
        /// </summary>
        public GString rodneCislo { get; set; }

        /// <summary>
        /// Jméno
        /// </summary>
        public GString jmeno { get; set; }

        /// <summary>
        /// Příjmení
        /// </summary>
        public GString prijmeni { get; set; }

        /// <summary>
        /// Datum narození
        /// </summary>
        public GDate datumNarozeni { get; set; }

        /// <summary>
        /// Trvalý pobyt do
        /// </summary>
        public GInt32 trvalyPobyt { get; set; }

        /// <summary>
        /// Jednotky narozeni
        /// </summary>
        public MistoTypeMistoCr mistoNarozCr { get; set; }

        /// <summary>
        /// Místo světa
        /// </summary>
        public MistoSvetType mistoNarozSvet { get; set; }

        /// <summary>
        /// Číslo OP
        /// </summary>
        public GString OPCislo { get; set; }

        /// <summary>
        /// Série OP
        /// </summary>
        public GString OpSerie { get; set; }

        /// <summary>
        /// Datum od
        /// </summary>
        public GDate datumOd { get; set; }

        /// <summary>
        /// Datum do
        /// </summary>
        public GDate datumDo { get; set; }
    }
}
