/*
 * Checks that saving a new year of a register keeps the number row that already exists for that
 * year. The constructor creates three register tables with the columns the save reads, seeds a
 * person and the register DEN1, and commits. The test seeds a number row for 2025, closed, with 41
 * as its highest number, and a reference number that uses 41. It then saves year 2025 of DEN1 and
 * checks both the year and the unchanged number row.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// 005 GSsldden (a year of a register) saving in the signed-in session: a new year whose number row
    /// (vas.sslrdcj) is already there and used keeps the highest used number and the closed state of that row.
    /// </summary>
    public class RokDenikuTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public RokDenikuTests()
        {
            // sslden is the primary key, so the register DEN1 can exist only once.
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.sslsden (sslden VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100))");
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.wflsdcj (ixs_cj VARCHAR(12), sslden VARCHAR(12), rok SMALLINT, por_cislo INTEGER)");
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.sslsdcj (ixp_spis VARCHAR(12), sslden VARCHAR(12), rok SMALLINT, por_cislo INTEGER)");
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Sql("INSERT INTO vas.sslsden (sslden, nazev) VALUES ('DEN1', 'Podaci denik')");
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void NewYear_WhoseNumbersAreAlreadyUsed_KeepsTheHighestUsedNumberAndTheClosedState()
        {
            // The number row for DEN1 in 2025, subrow 1, covers 0 to 999999998, has 41 as its
            // highest used number and stav_uzav 1.
            m_Session.Db.Sql("INSERT INTO vas.sslrdcj (por_cislo_od, por_cislo_do, por_cislo_max, sslden, rok, subrada, stav_uzav) VALUES (0, 999999998, 41, 'DEN1', 2025, 1, 1)");
            // A reference number of DEN1 in 2025 that already uses number 41.
            m_Session.Db.Sql("INSERT INTO vas.wflsdcj (ixs_cj, sslden, rok, por_cislo) VALUES ('0000CJ000001', 'DEN1', 2025, 41)");
            m_Session.Db.Db.Commit();

            var rok = new GSsldden();
            // Only the register and the year are given. The save supplies the rest.
            rok.SetValues(new GSslddenDto { sslden = (GString)"DEN1", rok = (GInt16)2025 }.ToGDbTypeDictionary());
            rok.DbSave(GRezimObjEnum.save);

            // The year itself is written once.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.ssldden WHERE sslden = 'DEN1' AND rok = 2025"));
            // A count of 1 with por_cislo_od 0, por_cislo_max 41 and stav_uzav 1 shows that the
            // existing row was neither reset nor joined by a second row for the same subrow.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.sslrdcj WHERE sslden = 'DEN1' AND rok = 2025 AND subrada = 1 AND por_cislo_od = 0 AND por_cislo_max = 41 AND stav_uzav = 1"));
        }
    }
}
