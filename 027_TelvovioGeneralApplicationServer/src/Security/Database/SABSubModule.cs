/*
 * Supplies secret definitions for paths accepted by the SAB matcher. The third element of
 * splitPath is used as ixs_vau to read sab_acc from vas.ginsvau. A found value becomes a
 * definition through FromGinisCoverString, and a missing row gives NotFound.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer.Security.Database
{
    internal sealed class SABSubModule:AbstractSelectorSubmodule
    {
        internal SABSubModule(GServerContext serverContext) : base(serverContext)
        {
        }

        protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher => new GSecretNameBuilder.SAB();
        protected override int Author => 247_00000;

        protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath)
        {
            return Return<GSecretDefinition>.WhenNotNull(() => ReadPassword((GString)splitPath[2]),
                password => GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)password),
                () => GSecretDefinition.NotFound(path));
        }
        // NOTE: tohle je nedestruktivní metoda, neměla by nic ovlivňovat v DB
        private GString ReadPassword(GString ixs_vau)
        {
            // GString(254) is the output buffer, and a false result from SelectImmediate becomes
            // null, which steers WhenNotNull to the NotFound branch.
            var password = new GString(254);
            return ServerContext.Database.SQL.SelectImmediate("SELECT sab_acc FROM vas.ginsvau WHERE ixs_vau = ?", new IGDbType[] { ixs_vau }, new IGDbType[] { password }) ? password : null;
        }
    }
}
