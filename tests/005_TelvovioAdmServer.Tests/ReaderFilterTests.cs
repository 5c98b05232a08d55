/*
 * Runs four readers, each activated through the server context, over seeded rows, and checks the
 * keys they return with and without filters. The constructor stores session info with the person
 * 0000ZMP00001 and the ICO 12345678 in the context. It also seeds three active centres: a shared
 * one (00000000), the session's own, and one of another organisation (87654321). The parameter,
 * shredding-regime and certificate tests add their own rows before activating their reader.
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
    /// A register reader (IGReaderAdmGinstre activated by the session's server context → 005
    /// GReaderAdmGinstre on vas.ginstre): its "GPC ico or shared" key limits the centres to the
    /// session's organisation and the shared ones (ico 00000000). The parameter reader (IGReaderGincpar → 005
    /// GReaderGincpar on vas.gincpar) lists the active parameters unless a filter asks for an activity. The
    /// shredding regime reader (005 GReaderAdmGinsskr) lists for accessory items the regimes of plan items of
    /// category 2 or 3; the certificate reader (005 GReaderWflscer) lists as valid only those whose period
    /// holds today.
    /// </summary>
    public class ReaderFilterTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();

        public ReaderFilterTests()
        {
            // Session info is stored before any reader is activated. The GPC filter compares each
            // centre's ico with this Ico.
            m_Session.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsZmp = (GString)"0000ZMP00001", Ico = (GString)"12345678" });
            // Each centre's name is built from its ICO, and its key runs from 0000TR000001 to
            // 0000TR000003.
            foreach (var row in new[] { new[] { "0000TR000001", "00000000" }, new[] { "0000TR000002", "12345678" }, new[] { "0000TR000003", "87654321" } })
                m_Session.Db.Sql("INSERT INTO vas.ginstre (ixs_tre, nazev, aktivita, ico) VALUES (?, ?, 100, ?)", (GString)row[0], (GString)("Stredisko " + row[1]), (GString)row[1]);
            m_Session.Db.Db.Commit();
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void GpcIcoOrSharedIco_ListsTheSessionsAndTheSharedCentresOnly()
        {
            var reader = (IGReaderAdmGinstre)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderAdmGinstre).FullName);

            // The filter key takes a boolean true rather than a value to compare the ico against.
            var rows = reader.GetData(new GFilter<GFilterReaderAdmGinstre>(GFilterReaderAdmGinstre.GpcIcoOrSharedIco, OperatorEnum.Equals, new GBoolean(true)));

            // 0000TR000003, which belongs to organisation 87654321, is left out. Sorting makes the
            // check independent of row order.
            Assert.Equal(new[] { "0000TR000001", "0000TR000002" }, rows.Select(r => r.ixs_tre.ToString().Trim()).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void Parameters_AreTheActiveOnes_UnlessAnActivityIsAsked()
        {
            // One active parameter (100) and one cancelled parameter (900). Both are marked for
            // display, so only aktivita separates them.
            m_Session.Db.Sql("INSERT INTO vas.gincpar (param, param_txt, aktivita, priz_zobr, priz_zobr_adm) VALUES ('par_platny', 'Platny', 100, 1, 1)");
            m_Session.Db.Sql("INSERT INTO vas.gincpar (param, param_txt, aktivita, priz_zobr, priz_zobr_adm) VALUES ('par_zruseny', 'Zruseny', 900, 1, 1)");
            m_Session.Db.Db.Commit();
            var reader = (IGReaderGincpar)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderGincpar).FullName);

            // With no filter, only the active parameter comes back.
            Assert.Equal("par_platny", reader.GetData().Single().param.ToString().Trim());
            // An explicit aktivita = 900 filter replaces the default limit to active rows, and
            // only the cancelled parameter comes back.
            Assert.Equal("par_zruseny", reader.GetData(new GFilter<GFilterReaderGincpar>(GFilterReaderGincpar.aktivita, OperatorEnum.Equals, new GInt16(900))).Single().param.ToString().Trim());
        }

        [Fact]
        public void ShreddingRegimes_OfAccessoryItems_AreThoseOfPlanItemsOfCategoryTwoOrThree()
        {
            // Plan items of categories 1, 2 and 3, each with one regime.
            foreach (var row in new[] { new[] { "1", "SPU000000001" }, new[] { "2", "SPU000000002" }, new[] { "3", "SPU000000003" } })
            {
                m_Session.Db.Sql("INSERT INTO vas.ginsspu (ixs_spu, nazev, ktg_spu) VALUES (?, ?, ?)", (GString)row[1], (GString)("Polozka " + row[0]), new GInt16(short.Parse(row[0])));
                // "SKR00000000" followed by the digit gives the keys SKR000000001 to SKR000000003.
                // Every regime is active and valid from 2020 to 2120, so only the category of its
                // plan item decides.
                m_Session.Db.Sql("INSERT INTO vas.ginsskr (ixs_skr, ixs_spu, nazev, skar_znak, skar_lhuta, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov) VALUES (?, ?, ?, 'A', 5, ?, ?, 100, ?, '0000ZMP00001')",
                    (GString)("SKR00000000" + row[0]), (GString)row[1], (GString)("Rezim " + row[0]), (GDateTime)new DateTime(2020, 1, 1), (GDateTime)new DateTime(2120, 1, 1), (GDateTime)new DateTime(2020, 1, 1));
            }
            m_Session.Db.Db.Commit();
            var reader = (IGReaderAdmGinsskr)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderAdmGinsskr).FullName);

            // PrisluseniSpu takes a boolean true that switches the category limit on.
            var rows = reader.GetData(new GFilter<GFilterReaderAdmGinsskr>(GFilterReaderAdmGinsskr.PrisluseniSpu, OperatorEnum.Equals, new GBoolean(true)));

            // SKR000000001, whose plan item is of category 1, is left out.
            Assert.Equal(new[] { "SKR000000002", "SKR000000003" }, rows.Select(r => r.ixs_skr.ToString().Trim()).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void Certificates_OnlyValid_LeaveOutTheExpiredOnes()
        {
            // Dates are relative to today so that the test does not age. The valid certificate
            // runs from a year back to a year ahead.
            m_Session.Db.Sql("INSERT INTO vas.wflscer (ixs_cer, jmeno, dat_od, dat_do, aktivita) VALUES ('0000CER00001', 'Platny', ?, ?, 100)", (GDateTime)DateTime.Today.AddYears(-1), (GDateTime)DateTime.Today.AddYears(1));
            // The expired certificate ended a year before today.
            m_Session.Db.Sql("INSERT INTO vas.wflscer (ixs_cer, jmeno, dat_od, dat_do, aktivita) VALUES ('0000CER00002', 'Prosly', ?, ?, 100)", (GDateTime)DateTime.Today.AddYears(-3), (GDateTime)DateTime.Today.AddYears(-1));
            m_Session.Db.Db.Commit();
            var reader = (IGReaderWflscer)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGReaderWflscer).FullName);

            var rows = reader.GetData(new GFilter<GReaderFilterWflscer>(GReaderFilterWflscer.pouze_platne, OperatorEnum.Equals, new GBoolean(true)));

            // Single also fails if the expired certificate comes back beside the valid one.
            Assert.Equal("0000CER00001", rows.Single().ixs_cer.ToString().Trim());
        }
    }
}
