using System;
using Telvovio.Adm.Client;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    /// <summary>
    /// A typed DataSet that a module server returns crosses to the client: 003 GBudovy.DetailBudovy over HTTP through the
    /// site (004 IGBudovy → 005 GBudovy, vas.ginsbud) comes back as GGinsbudDataSet with its typed table and rows.
    /// </summary>
    [Collection(GStartedSite.Collection)]
    public class TypedDataSetOverSiteTests : IClassFixture<GStartedSite>
    {
        private readonly GStartedSite m_Site;

        public TypedDataSetOverSiteTests(GStartedSite site) => m_Site = site;

        [Fact]
        public void BuildingDetailComesBackAsTheTypedDataSetWithTheDatabasesRow()
        {
            m_Site.Sql("INSERT INTO vas.ginsbud (ico, budova_kod, budova_naz, budova_druh, dat_od, aktivita) " +
                "VALUES ('00012345', 'B2', 'Sklad Nova', 2, '2024-03-01 00:00:00', 100)");
            GGinsbudDataSet detail = m_Site.Call(process => new GBudovy(process).DetailBudovy((GString)"00012345", (GString)"B2"));

            Assert.Same(detail.Tables["Seznam"], detail.Seznam);
            Assert.Equal(1, detail.Seznam.Rows.Count);
            GGinsbudDataSet.SeznamRow row = detail.Seznam[0];
            Assert.Equal("Sklad Nova", row.budova_naz.BaseValueTrimmed);
            Assert.Equal(new DateTime(2024, 3, 1), row.dat_od.BaseValue);
            Assert.Equal(100, (short)row.aktivita);
            Assert.Equal(10, detail.Seznam.Columns["ico"].MaxLength);
        }
    }
}
