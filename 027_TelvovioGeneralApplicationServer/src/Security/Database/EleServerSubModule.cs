/*
 * Resolves ELE-matched paths to a pdb column. The second path element selects vas.wflsser for
 * "Server" or vas.wflssez for "Mirror", and the rest of the path is the server_name. A found value
 * becomes a definition through FromGinisCoverString.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer.Security.Database
{
    internal sealed class EleServerSubModule : AbstractSelectorSubmodule
    {
        internal EleServerSubModule(GServerContext serverContext) : base(serverContext)
        {
        }

        protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher => new GSecretNameBuilder.ELE();
        protected override int Author => 244_00000;

        protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath)
        {
            return Execute(database =>
            {
                string sql;

                switch (splitPath[1])
                {
                    case "Server":
                        sql = "SELECT pdb FROM vas.wflsser WHERE server_name=?";
                        break;
                    case "Mirror":
                        sql = "SELECT pdb FROM vas.wflssez WHERE server_name=?";
                        break;
                    // Any other second element returns NotFound without querying the database.
                    default:
                        return GSecretDefinition.NotFound(path);
                }

                // Everything after the first two elements and their dots is the server name, so
                // names with dots stay whole: "<prefix>.Server.srv.one" gives "srv.one".
                var serverName = GString.Parse(path.Substring((splitPath[0] + "." + splitPath[1] + ".").Length));
                var password = new GString();
                // A matching row is decoded through FromGinisCoverString; no row gives NotFound.
                return database.SQL.SelectImmediate(sql, new IGDbType[] { serverName }, new IGDbType[] { password }) ? GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)password) : GSecretDefinition.NotFound(path);
            });
        }
    }
}
