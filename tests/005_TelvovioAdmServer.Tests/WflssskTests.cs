/*
 * Each test seeds and commits a ginszmp row, a vas.wflrssk row and the active mailbox schranka1.
 * It then saves GWflsssk folders of that mailbox with type KP through DbSave and checks
 * vas.wflsssk by SQL. Dispose ends the session.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// 005 GWflsssk (folders of a data box) saving in the signed-in session: a new folder gets its key and
    /// defaults; a second active folder of the same mailbox and type is refused with the controller's message.
    /// </summary>
    public class WflssskTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public WflssskTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Sql("INSERT INTO vas.wflrssk (lic, ix, max_int) VALUES ('TLV1', 'B71', 0)");
            m_Session.Db.Sql("INSERT INTO vas.ginsmbx (mailbox, nazev, aktivita) VALUES ('schranka1', 'Podatelna', 100)");
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        private static void Save(string nazev)
        {
            // Only mailbox, name and type are set, so every other column comes from what the save
            // fills in.
            var slozka = new GWflsssk();
            slozka.SetValues(new GWflssskDto { mailbox = (GString)"schranka1", nazev = (GString)nazev, typ_slo_upvs = (short)WflctskEnum.KP }.ToGDbTypeDictionary());
            slozka.DbSave(GRezimObjEnum.save);
        }

        [Fact]
        public void Save_NewFolder_GetsAKeyAndDefaults()
        {
            Save("Prijate");
            // An ixs_slo that differs from a single space shows that a key was assigned. poznamka
            // is a single space, and zmenu_prov holds the seeded ginszmp key.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsssk WHERE ixs_slo <> ' ' AND mailbox = 'schranka1' AND aktivita = 100 AND poznamka = ' ' AND zmenu_prov = '0000ZMP00001'"));
        }

        [Fact]
        public void Save_SecondActiveFolderOfTheSameMailboxAndType_IsRefused()
        {
            Save("Prijate");
            // The same mailbox and type with a different name is still refused. The exception
            // carries the field name and resource code 21300244, and the first folder stays the
            // only row.
            GAppDataException refusal = Assert.Throws<GAppDataException>(() => Save("Prijate 2"));
            Assert.Equal(21300244, refusal.ResourceCode);
            Assert.Equal("typ_slo_upvs", refusal.field_name);
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.wflsssk"));
        }
    }
}
