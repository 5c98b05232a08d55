/*
 * Looks up a secret definition by its path string.
 */
namespace Telvovio.General.ApplicationServer.Security.Catalog
{
    public interface IGSecretsCatalog
    {
        GSecretDefinition FindSecretDefinition(string path);
    }
}
