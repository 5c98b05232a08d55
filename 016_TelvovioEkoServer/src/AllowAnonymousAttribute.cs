using System;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Označuje metodu serverové logiky, kterou lze volat i bez přihlášení (GRozsirenaVlastnostServis.Trans_ListUctssud).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class AllowAnonymousAttribute : Attribute
    {
    }
}
