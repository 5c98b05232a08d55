/*
 * Exercises the list engine through the server context. Each test seeds vas rows, commits, asks
 * GetDataList for a list by name and checks the description and rows in data_list. The constructor
 * seeds a person and two access keys, one with aktivita 100 and one with 900, and activates the
 * engine under a fresh object name. Lists that have no filter of their own are requested with the
 * key filter type and an empty filter array.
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
    /// The list engine (IGAdmDataListFactory activated by the session's server context → 005
    /// GAdmDataListFactory → its builder for the list name → vas tables): columns, rights and rows.
    /// </summary>
    public class DataListFactoryTests : IDisposable
    {
        private readonly AdmServerSession m_Session = new AdmServerSession();
        private readonly IGAdmDataListFactory m_Lists;

        public DataListFactoryTests()
        {
            m_Session.Db.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZMP00001", (GString)"Novak");
            // The two keys differ only in aktivita, so the filter in the key-list test can be seen
            // to drop KEY000000002.
            m_Session.Db.Sql("INSERT INTO vas.ginskey (acckey, nazev, aktivita, zmenu_prov) VALUES (?, ?, 100, ?)", (GString)"KEY000000001", (GString)"Podatelna", (GString)"0000ZMP00001");
            m_Session.Db.Sql("INSERT INTO vas.ginskey (acckey, nazev, aktivita, zmenu_prov) VALUES (?, ?, 900, ?)", (GString)"KEY000000002", (GString)"Spisovna", (GString)"0000ZMP00001");
            m_Session.Db.Db.Commit();
            // A new GUID names each activated engine.
            m_Lists = (IGAdmDataListFactory)((IGServerContext)m_Session.Context).CreateObject(Guid.NewGuid().ToString("N"), typeof(IGAdmDataListFactory).FullName);
        }

        public void Dispose() { m_Session.Dispose(); }

        [Fact]
        public void KeyList_ReturnsItsColumnsRightsAndTheFilteredRows()
        {
            // The filter aktivita = 100 keeps KEY000000001 (Podatelna) and drops the key with 900.
            var request = new GDataListRequest<GFilterReaderAdmGinskey>
            {
                list_name = "seznam_ginskey_full",
                list_filters = new[] { new GFilter<GFilterReaderAdmGinskey>(GFilterReaderAdmGinskey.aktivita, OperatorEnum.Equals, new GInt16(100)) },
            };
            GDataList list = m_Lists.GetDataList(request).data_list;

            // The list's description names the detail that its rows open.
            Assert.Equal("detail_ginskey_full", list.list_description.detail_name);
            Assert.True(list.list_description.data_right.Read);
            // zmenu_prov_txt is a column the list adds beside the stored zmenu_prov.
            Assert.Contains("zmenu_prov_txt", list.list_description.list_fields.Select(f => f.field_name));
            var row = Assert.Single(list.list_data);
            Assert.Equal("Podatelna", row["nazev"].ToString().Trim());
            // The name is resolved through zmenu_prov 0000ZMP00001 to the person Novak seeded in
            // the constructor.
            Assert.Equal("Novak", row["zmenu_prov_txt"].ToString().Trim());
        }

        /// <summary>The batch list reads the highest batch number into a holder it hands as () => holder and lists the batches
        /// from 100 below it.</summary>
        [Fact]
        public void BatchList_ListsTheBatchesFromAHundredBelowTheHighest()
        {
            // Batches 9, 150 and 300 are seeded. With 300 the highest, the lower bound is 300 −
            // 100 = 200, which leaves out 150 and 9.
            foreach (int batch in new[] { 9, 150, 300 })
                m_Session.Db.Sql("INSERT INTO vas.intsrzp (telvenia_por_cislo, typ_davky_telvenia) VALUES (?, 10)", new GInt32(batch));
            m_Session.Db.Db.Commit();

            GDataList list = m_Lists.GetDataList(new GDataListRequest<GFilterReaderAdmGinskey> { list_name = "seznam_intsrzp_full", list_filters = new GFilter<GFilterReaderAdmGinskey>[0] }).data_list;

            // Single fails on zero rows or on more than one, so exactly batch 300 must come back.
            Assert.Equal("300", Assert.Single(list.list_data)["telvenia_por_cislo"].ToString().Trim());
        }

        /// <summary>The update-run log gives each run the name of its own package, read from vas.ginsgdt.</summary>
        [Fact]
        public void UpdateRunLog_GivesEachRunItsOwnPackage()
        {
            // Two packages with different names.
            m_Session.Db.Sql("INSERT INTO vas.ginsgdt (ixs_gdt, nazev) VALUES ('GDT000000001', 'Balik A')");
            m_Session.Db.Sql("INSERT INTO vas.ginsgdt (ixs_gdt, nazev) VALUES ('GDT000000002', 'Balik B')");
            // One run for each package, each pointing at its own ixs_gdt.
            m_Session.Db.Sql("INSERT INTO vas.ginlgdt (ixs_gdt, vysledek_txt) VALUES ('GDT000000001', 'OK')");
            m_Session.Db.Sql("INSERT INTO vas.ginlgdt (ixs_gdt, vysledek_txt) VALUES ('GDT000000002', 'OK')");
            m_Session.Db.Db.Commit();

            GDataList list = m_Lists.GetDataList(new GDataListRequest<GFilterReaderAdmGinskey> { list_name = "seznam_ginlgdt_full", list_filters = new GFilter<GFilterReaderAdmGinskey>[0] }).data_list;

            // Rows are joined as key and name, then sorted, so their order in the list does not
            // matter. A run given the wrong package would show up as, for example, "GDT000000001
            // Balik B".
            Assert.Equal(new[] { "GDT000000001 Balik A", "GDT000000002 Balik B" }, list.list_data.Select(r => r["ixs_gdt"] + " " + r["nazev"]).OrderBy(s => s));
        }

        /// <summary>The certificate list shows each certificate once, whether it is linked to no role or to several.</summary>
        [Fact]
        public void CertificateList_ShowsEachCertificateOnce()
        {
            // The issuing authority that all three certificates refer to.
            m_Session.Db.Sql("INSERT INTO vas.wflscau (ixs_cau, jmeno, id_cert, otisk, dat_od, dat_do, priz_akr, aktivita, dat_zmena, zmenu_prov, priz_eu_tsl) VALUES ('CAU000000001', 'PostSignum', '1', 'A', '2020-01-01', '2030-01-01', 10, 100, '2020-01-01', '0000ZMP00001', 0)");
            // Three active, unrevoked certificates.
            foreach (string cer in new[] { "CER000000001", "CER000000002", "CER000000003" })
                m_Session.Db.Sql("INSERT INTO vas.wflscer (ixs_cer, jmeno, ixs_cau, aktivita, stav_revok) VALUES (?, ?, 'CAU000000001', 100, 0)", (GString)cer, (GString)("Certifikat " + cer));
            // CER000000001 gets no role link, CER000000002 gets two (one with aktivita 900, one
            // with 100), and CER000000003 gets one.
            m_Session.Db.Sql("INSERT INTO vas.wflvcer (ixs_cer, ixs, lic, por_zast, aktivita) VALUES ('CER000000002', 'REF000000001', 'LIC1', 0, 900)");
            m_Session.Db.Sql("INSERT INTO vas.wflvcer (ixs_cer, ixs, lic, por_zast, aktivita) VALUES ('CER000000002', 'REF000000002', 'LIC1', 0, 100)");
            m_Session.Db.Sql("INSERT INTO vas.wflvcer (ixs_cer, ixs, lic, por_zast, aktivita) VALUES ('CER000000003', 'REF000000001', 'LIC1', 0, 100)");
            m_Session.Db.Db.Commit();

            GDataList list = m_Lists.GetDataList(new GDataListRequest<GFilterReaderAdmGinskey> { list_name = "seznam_wflscer_full", list_filters = new GFilter<GFilterReaderAdmGinskey>[0] }).data_list;

            // Comparing the exact sorted sequence fails both when a certificate is missing and
            // when one is repeated.
            Assert.Equal(new[] { "CER000000001", "CER000000002", "CER000000003" }, list.list_data.Select(r => r["ixs_cer"].ToString().Trim()).OrderBy(s => s));
        }

        [Fact]
        public void UnknownListName_IsRefused()
        {
            // No builder serves "seznam_neni_full", so the engine throws a GException or a type
            // derived from it.
            Assert.ThrowsAny<GException>(() => m_Lists.GetDataList(new GDataListRequest<GFilterReaderAdmGinskey> { list_name = "seznam_neni_full", list_filters = new GFilter<GFilterReaderAdmGinskey>[0] }));
        }
    }
}
