/*
 * Declares two Eko init steps that both run GEkoInitStepBase's logic and differ only in the number
 * their InitialSequenceStep attribute gives.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
    [InitialSequenceStep(typeof(GEkoInitStep), 500, ModifiesContext = true)]
    public class GEkoInitStep : GEkoInitStepBase
    {
    }

    [InitialSequenceStep(typeof(GEkoInitAdditionalStep), 700, ModifiesContext = true)]
    public class GEkoInitAdditionalStep : GEkoInitStepBase
    {
    }
}
