/*
 * Checks that saving a certificate record in update mode writes the given remark onto the stored
 * row and keeps the fields it was not given. The constructor seeds the person 0000ZMP00001 and one
 * complete certificate row, then commits. The test then saves a record that carries only the key
 * and a new remark, and counts the rows that have both the new remark and the old holder's name.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// 005 GWflscer (a certificate record, vas.wflscer) saving in the signed-in session: an update writes the
    /// changed fields of the stored certificate.
    /// </summary>
    public class CertifikatTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public CertifikatTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            // A full row with every column filled, so that only the remark can differ after the
            // update.
            m_Session.Db.Sql("INSERT INTO vas.wflscer (ixs_cer, jmeno, id_cert, otisk, poznamka, dat_od, dat_do, aktivita, typ_cer, stav_revok, priz_int, priz_wsl, dat_zmena, zmenu_prov) VALUES ('0000CER00001', 'Jan Novak', '01AB', 'A1B2C3', ' ', ?, ?, 100, 0, 0, 0, 0, ?, '0000ZMP00001')",
                (GDateTime)new DateTime(2024, 1, 1), (GDateTime)new DateTime(2027, 1, 1), (GDateTime)new DateTime(2024, 1, 1));
            // Commits the seed rows before any test saves against them.
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void Update_WritesTheChangedRemark()
        {
            var certifikat = new GWflscer();
            // Only ixs_cer and poznamka are set, so the update has no value for jmeno or the other
            // columns.
            certifikat.SetValues(new GDbTypeDictionary(new { ixs_cer = (GString)"0000CER00001", poznamka = (GString)"Podpis reditele" }));
            certifikat.DbSave(GRezimObjEnum.update);

            // Matching on jmeno = 'Jan Novak' as well as the new poznamka shows that the update
            // left the field it was not given in place.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflscer WHERE ixs_cer = '0000CER00001' AND poznamka = 'Podpis reditele' AND jmeno = 'Jan Novak'"));
        }
    }
}
