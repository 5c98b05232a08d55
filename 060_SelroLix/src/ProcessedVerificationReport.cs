using SelroLix.Native;
using System;

namespace SelroLix
{
    /// <summary>
    /// Výsledek validace.
    /// </summary>
    public class ProcessedVerificationReport
    {
        /// <summary>
        /// Status validace.
        /// </summary>
        public enum VerificationStatus
        {
            /// <summary>
            /// Status není determinován.
            /// </summary>
            INDETERMINATE = 0,
            
            /// <summary>
            /// Propoušť je nevalidní.
            /// </summary>
            INVALID = 1,
            
            /// <summary>
            /// Propoušť je validní.
            /// </summary>
            VALID = 2,

            /// <summary>
            /// Propoušť neproběhla kompletně. Lze zkusit ověřit za jistou dobu (viz +NextValidationDate+).
            /// </summary>
            INCOMPLETE_VALIDATION = 3 
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="status">Status validace</param>
        /// <param name="reasonCode">Chybový kód</param>
        /// <param name="reason">Popisek chyby</param>
        /// <param name="nextVerifyDate">Datum dalšího spuštění ověřování</param>
        public ProcessedVerificationReport(VerificationStatus status, int reasonCode, string reason, DateTime? nextVerifyDate)
        {
            // NextVerifyDate is expected to be set only for INCOMPLETE_VALIDATION; for all other
            // statuses it is null.
            Status = status;
            NextVerifyDate = nextVerifyDate;
            ReasonCode = reasonCode;
            Reason = reason;
        }

        /// <summary>
        /// Popisek chyby.
        /// </summary>
        public string Reason { get; private set; }

        /// <summary>
        /// Chybový kód.
        /// </summary>
        /// <remarks>
        /// Hodnota určující příčinu, proč se ověření nezdařilo. 0, byla-li validace kompletní. Jinak DORTELOR-ES-AVT ErrorCode.
        /// </remarks>
        public int ReasonCode { get; private set; }

        /// <summary>
        /// Status validace.
        /// </summary>
        public VerificationStatus Status { get; private set; }

        /// <summary>
        /// Datum další validace.
        /// </summary>
        public DateTime? NextVerifyDate { get; private set; }
    }
}
