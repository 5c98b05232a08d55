using System;
using System.Data;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server.Tests;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>
    /// A register reader of 003 (GReaderGinssta) as a client logic calls it: the user process activates
    /// IGReaderGinssta in process (026 GActivator, [ActivatedObject] → 005 GReaderGinssta), whose
    /// FillDto reads vas.ginssta through the session's database (SQLite from adm.sql).
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmRegisterReaderTests : IDisposable {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public AdmRegisterReaderTests() {
            m_Session.Db.Sql("INSERT INTO vas.ginssta (ip_adr, aktivita, nazev) VALUES (?, 100, ?)", (GString)"10.0.0.1", (GString)"Podatelna");
            m_Session.Db.Sql("INSERT INTO vas.ginssta (ip_adr, aktivita, nazev) VALUES (?, 900, ?)", (GString)"10.0.0.2", (GString)"Archiv");
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void ClientReader_GetsTheRowsOfTheServerClass_ByItsFilters() {
            var reader = new GReaderGinssta(new AppServerUserProcess(null));

            // the reader's own filter (active rows, aktivita 100) reaches the server's WHERE
            DataTable active = reader.ReadData();
            Assert.Equal("10.0.0.1", active.Rows.Cast<DataRow>().Single()["ip_adr"].ToString().Trim());

            reader.FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)900);
            DataTable cancelled = reader.ReadData();
            Assert.Equal("Archiv", cancelled.Rows.Cast<DataRow>().Single()["nazev"].ToString());
        }
    }
}
