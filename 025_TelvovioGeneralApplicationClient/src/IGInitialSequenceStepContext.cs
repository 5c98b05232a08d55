namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Settings of one step of the initial sequence, carried by the sequence context
    /// (GInitialSequenceContext.StepContexts); each step picks out its own kind.
    /// </summary>
    public interface IGInitialSequenceStepContext
    {
    }
}
