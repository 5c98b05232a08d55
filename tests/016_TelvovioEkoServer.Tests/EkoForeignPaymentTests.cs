/*
 * Runs the foreign payment service against a fresh database. ModuleSession builds the database
 * from four scripts, and the test then adds one recipient, its state, its postal code, the payer's
 * account for 2026 and one bank type. It puts the Eko parameters into the session context and
 * reads the payment form through the IGZahranicniPlatby proxy. The form must combine values from
 * these rows, and the same request without the payer's account must fail validation.
 */
using System.Linq;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Eko.Server.Tests
{
    /// <summary>
    /// A foreign payment's form: 015 contract IGZahranicniPlatby → 016 GZahranicniPlatbyService with Esu.Server's subject detail
    /// and 010's code lists → the SQLite database made from the site's core.sql, esu.sql, controlslogic.sql and eko.sql.
    /// </summary>
    public class EkoForeignPaymentTests
    {
        [Fact]
        public void ThePaymentFormTakesTheRecipientsAddressAndListsTheEuroConditions_AnIncompleteRequestIsRefused()
        {
            // The session and its database exist only inside this block.
            using (ModuleSession s = new ModuleSession("core.sql", "esu.sql", "controlslogic.sql", "eko.sql"))
            {
                // Recipient 0000SE000276 in state 276. Its name, street and house number appear in
                // the form's recipient fields.
                s.Sql("INSERT INTO vas.ginsesu (ixs_esu, typ_esu, nazev, stat, psc, obec, ulice, cpop, aktivita) VALUES ('0000SE000276', 2, 'Muller GmbH', 276, '10115', 'Berlin', 'Hauptstrasse', '5', 100)");
                // State 276 gives the form its state text and the code DE.
                s.Sql("INSERT INTO vas.gincsta (stat, stat_txt, stat_sis_aa, priz_iban, priz_sepa, cs_stat_txt) VALUES (276, 'Německo', 'DE', 1, 1, 'Německo')");
                // Postal code 10115 of state 276 gives the post office name Berlin 1.
                s.Sql("INSERT INTO vas.ginspsc (stat, psc, posta, aktivita) VALUES (276, '10115', 'Berlin 1', 100)");
                // The payer's account 19-2000145399 with code 6800 for year 2026, in currency 0.
                // The request names the same account, code and year.
                s.Sql("INSERT INTO vas.ekosuvl (rok, bu_vl, sk_vl, mena, aktivita) VALUES (2026, '19-2000145399', '6800', 0, 100)");
                s.Sql("INSERT INTO vas.ekoctyb (typ_ban, typ_ban_txt, k_v, k_xml) VALUES (0, 'SWIFT', 1, 'BIC')");
                // Set in the session context before Read is called, with the same year 2026 as the
                // account row.
                s.Context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Rok = (GInt16)2026, PrizIissp = (GInt16)0 });
                IGZahranicniPlatby platby = s.Server<IGZahranicniPlatby>();
                // Names the recipient and the payer's account inserted above. Currency 250 is used
                // for both mena and mena_poz.
                GZahranicniPlatbyReadReqDto rq = new GZahranicniPlatbyReadReqDto
                {
                    ixp = (GString)"0000FP000001", ixs_esu = (GString)"0000SE000276", bu_ci = (GString)"1234567890", bu_vl = (GString)"19-2000145399",
                    sk_vl = (GString)"6800", rok = (GInt16)2026, mena = (GInt16)250, mena_poz = (GInt16)250, vs = (GString)"2026001",
                    dat_spl = new GDate(2026, 3, 2), mod = (GInt16)1, read_only = (GBoolean)false, hra_pop = (GInt16)20
                };

                GZahranicniPlatbyDto form = platby.Read(new GServiceReadRequest<GZahranicniPlatbyReadReqDto>(rq)).Data;

                // The fields are joined with ':' so one comparison shows which one differs: name,
                // state text, state code, post office, then street and number.
                Assert.Equal("Muller GmbH:Německo:DE:Berlin 1:Hauptstrasse 5", form.nazevP + ":" + form.statP + ":" + form.stat_sis_aa_P + ":" + form.postaP + ":" + form.uliceP + " " + form.cpP);
                // 0 is the currency of the payer's account row, not the request's 250.
                Assert.Equal(0, (int)form.ucetPlatceMena);
                // The description takes the variable symbol 2026001.
                Assert.Equal("2026001", form.popis.ToString());
                // no bank of the recipient (no SEPA state), no IBAN and no BIC; euro asked for and SHA fees
                Assert.Equal("statEHP:0 iban:0 eurPozadovano:1 swift:0 sha:1", string.Join(" ", form.podminkyEuroUhrady.Select(p => p.name + ":" + p.value)));

                // the payer's account is required
                rq.bu_vl = null;
                // The same request object, now without bu_vl, makes Read throw instead of
                // returning a form.
                GValidationException ex = Assert.Throws<GValidationException>(() => platby.Read(new GServiceReadRequest<GZahranicniPlatbyReadReqDto>(rq)));
                // Only the error code is compared, not the message text.
                Assert.Equal(31100009, ex.Code);
            }
        }
    }
}
