using System;
using System.Data;
using System.Linq;
using Telvovio.Adm.Server.Tests;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>
    /// Code-list readers of 003 reaching 005's readers. The signature flags (GReaderAdmWflcprp): 005's
    /// select names the columns through 004's GWflcprpDto. The configuration levels (GReaderGinccfg): the
    /// "only valid" filter keeps the fixed levels and the user levels that are active (not 9906).
    /// <para>003's reader of signature flags (GReaderAdmWflcprp) gets the code list of vas.wflcprp from 005's
    /// GReaderAdmWflcprp, whose select names the columns through 004's GWflcprpDto.</para>
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmCodeListReaderTests : IDisposable {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void SignatureFlagReader_GetsTheCodesAndTexts() {
            m_Session.Db.Sql("INSERT INTO vas.wflcprp (priz_podp, priz_podp_txt, k_v, k_s) VALUES (1, ?, 1, ?)", (GString)"podepsat", (GString)"P");
            m_Session.Db.Sql("INSERT INTO vas.wflcprp (priz_podp, priz_podp_txt, k_v, k_s) VALUES (2, ?, 2, ?)", (GString)"nepodepsat", (GString)"N");
            m_Session.Db.Db.Commit();

            DataTable rows = new GReaderAdmWflcprp(new AppServerUserProcess(null)).ReadData();
            Assert.Equal(new[] { "1:podepsat", "2:nepodepsat" }, rows.Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt32(r["priz_podp"])).Select(r => r["priz_podp"] + ":" + r["priz_podp_txt"].ToString().Trim()));
        }

        [Fact]
        public void ConfigLevelReader_OnlyValid_KeepsTheFixedAndActiveUserLevels() {
            m_Session.Db.Sql("INSERT INTO vas.ginccfg (uroven_cfg, uroven_cfg_txt, aktivita_usr) VALUES (10, ?, NULL)", (GString)"globalni");
            m_Session.Db.Sql("INSERT INTO vas.ginccfg (uroven_cfg, uroven_cfg_txt, aktivita_usr) VALUES (15, ?, NULL)", (GString)"jina");
            m_Session.Db.Sql("INSERT INTO vas.ginccfg (uroven_cfg, uroven_cfg_txt, aktivita_usr) VALUES (3001, ?, 100)", (GString)"uzivatel");
            m_Session.Db.Sql("INSERT INTO vas.ginccfg (uroven_cfg, uroven_cfg_txt, aktivita_usr) VALUES (3002, ?, 900)", (GString)"zruseny");
            m_Session.Db.Sql("INSERT INTO vas.ginccfg (uroven_cfg, uroven_cfg_txt, aktivita_usr) VALUES (9906, ?, 100)", (GString)"vyjimka");
            m_Session.Db.Db.Commit();

            var reader = new GReaderGinccfg(new AppServerUserProcess(null));
            Assert.Equal(5, reader.ReadData().Rows.Count);
            reader.FilterPouzePlatne = new GValueFilter<GBoolean>((GBoolean)true);
            Assert.Equal(new[] { 10, 3001 }, reader.ReadData().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["uroven_cfg"])).OrderBy(v => v));
        }
    }
}
