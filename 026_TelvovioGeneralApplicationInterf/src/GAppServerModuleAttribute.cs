using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Oznacuje tridu, ktera by mela byt nalezena behem zavadeni aplikacniho serveru
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class GAppServerModuleAttribute : GDiscoverableAttribute
    {
    }
}
