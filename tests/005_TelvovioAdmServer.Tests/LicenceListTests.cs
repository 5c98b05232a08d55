/*
 * Checks that the licence list joins each licence to its product description, the text of its
 * licence mode, the name of the person who changed it and the phase for the database's version.
 * The constructor seeds two licences of TLV1. SPIS/A has the phase FAZE1 at verze_db 524, and
 * EKO/B has FAZE2 at 400. The assertions expect FAZE1 for SPIS and no phase for EKO, so they rely
 * on the session's database reporting version 524.
 */
using System;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// The admin service listing the licences (IGGinslic activated by the session's server context → 005
    /// GGinslic): a licence with a phase of the database's version carries that phase's counts, one without
    /// a phase comes once with a blank phase.
    /// </summary>
    public class LicenceListTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public LicenceListTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            // The licence count here is 5, while FAZE1 later carries pocet_lic 25.
            m_Session.Db.Sql("INSERT INTO vas.ginslic (lic, pol, ppol, rezim_lic, popis, pocet, zmenu_prov) VALUES ('TLV1', 'SPIS', 'A', 10, 'Spisova sluzba', 5, '0000ZMP00001')");
            m_Session.Db.Sql("INSERT INTO vas.ginslic (lic, pol, ppol, rezim_lic, popis, pocet, zmenu_prov) VALUES ('TLV1', 'EKO', 'B', 10, 'Ekonomika', 2, '0000ZMP00001')");
            // Only SPIS/A has a product description, and it is checked as gincpro_popis.
            m_Session.Db.Sql("INSERT INTO vas.gincpro (pol, ppol, popis) VALUES ('SPIS', 'A', 'Spisy')");
            m_Session.Db.Sql("INSERT INTO vas.gincrel (rezim_lic, rezim_lic_txt) VALUES (10, 'plna')");
            // The phase rows are keyed by product and database version. EKO's phase is tied to
            // version 400.
            m_Session.Db.Sql("INSERT INTO vas.gincfpv (pol, ppol, verze_db, faze) VALUES ('SPIS', 'A', 524, 'FAZE1')");
            m_Session.Db.Sql("INSERT INTO vas.gincfpv (pol, ppol, verze_db, faze) VALUES ('EKO', 'B', 400, 'FAZE2')");
            // FAZE1 carries 25 licences and 3 admin licences.
            m_Session.Db.Sql("INSERT INTO vas.gincfaz (faze, priz_zobr_lic, pocet_lic, pocet_adm) VALUES ('FAZE1', 0, 25, 3)");
            m_Session.Db.Sql("INSERT INTO vas.gincfaz (faze, priz_zobr_lic, pocet_lic, pocet_adm) VALUES ('FAZE2', 0, 9, 9)");
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void List_GivesThePhaseOfTheDatabasesVersion_OrNone()
        {
            // The service is activated by interface name under a fresh GUID, like the other server
            // objects.
            var service = (IGGinslic)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGGinslic).FullName);

            GGinslicDataSet.GinslicDataTable list = service.List();

            // The expected order, EKO before SPIS, is the alphabetical order of pol. That is why
            // Rows[0] is EKO and Rows[1] is SPIS below.
            Assert.Equal(new[] { "EKO", "SPIS" }, list.Rows.Cast<System.Data.DataRow>().Select(r => r["pol"].ToString().Trim()));
            var spis = list.Rows[1];
            Assert.Equal("FAZE1", spis["faze"].ToString().Trim());
            // 25 is FAZE1's pocet_lic, not the licence's pocet of 5, so a licence with a phase
            // shows the phase's count.
            Assert.Equal(25, Convert.ToInt32(spis["pocet_lic"]));
            Assert.Equal("Spisy", spis["gincpro_popis"].ToString());
            Assert.Equal("plna", spis["rezim_lic_txt"].ToString());
            Assert.Equal("Novak", spis["nazev_rf"].ToString().Trim());
            // EKO's phase is of another version of the database: it comes once, without a phase
            var eko = list.Rows[0];
            Assert.Equal("", eko["faze"].ToString().Trim());
            // 1 is neither the licence's pocet of 2 nor FAZE2's pocet_lic of 9, so a licence
            // without a phase takes its count from neither row.
            Assert.Equal(1, Convert.ToInt32(eko["pocet_lic"]));
        }
    }
}
