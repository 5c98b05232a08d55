/*
 * Drives the segment client against an in-process server and the SQLite database that the test's
 * AdmServerSession owns. Segment builds a detached dataset row for building B1 of a single ico.
 * Tests save such rows through CreateModifySegment, then read them back through SeznamSegmentu or
 * count rows of vas.ginssbu directly.
 */
using System;
using System.Data;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server.Tests;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>
    /// The admin client of building segments (003 GSegmenty → IGSegmenty activated in process → 005 GSegmenty)
    /// saving and listing rows of vas.ginssbu in the session's database.
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmSegmentyTests : IDisposable {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        private readonly GSegmenty m_Client = new GSegmenty(new AppServerUserProcess(null));

        public void Dispose() { m_Session.Dispose(); }

        private static GGinssbuDataSet.SeznamRow Segment(string kod, string nazev, short aktivita) {
            // Each call makes its own dataset, so rows from different calls never share a table.
            var ds = new GGinssbuDataSet();
            var row = ds.Seznam.NewSeznamRow();
            row.ico = (GString)"00000001";
            row.budova_kod = (GString)"B1";
            row.segment_kod = (GString)kod;
            row.segment_naz = (GString)nazev;
            row.poznamka = (GString)"";
            row.aktivita = new GInt16(aktivita);
            ds.Seznam.AddSeznamRow(row);
            return row;
        }

        [Fact]
        public void NewSegment_IsInsertedActive_ThenAnActiveOneIsUpdated() {
            m_Client.CreateModifySegment(Segment("S1", "Prizemi", 0));
            m_Client.CreateModifySegment(Segment("S2", "Sklep", 0));
            // Saving S2 again with aktivita 100 updates the existing S2 row. The list therefore
            // still has two rows, and S2 now carries the name "Suteren".
            m_Client.CreateModifySegment(Segment("S2", "Suteren", 100));

            DataTable list = m_Client.SeznamSegmentu(new GFilter<FilGinssbu>(FilGinssbu.ico, OperatorEnum.Equals, (GString)"00000001"));
            // The names are trimmed before comparison, so padding in the stored values does not
            // matter.
            Assert.Equal(new[] { "Prizemi", "Suteren" }, list.Rows.Cast<DataRow>().Select(r => r["segment_naz"].ToString().Trim()));
            // Both rows end up with aktivita 100 and the session's change id in zmenu_prov, even
            // though S1 was passed with aktivita 0.
            Assert.Equal(2L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.ginssbu WHERE aktivita = 100 AND zmenu_prov = '0000ZMP00001'"));
        }

        [Fact]
        public void SegmentWithoutCode_IsRefused_AndNothingIsWritten() {
            // An empty segment code makes the save throw.
            Assert.ThrowsAny<GException>(() => m_Client.CreateModifySegment(Segment("", "Podkrovi", 0)));
            // A count of zero over the whole table shows the refusal came before any write.
            Assert.Equal(0L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.ginssbu"));
        }
    }
}
