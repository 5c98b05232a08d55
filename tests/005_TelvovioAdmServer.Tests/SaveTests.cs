/*
 * Checks saves of several code-list records in the signed-in session. Each test seeds rows, fills
 * a record object with SetValues and saves it in a given mode, or, for the postal combination,
 * calls SetPovoleneSpisUzlyFunkce. It then counts the matching rows. The constructor seeds the
 * person 0000ZMP00001, and the function group test expects saves to record that person in
 * zmenu_prov.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// Saving records of the code lists in the signed-in session: 005 GGinshvl (allowed values of a property,
    /// vas.ginshvl), GGinsdbp (database profiles, vas.ginsdbp), GGindsfu (members of function groups, vas.gindsfu),
    /// GWflsksl (the functions and nodes allowed for a combination of postal services, vas.wflvksl) and GWflsstp
    /// (approval stages, vas.wflsstp).
    /// </summary>
    public class SaveTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public SaveTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void AllowedValue_UpdateWithoutTheLongText_KeepsTheStoredText()
        {
            // The property BAR with its allowed value, both seeded directly.
            m_Session.Db.Sql("INSERT INTO vas.ginsvla (ixs_vla, nazev, kod, aktivita, priz_edit, priz_add, typ_vla, dat_typ, priz_del, uroven_vla, s_view_detail) VALUES (?, ?, 'BAR', 100, 1, 1, 1, 1, 0, 0, 0)", (GString)"VLA000000001", (GString)"Barva");
            // The allowed value R has hovla_txt "Cervena", which the update must keep.
            m_Session.Db.Sql("INSERT INTO vas.ginshvl (ixs_vla, hovla, hovla_txt, hovla_txt2, aktivita) VALUES (?, ?, ?, ?, 100)", (GString)"VLA000000001", (GString)"R", (GString)"Cervena", (GString)"Cervena");
            m_Session.Db.Db.Commit();

            var hodnota = new GGinshvl();
            // Only the key pair and the new aktivita are given. hovla_txt is absent from the
            // values.
            hodnota.SetValues(new GDbTypeDictionary(new { ixs_vla = (GString)"VLA000000001", hovla = (GString)"R", aktivita = (GInt16)900 }));
            hodnota.DbSave(GRezimObjEnum.update);

            // aktivita 900 shows the update happened, and hovla_txt still 'Cervena' shows it kept
            // the stored text.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.ginshvl WHERE hovla = 'R' AND aktivita = 900 AND hovla_txt = 'Cervena'"));
        }

        [Fact]
        public void DbProfile_WithoutAutomaticInstall_IsSavedBesideTheProfileThatHasIt()
        {
            // An existing profile that has the automatic install (auto_inst 1).
            m_Session.Db.Sql("INSERT INTO vas.ginsdbp (dbprofil, nazev, aktivita, auto_inst, priz_msm, priz_ginis, priz_akt, priz_zast, priz_mat, priz_slg, priz_zip) VALUES ('hlavni', 'Hlavni', 100, 1, 0, 1, 0, 0, 0, 0, 0)");
            m_Session.Db.Db.Commit();

            var profil = new GGinsdbp();
            // A second profile without the automatic install. Every flag column is given
            // explicitly.
            profil.SetValues(new GDbTypeDictionary(new { dbprofil = (GString)"druhy", nazev = (GString)"Druhy", aktivita = (GInt16)100, auto_inst = (GInt16)0,
                priz_msm = (GInt16)0, priz_ginis = (GInt16)1, priz_akt = (GInt16)0, priz_zast = (GInt16)0, priz_mat = (GInt16)0, priz_slg = (GInt16)0, priz_zip = (GInt16)0 }));
            profil.DbSave(GRezimObjEnum.insert);

            // The insert of "druhy" with auto_inst 0 succeeds although "hlavni" already has
            // auto_inst 1.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(2, "SELECT COUNT(*) FROM vas.ginsdbp WHERE dbprofil = 'druhy' AND auto_inst = 0"));
        }

        /// <summary>
        /// A function's membership in a function group (GGindsfu, vas.gindsfu) saved in the automatic mode: the new pair
        /// is inserted active, saved again it is updated, and each save leaves a history entry named by group and function.
        /// </summary>
        [Fact]
        public void FunctionGroupMember_SavedTwice_IsInsertedThenUpdatedWithItsHistory()
        {
            // The membership table is created with the columns the save writes to.
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.gindsfu (aktivita SMALLINT, dat_zmena DATETIME, ixs_sfu VARCHAR(12), ixs_fun VARCHAR(12), zmenu_prov VARCHAR(12))");
            m_Session.Db.Db.SQL.ExecuteDdl("CREATE TABLE vas.ginsfun (ixs_fun VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT)");
            // The names "Referent" and "Podatelna" make up the history entry name checked below.
            m_Session.Db.Sql("INSERT INTO vas.ginsfun (ixs_fun, nazev, aktivita) VALUES ('FUN000000001', 'Referent', 100)");
            m_Session.Db.Sql("INSERT INTO vas.ginssfu (ixs_sfu, nazev, aktivita) VALUES ('SFU000000001', 'Podatelna', 100)");
            m_Session.Db.Db.Commit();

            var clen = new GGindsfu();
            // The first save gives only the group and function keys.
            clen.SetValues(new GDbTypeDictionary { { "ixs_sfu", (GString)"SFU000000001" }, { "ixs_fun", (GString)"FUN000000001" } });
            clen.DbSave(GRezimObjEnum.save);
            var zmena = new GGindsfu();
            // The second save of the same pair sets aktivita 900.
            zmena.SetValues(new GDbTypeDictionary { { "ixs_sfu", (GString)"SFU000000001" }, { "ixs_fun", (GString)"FUN000000001" }, { "aktivita", new GInt16(900) } });
            zmena.DbSave(GRezimObjEnum.save);

            // The one row carries the second save's aktivita and is stamped with the session's
            // person.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(3, "SELECT COUNT(*) FROM vas.gindsfu WHERE aktivita = 900 AND zmenu_prov = '0000ZMP00001'"));
            // Only one row in the table, so the second save updated the pair instead of inserting
            // it again.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(4, "SELECT COUNT(*) FROM vas.gindsfu"));
            // Two entries named group name × function name, "Podatelna x Referent", one for each
            // save.
            Assert.Equal(2L, (long)m_Session.Db.Db.DbSelectCount(5, "SELECT COUNT(*) FROM vas.ginhobj WHERE nazev = 'Podatelna x Referent'"));
        }

        [Fact]
        public void PostalServiceCombination_SavedWithAShorterSelection_DisallowsTheNodeLeftOut()
        {
            // The combination "3,7" allows one function (SF) and one unit (SS), both active.
            m_Session.Db.Sql("INSERT INTO vas.wflvksl (komb_sluzeb, ixs, ix, aktivita) VALUES ('3,7', 'FUN000000001', 'SF', 100)");
            m_Session.Db.Sql("INSERT INTO vas.wflvksl (komb_sluzeb, ixs, ix, aktivita) VALUES ('3,7', 'SU0000000001', 'SS', 100)");
            m_Session.Db.Db.Commit();

            var kombinace = new GWflsksl();
            kombinace.SetValues(new GDbTypeDictionary { { "komb_sluzeb", (GString)"3,7" } });
            // The new selection keeps only FUN000000001, active, and leaves out SU0000000001.
            kombinace.SetPovoleneSpisUzlyFunkce((GInt16)1, new[] { new GWflvkslDtoExt { ixs = (GString)"FUN000000001", aktivita = (GInt16)100 } }, new GWflvkslDtoExt[0]);

            // The function that was kept stays active with 100.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(6, "SELECT COUNT(*) FROM vas.wflvksl WHERE ixs = 'FUN000000001' AND aktivita = 100"));
            // The unit that was left out is kept with aktivita 500 rather than being deleted.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(7, "SELECT COUNT(*) FROM vas.wflvksl WHERE ixs = 'SU0000000001' AND aktivita = 500"));
        }

        [Fact]
        public void ApprovalStage_InsertedWithoutAName_GetsTheNameOfItsNewNumber()
        {
            // The existing stage has number 1.
            m_Session.Db.Sql("INSERT INTO vas.wflsstp (stav_schvproc, nazev, zkratka, aktivita) VALUES (1, 'Vedouci', 'VED', 100)");
            m_Session.Db.Db.Commit();

            var stupen = new GWflsstp();
            // Only the abbreviation is given, with no number and no name.
            stupen.SetValues(new GDbTypeDictionary { { "zkratka", (GString)"RED" } });
            stupen.DbSave(GRezimObjEnum.save);

            // The new stage gets number 2, one above the highest existing number 1. Its name is
            // "Stupeň schválení EPK" followed by that number.
            Assert.Equal(1L, (long)m_Session.Db.Db.DbSelectCount(8, "SELECT COUNT(*) FROM vas.wflsstp WHERE stav_schvproc = 2 AND zkratka = 'RED' AND nazev = 'Stupeň schválení EPK2'"));
        }
    }
}
