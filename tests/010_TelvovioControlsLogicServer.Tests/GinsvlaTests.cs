using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.ControlsLogic.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>008's property reader over 010's GGinsvla in a signed-in session on a SQLite database made from the
    /// site's db/adm.sql (properties, their document types).</summary>
    public class GinsvlaTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "vla13_" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;
        private readonly GServerContext m_context;
        private readonly GUserProcess m_client;

        public GinsvlaTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_file + ".vas' AS vas");
            string script = File.ReadAllText(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/db/adm.sql")));
            foreach (string statement in Regex.Replace(script, "--[^\n]*", "").Split(';'))
                if (statement.Trim().Length > 0)
                    m_db.SQL.ExecuteDdl(statement);
            m_db.Commit();

            GCallContext.Internal_SetThreadId("vla13-" + Guid.NewGuid().ToString("N"));
            m_context = new GServerContext();
            ((IGServerContext)m_context).CreatePool(new GApplicationInfo { Faze = (GString)"GINBUC01" });
            m_context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
            m_context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR00000B" });
            m_context.SetObject(GUserSettings.SerializationName, new GUserSettings());
            m_context.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
            m_context.SetServerContextInternalDatabase(m_db);
            m_client = new SessionUserProcess(new SessionAppContext { Context = m_context });
        }

        public void Dispose()
        {
            try { ((IGServerContext)m_context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            m_db.Dispose();
            File.Delete(m_file);
            File.Delete(m_file + ".vas");
        }

        [Fact]
        public void PropertyReaderListsTheActivePropertiesOfADocumentTypeWithoutARecordColumn()
        {
            foreach (string sql in new[] {
                "INSERT INTO vas.gincdat VALUES (1, 'retezec')",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000001', 'Barva', 100, 1, 1, 10, 1, 'BAR', 1, 0, 0, NULL)",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000002', 'Cena', 100, 1, 1, 10, 5, 'CEN', 1, 0, 0, NULL)",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000003', 'Zrusena', 0, 1, 1, 10, 1, 'ZRU', 1, 0, 0, NULL)",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000004', 'Sloupec', 100, 1, 1, 10, 1, 'SLO', 1, 0, 0, '0000RP000001')",
                "INSERT INTO vas.ginspro (ixs_pro, nazev, aktivita, priz_vir, ixs_rpp) VALUES ('0000PR000001', 'Sloupce spisu', 100, 0, '0000RP000001')",
                "INSERT INTO vas.ginvtvl VALUES ('0000VL000001', '0000TD000001', 100)",
                "INSERT INTO vas.ginvtvl VALUES ('0000VL000003', '0000TD000001', 100)",
                "INSERT INTO vas.ginvtvl VALUES ('0000VL000004', '0000TD000001', 100)",
                "INSERT INTO vas.ginvtvl VALUES ('0000VL000002', '0000TD000002', 100)" })
                m_db.SQL.ExecuteDdl(sql);
            m_db.Commit();
            GReaderGinsvla reader = new GReaderGinsvla(m_client) { FilterVtvlIxsTyp = new GBaseFilter<GString>((GString)"0000TD000001") };

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("0000VL000001", row["ixs_vla"].ToString().Trim());
            Assert.Equal("retezec", row["dat_typ_txt"].ToString().Trim());
            // without the type filter: both active properties without a record column, by name
            Assert.Equal(new[] { "Barva", "Cena" }, new GReaderGinsvla(m_client).ReadData().Rows.Cast<DataRow>().Select(r => r["nazev"].ToString().Trim()).ToArray());
        }
    }
}
