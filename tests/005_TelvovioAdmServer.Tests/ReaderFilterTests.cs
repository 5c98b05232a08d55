using System;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// A register reader (IGReaderAdmGinstre activated by the session's server context → 005
    /// GReaderAdmGinstre on vas.ginstre): its "GPC ico or shared" key limits the centres to the
    /// session's organisation and the shared ones (ico 00000000). The parameter reader (IGReaderGincpar → 005
    /// GReaderGincpar on vas.gincpar) lists the active parameters unless a filter asks for an activity.
    /// </summary>
    public class ReaderFilterTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public ReaderFilterTests()
        {
            m_Session.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsZmp = (GString)"0000ZMP00001", Ico = (GString)"12345678" });
            foreach (var row in new[] { new[] { "0000TR000001", "00000000" }, new[] { "0000TR000002", "12345678" }, new[] { "0000TR000003", "87654321" } })
                m_Session.Db.Sql("INSERT INTO vas.ginstre (ixs_tre, nazev, aktivita, ico) VALUES (?, ?, 100, ?)", (GString)row[0], (GString)("Stredisko " + row[1]), (GString)row[1]);
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void GpcIcoOrSharedIco_ListsTheSessionsAndTheSharedCentresOnly()
        {
            var reader = (IGReaderAdmGinstre)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderAdmGinstre).FullName);

            var rows = reader.GetData(new GFilter<GFilterReaderAdmGinstre>(GFilterReaderAdmGinstre.GpcIcoOrSharedIco, OperatorEnum.Equals, new GBoolean(true)));

            Assert.Equal(new[] { "0000TR000001", "0000TR000002" }, rows.Select(r => r.ixs_tre.ToString().Trim()).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void Parameters_AreTheActiveOnes_UnlessAnActivityIsAsked()
        {
            m_Session.Db.Sql("INSERT INTO vas.gincpar (param, param_txt, aktivita, priz_zobr, priz_zobr_adm) VALUES ('par_platny', 'Platny', 100, 1, 1)");
            m_Session.Db.Sql("INSERT INTO vas.gincpar (param, param_txt, aktivita, priz_zobr, priz_zobr_adm) VALUES ('par_zruseny', 'Zruseny', 900, 1, 1)");
            m_Session.Db.Db.Commit();
            var reader = (IGReaderGincpar)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderGincpar).FullName);

            Assert.Equal("par_platny", reader.GetData().Single().param.ToString().Trim());
            Assert.Equal("par_zruseny", reader.GetData(new GFilter<GFilterReaderGincpar>(GFilterReaderGincpar.aktivita, OperatorEnum.Equals, new GInt16(900))).Single().param.ToString().Trim());
        }
    }
}
