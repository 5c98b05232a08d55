/*
 * Tests the internal-subject list service directly on an AdmDatabase, with no session:
 * GTestVolajici creates the service in that database. Three requests show the filters at work.
 * IsEqual keeps one ico, IsGlobal lists every subject sorted by ico, and MaxCount caps the number
 * of rows.
 */
using System.Linq;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>The internal subjects that the login step offers (IGInterniSubjektService on vas.ekosico).</summary>
    public class InterniSubjektServiceTests
    {
        [Fact]
        public void List_KeepsTheIcoAsked_AndCapsTheRows()
        {
            using (AdmDatabase db = new AdmDatabase())
            {
                // Mesto B is inserted before Mesto A. The ascending order of the global and capped
                // results must therefore come from sorting, not from insert order.
                db.Sql("INSERT INTO vas.ekosico (ico, typ_org, nazev, ixs_esu) VALUES (?, 1, ?, ?)", (GString)"00000002", (GString)"Mesto B", (GString)"ESU2");
                db.Sql("INSERT INTO vas.ekosico (ico, typ_org, nazev, ixs_esu) VALUES (?, 1, ?, ?)", (GString)"00000001", (GString)"Mesto A", (GString)"ESU1");
                db.Db.Commit();
                IGInterniSubjektService service = new GTestVolajici(db.Db).Server<GInterniSubjektService>();

                var own = service.List(new GServiceListRequest<GInterniSubjektFilterEnum>(
                    new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.IsEqual, default(OperatorEnum), (GString)"00000002"),
                    new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.MaxCount, default(OperatorEnum), new GInt16(100)))).Data;
                Assert.Equal("Mesto B", (string)own.Single().nazev);

                var global = service.List(new GServiceListRequest<GInterniSubjektFilterEnum>(
                    new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.IsGlobal))).Data;
                // The ico values are trimmed before comparison, and the expected order is
                // ascending by ico.
                Assert.Equal(new[] { "00000001", "00000002" }, global.Select(s => ((string)s.ico).Trim()));

                var capped = service.List(new GServiceListRequest<GInterniSubjektFilterEnum>(
                    new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.MaxCount, default(OperatorEnum), new GInt16(1)))).Data;
                // A cap of 1 keeps the lowest ico, 00000001, even though that row was inserted
                // second.
                Assert.Equal("00000001", ((string)capped.Single().ico).Trim());
            }
        }
    }
}
