/*
 * Seeds electronic submissions in vas.wflsinb and reads them through two services. IGWflsinb lists
 * a document's submissions and reads one by key. Through GWflsinb, it refuses the state of an
 * unknown key with GException code 23100080. IGParEleSubmissions lists signed submissions, each
 * paired with the certificate of its latest signature change.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class ElPodaniTests
	{
		[Fact]
		public void SubmissionsOfADocumentAreFoundThroughTheContract_AnUnknownSubmissionHasNoState()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				// Two submissions belong to 0000DOK00001 and one to another document, so
				// ElPodaniDleIXP is expected to return exactly two.
				session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, mail_from) VALUES (?, ?, ?, ?)", (GString)"0000INB00001", (GString)"0000DOK00001", new GInt16(3), (GString)"a@example.cz");
				session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, mail_from) VALUES (?, ?, ?, ?)", (GString)"0000INB00002", (GString)"0000DOK00001", new GInt16(5), (GString)"b@example.cz");
				session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, mail_from) VALUES (?, ?, ?, ?)", (GString)"0000INB00003", (GString)"0000DOK00002", new GInt16(1), (GString)"c@example.cz");
				IGWflsinb podani = session.Server<IGWflsinb>();

				GSeznamElPodaniDataSet ds = podani.ElPodaniDleIXP((GString)"0000DOK00001");
				Assert.Equal(2, ds.wflsinb.Count);
				// The by-key read returns a data set whose first wflsinb row is that submission,
				// with state 5.
				Assert.Equal((short)5, podani.ElPodaniDleIXB((GString)"0000INB00002").wflsinb[0].stav_inb.Value);

				// The call goes through the GWflsinb class rather than the interface; an unknown
				// key throws instead of returning an empty state.
				GException refused = Assert.ThrowsAny<GException>(() => ((GWflsinb)podani).GetStavElPodani((GString)"0000INB00099"));
				Assert.Equal(23100080, refused.Code);
			}
		}

		[Fact]
		public void EachSignedSubmissionIsListedWithItsOwnLatestChange()
		{
			using (ModuleSession session = new ModuleSession("core.sql", "wfl.sql", "adm.sql", "pdu.sql"))
			{
				// Submission time is one day back from the clock; both rows get state 30 and
				// zpusob_dor 100.
				GDateTime podano = new GDateTime(System.DateTime.Now.AddDays(-1));
				foreach (string ixb in new[] { "0000INB00001", "0000INB00002" })
					session.Sql("INSERT INTO vas.wflsinb (ixb, ixp, stav_inb, zpusob_dor, dat_pod) VALUES (?, '0000DOK00001', 30, 100, ?)", (GString)ixb, podano);
				// Submission 1 has two signature rows, and the later dat_zmena carries
				// 0000CER00002, the one expected in the list; submission 2 has one row,
				// 0000CER00003.
				session.Sql("INSERT INTO vas.wflvixb (ixb_orig, typ_sgn, ixs_cer, dat_zmena) VALUES ('0000INB00001', 3, '0000CER00001', '2026-05-04 10:00:00')");
				session.Sql("INSERT INTO vas.wflvixb (ixb_orig, typ_sgn, ixs_cer, dat_zmena) VALUES ('0000INB00001', 3, '0000CER00002', '2026-05-05 10:00:00')");
				session.Sql("INSERT INTO vas.wflvixb (ixb_orig, typ_sgn, ixs_cer, dat_zmena) VALUES ('0000INB00002', 3, '0000CER00003', '2026-05-03 10:00:00')");

				var podani = session.Server<IGParEleSubmissions>().List(new GServiceListRequest<GParEleSubmissionsFilter>(
					new GFilter<GParEleSubmissionsFilter>(GParEleSubmissionsFilter.typ_podani, (GString)"PD"))).Data;

				// The results are sorted before comparing, so list order does not matter, while a
				// duplicated submission or an older certificate fails the check.
				Assert.Equal(new[] { "0000INB00001|0000CER00002", "0000INB00002|0000CER00003" },
					podani.Select(it => it.ixb.BaseValueTrimmed + "|" + it.ixs_cer_c.BaseValueTrimmed).OrderBy(it => it).ToArray());
			}
		}
	}
}
