using System;

namespace Telvovio.General {
    /// <summary>Marks a server logic's method as one its generator wrote (a service method of the contract).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class ELDENIAServerMethodAttribute : Attribute {
    }
}
