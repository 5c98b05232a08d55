/*
 * Each test starts a fresh AdmServerSession with one committed ginszmp row, builds a GGinskey from
 * a DTO and saves it with DbSave. It then counts rows by SQL in the same session to see what the
 * save wrote, and Dispose ends the session after every test.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// A table controller of 005 (GGinskey on GAdmAppLogicDtoGen) saving a record in the signed-in
    /// session: defaults and change stamps, its validation rules, the row, the history (ginhobj).
    /// </summary>
    public class TableControllerTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public TableControllerTests()
        {
            // The key of this row is the value the first test expects in zmenu_prov, the change
            // stamp that the save writes.
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        private static GGinskey Key(string acckey, string nazev, GInt16 aktivita = null)
        {
            var key = new GGinskey();
            // aktivita stays null on a new record, so the test sees the default the save fills in,
            // which is 100 in the assertion that follows.
            key.SetValues(new GGinskeyDto { acckey = (GString)acckey, nazev = (GString)nazev, aktivita = aktivita }.ToGDbTypeDictionary());
            return key;
        }

        [Fact]
        public void Save_InsertsWithDefaultsAndHistory_ThenUpdatesTheRow()
        {
            Key("KEY000000001", "Podatelna").DbSave(GRezimObjEnum.save);
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.ginskey WHERE acckey = 'KEY000000001' AND aktivita = 100 AND zmenu_prov = '0000ZMP00001'"));
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.ginhobj WHERE sxs = 'KEY000000001' AND typ_op = 10"));

            // an update carries the whole record, as the detail form sends it
            Key("KEY000000001", "Spisovna", new GInt16(100)).DbSave(GRezimObjEnum.save);
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(3, "SELECT COUNT(*) FROM vas.ginskey WHERE nazev = 'Spisovna'"));
        }

        [Fact]
        public void Save_RefusesAnEmptyName_WithTheRulesMessage_AndWritesNothing()
        {
            // A single space counts as an empty name here, and ThrowsAny also accepts exceptions
            // derived from GException.
            GException refusal = Assert.ThrowsAny<GException>(() => Key("KEY000000002", " ").DbSave(GRezimObjEnum.save));
            Assert.Contains("nazev", refusal.Message);
            // No row may remain, so a refused save leaves the table as it was.
            Assert.Equal(0L, (long)m_Session.Db.Db.DbSelectCount(4, "SELECT COUNT(*) FROM vas.ginskey"));
        }
    }
}
