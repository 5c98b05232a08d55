using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Initialization validation step to validates the TypAg 
    /// </summary>    
    [InitialSequenceStepAttribute(typeof(GTypAgValidationStep), 8, ModifiesContext = true)]
    public class GTypAgValidationStep : IGInitialSequenceStep, IGObject
    {
        /// <summary>
        /// Allowed typ AG values for changing
        /// </summary>
        public static readonly string[] allowedChangingTypAgFaze = { "GWANEO05" };

        /// <summary>
        /// Executes the step and returns the next step or validation result.
        /// </summary>
        /// <param name="context">Context in stepped execution</param>
        /// <returns>
        /// Result of step execution. Hints for implementation:
        /// - Next step should be created with GInitialSequenceCommon.ExecuteNextStep() - passing self as argument.        
        /// </returns>
        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            // First() throws if no Configuration context was supplied, so the step requires the
            // attribute that provides AllowedTypAgs.
            Configuration configuration = context.StepContexts.OfType<Configuration>().First();
            // A typAg request parameter can change the role only when the application phase is in
            // the allowed list and the parameter is non-empty; otherwise the current session role
            // is checked.
            if (allowedChangingTypAgFaze.Any(it => (GString)it == ((GUserProcess)context.UserProcess).ApplicationInfo.Faze) && context.Parameters.ContainsKey("typAg") && !string.IsNullOrEmpty(context.Parameters["typAg"]))
            {
                // GInt16.Parse throws on a non-numeric value, which stops the sequence instead of
                // returning a notice.
                GInt16 typAg = GInt16.Parse(context.Parameters["typAg"]);
                if (configuration.AllowedTypAgs.Contains(typAg.BaseValue))
                {
                    ((GUserProcess)context.UserProcess).SessionInfo.TypAg = typAg;
                    // The modified session info is written back to the user process so the new
                    // role is kept after this step.
                    context.UserProcess.SetSessionInfo(((GUserProcess)context.UserProcess).SessionInfo); 
                }
                else
                {
                    // A requested role outside the allowed list ends the sequence and shows the
                    // requested value.
                    return new GInitialSequenceResult(InitialSequenceResult.ProcessEnded, context.Parameters, new GInitialSequenceOutputDataNotice(GResources.GetResourceText(0x01E4778A), GResources.GetResourceText(0x01E4778B, new object[] { typAg })));
                }
            }
            else if (!configuration.AllowedTypAgs.Contains(((GUserProcess)context.UserProcess).SessionInfo.TypAg.BaseValue))
            {
                // If the role is not being switched, the role already in the session must be
                // allowed, or the sequence ends.
                return new GInitialSequenceResult(InitialSequenceResult.ProcessEnded, context.Parameters, new GInitialSequenceOutputDataNotice(GResources.GetResourceText(0x01E4778A), GResources.GetResourceText(0x01E4778C, new object[] { ((GUserProcess)context.UserProcess).SessionInfo.TypAg.BaseValue })));
            }

            return GInitialSequenceCommon.ExecuteNextStep(this, context);
        }

        /// <summary>
        /// Validates the step - technical implementation of necessary preconditions for executing step.
        /// </summary>
        /// <param name="context">Context in stepped execution</param>
        /// <returns>True when step can be executed in current scenario.</returns>      
        public bool Validate(GInitialSequenceContext context)
        {
            // Only user processes whose type name contains "Subsidiary" are checked further; any
            // other process, or a null context or process, is valid.
            if (context?.UserProcess?.GetType().Name.Contains("Subsidiary") != true)
            {
                return true;
            }

            if (context.UserProcess != null && ((GUserProcess)context.UserProcess).IsAuthorized)
            {
                Configuration configuration = context.StepContexts.OfType<Configuration>().First();
                if (configuration.AllowedTypAgs.Contains(((GUserProcess)context.UserProcess).SessionInfo.TypAg.BaseValue))
                {
                    // A typAg parameter that differs from the session role makes validation fail;
                    // a missing parameter is accepted.
                    if (!context.Parameters.ContainsKey("typAg") || context.Parameters.ContainsKey("typAg") && ((GUserProcess)context.UserProcess).SessionInfo.TypAg == GInt16.Parse(context.Parameters["typAg"]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Configuration of this step
        /// </summary>
        public class Configuration : IGInitialSequenceStepContext, IGObject
        {
            /// <summary>
            /// TypAg values, which user can login to the application
            /// </summary>
            public short[] AllowedTypAgs;
        }
    }


    /// <summary>
    /// Initialization requirement for typAgValidation
    /// for example, for FO APP, typAg validation can be required:
    /// [GInitRequireTypAgAttribute(4,6)]
    /// For example for IS APP, typAg validation can be required:
    /// [GInitRequireTypAgAttribute(1,2)]
    /// or described in OrgApplicationWithMenuRuntime
    /// </summary>
    public class GInitRequireTypAgAttribute : GInitRequireAttribute
    {
        /// <summary>
        /// List of allowed TypAg for application
        /// </summary>
        protected short[] mAllowedTypAgs;

        /// <summary>
        /// Creates the initialization requirement for typAg validation
        /// </summary>  
        /// <param name="allowedTypAgs"></param>      
        public GInitRequireTypAgAttribute(params short[] allowedTypAgs)
           : base(typeof(GTypAgValidationStep))
        {
            // The array is kept as given; an empty array means no role may sign in.
            mAllowedTypAgs = allowedTypAgs;
        }

        /// <summary>
        /// Gets the step context with parameters necessary by given step
        /// </summary>
        /// <returns>Configured step context</returns>
        public override List<IGInitialSequenceStepContext> StepContexts
        {
            get
            {
                // A new Configuration is built on each read but shares the same array.
                return new List<IGInitialSequenceStepContext>() { new GTypAgValidationStep.Configuration() { AllowedTypAgs = mAllowedTypAgs } };
            }
        }
    }

}
