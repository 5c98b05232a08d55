using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Člen DTO, který validace přeskočí (jeho validační atributy ani vnořené DTO se nekontrolují).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GValidationIgnoreAttribute : Attribute
    {
    }
}
