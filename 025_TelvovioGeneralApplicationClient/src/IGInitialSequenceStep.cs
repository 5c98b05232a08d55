using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Definice metod pro jednotlivé kroky initial sekvence. Kroky initial sequence by ji měly implementovat
    /// </summary>
    public interface IGInitialSequenceStep : IGObject
    {
        /// <summary>
        /// Execute this step with the provided context
        /// </summary>
        /// <param name="context">Context containing all necessary information for this step</param>
        /// <returns>Result of step execution</returns>
        GInitialSequenceResult Execute(GInitialSequenceContext context);

        /// <summary>
        /// Validate that all required context information is present
        /// </summary>
        /// <param name="context">Context to validate</param>
        /// <returns>True if valid, false otherwise</returns>
        bool Validate(GInitialSequenceContext context);
    }
}
