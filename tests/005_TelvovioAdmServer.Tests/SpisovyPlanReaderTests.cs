using System;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// The file plan's codes reader (IGReaderAdmSslsspz activated by the session's server context → 005 GReaderSslsspz on
    /// vas.sslsspz): asked to compute it, it offers each code's next child code: the last level of the child that sorts
    /// highest, raised by the plan's increment, after the plan's first separator; a code without children starts at the increment.
    /// </summary>
    public class SpisovyPlanReaderTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void NextChildCodeFollowsTheHighestChildByItsSortForm()
        {
            m_Session.Db.Sql("INSERT INTO vas.sslsspl (spis_pl, oddelovace, prirustek) VALUES ('PL1', './', 1)");
            foreach (string[] z in new[] { new[] { "A", null }, new[] { "A.2", "A" }, new[] { "A.10", "A" }, new[] { "B", null } })
                m_Session.Db.Sql("INSERT INTO vas.sslsspz (spis_pl, spis_znak, spis_znak_nad, spis_znak_norm, cs2_spis_znak, nazev, aktivita) VALUES ('PL1', ?, ?, ?, ?, 'Znak', 100)",
                    (GString)z[0], z[1] == null ? GString.Null : (GString)z[1], (GString)GStrFce.MakeSpisZnakNorm(z[0], "./"), (GString)GStrFce.MakeCs2(z[0], 4));
            m_Session.Db.Db.Commit();
            var reader = (IGReaderAdmSslsspz)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderAdmSslsspz).FullName);

            var rows = reader.GetData(new[] {
                new GFilter<GReaderFilterAdmSslsspz>(GReaderFilterAdmSslsspz.spis_pl, OperatorEnum.Equals, (GString)"PL1"),
                new GFilter<GReaderFilterAdmSslsspz>(GReaderFilterAdmSslsspz.ComputeNextChildSpisZnak, OperatorEnum.Equals, new GBoolean(true)) });

            Assert.Equal(new[] { "A.10:A.10.1", "A.2:A.2.1", "A:A.11", "B:B.1" },
                rows.Select(r => r.spis_znak.ToString().Trim() + ":" + r.spis_znak_pod_next.ToString().Trim()).OrderBy(x => x, StringComparer.Ordinal).ToArray());
        }
    }
}
