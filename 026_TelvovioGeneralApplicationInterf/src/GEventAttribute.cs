using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Attribute pro označení třídy implementujícíh rozhraní pro události aplikační logiky.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class GEventAttribute : Attribute
    {
        /// <summary>Identifikace události.</summary>
        public readonly string IdUda;

        /// <summary>
        /// Konstruktor podle parametrů.
        /// </summary>
        /// <param name="idUda">Identifikator události.</param>
        public GEventAttribute(string idUda) => this.IdUda = idUda;
    }
}
