using System;
using System.Collections;
using System.IO;
using System.Text;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// The scheduled deletion (066 GGduServisEventActionProvider → GZudCommon.ServisEvent → 017 GEle.PhysicallyDeleteDoc) on
	/// the site's ele.sql: the files the register vas.wflsulo marks for deletion (typ_duv_del 25) are removed from their
	/// store, their register row marked deleted and their folder's and disk's space given back.
	/// </summary>
	[Collection("NLog")]
	public class DeletionJobTests : IDisposable
	{
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "pdu-deletion-" + Guid.NewGuid().ToString("N"));

		public void Dispose() => Directory.Delete(m_dir, true);

		/// <summary>A file stored by IGEleAdm.Upload on the disk, entered in the register as the database's PKG_ELE_COM enters it.</summary>
		private void Ulozit(ModuleSession s, string disk, string ixsUlo)
		{
			byte[] data = Encoding.UTF8.GetBytes("Spis ke skartaci " + ixsUlo);
			string id, message, text;
			Assert.True(s.Server<IGEleAdm>().Upload(20, data, "", "", "FS01", disk, "2020", "pdf", false, ixsUlo, false, out id, out message, out text), message);
			s.Sql("INSERT INTO vas.wflsulo (ixs_ulo, server_name, disk_name, path_name, velikost, aktivita, s_trans, primary_dms, altern_dms, typ_zip, typ_duv_del)"
				+ " VALUES (?, 'FS01', ?, '2020', 100, 100, 0, 1, 0, 0, 25)", (GString)ixsUlo, (GString)disk);
			s.Sql("INSERT INTO vas.wflhixb (ixb, ser_cislo, ixs_ulo, typ_soub, soubor_pri, soubor, typ_zip, velikost, aktivita) VALUES (?, 1, ?, 'pdf', 'pdf', 'spis.pdf', 0, 100, 100)",
				(GString)("IXB" + ixsUlo.Substring(3)), (GString)ixsUlo);
		}

		[Fact]
		public void FilesMarkedForDeletionAreRemovedAndTheirSpaceGivenBack_AFileOnADiskOfAnotherDatabaseIsKeptAndTheRunFails()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "ele.sql"))
			{
				Setup(s);
				string smazat = Path.Combine(m_dir, "d1", "2020", "0000ULO00001.pdf"), ponechat = Path.Combine(m_dir, "d2", "2020", "0000ULO00002.pdf");
				Assert.True(File.Exists(smazat));

				Exception e = Assert.Throws<Exception>(() => new GGduServisEventActionProvider(1, "GDU", DateTime.Now, new Hashtable(), "SERVIS", new Hashtable(), null).Run());

				Assert.Contains("2; 1;", ((GException)e.InnerException).LongMessage);   // two files marked, one deleted
				Assert.False(File.Exists(smazat));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsulo WHERE ixs_ulo = '0000ULO00001' AND aktivita = 900 AND typ_duv_del = 30 AND typ_ag_del = 370 AND dat_del IS NOT NULL", null));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflspat WHERE disk_name = 'D1' AND files_num = 11 AND dir_vel_free = 1100", null));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsdis WHERE disk_name = 'D1' AND vel_free = 5100", null));
				Assert.True(File.Exists(ponechat));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsulo WHERE ixs_ulo = '0000ULO00002' AND aktivita = 100 AND typ_duv_del = 25", null));
			}
		}

		/// <summary>Disks D1 (of this database, as ginscfd names it) and D2 (of another), one file marked on each.</summary>
		private void Setup(ModuleSession s)
		{
			s.Sql("UPDATE vas.ginscfd SET servername = 'APP01', db_name = 'tlv', priz_cluster = 0");
			s.Sql("INSERT INTO vas.wflsser (server_name, server_name_fyz, typ_srv, aktivita) VALUES ('FS01', ?, 20, 100)", (GString)m_dir);
			s.Sql("INSERT INTO vas.wflsdis (server_name, disk_name, disk_name_fyz, typ_zip, aktivita, priz_ro, servername32, db_name, vel_free)"
				+ " VALUES ('FS01', 'D1', 'd1', 0, 100, 0, 'APP01', 'tlv', 5000), ('FS01', 'D2', 'd2', 0, 100, 0, 'APP01', 'jina', 5000)");
			s.Sql("INSERT INTO vas.wflspat (server_name, disk_name, path_name, files_num, dir_vel_free) VALUES ('FS01', 'D1', '2020', 12, 1000), ('FS01', 'D2', '2020', 12, 1000)");
			Ulozit(s, "D1", "0000ULO00001");
			Ulozit(s, "D2", "0000ULO00002");
		}
	}
}
