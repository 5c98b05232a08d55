using System;
using System.IO;
using System.Linq;
using Telvovio.Gdt.Interface;
using Telvovio.General;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Gdt.Server.Tests
{
    /// <summary>
    /// The entitlements job: the phases a customer's licence may install (GGdtZakaznik.PovoleneFazeProLicenci on the
    /// support database: a price-list item of the licence valid today that maps to the phase for the database version).
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void PhasesOfTheLicencesItemsValidTodayForTheVersionAreAllowed_OthersAreNot()
        {
            string file = Path.Combine(Path.GetTempPath(), "gdt-jobs-" + Guid.NewGuid().ToString("N") + ".sqlite");
            GDatabase vas = Connect(file + ".vas");   // the "vas" schema, attached beside the database on connect
            foreach (string sql in new[] {
                "CREATE TABLE gdecfaz (faze VARCHAR(8), faze_txt VARCHAR(60), faze_typ INTEGER)",
                "CREATE TABLE gdecfpv (faze VARCHAR(8), pol VARCHAR(10), ppol VARCHAR(10), verze_db INTEGER)",
                "CREATE TABLE vgdeslic (lic VARCHAR(4), pol VARCHAR(10), ppol VARCHAR(10), dat_od DATETIME, dat_do DATETIME)",
                "INSERT INTO gdecfaz VALUES ('GINSPI01', 'Spisovna', 1), ('GINEKO01', 'Ekonomika', 1), ('GINADM01', 'Správa', 1000), ('GINPAP01', 'Nákupy', 1)",
                "INSERT INTO gdecfpv VALUES ('GINSPI01', 'P1', 'A', 5), ('GINEKO01', 'P2', 'A', 5), ('GINADM01', 'P1', 'A', 5), ('GINPAP01', 'P1', 'A', 6)",
                "INSERT INTO vgdeslic VALUES ('L042', 'P1', 'A', '2000-01-01 00:00:00', '2999-12-31 00:00:00'), ('L042', 'P2', 'A', '2000-01-01 00:00:00', '2001-01-01 00:00:00'), ('L777', 'P2', 'A', '2000-01-01 00:00:00', '2999-12-31 00:00:00')" })
                vas.SQL.Execute(sql, new IGDbType[0]);
            vas.Commit();
            vas.Dispose();
            GDatabase db = Connect(file);
            try
            {
                GGdtZakaznikPovolenaFaze[] faze = GGdtZakaznik.PovoleneFazeProLicenci(db, new GGdtZakaznikPovoleneFazeRequest { lic = "L042", verze_db = 5 });

                // GINEKO01's item has expired, GINADM01 is no installable phase (type 1000), GINPAP01 is for version 6
                Assert.Equal("GINSPI01", faze.Single().faze.Trim());
                Assert.Equal("Spisovna", faze.Single().faze_txt);
                Assert.Empty(GGdtZakaznik.PovoleneFazeProLicenci(db, new GGdtZakaznikPovoleneFazeRequest { lic = "L999", verze_db = 5 }));
            }
            finally
            {
                db.Dispose();
                File.Delete(file);
                File.Delete(file + ".vas");
            }
        }

        private static GDatabase Connect(string file)
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, file, "", false);
            GDatabase db = new GDatabase(setup);
            db.Connect();
            return db;
        }
    }
}
