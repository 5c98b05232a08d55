using System;
using System.IO;
using System.Security.Cryptography;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using System.Data;

namespace Telvovio.Ele.Server
{
	public class GEleCom : IGObject
	{

		/// <summary>
		/// Returns false in every case, whatever the connection state or database type.
		/// </summary>
		private static bool CheckDatabase(GDatabase database, GString servername32, GString dbname)
		{
			bool isdatabaseok = false;

			GString tmp100a = new GString(100);
			GString tmp100 = new GString(100);

			GString tmp100type = new GString(100);

			if (database.Connected)
			{
				if ((GDBCommon.DatabaseType.Informix == database.Setup.ActiveDatabase) || (GDBCommon.DatabaseType.MSSQL == database.Setup.ActiveDatabase))
				{
				}
			}

			return isdatabaseok;
		}

		/// <summary>
		/// True only for a non-null, non-null-flagged value that is not empty after trimming, so
		/// blank strings count as absent.
		/// </summary>
		private bool GStrIsNotNull(GString gstr)
		{
			if (null == gstr)
			{
				return false;
			}
			if (gstr.IsNull == true)
			{
				return false;
			}
			if (0 == gstr.Value.Trim().Length)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		private void GetEleData(GDatabase dbs, GString IxsUlz, int filesize)
		{
			try
			{
				DataTable uzl_table = new DataTable("UlzDataTable");

				GInt32 filesizeChecked = new GInt32(filesize);

				string SQLString = string.Empty;
				string addIxsUlzCondition = string.Empty;

				// The storage-group filter is added only for a usable value. The same test picks
				// the parameter list below, so the placeholders and the arguments stay in step.
				if (GStrIsNotNull(IxsUlz))
				{
					addIxsUlzCondition = " and ulz.ixs_ulz = ? ";
				}

				SQLString =
				"select ser.priorita ser_priorita,dis.priorita dis_priorita,ulz.ixs_ulz ulz_ixs_ulz,ulz.nazev ulz_nazev,ulz.poznamka ulz_poznamka,ulz.aktivita ulz_aktivita,ulz.dat_zmena ulz_dat_zmena,ulz.zmenu_prov ulz_zmenu_prov,ulz.priz_pub ulz_priz_pub,ulz.priz_ud ulz_priz_ud,ser.server_name ser_server_name,ser.nazev ser_nazev,ser.poznamka ser_poznamka,ser.typ_srv ser_typ_srv,ser.ldb ser_ldb,ser.pdb ser_pdb,ser.aktivita ser_aktivita,ser.dat_zmena ser_dat_zmena,ser.zmenu_prov ser_zmenu_prov,ser.typ_eps ser_typ_eps,ser.server_name_fyz ser_server_name_fyz,dis.server_name dis_server_name,dis.disk_name dis_disk_name,dis.poznamka dis_poznamka,dis.typ_media dis_typ_media,dis.aktivita dis_aktivita,dis.vel_max dis_vel_max,dis.vel_free dis_vel_free,dis.vel_min dis_vel_min,dis.files_max dis_files_max,dis.dir_vel_max dis_dir_vel_max,dis.dir_vel_min dis_dir_vel_min,dis.priz_ro dis_priz_ro,dis.s_trans dis_s_trans,dis.dat_zmena dis_dat_zmena,dis.zmenu_prov dis_zmenu_prov,dis.disk_name_wo dis_disk_name_wo,dis.typ_zip dis_typ_zip,dis.disk_name_fyz dis_disk_name_fyz,dis.ixs_ulz dis_ixs_ulz,dis.typ_db dis_typ_db,dis.db_name dis_db_name,dis.servername32 dis_servername32 from vas.wflsulz ulz, vas.wflsser ser, vas.wflsdis dis where ulz.ixs_ulz = dis.ixs_ulz and ser.server_name = dis.server_name and ulz.aktivita=100 and ser.aktivita=100 and dis.aktivita=100 and ser.priorita>0 and dis.priorita>0 and dis.priz_ro = 0 and dis.s_trans = 0 and dis.vel_max > ? and dis.vel_free > ? " + addIxsUlzCondition + "order by 1,2";

				// The file size fills both "?" placeholders, one for the maximum size and one for
				// the free space; the group is passed third only when its condition was appended.
				if (GStrIsNotNull(IxsUlz))
				{
					dbs.SQL.FillDataTable(uzl_table, SQLString, filesizeChecked, filesizeChecked, IxsUlz);
				}
				else
				{
					dbs.SQL.FillDataTable(uzl_table, SQLString, filesizeChecked, filesizeChecked);
				}
				// No matching storage location is an error. The message names the group when one
				// was requested.
				if (0 == uzl_table.Rows.Count)
				{
					if (GStrIsNotNull(IxsUlz))
					{
						throw new GException("Nenalezeno úložné místo pro uložení el.dokumentu (skupina úložišť : [ " + IxsUlz.Value + " ]");
					}
					else
					{
						throw new GException("Nenalezeno úložné místo pro uložení el. dokumentu");
					}
				}
				foreach (DataRow row in uzl_table.Rows)
				{
				}

			}
			catch (Exception exc)
			{
				// Every failure, including the "not found" exceptions above, is rethrown wrapped
				// in this generic error with the cause kept as the inner exception.
				throw new GException("Chyba při hledání úložiště", exc);
			}
		}

		/// <summary>
		/// Vraci true pokud je prostredi nakonfigurovano na pouziti .NET ftp
		/// </summary>
		/// <param name="conf">konfigurace</param>
		/// <returns>true neg false</returns>
		public static bool CanUseNETFtp(IGConfiguration conf)
		{
			// Only a trimmed value of exactly "1" turns the switch on; a missing parameter falls
			// back to "0", so the feature stays off by default.
			return conf.GetDatabaseParameter("gin_ele_ftptyp", "0").Trim() == "1";
		}

		/// <summary>
		/// Vraci true pokud je prostredi nakonfigurovano na pouziti .NET ftp
		/// </summary>
		/// <param name="sc">kontext serveru</param>
		/// <returns>true neg false</returns>
		public static bool CanUseNETFtp(GServerContext sc)
		{
			return CanUseNETFtp(sc.GetConfiguration());
		}

		/// <summary>
		/// Same convention as the FTP switch: only a trimmed "1" enables it, and a missing
		/// parameter counts as "0".
		/// </summary>
		public static bool CanUseTestingHash(IGConfiguration conf)
		{
			return conf.GetDatabaseParameter("gin_ele_hatest", "0").Trim() == "1";
		}

		/// <summary>
		/// Reads the MD5 switch; a trimmed "1" enables it and anything else, including an absent
		/// parameter, disables it.
		/// </summary>
		public static bool CanComputeMD5Hash(IGConfiguration conf)
		{
			return conf.GetDatabaseParameter("gin_ele_vichash", "0").Trim() == "1";
		}

		/// <summary>
		/// External connection is reported only when the parameter is a trimmed "1"; a missing
		/// parameter reads as "0".
		/// </summary>
		public static bool IsExternalConnect(GServerContext context)
		{
			return (context.GetConfiguration().GetDatabaseParameter("gin_ele_extrane", "0").Trim() == "1");
		}

		public static bool CanUseFtpActiveMode(bool IsFtp, IGConfiguration conf)
		{
			// Active mode only has meaning for FTP, so a non-FTP transfer returns false without
			// reading the configuration.
			if (!IsFtp)
				return false;

			return conf.GetDatabaseParameter("gin_ele_ftptypa", "0").Trim() == "1";
		}
		public static bool CanUseFtpActiveMode(bool IsFtp, GServerContext sc)
		{
			// Checked here too so a non-FTP call never touches the server context's configuration.
			if (!IsFtp)
				return false;
			return CanUseFtpActiveMode(IsFtp, sc.GetConfiguration());
		}

		/// <summary>
		/// Metoda vraci sha1 a/nebo sha256 hash souboru
		/// </summary>
		/// <param name="Filename">cesta a jmeno souboru</param>
		/// <returns></returns>
		public static GAllHashesInfo GetSHAOfFile(string Filename, bool do_sha1, bool do_sha2)
		{
			GHash h = new GHash(null);
			GAllHashesInfo hashes = new GAllHashesInfo();
			// When both digests are requested the file is read once through a stream that feeds
			// both algorithms, rather than read twice.
			if (do_sha1 && do_sha2)
			{
				// FileShare.ReadWrite lets the hash run while another process still has the file
				// open for writing.
				using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					using (GHash2Stream gf = new GHash2Stream(fs, new SHA1Managed(), new SHA256Managed()))
					{
						// precte se stream
						byte[] buffer = new byte[4096];
						int read;
						// The loop only drains the stream; the hashes accumulate inside the
						// wrapping stream as bytes pass through, and the buffer contents are
						// discarded.
						do
						{
							read = gf.Read(buffer, 0, 4096);
						} while (read > 0);


						// Read only after the loop reaches end of stream, so the digests cover the
						// whole file.
						string sha1 = gf.Hash1Hex();
						string sha2 = gf.Hash2Hex();
						hashes.Sha1 = new GOneHashInfo(sha1, Telvovio.Security.Service.GSecServiceCommon.HashAlgEnum.SHA1);
						hashes.Sha2 = new GOneHashInfo(sha2, Telvovio.Security.Service.GSecServiceCommon.HashAlgEnum.SHA256);
					}
				}
			}
			else
			{
				// With neither flag set, no branch runs and the returned object holds no hashes.
				if (do_sha1)
				{
					string sha1 = h.HashOfFileToHexa(Filename, GHashAlgEnum.SHA1);
					hashes.Sha1 = new GOneHashInfo(sha1, Telvovio.Security.Service.GSecServiceCommon.HashAlgEnum.SHA1);
				}
				else if (do_sha2)
				{
					string sha2 = h.HashOfFileToHexa(Filename, GHashAlgEnum.SHA256);
					hashes.Sha2 = new GOneHashInfo(sha2, Telvovio.Security.Service.GSecServiceCommon.HashAlgEnum.SHA256);
				}
			}
			return hashes;
		}

		public static GAllHashesInfo GetSHA(string Filename, bool do_sha1, bool do_sha2, bool do_md5)
		{
			GAllHashesInfo hashes = new GAllHashesInfo();
			// The stream is opened here and closed when the using block ends, so the stream
			// overload must not keep a reference to it.
			using (System.IO.FileStream fs = System.IO.File.Open(Filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				hashes = GetSHA(fs, do_sha1, do_sha2, do_md5);
			}
			return hashes;
		}

		/// <summary>
		/// Each digest reads from the stream's current position. A seekable stream is returned to
		/// that position before each digest; a non-seekable one is not, so when more than one flag
		/// is set the later digests may see a stream already read to its end.
		/// </summary>
		public static GAllHashesInfo GetSHA(Stream s, bool do_sha1, bool do_sha2, bool do_md5)
		{
			GAllHashesInfo hashes = new GAllHashesInfo();
			long startPos = s.CanSeek ? s.Position : 0;
			if (do_sha1)
			{
				hashes.Sha1 = GetSHA1(s);
			}
			if (do_sha2)
			{
				if (s.CanSeek) s.Position = startPos;
				hashes.Sha2 = GetSHA256(s);
			}
			if (do_md5)
			{
				if (s.CanSeek) s.Position = startPos;
				hashes.MD5 = GetMD5(s);
			}
			return hashes;
		}

		/// <summary>
		/// Metoda vraci sha256 hash souboru
		/// </summary>
		/// <param name="Filename">cesta a jmeno souboru</param>
		/// <returns></returns>
		public static GOneHashInfo GetSHA256(string Filename)
		{
			GOneHashInfo hashes = new GOneHashInfo();
			using (System.IO.FileStream fs = System.IO.File.Open(Filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				hashes = GetSHA256(fs);
			}
			return hashes;
		}

		/// <summary>
		/// Metoda vraci SHA-256 hash streamu.
		/// </summary>
		/// <param name="souborStream">Reprezentace souboru ve streamu.</param>
		/// <returns>Vraci objekt s retezcem reprezentujicim SHA256 hash souboru v hex formatu.</returns>
		public static GOneHashInfo GetSHA256(Stream souborStream)
		{
			GOneHashInfo ret = new GOneHashInfo();

			GHash h = new GHash(null);
			string hash = h.HashOfStreamToHexa(souborStream, GHashAlgEnum.SHA256);
			string hashAlg = GHash.GetHashOIDStatic(GHashAlgEnum.SHA256);
			ret.Hash = new GString(hash);
			ret.HashAlg = new GString(hashAlg);
			return ret;
		}

		/// <summary>
		/// Metoda vraci sha1 hash souboru
		/// </summary>
		/// <param name="Filename">cesta a jmeno souboru</param>
		/// <returns></returns>
		public static GOneHashInfo GetSHA1(string Filename)
		{
			GOneHashInfo hashes = new GOneHashInfo();
			using (System.IO.FileStream fs = System.IO.File.Open(Filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				hashes = GetSHA1(fs);
			}
			return hashes;
		}

		/// <summary>
		/// Metoda vraci SHA-1 hash streamu.
		/// </summary>
		/// <param name="souborStream">Reprezentace souboru ve streamu.</param>
		/// <returns>Vraci objekt s retezcem reprezentujicim SHA1 hash souboru v hex formatu.</returns>
		public static GOneHashInfo GetSHA1(Stream souborStream)
		{
			GOneHashInfo ret = new GOneHashInfo();

			GHash h = new GHash(null);
			string hash = h.HashOfStreamToHexa(souborStream, GHashAlgEnum.SHA1);
			string hashAlg = GHash.GetHashOIDStatic(GHashAlgEnum.SHA1);
			ret.Hash = new GString(hash);
			ret.HashAlg = new GString(hashAlg);
			return ret;
		}

		/// <summary>
		/// Metoda vraci md5 hash souboru
		/// </summary>
		/// <param name="Filename">cesta a jmeno souboru</param>
		/// <returns></returns>
		public static GOneHashInfo GetMD5(string Filename)
		{
			GOneHashInfo hashes = new GOneHashInfo();
			using (System.IO.FileStream fs = System.IO.File.Open(Filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				hashes = GetMD5(fs);
			}
			return hashes;
		}

		/// <summary>
		/// Metoda vraci vypočítaný MD5 hash streamu
		/// </summary>
		/// <param name="souborStream">soubor ve streamu</param>
		/// <returns></returns>
		public static GOneHashInfo GetMD5(Stream souborStream)
		{
			GOneHashInfo ret = new GOneHashInfo();

			GHash h = new GHash(null);
			string hash = h.HashOfStreamToHexa(souborStream, GHashAlgEnum.MD5);
			string hashAlg = GHash.GetHashOIDStatic(GHashAlgEnum.MD5);
			ret.Hash = new GString(hash);
			ret.HashAlg = new GString(hashAlg);
			return ret;
		}

		/// <summary>
		/// rozbali prvni soubor ze ZIPu do destfile
		/// </summary>
		/// <param name="sFileName">cesta a jmeno jeste zazipovaneho souboru</param>
		/// <param name="destfile">cesta a jmeno souboru do ktereho se dokument rozzipne</param>
		public static void UnzipToFile(string sFileName, string destfile)
		{
			GZip.UnzipFirstFile(sFileName, destfile);
		}
		/// <summary>Decode password</summary>
		/// <param name="coded">Encoded password</param>
		/// <returns>plain password</returns>
		public static string decodeF51(string coded)
		{
			// Null, empty and whitespace-only input all give an empty string without calling the
			// decoder; other input is trimmed first.
			if (null == coded || coded.Trim().Length == 0)
			{
				return "";
			}
			GWin32 wh = new GWin32();
			return wh.Uncover(coded.Trim());
		}

		/// <summary>Encode password</summary>
		/// <param name="plainpass">password in plaintext</param>
		/// <returns>encoded password</returns>
		public static string encodeF51(string plainpass)
		{
			// Null, empty and whitespace-only input all give an empty string; other input is
			// trimmed before it is encoded.
			if (null == plainpass || plainpass.Trim().Length == 0)
			{
				return "";
			}
			GWin32 wh = new GWin32();
			return wh.Cover(plainpass.Trim());
		}

	}
}
