using System;
using System.Data;
using System.Linq;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// Calls from a client over HTTP whose server SQL names columns and tables that the site's schema (site/db/*.sql)
    /// holds: 010 GEkocmen's list (ekocmen.mena_txt ...), 029 GGinvzas.SeznamZastupu (its subquery takes the active
    /// phases of vas.gincfaz by their own aktivita) and 017 GEleAdm.GetAdmDataset (vas.wflctsr, vas.wflvuls). The rows
    /// are written into the laid-out site's database before the site's first call (a session's server keeps its
    /// transaction open, so each class has a site of its own).
    /// </summary>
    [Collection(GStartedSite.Collection)]
    public class SiteSchemaCurrencyTests : IClassFixture<GStartedSite>
    {
        private readonly GStartedSite m_Site;

        public SiteSchemaCurrencyTests(GStartedSite site) => m_Site = site;

        [Fact]
        public void CurrenciesAreListedWithTheNamesTheListSelects()
        {
            m_Site.Sql("INSERT INTO vas.ekocmen (mena, mena_sis_aa, mena_sis_aaa, mena_txt, mena_zkr, aktivita) VALUES (978, 'EU', 'EUR', 'Euro', 'EUR', 100)",
                "INSERT INTO vas.ekocmen (mena, mena_sis_aa, mena_sis_aaa, mena_txt, mena_zkr, aktivita) VALUES (840, 'US', 'USD', 'Americky dolar', 'USD', 500)");

            GEkocmenDataSet.SeznamDataTable currencies = m_Site.Call(p => new GReaderEkocmen(p).ReadData());

            // the reader lists the active currencies: the schema's domestic one (aktivita defaults to 100) and the euro
            Assert.Equal(new[] { "0 CZK", "978 EUR Euro" },
                currencies.Select(r => $"{r.mena} {r.mena_sis_aaa.BaseValueTrimmed} {r.mena_txt.BaseValueTrimmed}".Trim()).OrderBy(s => s));
        }
    }

    [Collection(GStartedSite.Collection)]
    public class SiteSchemaDeputyAndStorageTests : IClassFixture<GStartedSite>
    {
        private readonly GStartedSite m_Site;

        public SiteSchemaDeputyAndStorageTests(GStartedSite site) => m_Site = site;

        /// <summary>Both answers are typed DataSets (028 SeznamZastupuDataSet, Ele.Interface GEleAdmGorDatasetDataSet) that
        /// cross to the client; their rows are read by table name.</summary>
        [Fact]
        public void DeputiesOfActivePhasesAndTheStorageAdministrationAnswerWithTheirRows()
        {
            m_Site.Sql("INSERT INTO vas.gincfaz (faze, faze_txt, aktivita) VALUES ('GINBUC01', 'Ucetnictvi', 100)",
                "INSERT INTO vas.gincfaz (faze, faze_txt, aktivita) VALUES ('GINOLD01', 'Zrusena faze', 500)",
                "INSERT INTO vas.ginsref (ixs_ref, login_name, nazev, aktivita) VALUES ('0000SR000100', 'vedouci', 'Vedouci Eva', 100)",
                "INSERT INTO vas.ginsref (ixs_ref, login_name, nazev, aktivita) VALUES ('0000SR000200', 'novak', 'Novak Jan', 100)",
                "INSERT INTO vas.ginsfun (ixs_fun, ixs_ref, nazev, nazev_rf, aktivita) VALUES ('0000SF000100', '0000SR000100', 'Podatelna', 'Vedouci Eva, podatelna', 100)",
                "INSERT INTO vas.ginvzas (ixs_fun, ixs_ref, nazev_ref, aktivita, dat_od, dat_do, faze) VALUES ('0000SF000100', '0000SR000200', 'Novak Jan', 100, '2024-03-01 00:00:00', '2024-03-11 00:00:00', 'GINBUC01')",
                "INSERT INTO vas.ginvzas (ixs_fun, ixs_ref, nazev_ref, aktivita, dat_od, dat_do, faze) VALUES ('0000SF000100', '0000SR000200', 'Novak Jan', 100, '2024-05-01 00:00:00', '2024-05-03 00:00:00', 'GINOLD01')",
                "INSERT INTO vas.wflctsr (typ_srv, typ_srv_txt) VALUES (10, 'Primarni')",
                "INSERT INTO vas.wflctsr (typ_srv, typ_srv_txt) VALUES (20, 'Alternativni')",
                "INSERT INTO vas.ginstre (ixs_tre, nazev, aktivita) VALUES ('0000TR000001', 'Mestsky urad', 100)",
                "INSERT INTO vas.wflsulz (ixs_ulz, nazev, aktivita, priz_pub) VALUES ('0000UZ000001', 'Archiv', 100, 1)",
                "INSERT INTO vas.wflvuls (ixs_tre, ixs_ulz, aktivita) VALUES ('0000TR000001', '0000UZ000001', 100)",
                "INSERT INTO vas.wflsser (server_name, server_name_fyz, typ_srv, aktivita, nazev) VALUES ('FS01', '/srv/fs01', 10, 100, 'Souborovy server')");

            DataSet deputies = m_Site.Call(p => ((IGGinvzas)p.CreateObject(typeof(IGGinvzas))).SeznamZastupu());
            DataSet admin = m_Site.Call(p => ((IGEleAdm)p.CreateObject(typeof(IGEleAdm))).GetAdmDataset());

            // only the deputy of the active phase, its function's referent by the function's login, its end as the last day
            DataRow deputy = Assert.Single(deputies.Tables["SeznamZastupu"].Rows.Cast<DataRow>());
            Assert.Equal(new object[] { "GINBUC01", "Novak Jan", "Vedouci Eva, podatelna", "vedouci", new DateTime(2024, 3, 10) },
                new[] { deputy["faze"], deputy["nazev"], deputy["nazev_fun"], deputy["login_fun"], deputy["dat_do"] });
            Assert.Equal(new[] { "10 Primarni", "20 Alternativni" },
                admin.Tables["WFLCTSR"].Rows.Cast<DataRow>().Select(r => $"{r["TYP_SRV"]} {r["TYP_SRV_TXT"]}").OrderBy(s => s));
            Assert.Equal("Mestsky urad", Assert.Single(admin.Tables["WFLVULS"].Rows.Cast<DataRow>())["NAZEV"]);
            Assert.Equal("Souborovy server", Assert.Single(admin.Tables["WFLSSER"].Rows.Cast<DataRow>())["NAZEV"]);
        }
    }
}
