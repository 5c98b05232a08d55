/*
 * Answers every secret lookup with a definition flagged as existing, whatever path is asked for.
 */
using Telvovio.General.ApplicationServer.Security.Catalog;

namespace Telvovio.General.ApplicationServer.Security
{

    internal class GStandaloneSecretCatalog : IGSecretsCatalog
    {
        /// <summary>
        /// Builds a new definition on each call, passing the path through unchanged.
        /// </summary>
        GSecretDefinition IGSecretsCatalog.FindSecretDefinition(string path) => new StandaloneSecretDefinition(path, true);

        internal sealed class StandaloneSecretDefinition : GSecretDefinition
        {
            internal StandaloneSecretDefinition(string path, bool exists) : base(path, exists) {}
        }
    }
}
