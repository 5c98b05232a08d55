using System;
using System.Collections.Generic;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Výsledek doplnění podpisů
    /// </summary>
    [Serializable]
    public class GLtvCompletitionResult
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GLtvCompletitionResult()
        {
            // The list is created here so Signatures starts empty rather than null.
            Signatures = new List<GLtvSignatureInfo>();
        }

        /// <summary>
        /// Souhrnný výsledek doplnění
        /// </summary>
        public Boolean AdditionResult;
        /// <summary>
        /// Chybová zpráva
        /// </summary>
        public String Error;
        /// <summary>
        /// Výsledky jednotlivých podpisů
        /// </summary>
        public List<GLtvSignatureInfo> Signatures;
        /// <summary>
        /// Čas doplnění
        /// </summary>
        public DateTime? AdditionTime;
        /// <summary>
        /// Příznak, zda je dokument podepsán
        /// </summary>
        public Boolean? IsSigned;
    }
}
