using System;
using System.Data;
using System.Linq;
using Telvovio.Adm.Server.Tests;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>
    /// 003's reader of signature flags (GReaderAdmWflcprp) gets the code list of vas.wflcprp from 005's
    /// GReaderAdmWflcprp, whose select names the columns through 004's GWflcprpDto.
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmWflcReaderTests : IDisposable {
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
    }
}
