/*
 * Resolves Mailbox paths. The text after the first two path elements is the mailbox name, and the
 * second element picks where the secret comes from. The Certificate and Smtp categories, and their
 * Epa variants, read a direct database parameter keyed by the mailbox and decode it with
 * FromUncoverOrPlain. Server reads a pdb column and decodes it with FromGinisCoverString. An
 * unknown category, or a Server lookup with no usable row, ends in NotFound.
 */
using System.Collections.Generic;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer.Security.Database
{
    /// <summary>
    /// {label : "GINSMBX-Submodule"}
    /// ```
    /// Mailbox.{KATEGORIE}.{SCHRÁNKA}
    /// ```
    ///
    /// * Tahle třída zde implementuje "virtuální rozluštění" s tajemstvím z GINISu
    /// </summary>
    internal sealed class GinsmbxSubModule : AbstractSelectorSubmodule
    {
        public GinsmbxSubModule(GServerContext serverContext) : base(serverContext)
        {
        }

        protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher => new GSecretNameBuilder.Mailbox();
        protected override int Author => 210_00000;

        /// <summary>
        /// Načítá z vas.ginsmbx; měl by implementovat "virtuální desifrování" = GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, hodnota);
        /// </summary>
        protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath)
        {

            return Execute(database =>
            {
                // Everything after "Mailbox.<category>." is the mailbox, so a name containing dots
                // stays whole: "Mailbox.Smtp.a.b" gives "a.b".
                var mailbox = GString.Parse(path.Substring((splitPath[0] + "." + splitPath[1] + ".").Length));
                // The Server queries use this as their output buffer; the parameter cases
                // overwrite it with the parameter value.
                var gin = new GString();
                switch (splitPath[1])
                {
                    case "Certificate":
                        gin = (GString)(Configuration as GConfiguration).GetDirectDatabaseParameter("mbx_gms_certpas",
                            new Dictionary<short, string> { { 5000, (string)mailbox } }, database, SessionInfo, false);
                        return GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, (string)gin);

                    // Same parameter as Certificate, and only the dictionary key differs, 5100
                    // instead of 5000. SmtpEpa relates to Smtp the same way.
                    case "CertificateEpa":
                        gin = (GString)(Configuration as GConfiguration).GetDirectDatabaseParameter("mbx_gms_certpas",
                            new Dictionary<short, string> { { 5100, (string)mailbox } }, database, SessionInfo, false);
                        return GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, (string)gin);

                    case "Smtp":
                        gin = (GString)(Configuration as GConfiguration).GetDirectDatabaseParameter("mbx_gms_pswsmtp",
                            new Dictionary<short, string> { { 5000, (string)mailbox } }, database, SessionInfo, false);
                        return GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, (string)gin);

                    case "SmtpEpa":
                        gin = (GString)(Configuration as GConfiguration).GetDirectDatabaseParameter("mbx_gms_pswsmtp",
                            new Dictionary<short, string> { { 5100, (string)mailbox } }, database, SessionInfo, false);
                        return GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, (string)gin);

                    case "Server":
                        // je to volané ze startapu konektoru, kde pokus o čtení ginddbp.priz_findbx by dodělal hodně pomalou obrovskou smyčku ;(
                        if (Configuration.GetDatabaseParameter("gin_isds_moreus", 0) == 1)
                        {
                            // ldb is read only to require a non-blank value. A row whose ldb trims
                            // to empty counts as no match, so the next query still runs.
                            var ldb = new GString(254, true);
                            // ISDS
                            if (database.SQL.SelectImmediate("SELECT ldb, pdb "+
                                                             "FROM vas.gindmbr gindmbr " +
                                                             "WHERE mailbox=? AND ixs_ref=? AND aktivita=100"
                                , new IGDbType[] { mailbox, SessionInfo.IxsRef }, new IGDbType[] { ldb, gin }) && !ldb.Trim().IsNullOrEmpty)
                            {
                                return GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)gin);
                            }
                            // Fallback that drops the session's IxsRef and accepts only rows
                            // flagged priz_findbx=1. A match overwrites the ldb and gin read by
                            // the first query.
                            if (database.SQL.SelectImmediate("SELECT ldb, pdb "+
                                                             "FROM vas.gindmbr gindmbr " +
                                                             "WHERE mailbox=? AND aktivita=100 AND priz_findbx=1"
                                , new IGDbType[] { mailbox }, new IGDbType[] { ldb, gin }) && !ldb.Trim().IsNullOrEmpty)
                            {
                                // FINDBOX
                                return GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)gin);
                            }
                            // Neither gindmbr query gave a non-blank ldb, so the switch ends and
                            // NotFound is returned.
                            break;
                        }
                        // Reached only when gin_isds_moreus is not 1: the pdb is read directly
                        // from vas.ginsmbx by mailbox.
                        if (database.SQL.SelectImmediate("SELECT pdb FROM vas.ginsmbx WHERE mailbox=?"
                            , new IGDbType[] { mailbox }, new IGDbType[] { gin }))
                        {
                            return GDatabaseSecretCatalog.GDbSecretDefinition.FromGinisCoverString(path, (string)gin);
                        }
                        break;
                }

                // Reached for unknown categories and for Server lookups that found nothing.
                return GSecretDefinition.NotFound(path);
            });
        }
    }
}
