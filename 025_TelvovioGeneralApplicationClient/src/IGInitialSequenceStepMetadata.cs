using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Defines the metadata contract for initial sequence steps.
    /// </summary>
    public interface IGInitialSequenceStepMetadata : IGObject
    {
        /// <summary>
        /// Execution order for this step (lower numbers execute first)
        /// </summary>
        int Order { get; }

        /// <summary>
        /// Type of the step
        /// </summary>
        Type StepType { get; }

        /// <summary>
        /// Whether this step modifies the context for subsequent steps
        /// </summary>
        bool ModifiesContext { get; }
    }
}
