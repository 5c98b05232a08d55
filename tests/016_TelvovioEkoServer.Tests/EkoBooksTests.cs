using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.ControlsLogic.Server.Tests;
using Telvovio.Eko.Client;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Eko.Server.Tests
{
    /// <summary>A signed-in login process over the same application context (014's init steps need one).</summary>
    public class EkoLoginUserProcess : GInitialSequenceUserProcess
    {
        public EkoLoginUserProcess(IGAppContext context) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = context; SetIsAuthorizedFlag(true); }
    }

    /// <summary>014's book reader over 016's GEkosden in a session whose economic context (organisation, year, unit) is
    /// set, on a SQLite database made from the site's db/eko.sql.</summary>
    public class EkoBooksTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "eko-books-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;
        private readonly GServerContext m_context;
        private readonly GSessionInfo m_session = new GSessionInfo { IxsRef = (GString)"0000SR00000B", IxsFun = (GString)"0000SF00000F" };
        private readonly GUserProcess m_client;

        public EkoBooksTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_file + ".vas' AS vas");
            string script = File.ReadAllText(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/db/eko.sql")));
            foreach (string statement in Regex.Replace(script, "--[^\n]*", "").Split(';'))
                if (statement.Trim().Length > 0)
                    m_db.SQL.ExecuteDdl(statement);
            // Two books of the organisation for 2026 (one closed), one of 2025 and one of another organisation; the
            // function place may use series 1 of each.
            Book("DEN000000001", "00012345", 2026, "Faktury prijate", 100);
            Book("DEN000000002", "00012345", 2026, "Banka", 900);
            Book("DEN000000003", "00012345", 2025, "Faktury 2025", 100);
            Book("DEN000000004", "99999999", 2026, "Cizi kniha", 100);
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekocktd (ktg_den, ktg_den_txt, k_v) VALUES (10, 'Faktury', 1)");
            m_db.Commit();

            GCallContext.Internal_SetThreadId("eko-" + Guid.NewGuid().ToString("N"));
            m_context = new GServerContext();
            ((IGServerContext)m_context).CreatePool(new GApplicationInfo { Faze = (GString)"GINEKO01" });
            m_context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
            m_context.SetObject(GSessionInfo.SerializationName, m_session);
            m_context.SetObject(GUserSettings.SerializationName, new GUserSettings());
            m_context.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
            m_context.SetObject(GApplicationCommon.EkoParamsSerializationName, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });
            m_context.SetServerContextInternalDatabase(m_db);
            m_client = new SessionUserProcess(new SessionAppContext { Context = m_context });
        }

        private void Book(string ixp, string ico, int rok, string nazev, int aktivita)
        {
            m_db.SQL.Execute("INSERT INTO vas.ekosden (ixp_den, ico, ucs, rok, nazev, ktg_den, typ_den, aktivita) VALUES (?, ?, 'UCS1', ?, ?, 10, 1, ?)",
                (GString)ixp, (GString)ico, (GInt16)rok, (GString)nazev, (GInt16)aktivita);
            m_db.SQL.Execute("INSERT INTO vas.ekordac (ixp_den, subrada, zkratka, akt_subrady) VALUES (?, 1, 'FP', 1)", (GString)ixp);
            m_db.SQL.Execute("INSERT INTO vas.ekovrfu (ixs_fun, ixp_den, subrada, aktivita) VALUES ('0000SF00000F', ?, 1, 100)", (GString)ixp);
        }

        public void Dispose()
        {
            try { ((IGServerContext)m_context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            m_db.Dispose();
            File.Delete(m_file);
            File.Delete(m_file + ".vas");
        }

        /// <summary>014's GEkoOpen opens the organisation's next year through 016: the period is written once however often it
        /// is asked for, the year row takes the new CFU and the previous year's settings; the same year opened again is refused.</summary>
        [Fact]
        public void YearIsOpenedForTheOrganisationWithThePreviousYearsSettingsAndASecondOpeningIsRefused()
        {
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekodico (rok, ico, ixs_sax, cfu, priz_npv, priz_vuj, typ_kom_iissp) VALUES (2026, '00012345', 'SAX000002026', 'CFU26', 1, 0, 2)");
            m_db.Commit();
            Client.GEkoOpen open = new Client.GEkoOpen(m_client);

            open.EkosObd((GInt16)2027);
            open.EkosObd((GInt16)2027);
            open.InsertIxsSaxDoEkodico((GString)"00012345", (GInt32)2027, (GString)"SAX000002027", (GString)"CFU27");

            Assert.Equal(1, open.Pocetekosobd((GInt16)2027));
            Assert.Equal("CFU27", open.Vrat_cfu((GString)"00012345", (GInt32)2027).BaseValueTrimmed);
            Assert.Equal(2027, (int)open.MaxOtevrenyRok());
            DataTable year = new DataTable();
            m_db.SQL.FillDataTable(year, "SELECT priz_npv, priz_vuj, typ_kom_iissp FROM vas.ekodico WHERE rok = 2027");
            Assert.Equal("1:0:2", year.Rows[0][0] + ":" + year.Rows[0][1] + ":" + year.Rows[0][2]);
            Assert.ThrowsAny<GException>(() => open.InsertIxsSaxDoEkodico((GString)"00012345", (GInt32)2027, (GString)"SAX000002027", (GString)"CFU27"));
        }

        /// <summary>A statement's lines of one account: the lines with the variable symbol are marked removed (s_pol 90) by the
        /// changing user; a line of another symbol or account stays. Without the account the server refuses.</summary>
        [Fact]
        public void StatementLinesWithTheSymbolOfAnAccountAreRemovedAndAMissingAccountIsRefused()
        {
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            Line(1, "POK000000001", "2026001");
            Line(2, "POK000000001", "2026002");
            Line(3, "POK000000002", "2026001");
            m_db.Commit();
            IGBankovniVypisy vypisy = (IGBankovniVypisy)m_client.CreateObject(typeof(IGBankovniVypisy));

            vypisy.SmazPolBankovniVypis((GString)"2026001", (GString)"POK000000001", null);

            DataTable lines = new DataTable();
            m_db.SQL.FillDataTable(lines, "SELECT radek_pol, s_pol, zmenu_prov FROM vas.bucdpol ORDER BY radek_pol");
            Assert.Equal(new[] { "1:90:0000SZ00000Z", "2:10:", "3:10:" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2].ToString().Trim()));
            GArgumentNullException ex = Assert.Throws<GArgumentNullException>(() => vypisy.SmazPolBankovniVypis((GString)"2026001", new GString(), null));
            Assert.Equal(26600071, ex.Code);
        }

        private void Line(int radek, string ixpPok, string vs)
        {
            m_db.SQL.Execute("INSERT INTO vas.bucdpol (ixp, radek_pol, subradek, radek_av, ixp_pok, s_pol, vs) VALUES ('BV0000000001', ?, 0, 0, ?, 10, ?)",
                (GInt32)radek, (GString)ixpPok, (GString)vs);
        }

        [Fact]
        public void VatRatesValidInAMonthAreReadThroughTheClient()
        {
            foreach (string values in new[] { "10, '202401', '209912', 21, 'Zakladni'", "20, '202401', '209912', 12, 'Snizena'",
                "10, '201301', '202312', 21, 'Zakladni 2013'", "20, '201301', '202312', 15, 'Prvni snizena'", "30, '201501', '202312', 10, 'Druha snizena'" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.ekocdap (dan_typ, rokmes_od, rokmes_do, dan_proc, dan_typ_txt) VALUES (" + values + ")");
            m_db.Commit();

            DPHDataSet.DPHRow row = Assert.Single(new Telvovio.Eko.Client.GEkoSazbyDPH(m_client).VratDPH(new GDateTime(new DateTime(2024, 3, 1))));

            Assert.Equal(new[] { 21m, 12m, 0m }, new[] { row.Z_DPH.BaseValue, row.S_DPH.BaseValue, row.S2_DPH.BaseValue });
            Assert.Equal("Snizena", row.S_DPH_txt.BaseValueTrimmed);
        }

        /// <summary>In the month in which the reduced rate starts and the second reduced rate ends, both rates come with
        /// their validity months.</summary>
        [Fact]
        public void VatRatesOfTheFirstOrLastMonthOfTheirValidityComeWithTheirValidityMonths()
        {
            foreach (string values in new[] { "10, '202401', '209912', 21, 'Zakladni'", "20, '202401', '209912', 12, 'Snizena'", "30, '201501', '202401', 10, 'Druha snizena'" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.ekocdap (dan_typ, rokmes_od, rokmes_do, dan_proc, dan_typ_txt) VALUES (" + values + ")");
            m_db.Commit();

            DPHDataSet.DPHRow row = Assert.Single(new Telvovio.Eko.Client.GEkoSazbyDPH(m_client).VratDPH(new GDateTime(new DateTime(2024, 1, 15))));

            Assert.Equal(new[] { 12m, 10m }, new[] { row.S_DPH.BaseValue, row.S2_DPH.BaseValue });
            Assert.Equal(new[] { "202401", "209912", "201501", "202401" },
                new[] { row.S_datumOd.BaseValueTrimmed, row.S_datumDo.BaseValueTrimmed, row.S2_datumOd.BaseValueTrimmed, row.S2_datumDo.BaseValueTrimmed });
        }

        /// <summary>014's GCfs saves a new statement version through 016 outside debug mode: the exceptions keep their
        /// descriptions, the version's parameters are stored and the catalogue points at the version.</summary>
        [Fact]
        public void StatementVersionIsSavedWithItsExceptionDescriptionsAndParameters()
        {
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekockts (ktg_sax, verze_ktg_sax) VALUES ('SAX000000001', 'VER000000001')");
            m_db.Commit();
            Client.GCfs cfs = new Client.GCfs(m_client);
            GCfsDataSet data = new GCfsDataSet();
            data.Ekovsax.AddEkovsaxRow((GString)"SGX000000002", (GInt16)1, (GString)"Dotace");
            GEkossgxDataSet.SeznamRow version = new GEkossgxDataSet().Seznam.NewSeznamRow();
            version.ktg_sax = (GString)"SAX000000001"; version.verze_ktg_sax = (GString)"VER000000002"; version.ixs_sgx = (GString)"SGX000000002"; version.aktivita = (GInt16)300;

            cfs.UlozCFS(data, version, (GInt16)2026, false, new[] { "P1", "P2" }, new[] { "S1" });

            DataTable vyjimky = new DataTable();
            m_db.SQL.FillDataTable(vyjimky, "SELECT vyjimka, popis FROM vas.ekovsax WHERE ixs_sax = 'SGX000000002'");
            Assert.Equal("1:Dotace", vyjimky.Rows[0][0] + ":" + vyjimky.Rows[0][1].ToString().Trim());
            Assert.Equal(new[] { "P1", "P2" }, cfs.VratWinParametry((GString)"VER000000002", false));
            Assert.Equal(new[] { "S1" }, cfs.VratWinParametry((GString)"VER000000002", true));
            Assert.Equal("VER000000002", cfs.Vrat_verze_ktg_sax((GString)"SAX000000001").BaseValueTrimmed);
        }

        /// <summary>Eko's init lists the books of the organisation's unit and year in which the function place may work; a
        /// cancelled book, another year and another organisation are left out.</summary>
        [Fact]
        public void EkoInitListsTheFunctionsBooksOfTheOrganisationsYear()
        {
            IGEkoInit init = (IGEkoInit)m_client.CreateObject(typeof(IGEkoInit));

            DataTable knihy = init.LoadKniha(new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1", Rok = (GInt16)2026 });

            Assert.Equal(new[] { "DEN000000001:Faktury prijate:FP:1" },
                knihy.Rows.Cast<DataRow>().Select(r => r["ixp_den"].ToString().Trim() + ":" + r["nazev"] + ":" + r["zkratka"] + ":" + r["subrada"]));
        }

        /// <summary>014's GEkoInit sets the organisation's year and book through 016: a year the organisation keeps active for
        /// the session's licence is taken with its closing state, a cancelled year is refused, and a closed book is refused.</summary>
        [Fact]
        public void EkoInitTakesAnActiveYearAndAnOpenBookAndRefusesACancelledYear()
        {
            m_session.LicAdr = (GString)"LIC1";
            foreach (string values in new[] { "2026, 100, 1", "2025, 900, 0" })
            {
                string[] v = values.Split(',');
                m_db.SQL.ExecuteDdl("INSERT INTO vas.uctsdde (ico, rok, aktivita) VALUES ('00012345', " + v[0] + ", 100)");
                m_db.SQL.ExecuteDdl("INSERT INTO vas.uctvude (ico, ucs, rok, lic, s_uzo, aktivita) VALUES ('00012345', 'UCS1', " + v[0] + ", 'LIC1', " + v[2] + ", " + v[1] + ")");
            }
            m_db.Commit();
            Client.GEkoInit init = new Client.GEkoInit(m_client, new GEkoParams { Ico = (GString)"00012345", Ucs = (GString)"UCS1" }) { AutoLoadEKOSCFU = false };

            Assert.False(init.ChangeObd((GInt16)2025));
            Assert.True(init.ChangeObd((GInt16)2026));
            Assert.False(init.ChangeKniha((GString)"DEN000000002"));
            Assert.True(init.ChangeKniha((GString)"DEN000000001"));

            Assert.Equal("2026:1:DEN000000001:Faktury prijate", init.EkoParams.Rok + ":" + init.EkoParams.RokStavUzo + ":" + init.EkoParams.IxpDen.BaseValueTrimmed + ":" + init.EkoParams.Kniha.BaseValueTrimmed);
        }

        [Fact]
        public void BookReaderListsTheOpenBooksOfTheOrganisationsYearForTheAgenda()
        {
            GReaderEkosden reader = new GReaderEkosden(m_client);
            reader.FilterTypAg = new GBaseFilter<GInt16>((GInt16)1);
            reader.FilterRok = new GBaseFilter<GInt16>((GInt16)2026);

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("DEN000000001", row["ixp_den"].ToString().Trim());
            Assert.Equal("Faktury prijate", row["nazev"].ToString().Trim());
            Assert.Equal("Faktury", row["ktg_den_txt"].ToString().Trim());
        }

        [Fact]
        /// <summary>Neither the reader nor the session names the agenda, so GSharedLogic.GetZkrAg refuses the blank type.</summary>
        public void WithoutAnAgendaTypeTheServerRefusesToList()
        {
            GReaderEkosden reader = new GReaderEkosden(m_client);

            GException ex = Assert.ThrowsAny<GException>(() => reader.ReadData());
            Assert.Equal(23200436, ex.Code);
            Assert.Equal(23200435, Assert.IsType<GArgumentException>(ex.InnerException).Code);
        }

        /// <summary>014's line writer over 016's GEkodkpl: a VAT control statement line is saved, copied to another document's
        /// statement and listed there with the texts of its code and tax type; the same line number saved twice is refused by the table's key.</summary>
        [Fact]
        public void VatStatementLineIsSavedCopiedAndListedWithItsTextsAndATakenLineNumberIsRefused()
        {
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekoskls (typ_klas, kod_klas, nazev, aktivita) VALUES (10, 1, 'Dodani zbozi', 100)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekocdat (dan_typ, dan_typ_txt) VALUES (2, 'Zakladni sazba')");
            m_db.Commit();
            Client.GDBEkodkpl lines = new Client.GDBEkodkpl(m_client);
            GEkodkplDataSet.SeznamRow row = new GEkodkplDataSet.SeznamDataTable().NewSeznamRow();
            row.ixp = "DOK000000001"; row.radek_pde = 1; row.radek_z = (GInt16)1; row.typ_klas = (GInt16)10; row.kod_klas = (GInt16)1;
            row.dan_typ = (GInt16)2; row.dan_proc = (GDecimal)21m; row.c_z = (GDecimal)1000m; row.c_d = (GDecimal)210m;

            lines.Save(row, true, true);
            lines.CopyFromRecord("DOK000000001", 1, "DOK000000002", 3, true);

            // The list names its columns: without them GTableAncestor selects "vas.ekodkpl.*", which SQLite cannot parse.
            GEkodkplDataSet.SeznamRow copy = Assert.Single(lines.DBObjekt.GetSeznam(
                new[] { new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.c_z), new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.c_d) },
                new[] { new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp, (GString)"DOK000000002"),
                    new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde, (GInt32)3) }, false));
            Assert.Equal("1000.00:210.00:Dodani zbozi:Zakladni sazba", string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0:0.00}:{1:0.00}:{2}:{3}", copy.c_z.BaseValue, copy.c_d.BaseValue, copy["nazev_kod"], copy["dan_typ_txt"]));
            GDBException ex = Assert.Throws<GDBException>(() => lines.Save(row, true, true));
            Assert.Equal(24200097, ex.Code);
        }

        /// <summary>014's GPopisDokladu saves a document's description through 016, which keeps it in rows of at most 254
        /// characters cut at a word; read back it is whole. A description without its document is refused.</summary>
        [Fact]
        public void DocumentDescriptionIsKeptInRowsAndReadBackWholeAndOneWithoutItsDocumentIsRefused()
        {
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            string text = string.Concat(Enumerable.Repeat("platba faktury ", 20)).Trim();
            Client.GPopisDokladu popis = new Client.GPopisDokladu(m_client);

            Assert.True(popis.UlozPopisDokladu(new GPopisDokladuDO { ixp = "DOK000000001", faze = "GINEKO01", por_cislo = (GInt16)(-1), text = text }));

            DataTable rows = new DataTable();
            m_db.SQL.FillDataTable(rows, "SELECT radek FROM vas.wfldpop WHERE ixp = 'DOK000000001'");
            Assert.Equal(2, rows.Rows.Count);
            IGPopisDokladu server = (IGPopisDokladu)m_client.CreateObject(typeof(IGPopisDokladu));
            Assert.Equal(text, server.GetPopisDokladu("DOK000000001", "GINEKO01", null).text.BaseValue);
            GException ex = Assert.ThrowsAny<GException>(() => popis.UlozPopisDokladu(new GPopisDokladuDO { ixp = "", faze = "GINEKO01", por_cislo = (GInt16)(-1), text = text }));
            Assert.Equal(23400149, ex.Code);
        }

        /// <summary>014's GGlobCis stores a value of a global code list item for a month interval through 016's GGlobCis and lists it;
        /// the same value for an interval overlapping it is refused (2680018).</summary>
        [Fact]
        public void GlobalCodeListValueIsStoredAndListedAndAnOverlappingIntervalIsRefused()
        {
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            Client.GGlobCis cis = new Client.GGlobCis(m_client);
            GEkodrdcDataSet.SeznamRow row = new GEkodrdcDataSet().Seznam.NewSeznamRow();
            row.sysalix = (GInt16)5; row.kod_sysalix = (GInt32)7; row.hodnota_rdc = "A1"; row.nazev_rdc = "Skola";
            row.rokmes_od = "202601"; row.rokmes_do = "202612"; row.poznamka = "";

            cis.InsertRdc(row);

            GEkodrdcDataSet.SeznamRow stored = Assert.Single(cis.GEkodrdc((GInt32)5, (GInt32)7));
            Assert.Equal("A1:Skola:202612:100", stored.hodnota_rdc.Trimmed + ":" + stored.nazev_rdc.Trimmed + ":" + stored.rokmes_do.Trimmed + ":" + stored.aktivita);
            row.rokmes_od = "202606"; row.rokmes_do = "202706";
            GException ex = Assert.ThrowsAny<GException>(() => cis.InsertRdc(row));
            Assert.Equal(2680018, ex.Code);
        }

        /// <summary>016's GRozCis (through IGRozCis) fills a schedule code list with values, each code aligned to the list's
        /// length as the list says (1: zeros on the left, cut from the left).</summary>
        [Fact]
        public void ScheduleCodeListIsFilledWithCodesAlignedToItsLength()
        {
            IGRozCis rozCis = (IGRozCis)m_client.CreateObject(typeof(IGRozCis));
            GEkosrciDataSet.SeznamRow ciselnik = new GEkosrciDataSet().Seznam.NewSeznamRow();
            ciselnik.ixs_rci = "RCI000000001"; ciselnik.delka = (GInt16)4; ciselnik.zarovnani = (GInt16)1;
            GEkodrciDataSet.SeznamDataTable hodnoty = new GEkodrciDataSet().Seznam;
            foreach (string kod in new[] { "7", "123456" })
            {
                GEkodrciDataSet.SeznamRow h = hodnoty.NewSeznamRow();
                h.ixs_rci = "RCI000000001"; h.rok = (GInt16)2026; h.uete_prc = kod; h.nazev_prc = "Hodnota " + kod; h.aktivita = (GInt16)100;
                hodnoty.AddSeznamRow(h);
            }

            rozCis.NaplnCiselnik(hodnoty, ciselnik);

            DataTable rows = new DataTable();
            m_db.SQL.FillDataTable(rows, "SELECT uete_prc, nazev_prc, s_akt_rzv FROM vas.ekodrci ORDER BY uete_prc");
            Assert.Equal(new[] { "0007:Hodnota 7:0", "3456:Hodnota 123456:0" }, rows.Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim() + ":" + r[1] + ":" + r[2]));
        }

        /// <summary>014's GUctssud lists through 016 the tracking dimensions that a rule of the organisation's unit attaches
        /// to the account (without accumulation under ueb "0000") and that are of the kind; one of another account, of another
        /// kind or cancelled is left out.</summary>
        [Fact]
        public void TrackingDimensionsOfAnAccountAndKindAreListedThroughTheClient()
        {
            TrackingDimension("SUD000000001", "Zakazka", 100, 1, "A1", 100);
            TrackingDimension("SUD000000002", "Stredisko", 100, 1, "A2", 100);
            TrackingDimension("SUD000000003", "Akce", 100, 2, "A1", 100);
            TrackingDimension("SUD000000004", "Zruseny", 900, 1, "A1", 100);
            m_db.Commit();

            GUctssudDataSet.SeznamDataTable rows = new Client.GUctssud(m_client).SeznamKSuAu((GString)"A1", (GString)"B1", (GInt16)1, false);

            Assert.Equal(new[] { "SUD000000001:Zakazka" }, rows.Rows.Cast<DataRow>().Select(r => r["ixs_sud"].ToString().Trim() + ":" + r["nazev"].ToString().Trim()));
        }

        /// <summary>016's RozsirenaVlastnost service lists the rules of the account pair of the kind; without "also cancelled"
        /// (iZrusene false) a cancelled rule is left out, with it listed.</summary>
        [Fact]
        public void AccountRulesOfAKindAreListedAndCancelledOnesOnlyOnRequest()
        {
            m_db.SQL.ExecuteDdl("INSERT INTO vas.uctcsut (typ_sud, typ_sud_txt) VALUES (10, 'Cislo')");
            TrackingDimension("SUD000000001", "Zakazka", 100, 1, "A1", 100);
            TrackingDimension("SUD000000002", "Akce", 100, 2, "A1", 100);
            TrackingDimension("SUD000000003", "Stredisko", 100, 1, "A1", 900);
            m_db.Commit();
            IGISLRozsirenaVlastnost service = (IGISLRozsirenaVlastnost)m_client.CreateObject(typeof(IGISLRozsirenaVlastnost));
            Func<bool, string[]> list = zrusene => service.List(new GServiceListRequest<FilterRozsirenaVlastnostEnum> { Filters = new[] {
                new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.uea_reg, (GString)"A1"),
                new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.ueb_reg, (GString)"0000"),
                new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.druh_sud, (GInt16)1),
                new GFilter<FilterRozsirenaVlastnostEnum>(FilterRozsirenaVlastnostEnum.iZrusene, (GBoolean)zrusene) } })
                .Data.Select(d => d.ixs_sud.BaseValue.Trim() + ":" + d.nazev.BaseValue.Trim() + ":" + d.typ_sud_txt.BaseValue.Trim()).ToArray();

            Assert.Equal(new[] { "SUD000000001:Zakazka:Cislo" }, list(false));
            Assert.Equal(new[] { "SUD000000003:Stredisko:Cislo", "SUD000000001:Zakazka:Cislo" }, list(true));
        }

        /// <summary>016's link service of a schedule code list: a new link takes the next row number and blank values as none,
        /// is listed with its item's name while valid in the session's year, and a deleted one is gone; a link without an item
        /// is not stored.</summary>
        [Fact]
        public void CodeListLinkIsCreatedListedInItsYearsAndDeletedAndOneWithoutAnItemIsNotStored()
        {
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekocrcc (id_sci, nazev_sci, nazev_o1) VALUES (1, 'Zdroj financovani', 'Zdroj')");
            m_db.Commit();
            IGISLRozvrhovyCiselnikVazba service = (IGISLRozvrhovyCiselnikVazba)m_client.CreateObject(typeof(IGISLRozvrhovyCiselnikVazba));
            Func<int, int, short, GEkovrccDto> link = (od, @do, sci) => new GEkovrccDto { ixs_rci = (GString)"RCI000000001", radek_sc = (GInt16)(-1),
                id_sci = sci == 0 ? GInt16.Null : (GInt16)sci, hodnota_o1 = (GString)"UZ98", hodnota_o2 = (GString)"  ", hodnota_o3 = new GString(), rok_od = (GInt16)od, rok_do = (GInt16)@do };
            Func<string[]> list = () => service.List(new GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum> { Filters = new[] {
                new GFilter<FilterRozvrhovyCiselnikVazbaEnum>(FilterRozvrhovyCiselnikVazbaEnum.ixs_rci, (GString)"RCI000000001") } })
                .Data.Select(d => d.radek_sc + ":" + d.nazev_sci.BaseValue.Trim() + ":" + d.hodnota_o1.BaseValue.Trim() + ":" + d.hodnota_o2.IsNull).ToArray();

            service.Create(new GServiceSaveRequest<GEkovrccDto> { Data = link(2025, 2027, 1) });
            service.Create(new GServiceSaveRequest<GEkovrccDto> { Data = link(2020, 2024, 1) });
            service.Create(new GServiceSaveRequest<GEkovrccDto> { Data = link(2025, 2027, 0) });

            Assert.Equal(new[] { "1:Zdroj financovani:UZ98:True" }, list());
            DataTable rows = new DataTable();
            m_db.SQL.FillDataTable(rows, "SELECT radek_sc FROM vas.ekovrcc ORDER BY radek_sc");
            Assert.Equal(new[] { "1", "2" }, rows.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            service.Delete(new GServiceSaveRequest<GEkovrccDto> { Data = new GEkovrccDto { ixs_rci = (GString)"RCI000000001", radek_sc = (GInt16)1, id_sci = (GInt16)1,
                hodnota_o1 = (GString)"UZ98", hodnota_o2 = new GString(), hodnota_o3 = new GString(), rok_od = (GInt16)2025, rok_do = (GInt16)2027 } });
            Assert.Empty(list());
        }

        private void TrackingDimension(string ixsSud, string nazev, int aktivita, int druh, string uea, int aktivitaPravidla)
        {
            m_db.SQL.Execute("INSERT INTO vas.uctssud (ixs_sud, nazev, zkratka, typ_sud, pov_sud, aktivita) VALUES (?, ?, 'Z', 10, 0, ?)",
                (GString)ixsSud, (GString)nazev, (GInt16)aktivita);
            m_db.SQL.Execute("INSERT INTO vas.uctdsud (ixs_sud, druh_sud) VALUES (?, ?)", (GString)ixsSud, (GInt16)druh);
            m_db.SQL.Execute("INSERT INTO vas.uctddrv (ico, ucs, uea_reg, ueb_reg, ixs_sud, pov_sud, typ_default, aktivita) VALUES ('00012345', 'UCS1', ?, '0000', ?, 1, 0, ?)",
                (GString)uea, (GString)ixsSud, (GInt16)aktivitaPravidla);
        }

        /// <summary>016's GUcrElement reads a mask's elements with the record words of both sides (uea_0 ... uej_1, before the
        /// extended record of database 524.3.1 only uea-uej); an element of another mask is left out.</summary>
        [Fact]
        public void MaskElementsAreReadWithTheRecordWordsOfBothSides()
        {
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ucreixu (ixs_msk, radek, nazev, typ_ag, uea_0, uej_0, uea_1, uej_1) VALUES ('MSK000000001', 1, 'Prijmy', 40, '311', 'J0', '602', 'J1')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ucreixu (ixs_msk, radek, nazev, typ_ag, uea_0) VALUES ('MSK000000002', 1, 'Cizi', 40, '999')");
            m_db.Commit();

            GElementDataSet.ElementRow row = Assert.Single(new GUcrElement().ReadElementyMasky((GString)"MSK000000001", true).Cast<GElementDataSet.ElementRow>());

            Assert.Equal("Prijmy:311:J0:602:J1", string.Join(":", new[] { "nazev", "uea_0", "uej_0", "uea_1", "uej_1" }.Select(c => row[c].ToString().Trim())));
        }

        /// <summary>016's GPredkontaceData checks a pre-accounting template's rows by each column's kind (GPredkontaceTools):
        /// balancing ("x") is an action of an amount column, the comment column refuses it (30200083).</summary>
        [Fact]
        public void TemplateRowFormulasAreCheckedByTheKindOfTheirColumn()
        {
            GPredkontaceData data = (GPredkontaceData)((IGServerContext)m_context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGPredkontaceData).FullName);

            data.RowsValidate(new[] { new GUctRozdkonDto { c1_t = (GString)"x;0" } });
            Assert.Equal(30200083, Assert.Throws<GNonFatalException>(() => data.RowsValidate(new[] { new GUctRozdkonDto { naz_t = (GString)"x;0" } })).Code);
        }

        /// <summary>The project actions of the organisation's year by the plan-item check mode: "ano_vse" lists the closed ones
        /// (300) too, "ano" only the active ones the function has reserved, "ne" every active one.</summary>
        [Fact]
        public void ProjectActionsAreListedByThePlanItemCheckMode()
        {
            foreach (string values in new[] { "'A1', 100", "'A2', 100", "'A3', 300", "'A4', 900" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.srvscia (ico, rok, cislo, nazev, ktg_akce, typ, aktivita) VALUES ('00012345', 2026, " + values.Replace(",", ", 'Akce', 1, 1,") + ")");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.srvdroz (ico, rok, cislo, ixs_fun) VALUES ('00012345', 2026, 'A1', '0000SF00000F')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.srvdroz (ico, rok, cislo, ixs_fun) VALUES ('00012345', 2026, 'A2', '0000SF00000X')");
            m_db.Commit();
            GSrvData data = new GSrvData(m_client, null);
            Func<GEKontrolaPolozkyPlanu, string> list = mode => string.Join(",", data.GetSrvsciaTable(new GString(), (GString)"00012345", (GInt16)2026, (GInt16)(-1), mode)
                .Rows.Cast<DataRow>().Select(r => r["cislo"].ToString().Trim()).OrderBy(c => c));

            Assert.Equal("A1,A2,A3", list(GEKontrolaPolozkyPlanu.Ano_Vse));
            Assert.Equal("A1", list(GEKontrolaPolozkyPlanu.Ano_Aktiv));
            Assert.Equal("A1,A2", list(GEKontrolaPolozkyPlanu.Ne));
        }
    

        /// <summary>The unit owning a schedule in a year through IGRozvrh: saving the unit's link again moves it to the other
        /// schedule (one link a unit and year), the list names the unit, and a removed link is gone.</summary>
        [Fact]
        public void ScheduleOwnerUnitIsLinkedMovedAndRemoved()
        {
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekosucs (ico, ucs, nazev, zkratka) VALUES ('00012345', 'UCS1', 'Odbor financi', 'OF')");
            m_db.Commit();
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            IGRozvrh rozvrh = (IGRozvrh)m_client.CreateObject(typeof(IGRozvrh));
            GUctvrozDataSet.SeznamRow link = new GUctvrozDataSet().Seznam.NewSeznamRow();
            link.ixs_roz = (GString)"ROZ000000001";
            link.ico = (GString)"00012345";
            link.ucs = (GString)"UCS1";
            link.rok = (GInt16)2026;
            link.aktivita = (GInt16)100;

            rozvrh.UlozVlastnickouVazbuUcs(link);
            link.ixs_roz = (GString)"ROZ000000002";
            rozvrh.UlozVlastnickouVazbuUcs(link);

            GUctvrozDataSet.SeznamRow row = Assert.Single(rozvrh.SeznamUcsVlastniku((GInt32)2026, (GString)"00012345", (GString)""));
            Assert.Equal("ROZ000000002:Odbor financi:0000SZ00000Z", row.ixs_roz.ToString().Trim() + ":" + row["nazev"] + ":" + row.zmenu_prov.ToString().Trim());
            Assert.Empty(rozvrh.SeznamUcsVlastniku((GInt32)2026, (GString)"00012345", (GString)"ROZ000000001"));
            rozvrh.OdstranVlastnickouVazbuUcs(link);
            Assert.Empty(rozvrh.SeznamUcsVlastniku((GInt32)2026, (GString)"00012345", (GString)""));
        }

        /// <summary>016's schedule service (IGISLRozvrh): saving a schedule that is not the register, owner or summary schedule
        /// leaves those links of another schedule in place; the schedule that holds them loses them when saved without them.</summary>
        [Fact]
        public void SavingAScheduleWithoutItsFlagsKeepsTheLinksOfAnotherSchedule()
        {
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekodico (rok, ico, ixs_roz) VALUES (2026, '00012345', 'ROZ000000001')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekosobd (rok, ixs_roz_vlzr) VALUES (2026, 'ROZ000000001')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.vykvroz (ixs_roz, jeden) VALUES ('ROZ000000001', 0)");
            m_db.Commit();
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            IGISLRozvrh service = (IGISLRozvrh)m_client.CreateObject(typeof(IGISLRozvrh));
            Func<string, GUctsrozDto> schedule = ixs => new GUctsrozDto { ixs_roz = (GString)ixs, aktivita = (GInt16)100, nazev = (GString)"Rozvrh",
                zkratka = (GString)"R", typ_rzv = (GString)"0000000", dat_od = new GDate(new DateTime(2026, 1, 1)), dat_do = new GDate(new DateTime(2026, 12, 31)),
                R = new GString(), B = new GString(), V = new GString() };
            Func<string> links = () =>
            {
                DataTable t = new DataTable();
                m_db.SQL.FillDataTable(t, "SELECT (SELECT ixs_roz FROM vas.ekodico WHERE rok = 2026), (SELECT ixs_roz_vlzr FROM vas.ekosobd WHERE rok = 2026), (SELECT COUNT(*) FROM vas.vykvroz)");
                return t.Rows[0][0].ToString().Trim() + ":" + t.Rows[0][1].ToString().Trim() + ":" + t.Rows[0][2];
            };

            service.Create(new GServiceSaveRequest<GUctsrozDto> { Data = schedule("ROZ000000002") });
            Assert.Equal("ROZ000000001:ROZ000000001:1", links());

            service.Create(new GServiceSaveRequest<GUctsrozDto> { Data = schedule("ROZ000000001") });
            Assert.Equal("::0", links());
        }

        /// <summary>016's year opening service (IGISLEkoOpen) copies a CFS check set to the new set: its exceptions, and its
        /// description saved under the new set and its category.</summary>
        [Fact]
        public void CheckSetIsCopiedWithItsDescriptionUnderTheNewSet()
        {
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekossax (ixs_sax, ktg_sax, rok) VALUES ('SAX000002025', 'KTG000000025', 2025)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekossax (ixs_sax, ktg_sax, rok) VALUES ('SAX000002026', 'KTG000000026', 2026)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ekovsax (ixs_sax, vyjimka, popis) VALUES ('SAX000002025', 1, 'Vyjimka')");
            m_db.Commit();
            m_session.IxsZmp = (GString)"0000SZ00000Z";
            m_session.LogPorCislo = (GInt32)17;
            IGISLEkoOpen service = (IGISLEkoOpen)m_client.CreateObject(typeof(IGISLEkoOpen));

            service.CopyCFS((GString)"SAX000002026", (GString)"SAX000002025", new GEkossgxDto { ktg_sax = (GString)"KTG000000025",
                verze_ktg_sax = (GString)"VER000000001", ixs_sgx = (GString)"SAX000002025", aktivita = (GInt16)300, nazev = (GString)"Sada", zkratka = (GString)"S" });

            DataTable rows = new DataTable();
            m_db.SQL.FillDataTable(rows, "SELECT ixs_sgx, ktg_sax, verze_ktg_sax, aktivita, nazev FROM vas.ekossgx");
            DataRow row = Assert.Single(rows.Rows.Cast<DataRow>());
            Assert.Equal("SAX000002026:KTG000000026:VER000000001:100:Sada", string.Join(":", row.ItemArray.Select(v => v.ToString().Trim())));
            rows = new DataTable();
            m_db.SQL.FillDataTable(rows, "SELECT popis FROM vas.ekovsax WHERE ixs_sax = 'SAX000002026'");
            Assert.Equal("Vyjimka", Assert.Single(rows.Rows.Cast<DataRow>())[0]);
        }
        /// <summary>The values of a schedule code list of the year through IGISLRozvrhovyCiselnikHodnota, with the name of
        /// who changed them: a cancelled value (aktivita 900) only with VcetPrazdnychHodnot and only when the synchronisation
        /// marked it (s_akt_rzv 3); another list's values never.</summary>
        [Fact]
        public void CodeListValuesAreListedAndMarkedCancelledOnesOnlyWithTheEmptyValuesFlag()
        {
            m_db.SQL.ExecuteDdl("CREATE TABLE IF NOT EXISTS vas.ginszmp (ixs_zmp CHAR(12) NOT NULL PRIMARY KEY, nazev_rf VARCHAR(254), nazev_ref VARCHAR(100), nazev_fun VARCHAR(100), nazev_su VARCHAR(100))");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ginszmp (ixs_zmp, nazev_ref) VALUES ('0000SZ00000Z', 'Novak')");
            foreach (string[] v in new[] { new[] { "RCI000000001", "A1", "100", "0" }, new[] { "RCI000000001", "B2", "900", "3" },
                new[] { "RCI000000001", "C3", "900", "0" }, new[] { "RCI000000002", "D4", "100", "0" } })
                m_db.SQL.Execute("INSERT INTO vas.ekodrci (ixs_rci, uete_prc, rok, nazev_prc, aktivita, s_akt_rzv, zmenu_prov) VALUES (?, ?, 2026, 'Hodnota', ?, ?, '0000SZ00000Z')",
                    (GString)v[0], (GString)v[1], (GInt16)short.Parse(v[2]), (GInt16)short.Parse(v[3]));
            m_db.Commit();
            IGISLRozvrhovyCiselnikHodnota service = (IGISLRozvrhovyCiselnikHodnota)m_client.CreateObject(typeof(IGISLRozvrhovyCiselnikHodnota));
            Func<bool, string[]> list = prazdne => service.List(new GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> { Filters = new[] {
                new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.ixs_rci, (GString)"RCI000000001"),
                new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.VcetPrazdnychHodnot, (GBoolean)prazdne) } })
                .Data.Select(d => d.uete_prc.BaseValue.Trim() + ":" + d.aktivita + ":" + d.nazev_ref.BaseValue.Trim()).ToArray();

            Assert.Equal(new[] { "A1:100:Novak" }, list(false));
            Assert.Equal(new[] { "A1:100:Novak", "B2:900:Novak" }, list(true));
        }

        /// <summary>GPozadavkyService (through IGPozadavky) checks a request line's data by its rules before it looks the line
        /// up: an empty one is refused.</summary>
        [Fact]
        public void BudgetRequestLineWithoutItsKeyIsRefused()
        {
            IGPozadavky service = (IGPozadavky)m_client.CreateObject(typeof(IGPozadavky));
            Assert.Throws<GValidationException>(() => service.Save(new GServiceSaveRequest<GPozadavkySaveReqDto>()));
        }
        /// <summary>The exceptions of a CFS check set through IGISLCfsVyjimka: one entry per level of an exception, each with
        /// the accounts of its exception joined by ", "; another set's exceptions are left out.</summary>
        [Fact]
        public void CheckSetExceptionsAreListedWithTheirAccounts()
        {
            foreach (string[] a in new[] { new[] { "SAX000000001", "311", "1" }, new[] { "SAX000000001", "315", "1" }, new[] { "SAX000000001", "501", "2" },
                new[] { "SAX000000002", "999", "1" } })
                m_db.SQL.Execute("INSERT INTO vas.ekodsax (ixs_sax, ucet, vyjimka, druh_uctu) VALUES (?, ?, ?, 1)", (GString)a[0], (GString)a[1], (GInt16)short.Parse(a[2]));
            foreach (string[] v in new[] { new[] { "SAX000000001", "1", "1" }, new[] { "SAX000000001", "2", "1" }, new[] { "SAX000000001", "2", "2" },
                new[] { "SAX000000002", "1", "1" } })
                m_db.SQL.Execute("INSERT INTO vas.ekosvax (ixs_sax, vyjimka, uroven) VALUES (?, ?, ?)", (GString)v[0], (GInt16)short.Parse(v[1]), (GInt16)short.Parse(v[2]));
            m_db.Commit();
            IGISLCfsVyjimka service = (IGISLCfsVyjimka)m_client.CreateObject(typeof(IGISLCfsVyjimka));

            string[] vyjimky = service.List(new GServiceListRequest<FilterCfsVyjimka> { Filters = new[] {
                new GFilter<FilterCfsVyjimka>(FilterCfsVyjimka.ixs_sgx, (GString)"SAX000000001") } })
                .Data.Select(d => d.vyjimka + ":" + d.ucty).ToArray();

            Assert.Equal(new[] { "1:311, 315", "2:501", "2:501" }, vyjimky);
        }

        /// <summary>014's GVazebniDoklady reads a main document's links through 016: the documents under it with their agendas,
        /// and the main document of a secondary one. The linked documents of a document that is in no link are refused; so is
        /// linking a document to a primary one that is still a draft (016 GEkoLinkServices).</summary>
        [Fact]
        public void DocumentLinksAreReadAndALinkToADraftIsRefused()
        {
            m_db.SQL.ExecuteDdl("INSERT OR IGNORE INTO vas.ginctag (typ_ag, zkr_ag) VALUES (40, 'UCT')");
            m_db.SQL.ExecuteDdl("INSERT OR IGNORE INTO vas.ginctag (typ_ag, zkr_ag) VALUES (230, 'POK')");
            foreach (string[] v in new[] { new[] { "UCT000000001", "40" }, new[] { "POK000000001", "230" }, new[] { "UCT000000002", "40" } })
                m_db.SQL.Execute("INSERT INTO vas.uctvopr (ixp_hla, typ_ag_hla, ixp_sek, typ_ag_sek, ixp_pri, typ_ag_pri) VALUES ('UCT000000001', 40, ?, ?, 'UCT000000001', 40)",
                    (GString)v[0], (GInt16)short.Parse(v[1]));
            m_db.SQL.ExecuteDdl("INSERT INTO vas.uctspid (ixp, lic, ac_ixe, s_zau, eko_akt, ktg_typ, typ_ag) VALUES ('UCT000000003', 'L1', 'FP-1', 0, 100, 1000, 40)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.uctspid (ixp, lic, ac_ixe, s_zau, eko_akt, ktg_typ, typ_ag) VALUES ('UCT000000004', 'L1', 'FP-2', 5, 100, 1000, 40)");
            m_db.Commit();
            Client.GVazebniDoklady vazby = new Client.GVazebniDoklady(m_client);

            Assert.Equal("POK000000001:pok,UCT000000001:uct,UCT000000002:uct",
                string.Join(",", vazby.GetNavazaneDokladyHlavnihoDokladu((GString)"UCT000000001").Select(p => p.Key.ToString().Trim() + ":" + p.Value)));
            Assert.Equal("UCT000000001", vazby.GetIxpHlavnihoDokladu((GString)"POK000000001"));
            Assert.Equal(2670022, Assert.Throws<GNonFatalException>(() => vazby.GetNavazaneDokladyHlavnihoDokladu((GString)"UCT000000009")).Code);
            Assert.Equal(30200085, Assert.Throws<GNonFatalException>(() =>
                vazby.NavazaniDokladuUctvopr((GString)"UCT000000003", (GInt16)40, (GString)"UCT000000004", (GInt16)40, false)).Code);
        }

        /// <summary>014's GKontrolniHlaseniDPH checks a VAT control statement's lines made from records: complete lines pass;
        /// the first line without its VAT amount stops the check with its number (-2 for the second line) and the code's text.</summary>
        [Fact]
        public void VatControlStatementLinesArePassedAndAnIncompleteLineIsRefusedByItsNumber()
        {
            GEkodkplDataSet.SeznamDataTable lines = new GEkodkplDataSet.SeznamDataTable();
            foreach (decimal? vat in new decimal?[] { 210m, null, 105m })
            {
                GEkodkplDataSet.SeznamRow row = lines.NewSeznamRow();
                row.ixp = "DOK000000001"; row.radek_pde = 1; row.typ_klas = (GInt16)10; row.kod_klas = (GInt16)1;
                row.dan_typ = (GInt16)2; row.dan_proc = (GDecimal)21m; row.c_z = (GDecimal)1000m;
                if (vat.HasValue) row.c_d = (GDecimal)vat.Value;
                lines.AddSeznamRow(row);
            }
            Client.GKontrolniHlaseniDPH statement = new Client.GKontrolniHlaseniDPH(m_client, (GString)"DOK000000001", (GInt32)1);
            GString message = "";

            Assert.Equal(-2, (int)statement.RowsValidate(lines, ref message));
            Assert.Equal(GResources.GetResourceText(30250098, 2), message.ToString());
            lines[1].c_d = (GDecimal)0m;
            Assert.Equal(0, (int)statement.RowsValidate(lines, ref message));
        }
    

        /// <summary>014's GPredkontaceData lists the function's own pre-accounting templates through 016 (one without rows, another
        /// function's and a cancelled one are left out) and reads a template's rows; the client passes them, and refuses an empty
        /// row by its number.</summary>
        [Fact]
        public void OwnTemplatesAreListedAndReadAndAnEmptyTemplateRowIsRefusedByItsNumber()
        {
            m_session.TypAg = (GInt16)40;
            m_db.SQL.ExecuteDdl("CREATE TABLE IF NOT EXISTS vas.ginsfun (ixs_fun VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), aktivita SMALLINT, ico VARCHAR(10))");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ginsfun (ixs_fun, nazev, aktivita, ico) VALUES ('0000SF00000F', 'Ucetni', 100, '00012345')");
            foreach (string values in new[] { "'KON000000001', 100, 'NAKUP', 'Nakup', '0000SF00000F'", "'KON000000002', 100, 'PRAZDNA', 'Bez radku', '0000SF00000F'",
                "'KON000000003', 100, 'CIZI', 'Cizi', '0000SF00000G'", "'KON000000004', 300, 'ZRUSENA', 'Zrusena', '0000SF00000F'" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.uctskon (ixs_kon, aktivita, kod, nazev, ixs_fun) VALUES (" + values + ")");
            foreach (string kon in new[] { "KON000000001", "KON000000003", "KON000000004" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.uctdkon (ixs_kon, radek, uea_t, c1_t, naz_t) VALUES ('" + kon + "', 1, 'n;0;518', 'h;0;100', 'x;0')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.uctdkon (ixs_kon, radek, uea_t, c0_t) VALUES ('KON000000001', 2, 'n;0;321', 'b;0')");
            m_db.Commit();
            Client.GPredkontaceData data = new Client.GPredkontaceData(m_client);

            Assert.Equal(new[] { "KON000000001:Ucetni" },
                data.GetSeznamPredkontaci(GEVyberPredkontaci.PouzeVlastni).Rows.Cast<DataRow>().Select(r => r["code"].ToString().Trim() + ":" + r["vlastnik"]));
            GUctRozdkonDataSet.SeznamDataTable rows = data.GetRadkyPredkontace((GString)"KON000000001");
            GString message = "";
            Assert.Equal(new[] { "n;0;518", "n;0;321" }, rows.Select(r => r.uea_t.ToString().Trim()));
            Assert.Equal(0, (int)data.ValidateRows(rows, ref message));
            GUctRozdkonDataSet.SeznamRow empty = rows.NewSeznamRow();
            empty.ixs_kon = (GString)"KON000000001"; empty.radek = (GInt32)3;
            rows.AddSeznamRow(empty);
            Assert.Equal(-3, (int)data.ValidateRows(rows, ref message));
            Assert.Equal(GResources.GetResourceText(30250012, new object[] { rows[2].radek }), message.ToString());
        }
    

        /// <summary>014's GEkoBookInitStep lists the organisation's open books of the year through 016 (GEkoKniha) when no book
        /// is stored and several are open: the user chooses among them and the "all books" entry; a malformed requested book is
        /// discarded. The chosen book is stored for the user and taken again when no book is requested.</summary>
        [Fact]
        public void BookStepOffersTheOpenBooksOfTheYearAndDiscardsAMalformedRequest()
        {
            Book("DEN000000005", "00012345", 2026, "Pokladna", 100);
            m_db.Commit();
            var process = new EkoLoginUserProcess(new SessionAppContext { Context = m_context });
            var parameters = new System.Collections.Generic.Dictionary<string, string> { { "ixp_den", "ABC" } };
            var config = new GEkoBookInitStepConfiguration { ContentId = "ucto", YearFilterType = GEkoBookYearFilterType.CurrentOnly, TypAgFilter = new short[] { 1 }, EnableYearBooks = false };
            var context = new GInitialSequenceContext(new System.Collections.Generic.List<string>(), parameters, new System.Collections.Generic.List<IGInitialSequenceStepContext> { config }, process);

            GInitialSequenceResult result = new GEkoBookInitStep().Execute(context);

            Assert.Equal(InitialSequenceResult.NeedMoreInfo, result.Code);
            Assert.False(parameters.ContainsKey("ixp_den"));
            var choice = Assert.IsType<GInitialSequenceOutputData1OfN>(result.OutputData);
            Assert.Equal(new[] { "*", "DEN000000001", "DEN000000005" }, ((System.Collections.Generic.IEnumerable<GEkosdenDto>)choice.Table).Select(b => b.ixp_den.ToString().Trim()).OrderBy(x => x));

            // the chosen book (already the session's) is kept as the user's choice and taken again without a request
            process.EkoParams.IxpDen = (GString)"DEN000000005"; process.EkoParams.RokDen = (GInt16)2026;
            parameters["ixp_den"] = "DEN000000005";
            Assert.Equal(InitialSequenceResult.Success, new GEkoBookInitStep().Execute(context).Code);
            parameters.Remove("ixp_den");
            Assert.Equal(InitialSequenceResult.Success, new GEkoBookInitStep().Execute(context).Code);
            Assert.Equal("DEN000000005", parameters["ixp_den"]);
        }

        /// <summary>GUctWhereBuilder: an interval over two or three columns whose first bounds differ takes text bounds as
        /// values: the rows from the first to the last key are found.</summary>
        [Fact]
        public void IntervalOverSeveralColumnsTakesTextBoundsAsValues()
        {
            Func<GUctWhereBuilder, string[]> books = where =>
            {
                DataTable rows = new DataTable();
                m_db.SQL.FillDataTable(rows, "SELECT ixp_den FROM vas.ekosden WHERE " + where.WhereQM + " ORDER BY ixp_den", where.WhereValues);
                return rows.Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim()).ToArray();
            };
            GUctWhereBuilder two = new GUctWhereBuilder();
            two.AddInterval2("ico", "rok", (GString)"00012345", (GString)"99999999", (GInt16)2026, (GInt16)2026);
            GUctWhereBuilder three = new GUctWhereBuilder();
            three.AddInterval3("ico", "rok", "nazev", (GString)"00012345", (GString)"99999999", (GInt16)2026, (GInt16)2026, (GString)"Faktury prijate", (GString)"Cizi kniha");

            Assert.Equal(new[] { "DEN000000001", "DEN000000002", "DEN000000004" }, books(two));
            Assert.Equal(new[] { "DEN000000001", "DEN000000004" }, books(three));
        }

        /// <summary>016's GUctsobd lists the open months of an organisation's unit for VAT statements: an approved month and
        /// an inactive one are left out.</summary>
        [Fact]
        public void OpenMonthsOfAnOrganisationLeaveOutApprovedAndInactiveMonths()
        {
            m_session.LicAdr = (GString)"LIC1";
            foreach (string values in new[] { "1, 0, '100'", "2, 1, '100'", "3, 0, '300'" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.uctsobd (lic, ico, ucs, rok, mesic, priz_schv, akt_obd, drd) VALUES ('LIC1', '00012345', 'UCS1', 2026, " + values + ", 1)");
            m_db.Commit();
            IGUctsobd obdobi = (IGUctsobd)m_client.CreateObject(typeof(IGUctsobd));

            GDataTable mesice = obdobi.GetSeznamOtevrenychMesicuINU((GString)"00012345", (GString)"UCS1");

            Assert.Equal(new[] { "1" }, mesice.Rows.Cast<DataRow>().Select(r => r["mesic"].ToString()));
        }

        /// <summary>016's GDBEkodkpl, and 014's over it, save an existing row of a VAT control statement line that holds two
        /// rows: only the row of its own number takes the new amounts.</summary>
        [Fact]
        public void SavedExistingStatementRowChangesOnlyItselfAmongTheRowsOfItsLine()
        {
            foreach (string values in new[] { "1, 1000, 210", "2, 500, 105" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.ekodkpl (ixp, radek_pde, radek_z, typ_klas, kod_klas, dan_typ, dan_proc, c_z, c_d) VALUES ('DOK000000001', 1, " + values.Split(',')[0] + ", 10, 1, 2, 21, " + values.Substring(values.IndexOf(',') + 1) + ")");
            m_db.Commit();
            GEkodkplDataSet.SeznamRow row = new GEkodkplDataSet.SeznamDataTable().NewSeznamRow();
            row.ixp = "DOK000000001"; row.radek_pde = 1; row.radek_z = (GInt16)2; row.typ_klas = (GInt16)10; row.kod_klas = (GInt16)1;
            row.dan_typ = (GInt16)2; row.dan_proc = (GDecimal)21m; row.c_z = (GDecimal)600m; row.c_d = (GDecimal)126m;

            new GDBEkodkpl().Save(row, false, true);
            row.radek_z = (GInt16)1; row.c_z = (GDecimal)300m;
            new Client.GDBEkodkpl(m_client).Save(row, false, true);

            DataTable rows = new DataTable();
            m_db.SQL.FillDataTable(rows, "SELECT radek_z, c_z FROM vas.ekodkpl WHERE ixp = 'DOK000000001' ORDER BY radek_z");
            Assert.Equal(new[] { "1:300", "2:600" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0", System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>014's GPredkontaceData lists through 016 the book's active template variant of the organisation and its
        /// unit.</summary>
        [Fact]
        public void TemplateVariantsOfTheBookAreListedForTheOrganisationAndItsUnit()
        {
            m_db.SQL.ExecuteDdl("CREATE TABLE IF NOT EXISTS vas.uctsden (ixp_den VARCHAR(12), ixs_vpk VARCHAR(12))");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.uctsden (ixp_den, ixs_vpk) VALUES ('DEN000000001', 'VPK000000001')");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.uctsvpk (ixs_vpk, nazev, aktivita, ico, ucs) VALUES ('VPK000000001', 'Varianta', 100, '00012345', 'UCS1')");
            m_db.Commit();
            m_client.EkoParams.IxpDen = (GString)"DEN000000001";

            DataTable varianty = new Client.GPredkontaceData(m_client).GetVarianty();

            Assert.Equal(new[] { "Varianta" }, varianty.Rows.Cast<DataRow>().Select(r => r["nazev"].ToString().Trim()));
        }

        /// <summary>014's GSmlData lists through 016 the organisation's contracts in the recorded state (20) only.</summary>
        [Fact]
        public void ContractsInTheRecordedStateAreListedAlone()
        {
            foreach (string ddl in new[] {
                "CREATE TABLE vas.smlspid (ixp_sml_pri VARCHAR(12), ixp VARCHAR(12), popis VARCHAR(254), ixs_esu VARCHAR(12), ico_esu VARCHAR(10), bu_ci VARCHAR(17), sk_ci CHAR(4), bu_vl VARCHAR(17), sk_vl CHAR(4), ktg_typ SMALLINT, sml_stav SMALLINT, rok SMALLINT, ixp_den VARCHAR(12), cis_real VARCHAR(6))",
                "CREATE TABLE IF NOT EXISTS vas.ekocmen (mena SMALLINT, mena_zkr VARCHAR(3))",
                "CREATE TABLE IF NOT EXISTS vas.ginsfun (ixs_fun VARCHAR(12), nazev_ref VARCHAR(100))",
                "CREATE TABLE IF NOT EXISTS vas.ginsesu (ixs_esu VARCHAR(12), rc VARCHAR(20), esu_txt VARCHAR(100), ixs_prev VARCHAR(12))" })
                m_db.SQL.ExecuteDdl(ddl);
            foreach (string sml in new[] { "SML000000020", "SML000000030" })
            {
                m_db.SQL.ExecuteDdl("INSERT INTO vas.smlapid (ixp_sml_pri, ico, ucs, ac_sml) VALUES ('" + sml + "', '00012345', 'UCS1', '" + sml + "')");
                m_db.SQL.ExecuteDdl("INSERT INTO vas.smlspid (ixp_sml_pri, ktg_typ, sml_stav) VALUES ('" + sml + "', 1, " + sml.Substring(10) + ")");
            }
            m_db.Commit();

            DataTable smlouvy = new Client.GSmlData(m_client).GetSmlTable((GString)"UCS1", (GString)"00012345", GInt16.Null, GInt16.Null, new GString(), new GString(),
                new GString(), new GString(), new GString(), GEStavSmlouvy.Evidovano);

            Assert.Equal(new[] { "SML000000020" }, smlouvy.Rows.Cast<DataRow>().Select(r => r["ixp_sml_pri"].ToString().Trim()));
        }
    }
}
