/*
 * Looks up an OAuth profile secret: the third path segment is used as ixs_oap to read cl_sec from
 * vas.ginsoap. A found value is decoded through FromGinisCoverString, while a missing row gives
 * NotFound(path).
 */
namespace Telvovio.General.ApplicationServer.Security.Database;

internal sealed class OAuthProfileSubModule : AbstractSelectorSubmodule {
    internal OAuthProfileSubModule(GServerContext serverContext) : base(serverContext) {
    }

    protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher {
        get { return new GSecretNameBuilder.OAuth(); }
    }

    protected override int Author {
        get { return 24 * 1000000 + 700000; }
    }

    protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath) {
        return Return<GSecretDefinition>.WhenNotNull(() => ReadPassword((GString)splitPath[2]),
                                                     password => GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)password),
                                                     () => GSecretDefinition.NotFound(path));
    }

    private GString ReadPassword(GString ixs_oap) {
        var cl_sec = new GString(254);
        // When SelectImmediate reports no row, ReadPassword returns null, which selects the
        // NotFound branch.
        if (!ServerContext.Database.SQL.SelectImmediate("SELECT cl_sec FROM vas.ginsoap WHERE ixs_oap = ?",
                new IGDbType[] { ixs_oap }, new IGDbType[] { cl_sec })) {
            return null;
        }

        return cl_sec;
    }
}
