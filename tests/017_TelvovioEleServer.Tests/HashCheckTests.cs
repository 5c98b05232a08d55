/*
 * Walks one stored file through the check engine IGEleAdmEngine in a fixed order, each step
 * depending on the files and register rows the previous one left. The steps are: copy from the
 * primary store to the alternative one, detect a changed primary copy, refuse a malformed key,
 * restore a deleted primary copy, and repair a changed one. Folders p and a under a unique
 * temporary folder serve as the primary and alternative stores. The register row's hashes are
 * computed here from the same bytes that Ele stored.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Ele.Server.Tests
{
	/// <summary>
	/// The check of the stored files (IGEleAdmEngine) on the site's ele.sql: a file Ele stored (IGEleAdm.Upload) and
	/// entered in the register vas.wflsulo/wflhixb, as the database's PKG_ELE_COM enters it, is copied to the
	/// alternative store and checked; a copy changed on the disk is reported and marked; a copy lost from the primary
	/// store is brought back from the alternative one, and a changed one is repaired from it.
	/// </summary>
	public class HashCheckTests : IDisposable
	{
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "eleserver-hashcheck-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// Removes both stores and everything copied into them.
		/// </summary>
		public void Dispose() => Directory.Delete(m_dir, true);

		/// <summary>
		/// BitConverter writes bytes as "AB-CD-..."; removing the dashes gives the plain uppercase
		/// hex the register columns hold. For example, bytes 0xAB and 0xCD become "ABCD".
		/// </summary>
		private static string Hex(HashAlgorithm alg, byte[] data) => BitConverter.ToString(alg.ComputeHash(data)).Replace("-", "");

		[Fact]
		public void StoredFileIsCopiedBetweenTheStoresAndChecked_AChangedCopyIsReported_AndAKeyNotAnIxsIsRefused()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "ele.sql", "wfl.sql"))
			{
				// Primary store of FS01, under p.
				s.Sql("INSERT INTO vas.wflsser (server_name, server_name_fyz, typ_srv, aktivita) VALUES ('FS01', ?, 20, 100)", (GString)Path.Combine(m_dir, "p"));
				s.Sql("INSERT INTO vas.wflsdis (server_name, disk_name, disk_name_fyz, typ_zip, aktivita) VALUES ('FS01', 'D1', 'ele', 0, 100)");
				// Alternative store of FS01, under a, with its own disk D1 mapped to ele.
				s.Sql("INSERT INTO vas.wflssez (server_name, server_name_fyz, typ_srv, aktivita) VALUES ('FS01', ?, 20, 100)", (GString)Path.Combine(m_dir, "a"));
				s.Sql("INSERT INTO vas.wflsdiz (server_name, disk_name, disk_name_fyz, typ_zip, aktivita) VALUES ('FS01', 'D1', 'ele', 0, 100)");
				byte[] data = Encoding.UTF8.GetBytes("Protokol o kontrole");
				string id, message, text;
				// The upload writes p/ele/2024/0000ULO00001.txt, the file the later steps change,
				// delete and compare.
				Assert.True(s.Server<IGEleAdm>().Upload(20, data, "", "", "FS01", "D1", "2024", "txt", false, "0000ULO00001", false, out id, out message, out text), message);
				// Register row with the size and both hashes of the original bytes. primary_dms 1
				// and altern_dms 0 mark a file held only in the primary store, and priz_ver_ulo
				// starts at 0.
				s.Sql("INSERT INTO vas.wflsulo (ixs_ulo, server_name, disk_name, path_name, velikost, aktivita, s_trans, primary_dms, altern_dms, typ_zip, priz_ver_ulo, typ_duv_del,"
					+ " soubor_h, alg_h, soubor_h2, alg_h2) VALUES ('0000ULO00001', 'FS01', 'D1', '2024', ?, 100, 0, 1, 0, 0, 0, 0, ?, 'SHA1 1.3.14.3.2.26', ?, 'SHA256 2.16.840.1.101.3.4.2.1')",
					(GInt64)data.Length, (GString)Hex(SHA1.Create(), data), (GString)Hex(SHA256.Create(), data));
				// Copies the same hashes into the file's wflhixb row.
				s.Sql("INSERT INTO vas.wflhixb (ixb, ser_cislo, ixs_ulo, typ_soub, soubor, typ_zip, aktivita, soubor_h, alg_h, soubor_h2, alg_h2)"
					+ " SELECT '0000IXB00001', 1, ixs_ulo, 'txt', 'protokol.txt', 0, 100, soubor_h, alg_h, soubor_h2, alg_h2 FROM vas.wflsulo");   // both hold the hashes (GEle.UpdateHashes)
				IGEleAdmEngine engine = s.Server<IGEleAdmEngine>();
				ProcessDocResult result;

				// The copy to the alternative store must succeed; the joined error texts only
				// explain a failure.
				engine.ProcessSpecificDoc((GString)"0000ULO00001", GAdmEngSupport.TestTypeEnum.FromPrimarToAlt, false, false, out result);
				Assert.True(result.Result, result.GeneralErrorMessage + result.PrmErrorMessage + result.AltErrorMessage + result.ExceptionMessage);
				Assert.Equal(data, File.ReadAllBytes(Path.Combine(m_dir, "a", "ele", "2024", "0000ULO00001.txt")));
				// The register now marks the alternative copy and sets priz_ver_ulo to 20.
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsulo WHERE ixs_ulo = '0000ULO00001' AND altern_dms = 1 AND priz_ver_ulo = 20", null));

				// One appended character changes the primary copy, so its hash no longer matches
				// the register.
				File.AppendAllText(Path.Combine(m_dir, "p", "ele", "2024", "0000ULO00001.txt"), "!");
				engine.ProcessSpecificDoc((GString)"0000ULO00001", GAdmEngSupport.TestTypeEnum.CommonTest, false, false, out result);
				Assert.False(result.Result);
				// The mismatch is reported between the register and the primary store,
				// priz_ver_ulo becomes 30, and a log row in wfllule starts with the test type.
				Assert.Equal(ProcessDocResult.HashCompareStatus.InternalCompareError, result.HashCompareError);
				Assert.StartsWith("HIXB_SOUBOR_H - Different value between the DB and the primary DMS", result.GeneralErrorMessage);
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsulo WHERE ixs_ulo = '0000ULO00001' AND priz_ver_ulo = 30", null));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wfllule WHERE ixs_ulo = '0000ULO00001' AND text_err LIKE '[CommonTest]%'", null));

				// A key that is not an Ixs like 0000ULO00001 throws rather than giving a result.
				Assert.Throws<GException>(() => engine.ProcessSpecificDoc((GString)"ULO-1", GAdmEngSupport.TestTypeEnum.CommonTest, false, false, out result));

				// Removes the primary copy and clears the register flags, so only the alternative
				// copy counts.
				File.Delete(Path.Combine(m_dir, "p", "ele", "2024", "0000ULO00001.txt"));
				s.Sql("UPDATE vas.wflsulo SET primary_dms = 0, priz_ver_ulo = 0");
				// Restores the primary copy from the alternative one, setting primary_dms back to
				// 1 and priz_ver_ulo to 20.
				engine.ProcessSpecificDoc((GString)"0000ULO00001", GAdmEngSupport.TestTypeEnum.FromAltToPrimar, false, false, out result);
				Assert.True(result.Result, result.GeneralErrorMessage + result.PrmErrorMessage + result.AltErrorMessage + result.ExceptionMessage);
				Assert.Equal(data, File.ReadAllBytes(Path.Combine(m_dir, "p", "ele", "2024", "0000ULO00001.txt")));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsulo WHERE primary_dms = 1 AND priz_ver_ulo = 20", null));

				File.AppendAllText(Path.Combine(m_dir, "p", "ele", "2024", "0000ULO00001.txt"), "!");   // a bad primary copy is repaired from the good alternative one
				// The repaired file matches the original bytes, and the register flags return to 1
				// and 20.
				engine.ProcessSpecificDoc((GString)"0000ULO00001", GAdmEngSupport.TestTypeEnum.TestAndRepair, false, false, out result);
				Assert.True(result.Result, result.GeneralErrorMessage + result.PrmErrorMessage + result.AltErrorMessage + result.ExceptionMessage);
				Assert.Equal(data, File.ReadAllBytes(Path.Combine(m_dir, "p", "ele", "2024", "0000ULO00001.txt")));
				Assert.Equal(1, s.Db.DbSelectCount(1, "SELECT COUNT(*) FROM vas.wflsulo WHERE primary_dms = 1 AND priz_ver_ulo = 20", null));
			}
		}
	}
}
