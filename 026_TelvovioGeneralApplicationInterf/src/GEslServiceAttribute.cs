using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Atribut použitý u služby, při jejím registrování, pro jednoznačnou identifikaci. 
    /// </summary>
    /// <param name="idSchema">Musí být jednoznačný, doporučuji použít id uživatele v MyGas.</param>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class GEslServiceAttribute : GDiscoverableAttribute
    {
        /// <summary>
        /// idSchema is stored as given, with no check here that it is unique.
        /// </summary>
        public GEslServiceAttribute(string idSchema)
        {
            IdSchema = idSchema;
        }

        /// <summary>
        /// Musí být jednoznačný, doporučuji použít id uživatele/projektu osobní šablony v MyGas.
        /// </summary>
        public string IdSchema { get; private set; }

        /// <summary>
        /// Je potřeba provést NLog.LogManager.Configuration.Reload() při inicializaci exportu?
        /// </summary>
        public bool NeedInit { get; set; } = true;
    }
}
