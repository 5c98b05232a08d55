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
        /// <summary>
        /// Names the callers use: a step that went through (NoError), one that asks the user
        /// (RequiresUser, InsertUserInput, WaitForUserDecision) and one that ends the sequence
        /// and the process (ProcessEnded, Stop).
        /// </summary>
        NoError = Success,
        RequiresUser = NeedMoreInfo,
        InsertUserInput = NeedMoreInfo,
        WaitForUserDecision = NeedMoreInfo,
        ProcessEnded = Notice + 1,
        Stop = ProcessEnded
    }
}
