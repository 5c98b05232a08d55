/*
 * Serializable non-fatal exception built just like GErrorException: code, resource code and
 * parameters, with the calling assembly captured by the public constructor. Subclasses use the
 * protected overloads to supply the assembly or wrap an inner exception. Its category is fixed at
 * gecNoErrorMessage.
 */
using Telvovio.General;
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// vyjimka pro chybove reseni v aplikaci
    /// </summary>
    [Serializable]
    public class GQuestionException : GNonFatalException
    {
        protected GQuestionException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected GQuestionException(int code, int resourceCode, Assembly assembly,
            params object[] parameters)
            : base(code, resourceCode, assembly, parameters) { }

        protected GQuestionException(int code, int resourceCode, Assembly assembly,
            Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) { }

        /// <summary>
        /// Without NoInlining, inlining this constructor into a caller in another assembly could
        /// make GetCallingAssembly return the wrong assembly for the base.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GQuestionException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), parameters) { }

        protected override ExceptionCategory OnGetCategory()
        {
            return Telvovio.General.ExceptionCategory.gecNoErrorMessage;
        }
    }
}
