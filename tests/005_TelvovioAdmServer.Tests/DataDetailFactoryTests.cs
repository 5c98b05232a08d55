/*
 * Exercises the detail engine on a fresh session database for each test. The constructor seeds a
 * ginszmp row that matches the session's change id, a wflrssk row and mailbox schranka1, and
 * commits. It then creates the factory through the server context under a new GUID name. Each test
 * saves or inserts a record, asks for its detail by name and a key dictionary, and checks the
 * returned values, object type and read right.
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
    /// The detail engine (IGAdmDataDetailFactory activated by the session's server context → 005
    /// GAdmDataDetailFactory → its piece for the detail name → the table controller): a record's fields
    /// and values; a name no piece serves is refused. (Its saves open an audit entry through the database
    /// server's procedures, which SQLite does not hold.)
    /// </summary>
    public class DataDetailFactoryTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        private readonly IGAdmDataDetailFactory m_Details;

        public DataDetailFactoryTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            // Seeded with max_int 0 before any save runs, next to the mailbox that Save's folders
            // refer to.
            m_Session.Db.Sql("INSERT INTO vas.wflrssk (lic, ix, max_int) VALUES ('TLV1', 'B71', 0)");
            m_Session.Db.Sql("INSERT INTO vas.ginsmbx (mailbox, nazev, aktivita) VALUES ('schranka1', 'Podatelna', 100)");
            m_Session.Db.Db.Commit();
            // A new GUID instance name per test keeps objects created by different tests from
            // sharing a name in the context.
            m_Details = (IGAdmDataDetailFactory)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGAdmDataDetailFactory).FullName);
        }

        public void Dispose() { m_Session.Dispose(); }

        private static void Save(string nazev)
        {
            var slozka = new GWflsssk();
            // The folder names schranka1, the mailbox seeded in the constructor. Turning the DTO
            // into a dictionary passes the fields that were set.
            slozka.SetValues(new GWflssskDto { mailbox = (GString)"schranka1", nazev = (GString)nazev, typ_slo_upvs = (short)WflctskEnum.KP }.ToGDbTypeDictionary());
            slozka.DbSave(GRezimObjEnum.save);
        }

        [Fact]
        public void Detail_ReturnsTheRecordsFieldsAndValues()
        {
            Save("Prijate");
            // The key is read back because the save generates ixs_slo. Only one row exists, so the
            // select without a condition is unambiguous.
            GString ixs_slo = new GString(m_Session.Db.Db.DbSelectString(1, "SELECT ixs_slo FROM vas.wflsssk", null));

            GDataDetailResponse detail = m_Details.GetDataDetail(new GDataDetailRequest("detail_wflsssk_full", new GDbTypeDictionary { { "ixs_slo", ixs_slo } }));

            // Trim allows for padded character values coming back from the detail.
            Assert.Equal("Prijate", detail.detail_data["nazev"].ToString().Trim());
            Assert.Equal("schranka1", detail.detail_data["mailbox"].ToString().Trim());
            Assert.Equal((short)GGincobjEnumShort.Wflsssk, (short)detail.typ_obj);
            Assert.True(detail.data_right.Read);
        }

        /// <summary>A unit's journal row is opened by its whole key, sub-row included.</summary>
        [Fact]
        public void UnitJournalDetail_LoadsTheRequestedSubRow()
        {
            // The test creates vas.ginspod itself and gives unit SU0000000001 one row in it.
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.ginspod (ixs_su VARCHAR(12), nazev VARCHAR(100))");
            m_Session.Db.Sql("INSERT INTO vas.ginspod (ixs_su, nazev) VALUES ('SU0000000001', 'Podatelna')");
            m_Session.Db.Sql("INSERT INTO vas.sslvrsu (ixs_su, sslden, subrada, aktivita) VALUES ('SU0000000001', 'DEN1', 1, 100)");
            // The two rows differ only in subrada. Aktivita 900 on subrada 2 shows which row the
            // detail loaded.
            m_Session.Db.Sql("INSERT INTO vas.sslvrsu (ixs_su, sslden, subrada, aktivita) VALUES ('SU0000000001', 'DEN1', 2, 900)");
            m_Session.Db.Db.Commit();

            // The key holds all three fields, and subrada is passed as a GInt32.
            GDataDetailResponse detail = m_Details.GetDataDetail(new GDataDetailRequest("detail_sslvrsu_full", new GDbTypeDictionary { { "ixs_su", (GString)"SU0000000001" }, { "sslden", (GString)"DEN1" }, { "subrada", new GInt32(2) } }));

            // Getting 900 rather than 100 shows that subrada took part in the lookup.
            Assert.Equal("900", detail.detail_data["aktivita"].ToString());
        }

        [Fact]
        public void UnknownDetailName_IsRefused()
        {
            // The key dictionary is empty, so the unknown name alone decides the refusal.
            Assert.ThrowsAny<GException>(() => m_Details.GetDataDetail(new GDataDetailRequest("detail_neni_full", new GDbTypeDictionary())));
        }
    }
}
