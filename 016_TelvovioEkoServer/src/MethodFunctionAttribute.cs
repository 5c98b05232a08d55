using System;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Označuje metodu serverové logiky, kterou volá klient přes své rozhraní (GEkoSazbyDPH.VratDPH).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class MethodFunctionAttribute : Attribute
    {
    }
}
