/*
 * Exercises 003's admin client classes for buildings (GBudovy) and rooms (GMistnosti) against a
 * database set up by AdmServerSession. Each test builds one row in a fresh typed dataset and sends
 * it through CreateModify. It then reads the stored record back through Detail, or counts rows
 * with SQL. A new session per test, disposed afterwards, keeps tests independent. The shared
 * collection keeps them from running in parallel with others that use the same session. In these
 * tests a row sent with aktivita 0 is treated as new, and one sent with 100 as an update.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server.Tests;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>
    /// The admin client of buildings (003 GBudovy → IGBudovy activated in process → 005 GBudovy)
    /// saving a building in vas.ginsbud and reading its detail back.
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmBudovyTests : IDisposable {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        /// <summary>
        /// AppServerUserProcess is built with null.
        /// </summary>
        private readonly GBudovy m_Client = new GBudovy(new AppServerUserProcess(null));

        public void Dispose() { m_Session.Dispose(); }

        /// <summary>
        /// Every building row uses the fixed ico "00000001", which is also the first key
        /// DetailBudovy is called with below.
        /// </summary>
        private static GGinsbudDataSet.SeznamRow Budova(string kod, string nazev, short aktivita) {
            var ds = new GGinsbudDataSet();
            var row = ds.Seznam.NewSeznamRow();
            row.ico = (GString)"00000001";
            row.budova_kod = (GString)kod;
            row.budova_naz = (GString)nazev;
            row.poznamka = (GString)"";
            row.aktivita = new GInt16(aktivita);
            ds.Seznam.AddSeznamRow(row);
            return row;
        }

        [Fact]
        public void NewBuilding_IsInsertedActive_AndItsDetailIsRead() {
            // CreateModifyBudovy returns the saved building's code, here "B1".
            Assert.Equal("B1", (string)m_Client.CreateModifyBudovy(Budova("B1", "Radnice", 0)));
            m_Client.CreateModifyBudovy(Budova("B2", "Sklad", 0));

            GGinsbudDataSet detail = m_Client.DetailBudovy((GString)"00000001", (GString)"B1");
            Assert.Equal(1, detail.Seznam.Rows.Count);
            // Trim, because the stored name may come back padded to the column's width.
            Assert.Equal("Radnice", ((string)detail.Seznam[0].budova_naz).Trim());
            // The row was sent with aktivita 0 but is read back as 100, so a new building is
            // stored active.
            Assert.Equal(100, (short)detail.Seznam[0].aktivita);
        }

        [Fact]
        public void SecondNewBuildingWithTheSameCode_IsRefused() {
            m_Client.CreateModifyBudovy(Budova("B1", "Radnice", 0));
            GException refusal = Assert.ThrowsAny<GException>(() => m_Client.CreateModifyBudovy(Budova("B1", "Radnice 2", 0)));
            Assert.Equal(23920029, refusal.Code);
            // Exactly one row in vas.ginsbud shows that the refused insert left nothing behind.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.ginsbud"));
        }
    }
    /// <summary>
    /// The admin client of rooms (003 GMistnosti → IGMistnosti in process → 005 GMistnosti, vas.ginsmis):
    /// a new room is inserted active, a known one is updated, a second new one with the same code is refused.
    /// </summary>
    [Collection("AdmServerSession")]
    public class AdmMistnostiTests : IDisposable {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        private readonly GMistnosti m_Client = new GMistnosti(new AppServerUserProcess(null));

        public void Dispose() { m_Session.Dispose(); }

        /// <summary>
        /// Every room belongs to ico "00000001", building "B1" and segment "S1", so only the room
        /// code and name vary.
        /// </summary>
        private static GGinsmisDataSet.SeznamRow Mistnost(string kod, string nazev, short aktivita) {
            var ds = new GGinsmisDataSet();
            var row = ds.Seznam.NewSeznamRow();
            row.ico = (GString)"00000001";
            row.budova_kod = (GString)"B1";
            row.segment_kod = (GString)"S1";
            row.mistnost_kod = (GString)kod;
            row.mistnost_naz = (GString)nazev;
            row.poznamka = (GString)"";
            row.aktivita = new GInt16(aktivita);
            ds.Seznam.AddSeznamRow(row);
            return row;
        }

        [Fact]
        public void NewRoom_IsInsertedActive_ThenRenamed_AndASecondNewOneWithTheSameCodeIsRefused() {
            // The value returned is the building code "B1", not the room code "M101".
            Assert.Equal("B1", (string)m_Client.CreateModifyMistnosti(Mistnost("M101", "Podatelna", 0)));
            // Sending the same code with aktivita 100 renames the existing room instead of being
            // refused.
            m_Client.CreateModifyMistnosti(Mistnost("M101", "Spisovna", 100));

            GGinsmisDataSet detail = m_Client.DetailMistnosti((GString)"00000001", (GString)"B1", (GString)"S1", (GString)"M101");
            Assert.Equal("Spisovna", ((string)detail.Seznam[0].mistnost_naz).Trim());
            Assert.Equal(100, (short)detail.Seznam[0].aktivita);

            GException refusal = Assert.ThrowsAny<GException>(() => m_Client.CreateModifyMistnosti(Mistnost("M101", "Archiv", 0)));
            // The second new room with an existing code is refused with 23920051, not the
            // buildings' 23920029.
            Assert.Equal(23920051, refusal.Code);
        }
    }
}
