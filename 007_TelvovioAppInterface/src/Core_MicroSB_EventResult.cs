/*
 * Returned by ICore_MicroSB_Module.OnEvent. Because the constructor and setters are internal, code
 * outside this assembly can get instances only from NotHandled or HandledWithResult.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class Core_MicroSB_EventResult
    {
        internal Core_MicroSB_EventResult()
        {
        }

        public bool Handled { get; internal set; }

        public object Result { get; internal set; }

        /// <summary>
        /// Builds a fresh instance on each access instead of sharing a single object.
        /// </summary>
        public static Core_MicroSB_EventResult NotHandled => new Core_MicroSB_EventResult
        {
            Handled = false,
            Result = null
        };

        public static Core_MicroSB_EventResult HandledWithResult(object result)
        {
            return new Core_MicroSB_EventResult
            {
                Handled = true,
                Result = result
            };
        }
    }
}
