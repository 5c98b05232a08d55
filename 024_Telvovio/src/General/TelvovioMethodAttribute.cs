using System;

namespace Telvovio.General {
    /// <summary>Describes a service method of a server logic: the type it returns, a description and the security function that guards it.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class TelvovioMethodAttribute : Attribute {
        public TelvovioMethodAttribute(Type returnType) { ReturnType = returnType; }
        public Type ReturnType { get; private set; }
        public string Description { get; set; }
        public string SecurityFunctionName { get; set; }
    }
}
