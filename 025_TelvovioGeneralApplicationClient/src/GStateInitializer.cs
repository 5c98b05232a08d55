/*
 * Base for the types GInitStateStep creates; InitState does nothing unless overridden and receives
 * the user process.
 */
namespace Telvovio.General.ApplicationClient
{
    public class GStateInitializerContext
    {
        public GInitialSequenceUserProcess UserProcess { get; set; }
    }

    public abstract class GStateInitializer
    {
        public virtual void InitState(GStateInitializerContext context)
        {
        }
    }
}
