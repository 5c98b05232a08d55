/*
 * Declares, as a class attribute, which state initializer types to run. The base constructor adds
 * GInitStateStep as a required step, and each read of StepContexts builds a new list with one
 * GInitStateStep.Configuration per given type, in the given order.
 */
namespace Telvovio.General.ApplicationClient
{
    public class GInitStateAttribute : GInitRequireAttribute
    {
        readonly System.Type[] Initializers ;

        public GInitStateAttribute(params System.Type[] initializers)
            : base(typeof(GInitStateStep))
        {
            Initializers = initializers;
        }

        public override System.Collections.Generic.List<IGInitialSequenceStepContext> StepContexts
        {
            get
            {
                return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select<System.Type, IGInitialSequenceStepContext>(Initializers,i =>  { return new GInitStateStep.Configuration()
                { 
                    Initializer = i
                }; }));
            }
        }
    }
}
