/*
 * Each test seeds rows with raw SQL into a session built from three scripts, commits them, and
 * then calls a factory or provider that reads them back. One test checks which mailbox is found
 * for a unit that has none of its own. The other checks which eForm row is chosen when no version
 * is given.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Psr.Interface;
using Xunit;

namespace Telvovio.Psr.Server.Tests
{
    /// <summary>
    /// What the seal and eForm jobs of 057 GWflUPSR read from the database: the mailbox that seals for a unit
    /// (DohledjeSpravnouSchranku's last step) and the eForm's configuration (GetForm).
    /// </summary>
    public class RegistrationTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh session, which
        /// Dispose releases.
        /// </summary>
        private readonly ModuleSession m_Session = new ModuleSession("core.sql", "adm.sql", "controlslogic.sql");

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void SealingMailbox_OfAUnitWithoutOne_IsTheSuperiorUnitsMainMailbox()
        {
            // ODBOR0000001 has no mailbox row, and its superior URAD00000001 has no superior
            // itself.
            m_Session.Sql("INSERT INTO vas.ginspod (ixs_su, ixs_nad) VALUES ('ODBOR0000001', 'URAD00000001')");
            m_Session.Sql("INSERT INTO vas.ginspod (ixs_su, ixs_nad) VALUES ('URAD00000001', NULL)");
            // The superior has two mailboxes, and only the one with priz_main 1 is expected back.
            m_Session.Sql("INSERT INTO vas.ginsmbx (mailbox, ixs_su, priz_main) VALUES ('ico://sk/00151742_10001', 'URAD00000001', 0)");
            m_Session.Sql("INSERT INTO vas.ginsmbx (mailbox, ixs_su, priz_main) VALUES ('ico://sk/00151742', 'URAD00000001', 1)");
            m_Session.Db.Commit();

            GMailboxGinsmbxDto schranka = new GPsrConfigurationFactory().ReadMailboxGinsmbxPoodlePODStromu("ODBOR0000001");

            Assert.Equal("ico://sk/00151742", (string)schranka.mailbox);
            // With false as the second argument the same lookup throws GException, so reaching the
            // superior's mailbox depends on that argument being left at its default.
            Assert.Throws<GException>(() => new GPsrConfigurationFactory().ReadMailboxGinsmbxPoodlePODStromu("ODBOR0000001", false));
        }

        [Fact]
        public void EForm_WithoutVersion_IsItsNewestActiveRow()
        {
            // Versions 1.8 and 1.9 have aktivita 100 and 2.0 has aktivita 0, so the expected 1.9
            // is the highest version among the rows with aktivita 100, not the highest overall.
            m_Session.Sql("INSERT INTO vas.wflsfsk (ixs_fsk, eform_id, eformversion, aktivita) VALUES ('FSK000000001', 'App.GeneralAgenda', '1.8', 100)");
            m_Session.Sql("INSERT INTO vas.wflsfsk (ixs_fsk, eform_id, eformversion, aktivita) VALUES ('FSK000000002', 'App.GeneralAgenda', '1.9', 100)");
            m_Session.Sql("INSERT INTO vas.wflsfsk (ixs_fsk, eform_id, eformversion, aktivita) VALUES ('FSK000000003', 'App.GeneralAgenda', '2.0', 0)");
            m_Session.Db.Commit();

            GWflsfskDto form = new GPsrEFormProvaider().GetFormRowFromDb("App.GeneralAgenda", GString.Null, true);

            Assert.Equal("FSK000000002", (string)form.ixs_fsk);
            Assert.Equal("1.9", (string)form.eformversion);
        }
    }
}
