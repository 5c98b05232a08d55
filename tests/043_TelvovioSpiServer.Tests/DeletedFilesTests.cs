using System.Linq;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Spi.Server.Tests
{
	/// <summary>
	/// The files deleted from the records office: 042 IGAkceVeSpisovne.GetDeletedFiles → 043 GAkceVeSpisovne over the register
	/// vas.wflsulo/wflhixb (site ele.sql) and the deletion queue vas.spitdel (spi.sql): a released file is listed with its
	/// reason's text, unless the queue already deletes it; a file the queue is still deleting cannot be marked deleted by hand.
	/// </summary>
	[Collection("NLog")]
	public class DeletedFilesTests
	{
		[Fact]
		public void ReleasedFilesAreListedWithTheirReason_ButNotThoseTheQueueDeletes_WhichCannotBeMarkedDeleted()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "gin.sql", "ele.sql", "wfl.sql", "spi.sql"))
			{
				foreach (string ulo in new[] { "0000ULO00001", "0000ULO00002", "0000ULO00003" })
				{
					s.Sql("INSERT INTO vas.wflsulo (ixs_ulo, server_name, disk_name, path_name, aktivita, typ_duv_del, typ_ag_del) VALUES (?, 'FS01', 'D1', '2024', 100, ?, 1)",
						(GString)ulo, (GInt16)(ulo.EndsWith("1") ? 0 : 40));
					s.Sql("INSERT INTO vas.wflhixb (ixb, ser_cislo, ixs_ulo, soubor, soubor_pri, aktivita) VALUES (?, 1, ?, 'smlouva.pdf', 'pdf', 100)", (GString)("0000IXB0000" + ulo.Last()), (GString)ulo);
				}
				s.Sql("INSERT INTO vas.wflctdd (typ_duv_del, typ_duv_del_txt) VALUES (40, 'Skartace')");
				s.Sql("INSERT INTO vas.spitdel (ixs_ulo, priz_del_ulo, typ_duv_del) VALUES ('0000ULO00003', 0, 40)");
				IGAkceVeSpisovne akce = s.Server<IGAkceVeSpisovne>();

				GSpitdelDataSet.SeznamDataTable deleted = akce.GetDeletedFiles();

				Assert.Equal(new[] { "0000ULO00002|Skartace|smlouva.pdf|0000IXB00002" }, deleted.Select(r => r.ixs_ulo.Trim() + "|" + r.typ_duv_del_txt + "|" + r.soubor + "|" + r.ixb).ToArray());
				Assert.Throws<GNonFatalException>(() => akce.OznacSouborJakoSmazany((GString)"0000ULO00003"));
			}
		}
	}
}
