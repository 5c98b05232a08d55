/*
 * Calls 010's server objects through their interfaces in a ModuleSession and checks the rows
 * GetData returns. One test instead fills a DataTable directly with
 * GSelectInfoExtensions.FillDataTable. Each test first runs, through Sql, the CREATE TABLE and
 * INSERT statements for the tables it reads. xUnit makes a new instance, and so a new session, for
 * every test, and Dispose ends it. Filters go in as GFilter arrays keyed by each server's own
 * filter enum.
 */
using System;
using System.Data;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>Lists of 010's servers through their interfaces in a signed-in session (user 12) on SQLite tables the
    /// tests make.</summary>
    public class ListQueryTests : IDisposable
    {
        /// <summary>
        /// Made with no script names; the tests create each table they read.
        /// </summary>
        private readonly ModuleSession m_session = new ModuleSession();

        public void Dispose()
        {
            m_session.Dispose();
        }

        /// <summary>
        /// Runs the statements in the given order, so a CREATE TABLE must precede the INSERTs into
        /// it. Commits once after all of them.
        /// </summary>
        private void Sql(params string[] statements)
        {
            foreach (string sql in statements)
                m_session.Db.SQL.ExecuteDdl(sql);
            m_session.Db.Commit();
        }

        [Fact]
        public void CodeListsReadTheirOwnTableAndFilterOnTheCombinedName()
        {
            // Two code lists. ddpczvu is read with an empty filter array and has one row. fuccupo
            // has two rows, so the name filter has one to exclude.
            Sql("CREATE TABLE vas.ddpczvu (typ_zvu SMALLINT, typ_zvu_txt VARCHAR(254), k_xml VARCHAR(254))",
                "INSERT INTO vas.ddpczvu VALUES (5, 'Zvyseni', 'ZV')",
                "CREATE TABLE vas.fuccupo (ktg_upo SMALLINT, ktg_upo_txt VARCHAR(50), priz_dd SMALLINT, druh_upo SMALLINT)",
                "INSERT INTO vas.fuccupo VALUES (1, 'Stravenky', 0, 10)", "INSERT INTO vas.fuccupo VALUES (2, 'Poukazky', 0, 10)");

            DataRow zvu = Assert.Single(m_session.Server<IGDdpczvu>().GetData(new GFilter<FilterDdpczvu>[0]).Rows.Cast<DataRow>());
            Assert.Equal("Zvyseni", zvu["typ_zvu_txt"].ToString());
            // uponazev matches the combined 'key - text' form: '2 - Poukazky' selects category 2
            // and not category 1.
            DataRow upo = Assert.Single(m_session.Server<IGFuccupo>().GetData(new[] { new GFilter<FilterFuccupo>(FilterFuccupo.uponazev, new GString("2 - Poukazky")) }).Rows.Cast<DataRow>());
            Assert.Equal("2", upo["ktg_upo"].ToString());
        }

        [Fact]
        public void InsolvencyStatesGetTheNotInInsolvencyRowByItsOwnFlag()
        {
            // gincisr holds only state 1, and ginscas gets one row. States 0 and 9999 in the
            // results below come from the flags, not from the table.
            Sql("CREATE TABLE vas.gincisr (druh_stav_rizeni SMALLINT, druh_stav_r_txt VARCHAR(50), k_v SMALLINT, k_xml VARCHAR(254), aktivita_isir SMALLINT)",
                "INSERT INTO vas.gincisr VALUES (1, 'Zahajeno', 1, 'ZAH', 100)", "CREATE TABLE vas.ginscas (c_test DECIMAL(10,2))", "INSERT INTO vas.ginscas VALUES (1)");
            IGGincisr server = m_session.Server<IGGincisr>();
            // Sends each given flag as a true GBoolean filter and returns the states sorted, so
            // the assertions do not depend on row order.
            Func<FilterGincisr[], short[]> states = flags => server.GetData(flags.Select(f => new GFilter<FilterGincisr>(f, new GBoolean(true))).ToArray())
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt16(r["druh_stav_rizeni"])).OrderBy(s => s).ToArray();

            // PridejNeniVInsolvenci alone adds 9999. PridejVsechnyStavyInsolvence alone adds
            // nothing to state 1. Both together add 0 as well as 9999.
            Assert.Equal(new short[] { 1, 9999 }, states(new[] { FilterGincisr.PridejNeniVInsolvenci }));
            Assert.Equal(new short[] { 1 }, states(new[] { FilterGincisr.PridejVsechnyStavyInsolvence }));
            Assert.Equal(new short[] { 0, 1, 9999 }, states(new[] { FilterGincisr.PridejVsechnyStavyInsolvence, FilterGincisr.PridejNeniVInsolvenci }));
        }

        [Fact]
        public void AccountListFiltersByThePeriodOfItsLinkWithoutTheLinksCode()
        {
            // Two accounts, U1 and U2; only U1 has a link row in ekovnus, with its start month in
            // rokmes_od.
            Sql("CREATE TABLE vas.ekosuus (uus CHAR(6), ucs VARCHAR(12), ico VARCHAR(10), aktivita SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, nazev VARCHAR(100), zkratka VARCHAR(20), ixs_su VARCHAR(12), ixs_esu VARCHAR(12), rok_od SMALLINT, rok_do SMALLINT, akt_prohl SMALLINT, rezim_fin SMALLINT)",
                "CREATE TABLE vas.ekovnus (ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6), aktivita SMALLINT, rokmes_od VARCHAR(6), nks VARCHAR(12))",
                "CREATE TABLE vas.ginspod (ixs_su VARCHAR(12), nazev VARCHAR(100))", "CREATE TABLE vas.ginsesu (ixs_esu VARCHAR(12), esu_txt VARCHAR(254))",
                "INSERT INTO vas.ginspod VALUES ('SU1', 'Odbor')", "INSERT INTO vas.ginsesu VALUES ('ESU1', 'Mesto')",
                "INSERT INTO vas.ekosuus (uus, ucs, ico, aktivita, nazev, ixs_su, ixs_esu) VALUES ('U1', 'UCS', '001', 100, 'Prvni', 'SU1', 'ESU1')",
                "INSERT INTO vas.ekosuus (uus, ucs, ico, aktivita, nazev, ixs_su, ixs_esu) VALUES ('U2', 'UCS', '001', 100, 'Druha', 'SU1', 'ESU1')",
                "INSERT INTO vas.ekovnus VALUES ('001', 'UCS', 'U1', 100, '202401', 'NKS1')");

            // Compares the link's rokmes_od with the given month using <=. U1's link starts
            // earlier, so it passes; U2 has no link row and is expected to drop out.
            GEkosuusDataSet.SeznamDataTable rows = m_session.Server<IGEkosuus>().GetData(new[] {
                new GFilter<FilterEkosuus>(FilterEkosuus.vazbaNksNaEkovnus_rokmes_od, OperatorEnum.LessThanOrEquals, new GEkoDate(2024, 6)) });

            // Only uus is checked; the link's nks code is not among the values read here.
            Assert.Equal("U1", Assert.Single(rows.Rows.Cast<DataRow>())["uus"].ToString().Trim());
        }

        [Fact]
        public void JournalsOfAUserWithNoAllowedJournalAreAllMarkedNotAllowed()
        {
            // Two active journals; ssltden has a row for DEN1 only.
            Sql("CREATE TABLE vas.sslsden (sslden VARCHAR(12), zkratka VARCHAR(20), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12), nazev VARCHAR(100), format_cj VARCHAR(254), typ_den SMALLINT, priz_ext_den SMALLINT, krok_uza SMALLINT, format_cj_pis VARCHAR(254), format_cj_ext VARCHAR(254), sslden1 VARCHAR(12), sslden2 VARCHAR(12), sslden3 VARCHAR(12), rok_akt SMALLINT, priz_stu SMALLINT, priz_den_cj SMALLINT, format_spz VARCHAR(254), priz_uzav SMALLINT, sslden4 VARCHAR(12), priz_den_ts SMALLINT, rezim_nakl SMALLINT)",
                "CREATE TABLE vas.ssltden (sslden VARCHAR(12), log_por_cislo INTEGER, priz_den_cj SMALLINT)",
                "INSERT INTO vas.sslsden (sslden, nazev, aktivita) VALUES ('DEN1', 'Podatelna', 100)", "INSERT INTO vas.sslsden (sslden, nazev, aktivita) VALUES ('DEN2', 'Sekretariat', 100)",
                "INSERT INTO vas.ssltden VALUES ('DEN1', 99, 0)");

            // Filters on aktivita 100 only. No table granting journals to a user is created, and
            // both rows are expected with user_allowed 0, DEN1 included despite its ssltden row.
            GSslsdenDataSet.SeznamDataTable rows = m_session.Server<IGSslsden>().GetData(new[] { new GFilter<FilterSslsden>(FilterSslsden.aktivita, new GInt16(100)) });

            Assert.Equal(new[] { "DEN1:0", "DEN2:0" }, rows.Rows.Cast<DataRow>().Select(r => r["sslden"].ToString().Trim() + ":" + r["user_allowed"]).ToArray());
        }

        [Fact]
        public void AgendaTypesForADocumentNotInTheRegisterAreListedWithoutTheLink()
        {
            // sslstyp holds one active type. The other tables stay empty, and wflspid has no row
            // for the document filtered on.
            Sql("CREATE TABLE vas.wflspid (ixp VARCHAR(12), ixs_typ VARCHAR(12))",
                "CREATE TABLE vas.sslstyp (ixs_typ VARCHAR(12), nazev VARCHAR(100), cs_nazev VARCHAR(100), ktg_typ SMALLINT, st_utaj_id SMALLINT, lhuta_vyr SMALLINT, s_gen_cj SMALLINT, aktivita SMALLINT, popis VARCHAR(254), spis_pl VARCHAR(20), spis_znak VARCHAR(20), zakon_duvod_gdpr VARCHAR(254), ixs_frm_gform VARCHAR(12), ixp_sablony VARCHAR(12), ixs_fsk VARCHAR(12), id_ext_alt VARCHAR(50), ixs_skr VARCHAR(12), priz_rsp SMALLINT)",
                "CREATE TABLE vas.gincstu (st_utaj_id SMALLINT, st_utaj_id_txt VARCHAR(50))", "CREATE TABLE vas.ginckat (ktg_typ SMALLINT, ktg_typ_txt VARCHAR(50), priz_dd SMALLINT)",
                "CREATE TABLE vas.szrvagt (ixs_typ VARCHAR(12))", "CREATE TABLE vas.ginsskr (ixs_skr VARCHAR(12), skar_znak VARCHAR(5), skar_lhuta SMALLINT, ixs_spu VARCHAR(12))",
                "CREATE TABLE vas.ginsspu (ixs_spu VARCHAR(12), nazev VARCHAR(100), ktg_spu SMALLINT)",
                "INSERT INTO vas.sslstyp (ixs_typ, nazev, cs_nazev, aktivita) VALUES ('TYP1', 'Stiznosti', 'STIZNOSTI', 100)");

            // NadIxp names a document with no wflspid row; the type is still expected in the list.
            DataRow row = Assert.Single(m_session.Server<IGSslstyp>().GetData(new[] { new GFilter<FilterSslstyp>(FilterSslstyp.NadIxp, new GString("NEULOZENY01")) }).Rows.Cast<DataRow>());
            Assert.Equal("TYP1", row["ixs_typ"].ToString().Trim());
        }

        [Fact]
        public void AccountsWithoutSubjectAreListedForTheBankCodeFiltered()
        {
            // One subject with two accounts at bank codes 0800 and 0100; the sk_ci filter should
            // keep only the first.
            Sql("CREATE TABLE vas.ekosuci (ixs_esu VARCHAR(12), bu_ci VARCHAR(34), sk_ci VARCHAR(11), aktivita SMALLINT, ixs_esu_ban CHAR(12), mena SMALLINT, iban VARCHAR(34), nazev VARCHAR(100), priz_uc_fu SMALLINT, ode_sp SMALLINT)",
                "CREATE TABLE vas.ginsesu (ixs_esu VARCHAR(12), ixs_prev VARCHAR(12), esu_txt VARCHAR(254), aktivita SMALLINT)", "CREATE TABLE vas.ekoscsk (sk VARCHAR(11), nazev VARCHAR(100))",
                "CREATE TABLE vas.ekovbic (ixs_esu VARCHAR(12), bic VARCHAR(11))", "CREATE TABLE vas.ekocmen (mena SMALLINT, mena_zkr VARCHAR(16))",
                "INSERT INTO vas.ginsesu VALUES ('ESU1', NULL, 'Mesto', 100)", "INSERT INTO vas.ekoscsk VALUES ('0800', 'Ceska sporitelna')", "INSERT INTO vas.ekoscsk VALUES ('0100', 'Komercni banka')",
                "INSERT INTO vas.ekosuci (ixs_esu, bu_ci, sk_ci, aktivita, mena) VALUES ('ESU1', '19-2000145399', '0800', 100, 0)", "INSERT INTO vas.ekosuci (ixs_esu, bu_ci, sk_ci, aktivita, mena) VALUES ('ESU1', '7788', '0100', 100, 0)");

            DataRow row = Assert.Single(m_session.Server<IGEkosuciBezEsu>().GetData(new[] { new GFilter<FilterEkosuciBezEsu>(FilterEkosuciBezEsu.sk_ci, new GString("0800")) }).Rows.Cast<DataRow>());
            Assert.Equal("19-2000145399", row["bu_ci"].ToString().Trim());
        }

        [Fact]
        public void ModulesOfTheUserAreListedOnlyForTheAskedPhase()
        {
            // Chains user USR1 to a function, its unit and two installations, each in its own
            // phase with one ginsurl row.
            Sql("CREATE TABLE vas.ginsref (ixs_ref VARCHAR(12), aktivita SMALLINT)", "CREATE TABLE vas.ginsfun (ixs_fun VARCHAR(12), ixs_ref VARCHAR(12), ixs_orj VARCHAR(12), ixs_su VARCHAR(12), aktivita SMALLINT)",
                "CREATE TABLE vas.ginvusr (ixs_usr VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT)", "CREATE TABLE vas.ginsusr (ixs_usr VARCHAR(12), aktivita SMALLINT)",
                "CREATE TABLE vas.ginsorj (ixs_orj VARCHAR(12), aktivita SMALLINT)", "CREATE TABLE vas.ginspod (ixs_su VARCHAR(12), lic_adr VARCHAR(4), aktivita SMALLINT)",
                "CREATE TABLE vas.ginvinu (ixs_usr VARCHAR(12), ixs_ins CHAR(12), lic VARCHAR(4), aktivita SMALLINT)", "CREATE TABLE vas.ginsins (ixs_ins CHAR(12), faze VARCHAR(8), aktivita SMALLINT)",
                "CREATE TABLE vas.gincfaz (faze VARCHAR(8), faze_txt VARCHAR(100))", "CREATE TABLE vas.ginsurl (faze VARCHAR(8), url VARCHAR(254), aktivita SMALLINT)",
                "INSERT INTO vas.ginsref VALUES ('0000SR000100', 100)", "INSERT INTO vas.ginsfun VALUES ('0000SF000100', '0000SR000100', 'ORJ1', 'SU1', 100)",
                "INSERT INTO vas.ginvusr VALUES ('USR1', '0000SF000100', 100)", "INSERT INTO vas.ginsusr VALUES ('USR1', 100)", "INSERT INTO vas.ginsorj VALUES ('ORJ1', 100)",
                "INSERT INTO vas.ginspod VALUES ('SU1', 'TLV1', 100)", "INSERT INTO vas.ginvinu VALUES ('USR1', 'INSADM', '0000', 100)", "INSERT INTO vas.ginvinu VALUES ('USR1', 'INSEKO', '0000', 100)",
                "INSERT INTO vas.ginsins VALUES ('INSADM', 'GWAADM05', 100)", "INSERT INTO vas.ginsins VALUES ('INSEKO', 'GWAEKO05', 100)",
                "INSERT INTO vas.gincfaz VALUES ('GWAADM05', 'Administrace')", "INSERT INTO vas.gincfaz VALUES ('GWAEKO05', 'Ekonomika')",
                "INSERT INTO vas.ginsurl VALUES ('GWAADM05', 'http://app/adm/', 100)", "INSERT INTO vas.ginsurl VALUES ('GWAEKO05', 'http://app/eko/', 100)");
            // Sets login info and the session's LicAdr to TLV1, the lic_adr of the unit USR1's
            // function belongs to.
            m_session.Context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak", Rezim = 1 });
            ((GSessionInfo)m_session.Context.GetObject(GSessionInfo.SerializationName)).LicAdr = (GString)"TLV1";

            // Of the two phases USR1 reaches, the faze filter keeps GWAEKO05, whose ginsurl
            // address is expected.
            GModuleDto module = Assert.Single(m_session.Server<IGGinsurl>().GetData(GModuleFilterEnum.faze.FilterEqual(new GString("GWAEKO05"))));
            Assert.Equal("http://app/eko/", module.url.BaseValueTrimmed);
        }

        [Fact]
        public void SelectWithGroupingAndOrderingCountsEachGroupInOrder()
        {
            // zpusob_dor 1 occurs twice and 2 once.
            Sql("CREATE TABLE vas.wflaprj (zpusob_dor SMALLINT, druh_zas SMALLINT)", "INSERT INTO vas.wflaprj VALUES (1, 2)", "INSERT INTO vas.wflaprj VALUES (1, 3)", "INSERT INTO vas.wflaprj VALUES (2, 3)");
            DataTable table = new DataTable("pocty");

            // The parts go in as select, from, where, order, group. The expected rows, 2:1 then
            // 1:2, require GROUP BY to be placed ahead of ORDER BY in the built statement, even
            // though it is passed last.
            GSelectInfoExtensions.FillDataTable(m_session.Db, table, new GSelectInfo("SELECT zpusob_dor, COUNT(*) pocet", "FROM vas.wflaprj wflaprj", new GWhereBuilder(), "ORDER BY zpusob_dor DESC", "GROUP BY zpusob_dor"));

            Assert.Equal(new[] { "2:1", "1:2" }, table.Rows.Cast<DataRow>().Select(r => r["zpusob_dor"] + ":" + r["pocet"]).ToArray());
        }
    }
}
