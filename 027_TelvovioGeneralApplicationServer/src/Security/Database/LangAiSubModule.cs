/*
 * Resolves language-AI secrets from the database: the second path segment picks one of two tables,
 * and the third is the key whose psw column is read. A missing row yields NotFound, and a found
 * value goes through the cover-string decoding of the catalog definitions.
 */
namespace Telvovio.General.ApplicationServer.Security.Database;

internal sealed class LangAiSubModule : AbstractSelectorSubmodule {
    private const string Ginslps = "ginslps";
    private const string Ginsldz = "ginsldz";

    internal LangAiSubModule(GServerContext serverContext) : base(serverContext) {
    }

    protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher {
        get { return new GSecretNameBuilder.LangAI(); }
    }

    protected override int Author {
        get { return 35 * 1000000; }
    }

    protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath) {
        return Return<GSecretDefinition>.WhenNotNull(() => ReadPassword(splitPath[1], (GString)splitPath[2]),
                                                     password => GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)password),
                                                     () => GSecretDefinition.NotFound(path));
    }

    private GString ReadPassword(string subpath, GString ixs) {
        string table = GetTargetTable(subpath);

        // The key column is named after the table's last three letters; for example, ginslps gives
        // ixs_lps and ginsldz gives ixs_ldz.
        GString ixs_column  = (GString)("ixs_" + table.Substring(table.Length - 3));
        string  selectQuery = $"SELECT psw FROM vas.{table} WHERE {ixs_column} = ?";

        var password = new GString(254);
        if (!ServerContext.Database.SQL.SelectImmediate(selectQuery, new IGDbType[] { ixs },
                                                        new IGDbType[] { password })) {
            return null;
        }

        return password;
    }

    private static string GetTargetTable(string subpath) {
        // Only the two constants can reach the SQL text; any other segment throws
        // GArgumentException before a query runs.
        switch (subpath) {
            case "Subscription":
                return Ginslps;
            case "RagDataSource":
                return Ginsldz;
            default:
                throw new GArgumentException(35000001, 35000002);
        }
    }
}
