/*
 * Checks how GGinsskr saves shredding regimes in a signed-in AdmServerSession. The constructor
 * seeds and commits the rows a save reads. Each test saves through the Save helper or its own
 * GGinsskr, then queries vas.ginsskr directly to see what was written. xUnit makes a new instance
 * for each test, so every test gets fresh seed rows and its own session, which Dispose ends.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// 005 GGinsskr (shredding regime) saving in the signed-in session: a new key, defaults, the name made
    /// of sign, period and plan item; a second regime of the same three values is refused; an update keeps
    /// the stored three values and the name made of them.
    /// </summary>
    public class SkartacniRezimTests : IDisposable
    {
        /// <summary>
        /// One session per test instance. Its Db both seeds rows and reads back what DbSave wrote.
        /// </summary>
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public SkartacniRezimTests()
        {
            // The first test expects this key in the saved regime's zmenu_prov column.
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Sql("INSERT INTO vas.ginrskr (lic, ix, max_int) VALUES ('TLV1', 'AW9', 0)");
            // This item's name is the third part of the expected regime name 'A / 5 / Personalni
            // spisy'. The second item is used only by the update test, which expects it not to be
            // stored.
            m_Session.Db.Sql("INSERT INTO vas.ginsspu (ixs_spu, nazev, ktg_spu) VALUES ('SPU000000001', 'Personalni spisy', 1)");
            m_Session.Db.Sql("INSERT INTO vas.ginsspu (ixs_spu, nazev, ktg_spu) VALUES ('SPU000000002', 'Smlouvy', 1)");
            // Both shredding signs the tests pass, A and V, are seeded here.
            m_Session.Db.Sql("INSERT INTO vas.sslcskz (skar_znak) VALUES ('A')");
            m_Session.Db.Sql("INSERT INTO vas.sslcskz (skar_znak) VALUES ('V')");
            // Commits the seed rows before any test body runs.
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        /// <summary>
        /// Fills only the plan item, sign and period and saves in save mode. The key, name,
        /// aktivita, zmenu_prov and dat_od are left for DbSave, and the first test checks each of
        /// them.
        /// </summary>
        private static void Save(string skar_znak, short skar_lhuta)
        {
            var skr = new GGinsskr();
            skr.SetValues(new GGinsskrDto { ixs_spu = (GString)"SPU000000001", skar_znak = (GString)skar_znak, skar_lhuta = skar_lhuta }.ToGDbTypeDictionary());
            skr.DbSave(GRezimObjEnum.save);
        }

        [Fact]
        public void Save_NewRegime_GetsAKeyDefaultsAndItsComposedName()
        {
            Save("A", 5);
            // Exactly one row must match. Its name joins sign, period and plan item name with ' /
            // ': A, 5 and 'Personalni spisy' give 'A / 5 / Personalni spisy'. It must also have a
            // non-blank key, aktivita 100 and a start date.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.ginsskr WHERE ixs_skr <> ' ' AND nazev = 'A / 5 / Personalni spisy' AND aktivita = 100 AND zmenu_prov = '0000ZMP00001' AND dat_od IS NOT NULL"));
        }

        [Fact]
        public void Save_SecondRegimeOfTheSameSignPeriodAndItem_IsRefused()
        {
            Save("A", 5);
            // The duplicate is refused with resource code 33000270. The count below stays at one,
            // so the refused save writes no row.
            GNonFatalException refusal = Assert.Throws<GNonFatalException>(() => Save("A", 5));
            Assert.Equal(33000270, refusal.ResourceCode);
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.ginsskr"));
        }

        [Fact]
        public void Update_WithAnotherSignAndItemAndNoPeriod_KeepsTheStoredOnesAndTheNameMadeOfThem()
        {
            Save("A", 5);
            // Reads back the generated key, so the update below targets the stored row.
            string ixs_skr = m_Session.Db.Db.DbSelectStringQm(3, "SELECT ixs_skr FROM vas.ginsskr", new IGDbType[0]);

            var skr = new GGinsskr();
            // Passes another item and sign, a new note and no period. The assertion expects item
            // A/5/SPU000000001 and its name unchanged, and only the note updated.
            skr.SetValues(new GGinsskrDto { ixs_skr = (GString)ixs_skr, ixs_spu = (GString)"SPU000000002", skar_znak = (GString)"V", poznamka = (GString)"zmena",
                dat_od = DateTime.Today, dat_do = DateTime.Today.AddYears(100), aktivita = (short)100 }.ToGDbTypeDictionary());
            skr.DbSave(GRezimObjEnum.update);

            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(4, "SELECT COUNT(*) FROM vas.ginsskr WHERE ixs_spu = 'SPU000000001' AND skar_znak = 'A' AND skar_lhuta = 5 AND nazev = 'A / 5 / Personalni spisy' AND poznamka = 'zmena'"));
        }
    }
}
