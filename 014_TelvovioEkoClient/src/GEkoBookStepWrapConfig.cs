using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;

namespace Telvovio.Eko.Client
{
    //Wrapper step config that can set overriden step type.
    public class GEkoBookStepWrapConfig : IGInitialSequenceStepContext, IGObject
    {
        /// <summary>
        /// Step type used in place of the default one when the step is run.
        /// </summary>
        public Type StepType { get; set; }
    }
}
