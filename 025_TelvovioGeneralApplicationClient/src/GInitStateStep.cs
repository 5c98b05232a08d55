/*
 * Runs the state initializers named by the GInitStateStep.Configuration entries in the sequence
 * context, in list order, and then hands control to the next required step.
 */
using System;
using System.Linq;
using Telvovio.General.ApplicationClient;

namespace Telvovio.General.ApplicationClient
{
  [InitialSequenceStep(typeof(GInitStateStep), 9999)]
  public class GInitStateStep : IGInitialSequenceStep
  {
    internal class Configuration : IGInitialSequenceStepContext
    {
      public System.Type  Initializer;      
    }
    public GInitialSequenceResult Execute(GInitialSequenceContext context)
    {
      // One context object is shared by every initializer run in this step; context entries of
      // other types are skipped by OfType.
      GStateInitializerContext ctx = new GStateInitializerContext()
      { UserProcess = context.UserProcess };

      //zavola inicializaci kazde zadane instance 
      //pro vice instanci je nutne pouzit explicitni atribut pro kazdou instanci
      foreach (Configuration cfg in context.StepContexts.OfType<Configuration>())
      {
        (Activator.CreateInstance(cfg.Initializer) as GStateInitializer).InitState(ctx);
        // After its InitState returns, each initializer type's full name is recorded under
        // "ContextInit" in the user process context.
        context.UserProcess.Context.SetAddParam("ContextInit",cfg.Initializer.FullName,true);
      }

      return this.ExecuteNextStep(context);
    }

    public bool Validate(GInitialSequenceContext context)
    {
      return true;
    }
  }
}
