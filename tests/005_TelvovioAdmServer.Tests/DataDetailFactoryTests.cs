/*
 * Exercises the detail engine, reached through the server context, and the typed detail factories'
 * saves. The constructor seeds a person, a licence row and the mailbox schranka1, commits, and
 * activates the engine under a fresh random object name. Reading tests first put a record in
 * place, by a folder save or by direct inserts, and then ask for the detail by its name and key.
 * Saving tests create the tables they need and call SaveDetail, which reaches the non-public save
 * dispatch by reflection and rethrows the exception that dispatch raised.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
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
    /// server's procedures, which SQLite does not hold: the typed detail factories' saves are run by their save
    /// dispatch, which the audit entry wraps.)
    /// </summary>
    public class DataDetailFactoryTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        private readonly IGAdmDataDetailFactory m_Details;

        public DataDetailFactoryTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Sql("INSERT INTO vas.wflrssk (lic, ix, max_int) VALUES ('TLV1', 'B71', 0)");
            // The mailbox the folder saved by Save refers to.
            m_Session.Db.Sql("INSERT INTO vas.ginsmbx (mailbox, nazev, aktivita) VALUES ('schranka1', 'Podatelna', 100)");
            m_Session.Db.Db.Commit();
            // A new GUID in "N" format (32 hex digits, no dashes) gives each activated object its
            // own name. The cast to IGServerContext is what exposes CreateObject.
            m_Details = (IGAdmDataDetailFactory)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGAdmDataDetailFactory).FullName);
        }

        public void Dispose() { m_Session.Dispose(); }

        /// <summary>
        /// Writes one folder of type KP in mailbox schranka1 through the record class in save mode.
        /// It does not commit, and it sets no ixs_slo.
        /// </summary>
        private static void Save(string nazev)
        {
            var slozka = new GWflsssk();
            slozka.SetValues(new GWflssskDto { mailbox = (GString)"schranka1", nazev = (GString)nazev, typ_slo_upvs = (short)WflctskEnum.KP }.ToGDbTypeDictionary());
            slozka.DbSave(GRezimObjEnum.save);
        }

        [Fact]
        public void Detail_ReturnsTheRecordsFieldsAndValues()
        {
            Save("Prijate");
            // The test never sets ixs_slo, so it reads the stored key back. With one folder in the
            // table, the query has only one row to return.
            GString ixs_slo = new GString(m_Session.Db.Db.DbSelectString(1, "SELECT ixs_slo FROM vas.wflsssk", null));

            GDataDetailResponse detail = m_Details.GetDataDetail(new GDataDetailRequest("detail_wflsssk_full", new GDbTypeDictionary { { "ixs_slo", ixs_slo } }));

            Assert.Equal("Prijate", detail.detail_data["nazev"].ToString().Trim());
            Assert.Equal("schranka1", detail.detail_data["mailbox"].ToString().Trim());
            // typ_obj is compared as a short against the folder object type.
            Assert.Equal((short)GGincobjEnumShort.Wflsssk, (short)detail.typ_obj);
            // The detail carries the session's rights on the record as well as its values.
            Assert.True(detail.data_right.Read);
        }

        /// <summary>A unit's journal row is opened by its whole key, sub-row included.</summary>
        [Fact]
        public void UnitJournalDetail_LoadsTheRequestedSubRow()
        {
            // The test creates vas.ginspod before seeding the unit SU0000000001 in it.
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.ginspod (ixs_su VARCHAR(12), nazev VARCHAR(100))");
            m_Session.Db.Sql("INSERT INTO vas.ginspod (ixs_su, nazev) VALUES ('SU0000000001', 'Podatelna')");
            // The two journal rows share ixs_su and sslden and differ only in subrada (1 with
            // aktivita 100, 2 with aktivita 900). Only a lookup by the whole key returns the
            // second row.
            m_Session.Db.Sql("INSERT INTO vas.sslvrsu (ixs_su, sslden, subrada, aktivita) VALUES ('SU0000000001', 'DEN1', 1, 100)");
            m_Session.Db.Sql("INSERT INTO vas.sslvrsu (ixs_su, sslden, subrada, aktivita) VALUES ('SU0000000001', 'DEN1', 2, 900)");
            m_Session.Db.Db.Commit();

            // The key includes subrada as a GInt32 of 2, beside the unit and register keys.
            GDataDetailResponse detail = m_Details.GetDataDetail(new GDataDetailRequest("detail_sslvrsu_full", new GDbTypeDictionary { { "ixs_su", (GString)"SU0000000001" }, { "sslden", (GString)"DEN1" }, { "subrada", new GInt32(2) } }));

            // 900 rather than 100 shows that the row with subrada 2 was loaded, not merely the
            // first row for the unit and register.
            Assert.Equal("900", detail.detail_data["aktivita"].ToString());
        }

        /// <summary>
        /// Saves a new record through the typed detail factory whose request and response DTO is TDto, by its save
        /// dispatch (the public SaveDetail wraps it in the audit entry that SQLite cannot open).
        /// </summary>
        private static void SaveDetail<TDto>(string detail_name, GDbTypeDictionary detail_data) where TDto : class, IGDto, new()
        {
            // The request wraps a save in insert mode with the given detail name and values. TDto
            // serves as both the request and the response type of the factory.
            var request = new GSaveDetailRequest<TDto>(new GSaveDataDetailRequest { detail_name = detail_name, detail_rezim = GRezimObjEnum.insert, detail_data = detail_data });
            // The factory is disposed once the save returns or throws.
            using (var factory = new GAdmDetailFactory<TDto, TDto>())
            {
                // Invoke wraps whatever the method throws in a TargetInvocationException.
                // ExceptionDispatchInfo rethrows the inner exception with its own stack, so
                // callers see the real exception type. If no non-public instance method of that
                // name exists, GetMethod returns null and the call fails with a
                // NullReferenceException instead.
                try { factory.GetType().GetMethod("SaveDetailInternal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(factory, new object[] { request }); }
                catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            }
        }

        /// <summary>
        /// Creates vas.ginsfun and seeds one active function, FUN000000001. It does not commit:
        /// each caller commits after its own inserts.
        /// </summary>
        private void Funkce()
        {
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.ginsfun (ixs_fun VARCHAR(12), nazev VARCHAR(100), nazev_rf VARCHAR(200), aktivita SMALLINT)");
            m_Session.Db.Sql("INSERT INTO vas.ginsfun (ixs_fun, nazev, nazev_rf, aktivita) VALUES ('FUN000000001', 'Referent', 'Referent podatelny', 100)");
        }

        [Fact]
        public void FunctionGroupMemberDetail_Save_WritesTheNewMember()
        {
            Funkce();
            // The membership table is created with the five columns the save writes to.
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.gindsfu (aktivita SMALLINT, dat_zmena DATETIME, ixs_sfu VARCHAR(12), ixs_fun VARCHAR(12), zmenu_prov VARCHAR(12))");
            // The function group the new member joins.
            m_Session.Db.Sql("INSERT INTO vas.ginssfu (ixs_sfu, nazev, aktivita) VALUES ('SFU000000001', 'Podatelna', 100)");
            m_Session.Db.Db.Commit();

            // Only the group and function keys are sent, with no aktivita.
            SaveDetail<GSkupinaFunkciClenDto>("SkupinaFunkciClen", new GDbTypeDictionary { { "ixs_sfu", (GString)"SFU000000001" }, { "ixs_fun", (GString)"FUN000000001" } });

            // Requiring aktivita = 100 checks that the save gave the new member the active value
            // although the request set none.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.gindsfu WHERE ixs_sfu = 'SFU000000001' AND ixs_fun = 'FUN000000001' AND aktivita = 100"));
        }

        [Fact]
        public void ApprovalTemplateFunctionDetail_Save_WritesTheNewRecord()
        {
            Funkce();
            // ixs_fun is NOT NULL, so the save has to supply the function key.
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.wflvsrf (ixs_fun VARCHAR(12) NOT NULL, ixs_ssa VARCHAR(12), ixs_sro VARCHAR(12), dat_od DATE, dat_do DATE, aktivita SMALLINT, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12))");
            // The approval template and the role that the new record links to the function.
            m_Session.Db.Sql("INSERT INTO vas.wflsssa (ixs_ssa, nazev, aktivita) VALUES ('SSA000000001', 'Smlouvy', 100)");
            m_Session.Db.Sql("INSERT INTO vas.wflssro (ixs_sro, nazev, aktivita) VALUES ('SRO000000001', 'Schvalovatel', 100)");
            m_Session.Db.Db.Commit();

            // The record is valid for the whole of 2026.
            SaveDetail<GFunkceSchvalovaciSablonyEpkDto>("FunkceSchvalovaciSablonyEpk", new GDbTypeDictionary { { "ixs_fun", (GString)"FUN000000001" },
                { "ixs_ssa", (GString)"SSA000000001" }, { "ixs_sro", (GString)"SRO000000001" },
                { "dat_od", new GDateTime(new DateTime(2026, 1, 1)) }, { "dat_do", new GDateTime(new DateTime(2026, 12, 31)) } });

            // As in the function group test, aktivita = 100 comes from the save, not from the
            // request.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflvsrf WHERE ixs_fun = 'FUN000000001' AND ixs_ssa = 'SSA000000001' AND ixs_sro = 'SRO000000001' AND aktivita = 100"));
        }

        [Fact]
        public void UnknownDetailName_IsRefused()
        {
            // No piece serves "detail_neni_full". ThrowsAny accepts GException or any type derived
            // from it.
            Assert.ThrowsAny<GException>(() => m_Details.GetDataDetail(new GDataDetailRequest("detail_neni_full", new GDbTypeDictionary())));
        }
    }
}
