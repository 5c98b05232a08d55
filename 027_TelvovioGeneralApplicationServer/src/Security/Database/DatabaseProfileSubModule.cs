using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer.Security.Database
{
    /// <summary>
    /// {label : "Database-Profile"}
    /// ```
    /// EaFA.{KONTEKST}.{KATEGORIE}
    /// ```
    /// 
    /// Pozna se tak SecretPath s ProfileConfig "EaFA.550000.3":
    /// ```
    /// Profil pro úřad č. 550000 a konektor s <konfiguračním profilem> 3
    /// ```
    /// 
    /// </summary>
    internal sealed class DatabaseProfileSubModule : AbstractSelectorSubmodule
    {
        internal DatabaseProfileSubModule(GServerContext serverContext) : base(serverContext)
        {
        }

        protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher => new GSecretNameBuilder.DatabaseProfile();
        protected override int Author => 210_00000;

        /// <summary>
        /// Načítá z ginddbp; měl by implementovat "virtuální desifrování" = GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, hodnota);
        /// </summary>
        /// <param name="path">Plná celková cesta skrz GINIS parametry na výsledný secret</param>
        /// <param name="splitPath">Již rozdělená cesta na prvky</param>
        protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath)
        {
            return Execute(database =>
            {
                var pathId = GString.Parse(splitPath[1]); // EaFA.<tady>
                var paramId = GString.Parse(splitPath[2]); // EaFA.550000.<tady>
                // Both keys come from the path, e.g. "EaFA.550000.3" queries profile 550000, key
                // 3.
                var value = database.DbSelectGStringQm(21000089,
                    "SELECT dbp_hodnota FROM vas.ginddbp ginddbp WHERE ginddbp.dbprofil=? AND ginddbp.dbp_klic=?", pathId, paramId);
                if (value.IsNull)
                {
                    return GSecretDefinition.NotFound(path);
                }
                var parametrName = paramId.BaseValueTrimmed;
                // Only the ldb and pdb keys are treated as covered values; all other keys may be
                // covered or plain.
                if (parametrName is "ldb" or "pdb")
                {
                    return GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, value.BaseValueTrimmed);
                }

                return GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, value.BaseValueTrimmed);
            });
        }
    }
}
