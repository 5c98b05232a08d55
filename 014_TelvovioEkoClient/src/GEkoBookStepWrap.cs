using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.Linq;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Provides logic for Eko book initial sequence container steps. Container step instantiates and
    /// invokes concrete Eko book initial sequence steps.
    /// </summary>
    [InitialSequenceStep(typeof(GEkoBookStepWrap), 666, ModifiesContext = true)]
    public class GEkoBookStepWrap : IGInitialSequenceStep
    {
        /// <summary>
        /// Entry point for initial sequence step container execution
        /// </summary>
        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            // A new concrete step is created on every call, so nothing carries over between
            // Validate and Execute.
            return CreateInstance(context).Execute(context);
        }

        /// <summary>
        /// Entry point for step container validation
        /// </summary>
        public bool Validate(GInitialSequenceContext context)
        {
            return CreateInstance(context).Validate(context);
        }

        /// <summary>
        /// Obtains concrete Eko book initial sequence step type from Eko book initial sequence step step container configuratio.
        /// </summary>
        /// <param name="context"></param>
        /// <returns>null if wasn't able to get concrete step type</returns>
        protected virtual System.Type GetStepType(GInitialSequenceContext context)
        {
            // Only the first matching configuration counts. With none present this gives null, and
            // CreateInstance turns that into the 31750023 exception.
            return (context.StepContexts.FirstOrDefault(it => it is GEkoBookStepWrapConfig) as GEkoBookStepWrapConfig)?.StepType;
        }

        /// <summary>
        /// Creates Eko book initial sequence step based on Eko book initial sequence step container configuration
        /// </summary>
        /// <exception cref="GException">
        /// throws 31750022 exception code when wasn't possible to create appropriate concrete initial sequence step instance
        /// throws 31750023 exception code when wasn't possible to determine concrete initial sequence step
        /// </exception>
        protected IGEkoBookInitialSequenceStep CreateInstance(GInitialSequenceContext context)
        {
            var stepConcreteType = GetStepType(context);
            if (stepConcreteType != null)
            {
                // The type needs a public parameterless constructor. A type that does not
                // implement IGEkoBookInitialSequenceStep gives null and the 31750022 exception.
                var result = System.Activator.CreateInstance(stepConcreteType) as IGEkoBookInitialSequenceStep;
                if (result == null)
                    throw new GException(31700004, 31750022);

                // Lets the concrete step reach the container that created it.
                result.WrappingStep = this;
                return result;
            }
            throw new GException(31700005, 31750023);
        }
    }
}
