/*
 * Stores, versions and retrieves phase files kept as blobs in the ginsfil table, along with the
 * revision data held in ginvfaz, ginrrev and ginsfap. Each public method is a thin wrapper that
 * opens its own context and transaction when newTransaction is true, or otherwise joins the
 * caller's, and then calls the matching Trans_ method. Saving a file goes from UlozSoubor or
 * UlozSoubor2, through an optional new revision from Trans_Commit_MakeNewRev, to the
 * seven-argument Trans_Commit_UlozSoubor, which deletes older rows, inserts the row and then
 * uploads the blob. Trans_Commit_MakeNewRev itself saves a rewritten .TST file through the same
 * path, still inside the caller's transaction.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;

//using Database; // no part declares a namespace Database

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Gin.Interface;
using Telvovio.Security.Service;


namespace Telvovio.Gin.Server
{
#pragma warning disable 1591

	public class GGinsfil : GAppLogic, IGGinsfil
	{
		/// <summary>
		/// Passed with the error code when load failures are wrapped in GException.
		/// </summary>
		static Assembly ThisAssembly => typeof(GGinsfil).Assembly;

		#region Implementace interface IGGinsfil

		/// <summary>
		/// Interface calls always pass true, so each call gets its own server context and
		/// disconnect, while the public overload defaults to joining the caller's transaction.
		/// </summary>
		byte[] IGGinsfil.LoadBlobFromGinsfil(string fileName, string faze, string cesta)
		{
			return LoadBlobFromGinsfil(fileName, faze, cesta, true);
		}

		public byte[] LoadBlobFromGinsfil(string fileName, string faze = null, string cesta = null, bool newTransaction = false)
		{
			// Read-only: nothing is written, so there is no Commit or Rollback, only the
			// conditional disconnect.
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_LoadBlobFromGinsfil(fileName, faze, cesta);
			}
			catch (GException)
			{
				// GException subtypes pass through unchanged, and any other exception is converted
				// by GetUnexpectedException.
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		GString[] IGGinsfil.SeznamFaziKSouboru(string fileName)
		{
			// Same pattern as LoadBlobFromGinsfil: the interface path opens its own context.
			return SeznamFaziKSouboru(fileName, true);
		}

		public GString[] SeznamFaziKSouboru(string fileName, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_SeznamFaziKSouboru(fileName);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}


		public GString MakeNewRev(GString faze, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				// The revision counter update and the .TST save happen here, so Commit runs only
				// after all of them succeed.
				GString r = Trans_Commit_MakeNewRev(faze);

				if (newTransaction)
					Commit();

				return r;
			}
			catch (GException)
			{
				// Rollback runs only for a transaction this method opened; a caller's transaction
				// is left for the caller to undo.
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		void IGGinsfil.UlozSoubor(GString faze, string fileName, bool aktualizovat, Stream file)
		{
			UlozSoubor(faze, fileName, aktualizovat, file, true);
		}

		public void UlozSoubor(GString faze, string fileName, bool aktualizovat, Stream file, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_UlozSoubor(faze, fileName, aktualizovat, file);

				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		void IGGinsfil.UlozSoubor2(GString faze, string fileName, bool aktualizovat, Stream file, GString pth, GString poznamka, GInt16 typSouboru)
		{
			UlozSoubor2(faze, fileName, aktualizovat, file, pth, poznamka, typSouboru, true);
		}

		public void UlozSoubor2(GString faze, string fileName, bool aktualizovat, Stream file, GString pth, GString poznamka, GInt16 typSouboru, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_UlozSoubor2(faze, fileName, aktualizovat, file, pth, poznamka, typSouboru);

				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Stores a file under an explicit revision and path, without creating a revision or
		/// looking one up.
		/// </summary>
		public void UlozSoubor(GString faze, GString revize, string fileName, string filePath, GInt16 typSouboru, GString poznamka, Stream file, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_UlozSoubor(faze, revize, fileName, filePath, typSouboru, poznamka, file);

				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		GString IGGinsfil.PosledniPouzitaCesta(GString faze, string fileName)
		{
			return PosledniPouzitaCesta(faze, fileName, true);
		}

		public GString PosledniPouzitaCesta(GString faze, string fileName, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_PosledniPouzitaCesta(faze, fileName);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}


		#endregion

		#region Transactional procedure (Trans_...)

		public byte[] Trans_LoadBlobFromGinsfil(string fileName, string faze = null, string cesta = null)
		{
			// Checked before the try, so a null name raises the argument exception directly
			// instead of being wrapped as a load failure.
			if (fileName == null)
				throw new GArgumentNullException(23200203, "fileName");
			try
			{
				GWhereBuilder wb = new GWhereBuilder();
				// Names, phases and paths are stored uppercased, so every filter value is
				// uppercased to match.
				wb.Add("s.soubor", OperatorEnum.Equals, (GString) fileName.ToUpper()); //jmeno souboru normalizovane z duvodu kompile html

				if (faze != null)
					wb.Add("s.faze", OperatorEnum.Equals, (GString) faze.ToUpper());

				if (cesta != null)
					wb.Add("s.cesta", OperatorEnum.Equals, (GString) cesta.ToUpper());

				// Rows with size -1 or -2 are excluded, and only rows with aktivita 100 qualify.
				wb.AddNotIn("s.velikost", (GInt32) (-1), (GInt32) (-2));
				wb.Add("s.aktivita", OperatorEnum.Equals, (GInt16) 100);

				// The ORDER BY puts the most recently changed matching row first.
				return SQL.SelectBlob("SELECT kopie,dat_zmena FROM vas.ginsfil s WHERE " + wb.WhereQM + " ORDER BY dat_zmena DESC", wb.WhereValues);
			}
			catch (Exception e)
			{
				throw new GException(23200187, ThisAssembly, e, fileName);
			}
		}

		GString[] Trans_SeznamFaziKSouboru(string fileName)
		{
			GString sFileName = (GString) fileName.ToUpper();

			DataTable dt = new DataTable();
			// Only rows with a positive size count, and phase names come back uppercased and
			// distinct; a file with no such rows gives an empty array.
			FillDataTable(dt, "SELECT DISTINCT " + DbFunctions.Upper("faze") + " FROM vas.ginsfil WHERE soubor=? AND velikost>0", sFileName);

			GString[] faze = new GString[dt.Rows.Count];
			for (int i = 0; i < faze.Length; i++)
			{
				faze[i] = (GString) dt.Rows[i][0].ToString();
			}

			return faze;
		}

		GString Trans_Commit_MakeNewRev(GString faze)
		{
			// Increments the global counter before reading it, so each call in a committed
			// transaction gets the next number, e.g. 41 becomes 42.
			SQL.Execute("UPDATE vas.ginrrev SET max_por_cislo=max_por_cislo + 1");

			GInt32 revisionNumber = SelectImmediateInt32("SELECT max_por_cislo FROM vas.ginrrev");

			// An empty ginrrev table creates its single row with 0 and uses 0 as this revision's
			// number.
			if (revisionNumber == null)
			{
				SQL.Execute("INSERT INTO vas.ginrrev (jeden,max_por_cislo) VALUES (0,0)");
				revisionNumber = (GInt32) 0;
			}

			GString revize = SelectImmediateString("SELECT revize FROM vas.ginvfaz WHERE faze=?", faze);
			if (revize == null)
				throw new GNonFatalException(23200449, 23230041, faze);

			string rev = revize.BaseValueTrimmed;
			// Keeps only the part before the first underscore, so a revision "AB_USR7" with
			// counter 42 becomes "AB_USR42".
			rev = rev.Split('_')[0];

			rev = rev + "_USR" + revisionNumber;
			revize = (GString) rev;

			// The 30-character limit is checked before ginvfaz is updated, so an overlong revision
			// changes nothing in that table.
			if (rev.Length > 30)
				throw new GArgumentOutOfRangeException(23200447, 23230040, revize);

			SQL.Execute("UPDATE vas.ginvfaz SET revize=? WHERE faze=?", revize, faze);

			GString fileName = new GString(50);
			GString cesta = new GString(50);

			// Looks for this phase's existing .TST file; if none is found, the name and path
			// default to the phase name plus ".TST" and the phase path without FRM.
			SQL.SelectImmediate("SELECT soubor,cesta FROM vas.ginsfil WHERE faze=? AND soubor LIKE '%.TST'", new IGDbType[] {faze}, new IGDbType[] {fileName, cesta});

			if (fileName.IsNull)
				fileName = faze + (GString) ".TST";

			if (cesta.IsNull)
				cesta = GetFazePath(faze, false);

			byte[] kopie = SQL.SelectBlob("SELECT kopie FROM vas.ginsfil WHERE faze=? AND soubor=? AND cesta=?", (IGDbType)faze, fileName, cesta);

			string blobText;

			if (kopie != null)
			{
				// The blob is decoded with the platform default encoding, and the same encoding is
				// used again when it is written back.
				blobText = new StreamReader(new MemoryStream(kopie), System.Text.Encoding.Default).ReadToEnd();

				int idx = blobText.IndexOf("revize=");
				if (idx >= 0)
				{
					// Replaces the text from "revize=" up to the next newline, so the new revision
					// number replaces the old one in place.
					int idx2 = blobText.IndexOf('\n', idx);
					blobText = (GString) (blobText.Substring(0, idx) + "revize=") + revize + (GString) blobText.Substring(idx2);
				}

				idx = blobText.IndexOf("dat_akt=");
				if (idx >= 0)
				{
					int idx2 = blobText.IndexOf('\n', idx);
					blobText = blobText.Substring(0, idx) + "dat_akt=" + System.DateTime.Now.ToString("yyyy-MM-dd") + blobText.Substring(idx2);
				}
			}
			else
			{
				// With no stored .TST blob, the error is logged and a minimal file with program
				// and files sections is built, so the revision still gets its .TST file.
				ServerContext.LogError(new GException(23200499, 23230076, faze, fileName, cesta));

				blobText = string.Format(
					"[program]\nrevize={0}\ndat_akt={1}\n\n[files]\n@(GINADR)@\\GIN\n  {2}\n",
					revize,
					DateTime.Now.ToString("yyyy-MM-dd"),
					fileName);
			}

			MemoryStream file = new MemoryStream(System.Text.Encoding.Default.GetBytes(blobText));
			// Passing false keeps this save inside the current transaction, without a second
			// context or commit.
			UlozSoubor(faze, revize, fileName, cesta, (GInt16) 0, (GString) "", file, false);

			// ginsfap keeps one row per phase, so the old row is deleted before the new one is
			// inserted.
			SQL.Execute("DELETE FROM vas.ginsfap WHERE faze=?", faze);

			// Parses numbers from fixed positions of the new revision string: characters 0–1, 7–9
			// and 10–11.
			GInt16 vfaze = GInt16.Parse(rev.Substring(0, 2));
			GInt16 ver = GInt16.Parse(rev.Substring(7, 3));
			GInt16 subver = GInt16.Parse(rev.Substring(10, 2));

			GInsertUpdateBuilder ib = new GInsertUpdateBuilder();

			ib.Add("faze", faze);
			ib.Add("verze", ver);
			ib.Add("sub_verze", subver);
			ib.Add("revize", revize);
			ib.Add("var_faze", vfaze);
			ib.AddDirect("dat_zmena", DBConst.Sysdate);
			ib.Add("zmenu_prov", SessionInfo.IxsZmp);

			SQL.Execute("INSERT INTO vas.ginsfap " + ib.Insert + " VALUES " + ib.Values, ib.InParams);
			return revize;
		}

		void Trans_Commit_UlozSoubor(GString faze, string fileName, bool aktualizovat, Stream file)
		{
			// GetFazePath is called with addFrm left true, so server phases get the FRM subfolder.
			GString pth = GetFazePath(faze.BaseValueTrimmed);
			GString poznamka = (GString) (ApplicationInfo.Faze + (GString) " - " + (GString) GResources.GetResourceText(23230039));
			GInt16 typSouboru = new GInt16(0);
			Trans_Commit_UlozSoubor2(faze, fileName, aktualizovat, file, pth, poznamka, typSouboru);
		}


		void Trans_Commit_UlozSoubor2(GString faze, string fileName, bool aktualizovat, Stream file, GString pth, GString poznamka, GInt16 typSouboru)
		{
			GString revize;

			// With aktualizovat set, a new revision is made first and the file is saved under it;
			// otherwise the phase's current revision must already exist.
			if (aktualizovat)
			{
				revize = Trans_Commit_MakeNewRev(faze);
			}
			else
			{
				revize = SelectImmediateString("SELECT revize FROM vas.ginvfaz WHERE faze=?", faze);
				if (revize == null)
					throw new GNonFatalException(23200448, 23230041, faze);
			}

			Trans_Commit_UlozSoubor(faze, revize, fileName, pth, typSouboru, poznamka, file);
		}

		void Trans_Commit_UlozSoubor(GString faze, GString revize, string fileName, string filePath, GInt16 typSouboru, GString poznamka, Stream file)
		{
			if (revize.BaseValueTrimmed.Length > 30)
				throw new GArgumentOutOfRangeException(23200446, 23230040, revize);

			// A trailing backslash is added so the same folder always produces the same stored
			// path.
			if (!filePath.EndsWith("\\")) filePath += "\\";

			GString sFileName = (GString) fileName.ToUpper(); //jmeno souboru normalizovane z duvodu kompile html
			GString sFilePath = (GString) filePath.ToUpper(); //normalizace pro Linux
			// A stream that cannot seek is read into memory first, so that its size, CRC and hash
			// are known as for any other file.
			if (!file.CanSeek)
			{
				MemoryStream buffer = new MemoryStream();
				file.CopyTo(buffer);
				buffer.Position = 0;
				file = buffer;
			}

			// After buffering, the stream can seek, so Length, CRC and hash are always available
			// here.
			GInt32 fileSize = (GInt32) file.Length;

			// Both helpers restore the stream position, so the blob upload below reads the same
			// bytes they measured.
			GInt32 crc = ComputeCrc(file);
			GString hash = ComputeHash(file, out var hashAlg);

			// A phase keeps a single .TST file, so every unlocked .TST row of the phase is
			// removed. Other files are replaced by name and path across all phases, and rows with
			// priz_odla set are kept.
			if (Path.GetExtension(fileName).ToUpper() == ".TST")
			{
				Database.DbCommandFs(21000010, $"DELETE FROM vas.ginsfil WHERE faze={faze} AND soubor LIKE '%.TST' AND priz_odla=0");
				Database.DbCommandFs(21000012, $"DELETE FROM vas.ginsfiz WHERE faze={faze} AND soubor LIKE '%.TST' AND priz_odla=0");
			}
			else
			{
				Database.DbCommandFs(21000011, $"DELETE FROM vas.ginsfil WHERE soubor={sFileName} AND cesta={sFilePath} AND priz_odla=0");
				Database.DbCommandFs(21000013, $"DELETE FROM vas.ginsfiz WHERE soubor={sFileName} AND cesta={sFilePath} AND priz_odla=0");
			}

			GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
			ib.Add("var_faze", GInt16.Parse(GApplicationInfo.GetRevisionPrefix(faze)));
			ib.Add("faze", faze);
			ib.Add("soubor", sFileName);
			ib.Add("cesta", sFilePath);
			ib.Add("typ_souboru", typSouboru);
			ib.Add("crc", crc);
			ib.AddDirect("datum", DBConst.Sysdate);
			ib.Add("velikost", fileSize);
			ib.Add("popis", poznamka);
			ib.Add("revize", revize);
			ib.AddDZ((GInt16) 100);
			ib.Add("priz_zip", (GInt16) 0);
			ib.Add("soubor_h", hash);
			ib.Add("alg_h", hashAlg);

			SQL.Execute("INSERT INTO vas.ginsfil " + ib.Insert + " VALUES " + ib.Values, ib.InParams);

			// The blob is written after the insert and is located by phase, name and path, the
			// same key the insert just used.
			SQL.UpdateBlob("UPDATE vas.ginsfil SET kopie=? WHERE faze=? AND soubor=? AND cesta=?", file, faze, sFileName, sFilePath);

			// Marks the phase as changed, giving it the current time and the user who made the
			// change.
			SQL.Execute("UPDATE vas.ginvfaz SET dat_zmena=" + DBConst.Sysdate + ",zmenu_prov=?,dat_akt=" + DBConst.Sysdate + " WHERE faze=?", SessionInfo.IxsZmp, faze);
		}

		GString Trans_PosledniPouzitaCesta(GString faze, string fileName)
		{
			GString sFileName = (GString) fileName.ToUpper();

			// Takes the path of the active row with the highest por_cislo for this phase and file;
			// Max picks a single path if several rows share that number.
			return SelectImmediateString(
				"SELECT Max(f.cesta) FROM vas.ginsfil f WHERE f.faze=? AND f.soubor=? AND f.aktivita=100"
				+ " AND f.por_cislo=(SELECT max(l.por_cislo) FROM vas.ginsfil l WHERE l.faze=? AND l.soubor=? AND l.aktivita=100)"
				,
				faze, sFileName, faze, sFileName);
		}

		#endregion

		#region Support

		static GString GetFazePath(string faze, bool addFrm = true)
		{
			bool server = faze[6] == 'S';
			// The server flag is read before the 'S' is replaced with '0', so the later prefix and
			// suffix tests see the ordinary phase name.
			if (server) faze = new System.Text.StringBuilder(faze).Replace('S', '0', 6, 1).ToString();

			string subDir;
			if (faze.StartsWith("GMS"))
				subDir = "";
			else if (faze.StartsWith("GSA"))
				subDir = faze.Substring(3, 5) + "\\";
			else if (faze.EndsWith("01"))
				subDir = faze.Substring(3, 3) + "\\";
			else
				subDir = faze.Substring(3, 5) + "\\";

			return (GString) ("@(GINADR)@" + subDir + (server & addFrm ? "FRM\\" : ""));
		}

		/// <summary>
		/// Computes a 16-bit additive checksum from the current position to the end of the stream,
		/// then restores the position.
		/// </summary>
		GInt32 ComputeCrc(Stream s)
		{
			if (!s.CanSeek)
				return GInt32.Null;

			long origPosition = s.Position;
			const int bufferSize = 32 * 1024 - 1;
			byte[] buffer = new byte[bufferSize];

			try
			{
				ushort suma = 0;

				int bytesRead;
				while ((bytesRead = s.Read(buffer, 0, bufferSize)) != 0)
					for (int idx = 0; idx < bytesRead; idx++)
						unchecked { suma += buffer[idx]; }

				// Adding 65535 equals subtracting 1 modulo 65536: bytes 1, 2, 3 sum to 6 and give
				// 5, and an empty stream gives 65535.
				unchecked { suma += 65535; }
				return new GInt32(suma);
			}
			finally
			{
				s.Position = origPosition;
			}
		}

		GString ComputeHash(Stream s, out GString alg)
		{
			alg = GString.Null;

			if (!s.CanSeek)
				return GString.Null;

			long origPosition = s.Position;

			try
			{
				GHash hashAlgorithm = new GHash();
				// This label is stored in alg_h next to the hex hash, so readers know which
				// algorithm produced soubor_h.
				alg = new GString("SHA256_SBB 2.16.840.1.101.3.4.2.1");

				return (GString) hashAlgorithm.ComputeToHexa(s, GHashAlgEnum.SHA256);
			}
			finally
			{
				s.Position = origPosition;
			}
		}

		#endregion
	}
}
