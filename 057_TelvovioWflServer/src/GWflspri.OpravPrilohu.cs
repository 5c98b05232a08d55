/*
 * Updates one attachment row in vas.wflspri, keyed by ixp and por_cislo, then recounts the
 * document's attachments through GDetWflspid. The short overload always opens its own transaction.
 * The long one lets a caller join an existing transaction by passing false, in which case nothing
 * is committed here. Only the arguments that are not null are written, so a caller changes just
 * the fields it passes. Three of the columns are also gated by a database version test and a
 * database parameter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    // Úplná podoba OpravPrilohu, na kterou se kratší přetížení (GWflspri.NovaPriloha) a IGWflspri odkazují a kterou
    // první commit nemá: přepíše zadané (nenulové) údaje přílohy ve vas.wflspri, stejně ořezané a za
    // stejných podmínek verze jako NovaPriloha, a přepočítá počet příloh dokumentu.
    public partial class GWflspri
    {
        public void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri
            , GInt16 typPrilohy, GInt16 formaPrilohy, GInt16 stUtajId, GString duvodZmenyPristupu)
        {
            OpravPrilohu(ixp, porCis, obsahText, poznamka, pocet, ktgTypPri, typPrilohy, formaPrilohy, stUtajId, duvodZmenyPristupu, true);
        }

        public void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri
            , GInt16 typPrilohy, GInt16 formaPrilohy, GInt16 stUtajId, GString duvodZmenyPristupu, bool newTransaction)
        {
            // Both key parts are required. A null or empty ixp, or a null porCis, fails before any
            // database work, because the update would otherwise have no row key.
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
            {
                throw new GArgumentNullException(23400173);
            }

            InTransaction<object>(newTransaction, () =>
            {
                GInsertUpdateBuilder update = new GInsertUpdateBuilder();
                // A null text leaves the column unchanged. A non-null text is sanitized and then
                // cut with GString.Left, so a 300-character value is stored as its first 254
                // characters.
                if (obsahText != null && !obsahText.IsNull)
                    update.Add("obsah_text", GString.Left(GSanitizer.Sanitize(obsahText), 254));
                if (poznamka != null && !poznamka.IsNull)
                    update.Add("poznamka", GString.Left(GSanitizer.Sanitize(poznamka), 100));
                // Numeric fields go through AddNotNull, matching the explicit null checks above
                // for the text fields.
                update.AddNotNull("pocet", pocet);
                update.AddNotNull("ktg_typ_pri", ktgTypPri);
                // typ_prilohy is written only when this version check passes and gin_ele_prifp is
                // non-zero. If the parameter is missing, the default of 0 skips the column.
                if (ServerContext.TestMinDbVersion("388XXX003x48", "388XXX004T04") && Configuration.GetDatabaseParameter("gin_ele_prifp", 0) != 0)
                    update.AddNotNull("typ_prilohy", typPrilohy);
                if (ServerContext.TestMinDbVersion(388, 3, 69) && Configuration.GetDatabaseParameter("gin_ele_prifp", 0) != 0)
                    update.AddNotNull("forma_prilohy", formaPrilohy);
                // st_utaj_id depends on a different parameter, gin_ele_prifc, so it can be
                // switched on independently of the two columns above.
                if (ServerContext.TestMinDbVersion(388, 3, 69) && Configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0)
                    update.AddNotNull("st_utaj_id", stUtajId);
                update.AddKey("ixp", ixp);
                update.AddKey("por_cislo", porCis);
                update.AddDZ();
                update.RunUpdate(Database, "vas.wflspri", true);

                // The recount runs inside the same transaction and before the commit, so the row
                // change and the new count are committed together.
                new GDetWflspid().PrepocitejAZapisPocetPriloh(ixp, false);
                // With newTransaction false the caller owns the transaction and must commit it.
                if (newTransaction)
                    Database.Commit();
                return null;
            });
        }
    }
}
