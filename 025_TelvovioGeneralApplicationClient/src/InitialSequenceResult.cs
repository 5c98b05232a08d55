using System;
using Telvovio.General.ApplicationInterface ;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Enum pro výsledek inicializační sekvence
    /// </summary>
    public enum InitialSequenceResult
    {
        /// <summary>
        /// Outcome of an initialization sequence.
        /// </summary>
        Success,
        Error,
        NeedMoreInfo,
        Notice,
        /// <summary>A step that ends the sequence and the process.</summary>
        ProcessEnded = Notice + 1,
    }
}
