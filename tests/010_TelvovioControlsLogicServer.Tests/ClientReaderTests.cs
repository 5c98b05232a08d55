/*
 * Runs 008's client readers and account helper against 010's servers inside one ModuleSession per
 * test instance. The client user process wraps the session's server context, so each ReadData,
 * SetValidData or account call runs the server code and its SQL on the session's database. Bank,
 * branch and subject rows come from the loaded scripts. Tests that need more rows insert them with
 * ExecuteDdl and commit before the reader runs, so the server sees them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Client.Cnt;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>008's client classes over 010's servers in a signed-in session on a SQLite database made from the site's
    /// db/core.sql (the database's configuration) and db/controlslogic.sql.</summary>
    public class ClientReaderTests : IDisposable
    {
        /// <summary>
        /// Loads core.sql and controlslogic.sql. The bank, branch and subject rows asserted below
        /// without being inserted come from these scripts.
        /// </summary>
        private readonly ModuleSession m_session = new ModuleSession("core.sql", "controlslogic.sql");
        private readonly GDatabase m_db;
        private readonly GServerContext m_context;
        private readonly GUserProcess m_client;

        public ClientReaderTests()
        {
            m_db = m_session.Db;
            m_context = m_session.Context;
            // Client objects reach the server through this context, so they read the same database
            // the tests insert into through m_db.
            m_client = new SessionUserProcess(new SessionAppContext { Context = m_context });
        }

        public void Dispose()
        {
            m_session.Dispose();
        }

        [Fact]
        public void BranchReaderGetsTheBranchesOfABankThroughTheServer()
        {
            GReaderBankovniPobocky reader = new GReaderBankovniPobocky(m_client);
            // Filters by bank code 0800; exactly one branch of that bank is expected.
            reader.FilterSk = new GBaseFilter<GString>((GString)"0800");

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("B0800P1", row["ixs_esu"].ToString().Trim());
            Assert.Equal("GIBACZPX", row["bic"].ToString().Trim());
        }

        [Fact]
        public void IbanIsMadeFromACzechAccountWithTheCurrencysCountryAndABadAccountIsRefused()
        {
            Client.GCisloUctu ucet = new Client.GCisloUctu(m_client);

            // Currency 0, bank code 0800 and an account in prefix-dash-number form go in. The
            // result is compared on its trimmed base value.
            Assert.Equal("CZ0408000000192000145399", ucet.CreateIban(new GInt16(0), (GString)"0800", (GString)"19-2000145399").BaseValueTrimmed);

            string text, formatted;
            // Differs from the account above only in its last digit and is expected to fail the
            // check with Chyba. The out text and formatted values are not checked.
            Assert.Equal(VysledekKontrolyBUEnum.Chyba, ucet.TestujCisloUctu((GString)"19-2000145398", new GInt16(0), (GString)"B0800P1", out text, out formatted));
        }
            [Fact]
        public void BankCodeReaderFiltersByTheTextOfTheBanksSubject()
        {
            // Filters on the text of the bank's subject rather than on the code; exactly one bank
            // code, 0100, is expected to match.
            GReaderEkoscsk reader = new GReaderEkoscsk(m_client) { FilterEsuTxt = new GBaseFilter<GString>((GString)"Komerční banka, a.s.") };

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("0100", row["sk"].ToString().Trim());
        }

        [Fact]
        public void PlusFilterRanksTheWaysOfSettlingByTheFunctionsUse()
        {
            // Three active ways of settling. FUN1 links C with 5 and B with 2; FUN2 links A with
            // 9.
            foreach (string sql in new[] {
                "INSERT INTO vas.sslszvs (zp_vyriz, aktivita, zp_vyriz_txt, priz_cj_only, priz_vycet) VALUES ('A', 100, 'Dopisem', 0, 0)", "INSERT INTO vas.sslszvs (zp_vyriz, aktivita, zp_vyriz_txt, priz_cj_only, priz_vycet) VALUES ('B', 100, 'Emailem', 0, 0)",
                "INSERT INTO vas.sslszvs (zp_vyriz, aktivita, zp_vyriz_txt, priz_cj_only, priz_vycet) VALUES ('C', 100, 'Vzetim na vedomi', 0, 0)",
                "INSERT INTO vas.wflazpv VALUES ('FUN1', 0, 'T1', 'C', 5)", "INSERT INTO vas.wflazpv VALUES ('FUN1', 0, 'T1', 'B', 2)",
                "INSERT INTO vas.wflazpv VALUES ('FUN2', 0, 'T1', 'A', 9)" })
                m_db.SQL.ExecuteDdl(sql);
            m_db.Commit();
            // For FUN1 the expected order is C, B, A. FUN1's own ways come by their number
            // descending, and A, unused by FUN1, comes last despite FUN2's higher 9.
            GReaderSslszvs reader = new GReaderSslszvs(m_client) { FilterGplus = new GPlusSslszvs((GString)"FUN1") };

            Assert.Equal(new[] { "C", "B", "A" }, reader.ReadData().Rows.Cast<DataRow>().Select(r => r["zp_vyriz"].ToString().Trim()).ToArray());
        }
        [Fact]
        public void UnitReaderLeavesOutTheTwoFixedUnitsWhenAskedAndTheInactiveOnes()
        {
            // The first unit has a fixed key, the second is active and the third has aktivita 0.
            foreach (string sql in new[] {
                "INSERT INTO vas.ginspod (ixs_su, aktivita, nazev, priz_servis) VALUES ('0000SS00000O', 100, 'Pevny', 0)",
                "INSERT INTO vas.ginspod (ixs_su, aktivita, nazev, priz_servis) VALUES ('0000SS0000U1', 100, 'Odbor', 0)",
                "INSERT INTO vas.ginspod (ixs_su, aktivita, nazev, priz_servis) VALUES ('0000SS0000U2', 0, 'Zruseny', 0)" })
                m_db.SQL.ExecuteDdl(sql);
            m_db.Commit();
            // FilterNullPid true asks to leave out the fixed units. With the inactive one also
            // excluded, only 0000SS0000U1 may remain.
            GReaderGinspod reader = new GReaderGinspod(m_client) { FilterNullPid = new GValueFilter<GBoolean>(true) };

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("0000SS0000U1", row["ixs_su"].ToString().Trim());
        }
        [Fact]
        public void SubjectReaderKeepsTheOrganisationsSubjectsUnderTheFilterIdsItSends()
        {
            // Matches subjects whose own or shared ICO equals the value. Both the bank and its
            // branch from the scripts are expected; they are sorted so row order does not matter.
            GReaderGinsesu reader = new GReaderGinsesu(m_client) { FilterIcoOrSharedIco = new GValueFilter<GString>((GString)"45244782") };

            Assert.Equal(new[] { "B0800", "B0800P1" }, reader.ReadData().Rows.Cast<DataRow>().Select(r => r["ixs_esu"].ToString().Trim()).OrderBy(s => s).ToArray());
        }
        [Fact]
        public void AccountReaderJoinsTheActiveBudgetRepresentativeUnderTheFlagItSends()
        {
            // Two accounts of the same organisation and year. Only the first one's uea_uc and
            // ueb_uc (231, 0010) match the budget-representative link in vas.ekovabu.
            foreach (string sql in new[] {
                "INSERT INTO vas.ekosuvl (rok, bu_vl, sk_vl, aktivita, typ_bu, mena, uea_uc, ueb_uc, ico, ucs) VALUES (2026, '19-2000145399', '0800', 100, 10, 0, '231', '0010', '45244782', 'U1')",
                "INSERT INTO vas.ekosuvl (rok, bu_vl, sk_vl, aktivita, typ_bu, mena, uea_uc, ueb_uc, ico, ucs) VALUES (2026, '7788', '0100', 100, 20, 0, '236', '0020', '45244782', 'U1')",
                "INSERT INTO vas.ekovabu VALUES (2026, '45244782', 'U1', '231', '0010', '241', '0100', 100)" })
                m_db.SQL.ExecuteDdl(sql);
            m_db.Commit();
            // Puts a default GEkoParams into the server context under its serialization name
            // before the read.
            m_context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams());
            // A year filter plus flag 1 for the active representative. Only the linked account is
            // expected, with uea_rr 241 taken from the link row.
            GReaderEkosuvl reader = new GReaderEkosuvl(m_client) { FilterRok = new GBaseFilter<GInt16>(new GInt16(2026)), FilterAktivniRozpoctovyReprezentant = new GValueFilter<GInt16>(1) };

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("19-2000145399", row["bu_vl"].ToString().Trim());
            // 241 is the link row's representative account, not a column of vas.ekosuvl.
            Assert.Equal("241", row["uea_rr"].ToString().Trim());
        }
        /// <summary>008's GReaderWflctsk checks a key through 010 within its own filters: a kind its text filter leaves out
        /// is not valid, though it exists.</summary>
        [Fact]
        public void ServiceKindKeyIsValidOnlyWithinTheReadersFilters()
        {
            // Both kinds are active; only kind 2 carries the text the reader's filter asks for.
            m_db.SQL.ExecuteDdl("INSERT INTO vas.wflctsk (typ_slo_upvs, typ_slo_upvs_txt, aktivita) VALUES (1, 'Podani', 100)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.wflctsk (typ_slo_upvs, typ_slo_upvs_txt, aktivita) VALUES (2, 'Zprava', 100)");
            m_db.Commit();
            GReaderWflctsk reader = new GReaderWflctsk(m_client) { FilterTypSloUpvsTxt = new GBaseFilter<GString>((GString)"Zprava") };

            // Kind 1 fails the text filter even though it exists. Kind 2 passes it, and the true
            // result also loads its text into TypSloUpvsTxt.
            Assert.False(reader.SetValidData((GInt16)1));
            Assert.True(reader.SetValidData((GInt16)2));
            Assert.Equal("Zprava", reader.TypSloUpvsTxt.ToString().Trim());
        }
        /// <summary>008's GReaderCntctym reads the mask kinds through 010 GCntctym: its default filter (aktivita 100) leaves
        /// out the inactive ones, ordered by kind; a key is looked up by its column.</summary>
        [Fact]
        public void MaskKindReaderGetsTheActiveKindsThroughTheServer()
        {
            // Inserted out of key order and with one inactive kind, so the assertion covers both
            // ordering and filtering.
            m_db.SQL.ExecuteDdl("INSERT INTO vas.cntctym VALUES (2, 'TEL', 'Telefon', 100, 0, 'T')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.cntctym VALUES (1, 'MAIL', 'E-mail', 100, 0, 'M')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.cntctym VALUES (3, 'FAX', 'Fax', 0, 0, 'F')");
            m_db.Commit();
            GReaderCntctym reader = new GReaderCntctym(m_client);

            // MAIL (key 1) comes before TEL (key 2); FAX, with aktivita 0, is left out.
            Assert.Equal(new[] { "MAIL", "TEL" }, reader.ReadData().Rows.Cast<DataRow>().Select(r => r["typ_masky_zkr"].ToString().Trim()).ToArray());
            // Key 2 is looked up through the reader and fills TypMaskyTxt with its text.
            Assert.True(reader.SetValidData((GInt16)2));
            Assert.Equal("Telefon", reader.TypMaskyTxt.ToString().Trim());
        }
        [Fact]
        public void DeliveryWayReaderWithAPlusFilterOfAnotherKindListsTheWaysInTheirOrder()
        {
            // Creates vas.wflczpd here with its full column list; the inserts fill only key, text,
            // k_v and aktivita.
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.wflczpd (zpusob_dor SMALLINT, zpusob_dor_txt VARCHAR(100), k_v SMALLINT, aktivita SMALLINT, povol_sl VARCHAR(100), zpusob_dor_rsx INTEGER, ktg_zp_dor SMALLINT, priz_pro_doruc SMALLINT, priz_pro_odes SMALLINT, ixs_su_evyp VARCHAR(12), ixs_fun_evyp VARCHAR(12))");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.wflczpd (zpusob_dor, zpusob_dor_txt, k_v, aktivita) VALUES (2, 'Datovou schrankou', 2, 100)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.wflczpd (zpusob_dor, zpusob_dor_txt, k_v, aktivita) VALUES (1, 'Postou', 1, 100)");
            m_db.Commit();
            // A plus filter of value 1; both ways are still expected, ordered 1, 2, the reverse of
            // insertion order.
            GReaderWflczpd reader = new GReaderWflczpd(m_client) { FilterGplus = new GPlusFilter<FilterWflczpd>(1) };

            // zpusob_dor is a number column, so its string form needs no trimming.
            Assert.Equal(new[] { "1", "2" }, reader.ReadData().Rows.Cast<DataRow>().Select(r => r["zpusob_dor"].ToString()).ToArray());
        }
}
}
