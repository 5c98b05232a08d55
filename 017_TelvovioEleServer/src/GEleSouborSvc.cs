/*
 * Repairs stored file hashes in batches, in two modes: one walks the folders of one server disk,
 * the other walks files that were logged with error type 300 on a given date. Each call handles at
 * most batch_size files. For each file it downloads the content to a temporary file, recomputes
 * its hashes, compares them with the values in wflsulo, wflsixb and wflhixb, and on any difference
 * updates them and writes a log record. Progress counters, cursors and flags travel in the DTO
 * that the caller sends back on the next call. The file and path lists stay in the server context
 * under "ele.files", "ele.filesByError" and "ele.paths", so the next call can resume. Each file's
 * work is committed or rolled back on its own.
 */
#pragma warning disable CS1591
namespace Telvovio.Ele.Server {
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	//using Telvovio.General.ApplicationInterface.Module;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Ele.Server;
	using Telvovio.Ele.Interface;
	using System.Data;

	/// <summary>
	/// Defines GEle.EleSoubor application logic service.
	///
	/// The service operates over GEleSouborDto type. This type describes data provided
	/// or expected by service's methods. For more detail about GEleSouborDto refer to the DTO's
	/// documentation.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public class GEleSouborSvc : GAppLogicService<GEleSouborDto, GEleSouborFilter>, IGEleSoubor, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {
		/// <summary>
		/// Runs transactional and committed OpravHashByErrorIterace operation.
		/// </summary>
		/// <param name="rq">Service call request.</param>
		/// <returns>Service call response.</returns>
		public GServiceActionResponse<GOpravHashByErrorDto> Trans_Commit_OpravHashByErrorIterace(GServiceActionRequest<GOpravHashByErrorDto> rq) {
			// Either operation runs only when the server context is in debug mode; otherwise
			// access is refused before any data is touched.
			if (!ServerContext.DebugMode) {
				throw new GOperationAccessDeniedException(24400037, 24450032);
			}

			GOpravHashByErrorDto data = rq.Data;
			// Only the first call of a run has inicializace set. It resets the counters, writes
			// the start record and loads the error list. Later calls skip this block and resume
			// from current_file carried in the DTO.
			if (data.inicializace) {
				data.inicializace = false;
				data.log_id = 0;
				data.total_count = 0;
				data.ok_hash_count = 0;
				data.bad_hash_count = 0;
				data.update_count = 0;
				data.errors_count = 0;
				InsertWflluleByError(true, 0, data, "Oprava hash by errors – zahájeno");
				ReadAllDataByError(data);
			}

			// With file_count 200 and batch_size 100, the second call processes 100 files and
			// leaves the loop by count without setting konec. A third call then sets konec on its
			// first step and only writes the final summary. If batch_size is zero or less, no file
			// is processed.
			for (GInt32 idx = 0; idx < data.batch_size; ++idx) {
				GetNextFileByError(data);
				if (data.konec) {
					break;
				}

				// A file is counted as soon as it is taken, so total_count includes files whose
				// processing then fails.
				data.total_count += 1;

				ProcessFileByError(data);
			}

			// A summary record is written on every call, whether the run has finished or not.
			LogKonecWflluleByError(data);

			return GOperationResult.Success(data);
		}

		/// <summary>
		/// Runs transactional and committed OpravHashIterace operation.
		/// </summary>
		/// <param name="rq">Service call request.</param>
		/// <returns>Service call response.</returns>
		public GServiceActionResponse<GOpravHashDto> Trans_Commit_OpravHashIterace(GServiceActionRequest<GOpravHashDto> rq) {
			if (!ServerContext.DebugMode) {
				throw new GOperationAccessDeniedException(24400034, 24450031);
			}

			GOpravHashDto data = rq.Data;
			// Initialization here writes only the start record. Loading work is driven by
			// disk_start, which the caller sets to begin a disk named by server_name and
			// disk_name.
			if (data.inicializace) {
				data.inicializace = false;
				data.log_id = 0;
				data.total_count = 0;
				data.ok_hash_count = 0;
				data.bad_hash_count = 0;
				data.update_count = 0;
				data.errors_count = 0;
				InsertWfllule(true, 0, data, "Oprava hash – zahájeno");
			}

			// Starting a disk clears all path and file cursors and loads that disk's path list.
			// path_start is set so that the first path is opened below in the same call.
			if (data.disk_start) {
				data.current_path = 0;
				data.path_count = 0;
				data.path_name = "";
				data.current_file = 0;
				data.file_count = 0;
				data.file_name = "";
				data.disk_start = false;
				data.disk_konec = false;
				data.path_start = true;
				data.path_konec = false;

				GetDiskPaths(data);
			}

			// If the previous call ran out of files in its path, this call moves on to the next
			// path.
			if (data.path_konec) {
				data.path_start = true;
			}

			// When no path remains, GetNextPath sets disk_konec. The call then writes only the
			// summaries and returns without touching any files.
			if (data.path_start) {
				data.path_start = false;
				data.path_konec = false;

				GetNextPath(data);
				if (data.disk_konec) {
					LogKonecWfllule(data);
					return GOperationResult.Success(data);
				}

				GetPathFiles(data);
			}

			// The loop stops at the end of the current path, so one call never crosses into the
			// next path. With 30 files in a path and batch_size 100, the call processes 30 files
			// and the next call opens the next path.
			for (GInt32 idx = 0; idx < data.batch_size; ++idx) {
				GetNextFile(data);
				if (data.path_konec) {
					break;
				}

				data.total_count += 1;

				ProcessFile(data);
			}

			LogKonecWfllule(data);

			return GOperationResult.Success(data);
		}

		/// <summary>
		/// Loads files logged with an error on the given date into FileDTByError.
		/// </summary>
		private void ReadAllDataByError(GOpravHashByErrorDto data) {
			// Selects the wfllule rows for the DTO's dat_zmena with typ_err_ulo 300, the same code
			// that ProcessFile and ProcessFileByError write for failed files. The setter on
			// FileDTByError stores the table in the session so that later calls can read it.
			DataTable FileDT = new DataTable();

			string cmd = "select dat_zmena, ixs_ulo" +
				" from vas.wfllule" +
				" where dat_zmena = ? and typ_err_ulo = 300";

			FillDataTable(FileDT, cmd, data.dat_zmena);
			FileDTByError = FileDT;

			// file_count is fixed when the list is loaded, and current_file is the index of the
			// next row to take.
			data.file_count = FileDT.Rows.Count;
			data.current_file = 0;
		}

		/// <summary>
		/// Returns next Ixs_Ulo from FileDTByErrors.
		/// </summary>
		private void GetNextFileByError(GOpravHashByErrorDto data) {
			// Once the cursor reaches the count, the session list is released and konec is set; on
			// an empty list this happens on the first step. Otherwise the row's ixs_ulo becomes
			// file_name and the cursor advances.
			if (data.current_file == data.file_count) {
				ServerContext.ReleaseObject("ele.filesByError");
				data.konec = true;
			}
			else {
				data.file_name = GString.Parse(FileDTByError.Rows[(int)data.current_file]["ixs_ulo"]);
				data.current_file += 1;
			}
		}

		/// <summary>
		/// Reads the file and recomputes its hashes. Stores the hashes if they differ.
		/// </summary>
		private void ProcessFileByError(GOpravHashByErrorDto data) {
			GString file = data.file_name;
			string tempFile = null;

			try {
				GEle GEleObj = new GEle();
				// The downloaded copy exists only for hashing and is deleted in the finally block.
				tempFile = GEleObj._DownloadIxsUloToFile(Database, ServerContext, file, false, true);

				GAllHashesInfo AllHashInfo;
				// MD5 is computed together with the SHA hashes only when the configuration allows
				// it; otherwise only GetSHAOfFile is used.
				bool canComputeMd5 = GEleCom.CanComputeMD5Hash(Configuration);
				if (canComputeMd5) {
					AllHashInfo = GEleCom.GetSHA(tempFile, true, true, canComputeMd5);
				}
				else {
					AllHashInfo = GEleCom.GetSHAOfFile(tempFile, true, true);
				}

				string rozdil;
				// bad_hash_count rises before the update, but update_count rises only after the
				// update and its log record succeed. If UpdateHash throws, the file is counted as
				// bad and as an error, but not as updated.
				if (UpdateHashRequired(file, AllHashInfo, out rozdil)) {
					data.bad_hash_count += 1;
					GEleObj.UpdateHash(Database, file, AllHashInfo);
					InsertWflluleByError(false, 0, data, "Hash opraven", rozdil);
					data.update_count += 1;
				}
				else {
					data.ok_hash_count += 1;
				}

				Commit();
			}
			catch (Exception ex) {
				// The rollback runs before the error record is written, so the record is not
				// undone by it. InsertWflluleByError commits the record itself.
				Rollback();
				data.errors_count += 1;
				string hlavicka = "Oprava hash – chyba souboru";
				// The exception text is cut into at most four pieces of 254 characters each,
				// matching the four note columns of the log record.
				string[] pozn = SplitToPoznamka(ex.ToString(), 254);
				InsertWflluleByError(false, 300, data, hlavicka, pozn);
			}
			finally {
				// File.Exists returns false for null, so when the download failed before a path
				// was assigned, no delete is attempted.
				if (System.IO.File.Exists(tempFile)) {
					System.IO.File.Delete(tempFile);
				}
			}
		}

		/// <summary>
		/// Loads the files of the current path into FileDT.
		/// </summary>
		private void GetPathFiles(GOpravHashDto data) {
			// Loads the current path's files, excluding those with aktivita 900, ordered by
			// ixs_ulo. The FileDT setter keeps the list in the session under "ele.files".
			DataTable FileDT = new DataTable();

			string cmd = "select ixs_ulo" +
				" from vas.wflsulo" +
				" where server_name = ? and disk_name = ? and path_name = ? and aktivita <> 900" +
				" order by ixs_ulo";

			FillDataTable(FileDT, cmd, data.server_name, data.disk_name, data.path_name);
			this.FileDT = FileDT;

			data.file_count = FileDT.Rows.Count;
			data.current_file = 0;
		}

		/// <summary>
		/// Writes end-of-batch log and summary.
		/// </summary>
		private void LogKonecWflluleByError(GOpravHashByErrorDto data) {
			string pozn1 = GetCountsInfoByError(data);
			// The header marks the final record once konec is set; until then each record is an
			// interim report.
			string hlavicka = data.konec ? "Oprava hash – dokončeno" : "Oprava hash – průběžné info";

			InsertWflluleByError(true, 0, data, hlavicka, pozn1);
		}

		/// <summary>
		/// Writes end-of-batch log and summary.
		/// </summary>
		private void LogKonecWfllule(GOpravHashDto data) {
			// The counts are cumulative since initialization, not per folder or per disk, so every
			// summary shows the running totals of the whole run.
			string pozn1 = GetCountsInfo(data);

			// A folder summary is written once the file cursor reaches the end of the folder's
			// list. This is also true for a folder with no files.
			if (data.current_file == data.file_count) {
				string hlavicka = $"Oprava hash – {data.server_name}\\{data.disk_name}\\{data.path_name} – souhrn složka";
				InsertWfllule(true, 0, data, hlavicka, pozn1);
			}

			// A disk summary is written once all paths have been taken. current_disk and
			// disk_count are only read here, so they must come from the caller's DTO.
			if (data.current_path == data.path_count) {
				string hlavicka = $"Oprava hash – {data.server_name}\\{data.disk_name} – souhrn disk";
				InsertWfllule(true, 0, data, hlavicka, pozn1);

				if (data.current_disk == data.disk_count) {
					ServerContext.ReleaseObject("ele.paths");
					hlavicka = "Oprava hash – dokončeno";
					InsertWfllule(true, 0, data, hlavicka, pozn1);
				}
			}
		}

		/// <summary>
		/// Returns summary info string for OpravHashByError.
		/// </summary>
		static private string GetCountsInfoByError(GOpravHashByErrorDto data) {
			// Both modes share the same counter layout, so their summary lines look the same.
			return $"Souborů: {data.total_count}, chyb: {data.errors_count}" +
				$", ok hash: {data.ok_hash_count}, bad hash: {data.bad_hash_count}" +
				$", opraveno: {data.update_count}";
		}

		/// <summary>
		/// Returns summary info string.
		/// </summary>
		static private string GetCountsInfo(GOpravHashDto data) {
			return $"Souborů: {data.total_count}, chyb: {data.errors_count}" +
				$", ok hash: {data.ok_hash_count}, bad hash: {data.bad_hash_count}" +
				$", opraveno: {data.update_count}";
		}

		/// <summary>
		/// Inserts a log record into VAS.WFLLULE.
		/// </summary>
		private void InsertWfllule(bool metadata, GInt16 typ_err_ulo, GOpravHashDto data, string hlavicka, params string[] pozn) {
			if (hlavicka == null) {
				new GArgumentNullException(24400032, "hlavicka");
			}
			if (pozn.Length > 4) {
				new GArgumentOutOfRangeException(24400033, "pozn");
			}

			// The run's metadata anchor is resolved once as the smallest ixs_ulo in wflsulo and
			// then kept in the DTO. Metadata records attach to it, while file records attach to
			// the current file_name.
			if (data.file_name_log == null) {
				data.file_name_log = SelectImmediateString("select min(ixs_ulo) from vas.wflsulo");
			}

			// log_id is incremented before use, so the first record of a run gets 1. It is
			// right-aligned to width 12 ahead of the header, and the result is cut to 254
			// characters.
			hlavicka = $"{++data.log_id}".PadLeft(12) + " " + hlavicka;

			// Unused note slots stay empty strings, and null notes become empty strings. Each note
			// is cut to 254 characters.
			GString[] poznArr = { "", "", "", "" };
			int idx = 0;
			foreach (string p in pozn) {
				poznArr[idx++] = GString.Left(p ?? "", 254);
			}

			GEleAdmEngineNT GAdmEleObj = new GEleAdmEngineNT();
			GAdmEleObj.InsertWfllule(Database, metadata ? data.file_name_log : data.file_name,
				ProcessDateTime, GString.Left(hlavicka, 254), typ_err_ulo,
				poznArr[0], poznArr[1], poznArr[2], poznArr[3]);

			// Each log record is committed at once, so it survives a later Rollback in a per-file
			// catch block.
			Commit();
		}

		/// <summary>
		/// Inserts a log record into VAS.WFLLULE for OpravHashByError (no disk/path/file fields).
		/// </summary>
		private void InsertWflluleByError(bool metadata, GInt16 typ_err_ulo, GOpravHashByErrorDto data, string hlavicka, params string[] pozn) {
			// Same steps as InsertWfllule, applied to the error-list DTO, which shares the log_id,
			// file_name_log and file_name fields.
			if (hlavicka == null) {
				new GArgumentNullException(24400035, "hlavicka");
			}
			if (pozn.Length > 4) {
				new GArgumentOutOfRangeException(24400036, "pozn");
			}

			if (data.file_name_log == null) {
				data.file_name_log = SelectImmediateString("select min(ixs_ulo) from vas.wflsulo");
			}

			hlavicka = $"{++data.log_id}".PadLeft(12) + " " + hlavicka;

			GString[] poznArr = { "", "", "", "" };
			int idx = 0;
			foreach (string p in pozn) {
				poznArr[idx++] = GString.Left(p ?? "", 254);
			}

			GEleAdmEngineNT GAdmEleObj = new GEleAdmEngineNT();
			GAdmEleObj.InsertWfllule(Database, metadata ? data.file_name_log : data.file_name,
				ProcessDateTime, GString.Left(hlavicka, 254), typ_err_ulo,
				poznArr[0], poznArr[1], poznArr[2], poznArr[3]);

			Commit();
		}

		private GDateTime m_dateTime;
		/// <summary>
		/// The server time is fetched on first use and cached for this service instance, so all
		/// records written through one instance carry the same timestamp.
		/// </summary>
		private GDateTime ProcessDateTime => m_dateTime ?? (m_dateTime = GetServerDateTime());

		/// <summary>
		/// Reads the file and recomputes its hashes. Stores the hashes if they differ.
		/// </summary>
		private void ProcessFile(GOpravHashDto data) {
			// Same steps as ProcessFileByError, except that the error header names the server,
			// disk and path being processed.
			GString file = data.file_name;
			string tempFile = null;

			try {
				GEle GEleObj = new GEle();
				tempFile = GEleObj._DownloadIxsUloToFile(Database, ServerContext, file, false, true);

				GAllHashesInfo AllHashInfo;
				bool canComputeMd5 = GEleCom.CanComputeMD5Hash(Configuration);
				if (canComputeMd5) {
					AllHashInfo = GEleCom.GetSHA(tempFile, true, true, canComputeMd5);
				}
				else {
					AllHashInfo = GEleCom.GetSHAOfFile(tempFile, true, true);
				}

				string rozdil;
				if (UpdateHashRequired(file, AllHashInfo, out rozdil)) {
					data.bad_hash_count += 1;
					GEleObj.UpdateHash(Database, file, AllHashInfo);
					InsertWfllule(false, 0, data, "Hash opraven", rozdil);
					data.update_count += 1;
				}
				else {
					data.ok_hash_count += 1;
				}

				Commit();
			}
			catch (Exception ex) {
				Rollback();
				data.errors_count += 1;
				string hlavicka = $"Oprava hash – {data.server_name}\\{data.disk_name}\\{data.path_name} – chyba souboru";
				string[] pozn = SplitToPoznamka(ex.ToString(), 254);
				InsertWfllule(false, 300, data, hlavicka, pozn);
			}
			finally {
				if (System.IO.File.Exists(tempFile)) {
					System.IO.File.Delete(tempFile);
				}
			}
		}

		/// <summary>
		/// Split a string into a 4-column array of strings.
		/// </summary>
		private static string[] SplitToPoznamka(string str, int maxLength) {
			// A 600-character text with maxLength 254 gives pieces of 254, 254 and 92 characters,
			// plus one empty string. Text beyond four pieces, 1016 characters here, is dropped,
			// and an empty input returns four empty strings.
			string[] poznamka = new string[] { "", "", "", "" };
			int idx = 0;

			for (int pos = 0; pos < str.Length && idx < 4; idx++, pos += maxLength) {
				poznamka[idx] = str.Substring(pos, Math.Min(maxLength, str.Length - pos));
			}

			return poznamka;
		}

		/// <summary>
		/// Decides whether the hashes in VAS.WFLSULO should be updated.
		/// </summary>
		private bool UpdateHashRequired(GString ixs_ulo, GAllHashesInfo AllHashInfo, out string rozdil) {
			// rozdil starts as "N/A" and is replaced by the first test that runs. The query
			// left-joins wflsixb and wflhixb on ixs_ulo, so a missing row there shows up as null
			// columns.
			DataTable dt = new DataTable();
			rozdil = "N/A";

			string cmd = @"
select distinct
	wflsulo.ixs_ulo as ixs_ulo, wflsulo.soubor_h, wflsulo.alg_h, wflsulo.soubor_h2, wflsulo.alg_h2, wflsulo.soubor_h3, wflsulo.alg_h3,
	wflsixb.ixs_ulo as s_ixs_ulo, wflsixb.soubor_h as s_soubor_h, wflsixb.alg_h as s_alg_h, wflsixb.soubor_h2 as s_soubor_h2, wflsixb.alg_h2 as s_alg_h2,
	wflhixb.ixs_ulo as h_ixs_ulo, wflhixb.soubor_h as h_soubor_h, wflhixb.alg_h as h_alg_h, wflhixb.soubor_h2 as h_soubor_h2, wflhixb.alg_h2 as h_alg_h2
from vas.wflsulo wflsulo
left outer join vas.wflsixb wflsixb on wflsixb.ixs_ulo = wflsulo.ixs_ulo
left outer join vas.wflhixb wflhixb on wflhixb.ixs_ulo = wflsulo.ixs_ulo
where wflsulo.ixs_ulo = ?";
			FillDataTable(dt, cmd, ixs_ulo);

			// An unknown ixs_ulo throws. The caller's catch then counts it as an error and logs
			// it.
			if (dt.Rows.Count == 0) {
				throw new GException(24400031, 24450030, ixs_ulo);
			}

			// More than one distinct row means the joined tables disagree among themselves, so an
			// update is requested without comparing individual hashes.
			if (dt.Rows.Count > 1) {
				rozdil = "distinct vrátil více řádků";
				return true;
			}

			DataRow row = dt.Rows[0];
			// Each source is compared only when its row exists. wflsulo is checked for SHA1, SHA2
			// and MD5, while wflsixb and wflhixb are checked for SHA1 and SHA2 only. The first
			// mismatch returns true, with rozdil describing it.
			if (!((GDbType)GString.Parse(row["ixs_ulo"])).IsNull) {
				if (Test_h(row, "wflsulo", "soubor_h", "alg_h", AllHashInfo, out rozdil)) {
					return true;
				}

				if (Test_h2(row, "wflsulo", "soubor_h2", "alg_h2", AllHashInfo, out rozdil)) {
					return true;
				}

				if (Test_h3(row, "wflsulo", "soubor_h3", "alg_h3", AllHashInfo, out rozdil)) {
					return true;
				}
			}

			if (!((GDbType)GString.Parse(row["s_ixs_ulo"])).IsNull) {
				if (Test_h(row, "wflsixb", "s_soubor_h", "s_alg_h", AllHashInfo, out rozdil)) {
					return true;
				}

				if (Test_h2(row, "wflsixb", "s_soubor_h2", "s_alg_h2", AllHashInfo, out rozdil)) {
					return true;
				}
			}

			if (!((GDbType)GString.Parse(row["h_ixs_ulo"])).IsNull) {
				if (Test_h(row, "wflhixb", "h_soubor_h", "h_alg_h", AllHashInfo, out rozdil)) {
					return true;
				}

				if (Test_h2(row, "wflhixb", "h_soubor_h2", "h_alg_h2", AllHashInfo, out rozdil)) {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Compares the trimmed stored SHA1 value and its algorithm name with the computed ones; a
		/// difference in either one is a mismatch. The rozdil text names the table, both columns
		/// and both sides.
		/// </summary>
		private bool Test_h(DataRow row, string table, string soubor_h, string alg_h, GAllHashesInfo hashInfo, out string rozdil) {
			GString hashVal = GString.Parse(row[soubor_h]);
			GString hashAlg = GString.Parse(row[alg_h]);

			if (hashVal.BaseValueTrimmed != hashInfo.Sha1.Hash.BaseValueTrimmed
			    || hashAlg.BaseValueTrimmed != hashInfo.Sha1.HashAlg.BaseValueTrimmed) {
				rozdil = table + " vs file (" + soubor_h + " – " + alg_h + "): "
					+ hashVal.BaseValueTrimmed + " – " + hashAlg.BaseValueTrimmed
					+ " vs " + hashInfo.Sha1;
				return true;
			}

			rozdil = "";
			return false;
		}

		/// <summary>
		/// Same comparison as Test_h, against the computed SHA2 value.
		/// </summary>
		private bool Test_h2(DataRow row, string table, string soubor_h2, string alg_h2, GAllHashesInfo hashInfo, out string rozdil) {
			GString hashVal = GString.Parse(row[soubor_h2]);
			GString hashAlg = GString.Parse(row[alg_h2]);

			if (hashVal.BaseValueTrimmed != hashInfo.Sha2.Hash.BaseValueTrimmed
			    || hashAlg.BaseValueTrimmed != hashInfo.Sha2.HashAlg.BaseValueTrimmed) {
				rozdil = table + " vs file (" + soubor_h2 + " – " + alg_h2 + "): "
					+ hashVal.BaseValueTrimmed + " – " + hashAlg.BaseValueTrimmed
					+ " vs " + hashInfo.Sha2;
				return true;
			}

			rozdil = "";
			return false;
		}

		/// <summary>
		/// Same comparison as Test_h, against the computed MD5 value.
		/// </summary>
		private bool Test_h3(DataRow row, string table, string soubor_h3, string alg_h3, GAllHashesInfo hashInfo, out string rozdil) {
			GString hashVal = GString.Parse(row[soubor_h3]);
			GString hashAlg = GString.Parse(row[alg_h3]);

			if (hashVal.BaseValueTrimmed != hashInfo.MD5.Hash.BaseValueTrimmed
			    || hashAlg.BaseValueTrimmed != hashInfo.MD5.HashAlg.BaseValueTrimmed) {
				rozdil = table + " vs file (" + soubor_h3 + " – " + alg_h3 + "): "
					+ hashVal.BaseValueTrimmed + " – " + hashAlg.BaseValueTrimmed
					+ " vs " + hashInfo.MD5;
				return true;
			}

			rozdil = "";
			return false;
		}

		/// <summary>
		/// Returns next Ixs_Ulo from FileDT.
		/// </summary>
		private void GetNextFile(GOpravHashDto data) {
			// At the end of the folder's list, the session list is released and path_konec is set.
			// If that was also the last path, disk_konec is set as well.
			if (data.current_file == data.file_count) {
				ServerContext.ReleaseObject("ele.files");
				data.path_konec = true;
				if (data.current_path == data.path_count) {
					data.disk_konec = true;
				}
			}
			else {
				data.file_name = GString.Parse(FileDT.Rows[(int)data.current_file]["ixs_ulo"]);
				data.current_file += 1;
			}
		}

		/// <summary>
		/// Returns FileDT datatable from session context.
		/// </summary>
		private DataTable FileDT {
			get {
				// The cached field is empty on a new service instance, so the table is taken from
				// the session stored by an earlier call.
				return m_fileDT ?? (m_fileDT = ServerContext.GetObject("ele.files") as DataTable);
			}
			set {
				m_fileDT = value;
				ServerContext.SetObject("ele.files", m_fileDT);
			}
		}

		/// <summary>
		/// Returns FileDTByError datatable from session context.
		/// </summary>
		private DataTable FileDTByError {
			get {
				return m_fileDTByError ?? (m_fileDTByError = ServerContext.GetObject("ele.filesByError") as DataTable);
			}
			set {
				m_fileDTByError = value;
				ServerContext.SetObject("ele.filesByError", m_fileDTByError);
			}
		}

		private DataTable m_fileDT;
		private DataTable m_fileDTByError;

		/// <summary>
		/// Opens WFLSPAT.
		/// </summary>
		private void GetDiskPaths(GOpravHashDto data) {
			// The start of work on the disk is logged before its paths are loaded.
			InsertWfllule(true, 0, data, $"Oprava hash – {data.server_name}\\{data.disk_name} – zahájena práce nad diskem");

			DataTable PathDT = new DataTable();

			string cmd = "select path_name" +
				" from vas.wflspat" +
				" where server_name = ? and disk_name = ?" +
				" order by path_name";

			FillDataTable(PathDT, cmd, data.server_name, data.disk_name);
			// The path list stays in the session until LogKonecWfllule releases it after the last
			// disk.
			ServerContext.SetObject("ele.paths", PathDT);

			data.path_count = PathDT.Rows.Count;
			data.current_path = 0;
		}

		/// <summary>
		/// Fetch single path from PathDT (DataTable stored in SessionContext).
		/// </summary>
		private void GetNextPath(GOpravHashDto data) {
			// When every path has been taken, both end flags are set. Otherwise the next path is
			// read by index, the cursor advances, and the start of work on the folder is logged.
			if (data.current_path == data.path_count) {
				data.path_konec = true;
				data.disk_konec = true;
			}
			else {
				DataTable PathDT = ServerContext.GetObject("ele.paths") as DataTable;

				data.path_name = GString.Parse(PathDT.Rows[(int)data.current_path]["path_name"]);
				data.current_path += 1;
				InsertWfllule(true, 0, data, $"Oprava hash – {data.server_name}\\{data.disk_name}\\{data.path_name} – zahájena práce nad složkou");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GOpravHashByErrorDto> Telvovio.Ele.Interface.IGEleSoubor.OpravHashByErrorIterace(GServiceActionRequest<GOpravHashByErrorDto> rq) {
			// Calls made through the interface always run in their own transaction.
			return OpravHashByErrorIterace(rq, true);
		}

		/// <summary>
		/// Executes OpravHashByErrorIterace operation.
		/// </summary>
		/// <param name="rq">Service call request.</param>
		/// <param name="newTransaction">Flag if new transaction should be started, default is true.</param>
		/// <returns>Service call response.</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GOpravHashByErrorDto> OpravHashByErrorIterace(GServiceActionRequest<GOpravHashByErrorDto> rq, bool newTransaction = false) {
			// With newTransaction, the context is reinitialized first and the work is committed on
			// success. GException is rethrown unchanged after a rollback, while any other
			// exception is rolled back and wrapped. The connection is released in finally.
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				GServiceActionResponse<GOpravHashByErrorDto> __rsp = Trans_Commit_OpravHashByErrorIterace(rq);
				if (newTransaction) {
					Commit();
				}
				return __rsp;
			}
			catch (GException) {
				if (newTransaction) {
					Rollback();
				}
				throw;
			}
			catch (Exception ex) {
				if (newTransaction) {
					Rollback();
				}
				throw GetUnexpectedException(ex);
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GOpravHashDto> Telvovio.Ele.Interface.IGEleSoubor.OpravHashIterace(GServiceActionRequest<GOpravHashDto> rq) {
			// Calls made through the interface always run in their own transaction, with the same
			// handling as OpravHashByErrorIterace.
			return OpravHashIterace(rq, true);
		}

		/// <summary>
		/// Executes OpravHashIterace operation.
		/// </summary>
		/// <param name="rq">Service call request.</param>
		/// <param name="newTransaction">Flag if new transaction should be started, default is true.</param>
		/// <returns>Service call response.</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GOpravHashDto> OpravHashIterace(GServiceActionRequest<GOpravHashDto> rq, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				GServiceActionResponse<GOpravHashDto> __rsp = Trans_Commit_OpravHashIterace(rq);
				if (newTransaction) {
					Commit();
				}
				return __rsp;
			}
			catch (GException) {
				if (newTransaction) {
					Rollback();
				}
				throw;
			}
			catch (Exception ex) {
				if (newTransaction) {
					Rollback();
				}
				throw GetUnexpectedException(ex);
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
	}
}
#pragma warning restore CS1591
