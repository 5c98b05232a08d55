using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Eko.Server.Tests
{
    /// <summary>
    /// A document's approval process: 015 contract IGEkoSchvalovaciProces → the session's activation → 016
    /// GEkoSchvalovaciProcesService with 057's wflvdfk columns → the SQLite database made from site/db/wfl.sql.
    /// </summary>
    public class EkoApprovalTests
    {
        [Fact]
        public void AProcessIsCreatedOnTheDocumentsNextLineAsPlannedAndCancelled_AStaleChangeTimeIsRefused()
        {
            using (ModuleSession s = new ModuleSession("wfl.sql"))
            {
                // an ended process of 2026 (600) and a planned one of another year do not stop a new one
                s.Sql("INSERT INTO vas.wflvdfk (ixp, ixp_zdroj, rok, radek_dfk, aktivita) VALUES ('0000FP000001', '0000FP000001', 2026, 2, 600)");
                s.Sql("INSERT INTO vas.wflvdfk (ixp, ixp_zdroj, rok, radek_dfk, aktivita) VALUES ('0000FP000001', '0000FP000001', 2025, 1, 300)");
                IGEkoSchvalovaciProces procesy = s.Server<IGEkoSchvalovaciProces>();

                GWflvdfkDto proces = procesy.Create((GString)"0000FP000001", (GInt16)2026).Data;

                Assert.Equal(3, (int)proces.radek_dfk);
                DataTable row = s.Db.SQL.GetDataTable("SELECT rok, aktivita, dat_zmena FROM vas.wflvdfk WHERE radek_dfk = 3");
                Assert.Equal("2026:300", row.Rows[0][0] + ":" + row.Rows[0][1]);
                proces.stav_pis = (GInt16)10; // as List reads it from the document (wflspid)
                proces.dat_zmena = GDateTime.Parse(row.Rows[0][2]).AddSeconds(-1);
                GNonFatalException ex = Assert.Throws<GNonFatalException>(() => procesy.Storno(proces));
                Assert.Equal(33650003, ex.Code);

                proces.dat_zmena = GDateTime.Parse(row.Rows[0][2]);
                procesy.Storno(proces);
                Assert.Equal(500, s.Db.SQL.SelectCount("SELECT aktivita FROM vas.wflvdfk WHERE radek_dfk = 3"));
            }
        }
    }
}
