using Telvovio.General;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Dto pro metodu GAgendaMediaDataCtiPodleUdaju. Uchovává zadané parametry hledání.
    /// </summary>
    public class AgendaMediaParametryHledaniDto
    {
        /// <summary>
        /// Typ hledání DO
        /// </summary>
        public TypHledaniMedia typHledani { get; set; }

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
        /// Místní CR kód
        /// </summary>
        public MistoCrType mistoNarozCr { get; set; }

        /// <summary>
        /// Místo světa
        /// </summary>
        public MistoSvetType mistoNarozSvet { get; set; }

        /// <summary>
        /// Pasové OP
        /// </summary>
        public IszrAisSeMediaCtiPodleUdajuDotazDataTypeDotaz5JmPrijDokladOP op { get; set; }

        /// <summary>
        /// Cizinecký průkaz
        /// </summary>
        public IszrAisSeMediaCtiPodleUdajuDotazDataTypeDotaz5JmPrijDokladCD cd { get; set; }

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
