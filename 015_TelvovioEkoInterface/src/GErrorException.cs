/*
 * Serializable non-fatal exception raised with a numeric code, a resource code and format
 * parameters. The public constructor finds the calling assembly itself, while protected
 * constructors let subclasses name the assembly and add an inner exception. Every instance reports
 * the gecNoErrorMessage category.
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
    public class GErrorException : GNonFatalException
    {
        protected GErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected GErrorException(int code, int resourceCode, Assembly assembly,
            params object[] parameters)
            : base(code, resourceCode, assembly, parameters) { }

        protected GErrorException(int code, int resourceCode, Assembly assembly,
            Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) { }

        /// <summary>
        /// NoInlining keeps this constructor as its own stack frame, so GetCallingAssembly yields
        /// the assembly of the code that created the exception rather than whatever assembly it
        /// could be inlined into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GErrorException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), parameters) { }

        protected override ExceptionCategory OnGetCategory()
        {
            return Telvovio.General.ExceptionCategory.gecNoErrorMessage;
        }
    }
}
