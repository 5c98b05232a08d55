/*
 * Resolves paths accepted by the DatabaseParams matcher by reading the whole path as a database
 * configuration parameter through GConfiguration.GetDatabaseParameter, inside the base Execute
 * callback. An empty value is logged and reported as NotFound; any other value becomes a
 * definition through FromUncoverOrPlain.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer.Security.Database
{
    /// <summary>
    /// {label : "Database-Config"}
    /// ```
    /// Database.{Název konfiguračního bloku v ginsdbi}.{Parametr konfiguračního bloku}
    /// ```
    /// pro úřad č. 550000:
    /// ```
    /// DatabaseParams.Database_550000.CloudUserProfilePwd
    /// ```
    /// 
    /// </summary>
    internal sealed class DatabaseParamsSubModule : AbstractSelectorSubmodule
    {
        internal DatabaseParamsSubModule(GServerContext serverContext) : base(serverContext)
        {
        }

        protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher => new GSecretNameBuilder.DatabaseParams();
        protected override int Author => 247_00000;

        protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath)
        {
            return Execute(database =>
                {
                    // The full path, not an element of splitPath, is the parameter key, and
                    // Configuration must really be a GConfiguration or the cast throws.
                    var paramValue = ((GConfiguration)Configuration).GetDatabaseParameter(path, database, false);
                    // The condition tests only for the empty string: "" gives NotFound, while any
                    // non-empty value, whatever its prefix, reaches FromUncoverOrPlain.
                    return Return<GSecretDefinition>.WhenCondition(() => paramValue == "",

                        () =>
                        {
                            LOG.Error("GINIS parametr [{param}] není v pořádku, očekávaná hodnota by měla začínat: [~1~ nebo ~V~ nebo ~D~] - katalog proto vrací, že tento parametr neexistuje", path);
                            return GSecretDefinition.NotFound(path);
                        },
                        () => GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, paramValue)
                    );
                }
            );
        }

        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
    }
}
