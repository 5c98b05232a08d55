/*
 * Seeds one data type, four properties, a record-column definition and the links of the properties
 * to two document types, then reads the properties through the client reader with and without the
 * document type filter. Each seeded property exercises one case the reader must drop or keep: one
 * is inactive, one is tied to a record column through ixs_rpp, one is linked to the other type,
 * and only one passes every rule. The database comes from adm.sql for each test instance and is
 * released in Dispose.
 */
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
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>008's property reader over 010's GGinsvla in a signed-in session on a SQLite database made from the
    /// site's db/adm.sql (properties, their document types).</summary>
    public class GinsvlaTests : IDisposable
    {
        /// <summary>
        /// A fresh database for each test instance, so the seeded rows exist only for this test.
        /// </summary>
        private readonly ModuleSession m_session = new ModuleSession("adm.sql");
        private readonly GDatabase m_db;
        private readonly GServerContext m_context;
        private readonly GUserProcess m_client;

        public GinsvlaTests()
        {
            m_db = m_session.Db;
            m_context = m_session.Context;
            // Client calls reach GGinsvla on the server through this context.
            m_client = new SessionUserProcess(new SessionAppContext { Context = m_context });
        }

        public void Dispose()
        {
            m_session.Dispose();
        }

        [Fact]
        public void PropertyReaderListsTheActivePropertiesOfADocumentTypeWithoutARecordColumn()
        {
            // Three properties are linked to 0000TD000001: VL000003 is inactive and VL000004 has
            // ixs_rpp set, which leaves VL000001; VL000002 is linked only to 0000TD000002.
            foreach (string sql in new[] {
                "INSERT INTO vas.gincdat VALUES (1, 'retezec')",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000001', 'Barva', 100, 1, 1, 10, 1, 'BAR', 1, 0, 0, NULL)",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000002', 'Cena', 100, 1, 1, 10, 5, 'CEN', 1, 0, 0, NULL)",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000003', 'Zrusena', 0, 1, 1, 10, 1, 'ZRU', 1, 0, 0, NULL)",
                "INSERT INTO vas.ginsvla (ixs_vla, nazev, aktivita, priz_edit, priz_add, typ_vla, dat_typ, kod, priz_del, uroven_vla, s_view_detail, ixs_rpp) VALUES ('0000VL000004', 'Sloupec', 100, 1, 1, 10, 1, 'SLO', 1, 0, 0, '0000RP000001')",
                "INSERT INTO vas.ginspro (ixs_pro, nazev, aktivita, priz_vir, ixs_rpp) VALUES ('0000PR000001', 'Sloupce spisu', 100, 0, '0000RP000001')",
                "INSERT INTO vas.ginvtvl (ixs, ixs_typ, aktivita) VALUES ('0000VL000001', '0000TD000001', 100)",
                "INSERT INTO vas.ginvtvl (ixs, ixs_typ, aktivita) VALUES ('0000VL000003', '0000TD000001', 100)",
                "INSERT INTO vas.ginvtvl (ixs, ixs_typ, aktivita) VALUES ('0000VL000004', '0000TD000001', 100)",
                "INSERT INTO vas.ginvtvl (ixs, ixs_typ, aktivita) VALUES ('0000VL000002', '0000TD000002', 100)" })
                m_db.SQL.ExecuteDdl(sql);
            m_db.Commit();
            // The type filter works through the ginvtvl link rows, because ginsvla has no type
            // column of its own.
            GReaderGinsvla reader = new GReaderGinsvla(m_client) { FilterVtvlIxsTyp = new GBaseFilter<GString>((GString)"0000TD000001") };

            DataRow row = Assert.Single(reader.ReadData().Rows.Cast<DataRow>());

            Assert.Equal("0000VL000001", row["ixs_vla"].ToString().Trim());
            // dat_typ_txt is the text of data type 1, joined from gincdat on dat_typ.
            Assert.Equal("retezec", row["dat_typ_txt"].ToString().Trim());
            // without the type filter: both active properties without a record column, by name
            Assert.Equal(new[] { "Barva", "Cena" }, new GReaderGinsvla(m_client).ReadData().Rows.Cast<DataRow>().Select(r => r["nazev"].ToString().Trim()).ToArray());
        }
    }
}
