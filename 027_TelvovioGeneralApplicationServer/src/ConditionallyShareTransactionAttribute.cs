using System;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Marks a Trans_ method of a server logic that runs in the transaction of its caller when the caller
    /// has one open (the method opens none of its own).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class ConditionallyShareTransactionAttribute : Attribute
    {
    }
}
