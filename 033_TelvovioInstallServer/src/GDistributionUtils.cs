/*
 * Builds a table of distribution package rows (fazeDataTable) from the files on the server, then
 * decides which rows to install by comparing them with the installed state in a GINSFIL table.
 * Callers run four steps in order. PrepareMaxVersionDistributionPackages keeps the newest file per
 * faze, or per faze and customer letter for Varem modules. CompareMaxVersionDistributionPackages
 * then sets the in-db flags, priz_inst and vysledek, and DoMergeRequired loads ZIP dependency
 * lists and enforces or pulls in required faze. SetFinalOrder sorts the rows and drops those
 * neither to install nor in error. Versions are compared as integers built as verze*10000 +
 * sub_verze*100 + revize, which SplitCVersion takes apart again.
 */
using Telvovio.General;
using Telvovio.Install.Server.Distribuce;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;


namespace Telvovio.Install.Server
{
	public static class GDistributionUtils
	{
        #region Logger
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly IGLogger _Logger = GLogManager.CurrentClassLogger();
        #endregion

        #region Types
        /// <summary>
        /// Progress callback arguments: the text for the current item, the total count, and the
        /// 1-based position of the item being processed.
        /// </summary>
        public delegate void GProgressBarChenged(string a_text, int max_value, int value);
		#endregion

		#region PrepareMaxVersionDistributionPackages
		/// <summary>
		/// Fills vt from the file dictionary, keeping only the newest candidates, then removes
		/// customer-X "S" rows that another customer's row covers for the same faze. Rows already
		/// in vt take part in every comparison, so calling it on a filled table merges with those
		/// rows.
		/// </summary>
		public static void PrepareMaxVersionDistributionPackages(
			CancellationToken cancellationToken, Dictionary<string, GFileInfo> v_soubory, GDistributionPackageDataSet.fazeDataTable vt, char[] v_cfu_list,
			string v_lic_pro, string v_cache_dir, GProgressBarChenged progressBarChenged = null)
		{
			int progressBarValue = 0;
			GRevize v_info;
			string v_verze_text;

			foreach (string filename in v_soubory.Keys)
			{
				// If cancellation is requested we stop the task.
				if (cancellationToken.IsCancellationRequested) { break; }

				progressBarValue++;
				// The count is recomputed for each file, and the callback receives positions 1..N
				// in dictionary key order.
				if (progressBarChenged != null) { progressBarChenged(filename, v_soubory.Keys.Count(), progressBarValue); }

				// Any exception for one file skips just that file. This includes the throw from
				// GetCVerzeExistFaze on duplicate faze rows and the ArgumentNullException from
				// IsInCfuList when v_cfu_list is null.
				try
				{
					// The revize is parsed from the file name without its extension; names that do
					// not parse are ignored.
					if (!GRevize.TryGetRevize(Path.GetFileNameWithoutExtension(filename), out v_info, out v_verze_text))
					{
						continue; // neplatný název souboru
					}

					if (!v_info.VerzeIsForVarFazeCorrect)
					{
						continue; // naznam je prázný - verze není určen pro VAR mající klíč
					}

					if (!IsInCfuList(v_cfu_list, v_info.Zakaznik))
					{
						continue;
					}

					// Varem modules are kept per faze and customer, comparing CVerzeShort with a
					// stored value that has no revize part.
					if (v_info.TypModulu == GTypModuluEnum.Varem) //.PE sestavy/revize
					{
						// For customer 'L', an empty or whitespace v_lic_pro accepts every
						// licence; otherwise only files for that licence pass. An 'L' file for
						// another licence matches neither branch and is skipped.
						if ((v_info.Zakaznik == 'L') &&
							(string.IsNullOrWhiteSpace(v_lic_pro) || (v_info.LicencePro == v_lic_pro)))
						{
							// na serveru se nahrávají pouze sestavy a revize pro konkrétní licenci daného balíku
							int v_cversion_max = GetCVerzeExistSestavForLic(vt, v_info.Faze, v_info.LicencePro);
							// Worked example: an existing row with verze 325 and sub_verze 4 gives
							// 3250400. A file with CVerzeShort 3250500 deletes the old rows and is
							// added, a file with 3250400 is added beside them, and a lower one is
							// ignored. With no existing row the max is 0, so any file with a
							// non-negative CVerzeShort is added.
							if ((v_cversion_max > 0) && (v_info.CVerzeShort > v_cversion_max))
							{
								DeleteSestavyRowsForLic(vt, v_info.Faze, v_info.LicencePro);
							}
							if (v_info.CVerzeShort >= v_cversion_max)
							{
								AddRow(vt, v_info, v_soubory[filename], v_cache_dir);
							}
						}
						else if (v_info.Zakaznik != 'L')
						{
							// Same rule as the 'L' branch, grouped by faze and customer letter
							// instead of by licence.
							int v_cversion_max = GetCVerzeExistSestav(vt, v_info.Faze, v_info.Zakaznik);
							if ((v_cversion_max > 0) && (v_info.CVerzeShort > v_cversion_max))
							{
								DeleteSestavyRows(vt, v_info.Faze, v_info.Zakaznik);
							}
							if (v_info.CVerzeShort >= v_cversion_max)
							{
								AddRow(vt, v_info, v_soubory[filename], v_cache_dir);
							}
						}
					}
					else if (v_info.TypModulu != GTypModuluEnum.Prohlizec) //.PE fáze/revize, fáze, .ZIP
					{
						// All other module types except Prohlizec keep one row per faze, compared
						// by the full CVerze including revize. Prohlizec files are never added
						// here.
						int v_cversion_max = GetCVerzeExistFaze(vt, v_info.Faze);
						// Only a strictly greater CVerze replaces the row, so an equal version
						// keeps the row already present. A null CVerze compares false and the file
						// is skipped.
						if (v_info.CVerze > v_cversion_max)
						{
							// remove existing -> new maybe add
							if (v_cversion_max > 0) DeleteFazeRow(vt, v_info.Faze);
							AddRow(vt, v_info, v_soubory[filename], v_cache_dir);
						}
					}
				}
				catch (Exception)
				{
					continue;
				}
			}

			// Rows are collected first and removed after the loop, because removing from vt.Rows
			// while enumerating it would break the enumeration. Any failure in this pass is
			// rethrown as GInternalActionException carrying the original message.
			try
			{
				// Odstranění sestav X
				List<GDistributionPackageDataSet.fazeRow> v_rows_remove = new List<GDistributionPackageDataSet.fazeRow>();
				foreach (GDistributionPackageDataSet.fazeRow v_row in vt.Rows)
				{
					// If cancellation is requested we stop the task.
					if (cancellationToken.IsCancellationRequested) { break; }

					// Example: if a faze has an "S" row for X and a row for another customer such
					// as C, the X row is removed. If the faze only has X and Z rows, the X row
					// stays.
					if (GRevize.TryGetRevize(v_row.full_revize, out v_info, out _) && (v_info.TypRevize == "S") && (v_info.Zakaznik == 'X'))
					{
						string v_filter = string.Format(@" faze = '{0}' AND NOT zakaznik = 'X' AND NOT zakaznik = 'Z' ", v_row.faze);
						if (vt.Select(v_filter).Length > 0)
						{
							v_rows_remove.Add(v_row);
						}
					}
				}
				foreach (var v_row in v_rows_remove)
				{
					vt.RemovefazeRow(v_row);
				}
			}
			catch (Exception v_ex)
			{
				throw new GInternalActionException(21300014, 21300009, "PrepareMaxVersionDistributionPackages", "odstranění sestav X", v_ex.Message);
			}
		}
		#endregion

		#region CompareMaxVersionDistributionPackages
		/// <summary>
		/// Compares each vt row with GINSFIL and sets is_in_db, is_in_db_akt, is_in_db_equivalent,
		/// the installed version parts, priz_inst and a result text. updateOnly limits priz_inst to
		/// rows whose faze is already installed.
		/// </summary>
		public static void CompareMaxVersionDistributionPackages(
			CancellationToken cancellationToken, DataTable v_ginsfil, GDistributionPackageDataSet.fazeDataTable vt, bool updateOnly = false, GProgressBarChenged progressBarChenged = null)
		{
			int progressBarValue = 0;
			foreach (GDistributionPackageDataSet.fazeRow v_row in vt.Rows)
			{
				// The flags are reset before the cancellation check. On cancellation the current
				// row is reset but gets no result, and later rows keep their previous values.
				v_row.is_in_db_equivalent = false;
				v_row.priz_inst = false; // prozatím neinstalovat sestavu ani revizi - nelze zjistit instalace ostatních závislostí
				v_row.is_in_db_akt = false;

				// If cancellation is requested we stop the task.
				if (cancellationToken.IsCancellationRequested) { return; }

				progressBarValue++;
				if (progressBarChenged != null) { progressBarChenged(GResources.GetResourceText(21300212, v_row.full_revize), vt.Rows.Count, progressBarValue); }

				int v_cversion = 0;
				// An unparseable revize stores the text from TryGetRevize as the result and leaves
				// every flag false, so the row is not installed.
				if (!GRevize.TryGetRevize(v_row.full_revize, out GRevize v_info, out string v_verze_text))
				{
					v_row.vysledek = v_verze_text;
				}
				else
				{
					// "S" rows are compared with the highest GINSFIL revize for the same faze and
					// customer; other rows with the single GINSFIL row of their faze.
					if (v_info.TypRevize == "S")
					{
						v_row.full_revize_in_db = GetRevizeMaxFromGinsfil(v_ginsfil, v_info.Faze, v_info.Zakaznik);
						v_cversion = GetCVersionMaxFromGinsfil(v_ginsfil, v_info.Faze, v_info.Zakaznik);

						// Worked number: installed cversion 4250102 gives 425, which lies in
						// 401..499 and becomes 325; 3250102 gives 325 unchanged. If the candidate
						// VerzeDb is lower than this, that decides the result before any CVerze
						// comparison.
						short v_verze_db_from_ginsfil = (short)(v_cversion / 10000);
						if ((v_verze_db_from_ginsfil > 400) && (v_verze_db_from_ginsfil < 500)) v_verze_db_from_ginsfil = (short)(v_verze_db_from_ginsfil - 100);
						_Logger.Info("Zakaznik:{0}, v_row.full_revize:{1}, v_row.full_revize_in_db: {2}, revize.VerzeDb: {3}, verze_db_from_ginsfil: {4}",
							v_info.Zakaznik, v_row.full_revize, v_row.full_revize_in_db, v_info.VerzeDb.ToString(), v_verze_db_from_ginsfil);

						// Decision order: an older database version means not current; a higher
						// CVerze means not current, so it will install; an equal CVerze means
						// current and equivalent; a lower one means current, and the older
						// candidate is not installed.
						if (v_info.VerzeDb < v_verze_db_from_ginsfil)
						{
							v_row.is_in_db_akt = false;
						}
						else if (v_info.CVerze > v_cversion)
						{
							v_row.is_in_db_akt = false;
						}
						else if (v_info.CVerze == v_cversion)
						{
							v_row.is_in_db_equivalent = true;
							v_row.is_in_db_akt = true;
						}
						else
						{
							v_row.is_in_db_akt = true;
						}
					}
					else
					{
						v_row.full_revize_in_db = GetRevizeMaxFromGinsfil(v_ginsfil, v_info.Faze);
						// GetCVersionFromGinfil returns 0 unless GINSFIL has exactly one row for
						// the faze, so several installed rows count as nothing installed here.
						v_cversion = GetCVersionFromGinfil(v_ginsfil, v_info.Faze);

						short v_verze_db_from_ginsfil = (short)(v_cversion / 10000);
						if ((v_verze_db_from_ginsfil > 400) && (v_verze_db_from_ginsfil < 500)) v_verze_db_from_ginsfil = (short)(v_verze_db_from_ginsfil - 100);

						if (v_info.VerzeDb < v_verze_db_from_ginsfil)
						{
							v_row.is_in_db_akt = false;
						}
						else if (v_info.CVerze > v_cversion)
						{
							v_row.is_in_db_akt = false;
						}
						else if (v_info.CVerze == v_cversion)
						{
							v_row.is_in_db_equivalent = true;
							v_row.is_in_db_akt = true;
						}
						else
						{
							v_row.is_in_db_akt = true;
						}
					}

					// Example: 3250207 splits into verze 325, sub_verze 2 and revize 7. A cversion
					// of 0 means no match was found, so is_in_db is false.
					if (v_cversion > 0)
					{
						SplitCVersion(v_cversion, out int v_verze, out int v_sub_verze, out int v_revize);
						v_row.verze_in_db = v_verze;
						v_row.sub_verze_in_db = v_sub_verze;
						v_row.revize_in_db = v_revize;
						v_row.is_in_db = true;
					}
					else
					{
						v_row.is_in_db = false;
					}

					// With updateOnly, a row that is not current and not installed gets priz_inst
					// false. Without it, the same row gets true.
					if (updateOnly)
					{
						v_row.priz_inst = !v_row.is_in_db_akt && v_row.is_in_db;
					}
					else
					{
						v_row.priz_inst = !v_row.is_in_db_akt;
					}

					// When the installed and candidate revize differ in VerzeDb, a separate
					// message replaces the usual result and the rest of this row is skipped.
					// priz_inst keeps the value set above.
					if (!string.IsNullOrEmpty(v_row.full_revize_in_db))
					{
						var version = new GRevize(v_row.full_revize_in_db);
						var version2 = new GRevize(v_row.full_revize);
						if (version.VerzeDb != version2.VerzeDb)
						{
							if (v_row.is_in_db)
							{
								v_row.vysledek = GResources.GetResourceText(21300213);
							}
							else
							{
								v_row.vysledek = GResources.GetResourceText(21300214);
							}
							continue;
						}
					}
					// Result texts in order of precedence: identical revize, current, priz_inst
					// with an installed version, priz_inst alone, installed only, and otherwise
					// the last text.
					if (v_row.full_revize_in_db == v_row.full_revize)
					{
						v_row.vysledek = GResources.GetResourceText(21300215);
					}
					else if (v_row.is_in_db_akt)
					{
						v_row.vysledek = GResources.GetResourceText(21300216);
					}
					else if (v_row.priz_inst && v_row.is_in_db)
					{
						v_row.vysledek = GResources.GetResourceText(21300217);
					}
					else if (v_row.priz_inst)
					{
						v_row.vysledek = GResources.GetResourceText(21300218);
					}
					else if (v_row.is_in_db)
					{
						v_row.vysledek = GResources.GetResourceText(21300219);
					}
					else
					{
						v_row.vysledek = GResources.GetResourceText(21300220);
					}
				}
			}

		}
		#endregion

		#region DoMergeRequired
		/// <summary>
		/// Calls DoMergeRequiredInternal while it returns true, at most 10 times in all. Each true
		/// result means extra rows were set for install, and their dependencies are loaded on the
		/// next pass. After the tenth true the loop stops with whatever state that call left.
		/// </summary>
		public static void DoMergeRequired(DataTable v_ginsfil, GDistributionPackageDataSet.fazeDataTable vt)
		{

			//sestavy/revize sloučit do 10 cyklů
			int cycles = 10;
			while ((cycles > 0) && DoMergeRequiredInternal(v_ginsfil, vt))
			{
				cycles--;
			}
		}

		/// <summary>
		/// Runs two passes. The first loads each ZIP row marked priz_inst from its cache file and
		/// copies the required list and minimum database versions onto the row; non-ZIP or
		/// unparseable rows marked for install are unmarked without an error flag. The second
		/// checks every required module of every loaded ZIP, and for each one either accepts it,
		/// pulls in a matching vt row and returns true, or marks the ZIP row as an error.
		/// </summary>
		public static bool DoMergeRequiredInternal(DataTable v_ginsfil, GDistributionPackageDataSet.fazeDataTable vt)
		{
			var v_file_revize = "";
			bool result = false;

			// Keyed by RevizeFull. A second ZIP with the same RevizeFull makes Add throw, and the
			// catch below turns that into an error on its row.
			Dictionary<string, GZipDistributionFile> revizeFills = new Dictionary<string, GZipDistributionFile>();

			foreach (GDistributionPackageDataSet.fazeRow v_row in vt.Rows)
			{
				var v_row_file = v_row.soubor;
				var v_row_file_cache = v_row.soubor_cache;

				// Only rows marked for install are considered, so rows unmarked in an earlier
				// pass, failed ones included, are not checked again.
				if (v_row.priz_inst)
				{
					if (GRevize.TryGetRevize(v_row.full_revize, out GRevize v_info, out string v_verze_text))
					{
						if (v_info.FileExtension == ".ZIP")
						{
							v_file_revize = v_info.Revize;
							try
							{
								// The archive is read from soubor_cache, not soubor. Any failure
								// while reading it goes to one of the catches below, and the row
								// becomes an error.
								var zip = new GZipDistributionFile(v_row_file_cache);
								// An archive with an empty Revize is raised as GAppDataException
								// so it takes the same error path.
								if (string.IsNullOrWhiteSpace(zip.Revize)) throw new GAppDataException(21300016, 21300011, zip.ZipFileName);

								v_file_revize = zip.RevizeFull;

								#region required
								v_row.required = zip.Required;
								// min verze
								if (zip.VerzeDbMin.HasValue)
								{
									v_row.verze_db_min = zip.VerzeDbMin.Value;
								}
								if (zip.SubVerzeDbMin.HasValue)
								{
									v_row.sub_verze_db_min = zip.SubVerzeDbMin.Value;
								}
								if (zip.RevDbMin.HasValue)
								{
									v_row.rev_db_min = zip.RevDbMin.Value;
								}

								// min verze 2
								if (zip.VerzeDbMin2.HasValue)
								{
									v_row.verze_db_min2 = zip.VerzeDbMin2.Value;
								}
								if (zip.SubVerzeDbMin2.HasValue)
								{
									v_row.sub_verze_db_min2 = zip.SubVerzeDbMin2.Value;
								}
								if (zip.RevDbMin2.HasValue)
								{
									v_row.rev_db_min2 = zip.RevDbMin2.Value;
								}
								#endregion required

								FileInfo fileInfo = new FileInfo(v_row_file_cache);
								// The size is replaced with the length of the cached archive, and
								// the row is marked as present in the cache.
								v_row.velikost = fileInfo.Length;
								v_row.is_in_cache = true;

								revizeFills.Add(zip.RevizeFull, zip);
								continue;
							}
							catch (GException v_ex)
							{
								// In both catches the row leaves the install set, gets priz_error,
								// and its result is prefixed with "ERROR - ".
								v_row.priz_inst = false;
								v_row.priz_error = true;
								v_row.vysledek = "ERROR - " + v_ex.ShortMessage;
								_Logger.Error(v_ex, "Chyba při načítání závislostí balíku {0}: {1}", v_file_revize, v_ex.LongMessage);
								_Logger.Error(v_ex, "Chyba při načítání závislostí balíku {0}: {1}", v_file_revize, v_ex.LongMessage);
								continue;
							}
							catch (Exception v_ex)
							{
								_Logger.Error(v_ex, "Chyba při načítání závislostí balíku {0}", v_file_revize);
								v_row.priz_inst = false;
								v_row.priz_error = true;
								v_row.vysledek = "ERROR - " + v_ex.Message;
								_Logger.Error(v_ex, "Chyba při načítání závislostí balíku {0}: {1}", v_file_revize, v_ex.Message);
								continue;
							}
						}

						// .PE .PEM
						// .MSI
						v_row.priz_inst = false;
						// Reaching here means the revize parsed but is not a ZIP. Such rows leave
						// the install set with no error flag, so the filter in SetFinalOrder drops
						// them.
						v_row.priz_error = false;
						v_row.vysledek = GResources.GetResourceText(21300221);
						_Logger.Info("Načítání závislostí balíku {0}: OK - MSI se nenačítá", v_file_revize);

					} // invalid revize L, G, I
					else
					{
						// Unparseable revize: handled the same way as a non-ZIP row.
						v_row.priz_inst = false;
						v_row.priz_error = false;
						v_row.vysledek = GResources.GetResourceText(21300222);
						_Logger.Info("Chyba při načítání závislostí balíku {0}: Chybná revize", v_file_revize);
					}
				}			
			}

			// Second pass: check each required module of each loaded ZIP.
			foreach (var revizeFill in revizeFills.Values)
			{
				foreach (var item in revizeFill.RequiredModules.Values)
				{					
					bool priz_faze_nachazi_v_akt_sestave = false;
					try
					{
						// faze se nachazi v aktuální sestavě
						if (GRevize.TryGetRevize(revizeFill.Revize, out GRevize revizeInfo, out _))
						{
							// Example: a ZIP with VerzeDb 325 requiring a faze with SubVerzeMin 4
							// gives cversion2 3250400. An installed 3250412 satisfies it; 3250300
							// or 0 moves on to the vt search. A null VerzeDb throws, and the catch
							// below logs and rethrows it.
							int cversion = GetCVersionFromGinfil(v_ginsfil, item.Faze);
							int cversion2 = (int)(revizeInfo.VerzeDb.Value * 10000 + item.SubVerzeMin * 100);

							if (cversion >= cversion2)
							{
								priz_faze_nachazi_v_akt_sestave = true;
							}
							else
							{
								// Accepts a vt row of the faze with sub_verze at least the minimum
								// that is either already set to install or current in the
								// database.
								var v_filter = string.Format(@" faze = '{0}' AND sub_verze >= {1} AND ( priz_inst OR is_in_db_akt )", item.Faze, item.SubVerzeMin.ToString());
								if (vt.Select(v_filter).Length > 0) //nahrazena novější verzí v základu nebo v doinstalaci
								{
									priz_faze_nachazi_v_akt_sestave = true;
								}
								else
								{
									//fáze je obsažena v doinstalaci
									v_filter = string.Format(@" faze = '{0}' AND sub_verze >= {1} ", item.Faze, item.SubVerzeMin.ToString());
									// The previous filter found none, so each row matched here is
									// neither to install nor current. Each is set to install, and
									// the method returns true at once so DoMergeRequired runs
									// another pass that loads those rows; the remaining modules
									// are checked then.
									var rows = vt.Select(v_filter);
									if (rows.Length > 0)
									{
										foreach (GDistributionPackageDataSet.fazeRow row in rows)
										{
											if (!row.priz_inst)
											{
												//dojde k instalaci starší verze před novější sestavou v doinstalaci
												row.priz_inst = true;
												row.vysledek = GResources.GetResourceText(21300223);
											}
										}
										result = true;
										return result;
									}
								}
							}

							// An optional module with nothing installed (cversion 0) counts as
							// satisfied.
							if ((cversion == 0) && !item.Mandatory)
							{
								priz_faze_nachazi_v_akt_sestave = true; //nepovinná fáze
							}
						}

						// GINSFIL fallback: any installed row of the faze with sub_verze at least
						// the minimum satisfies the module, even when several rows exist, unlike
						// GetCVersionFromGinfil.
						if (!priz_faze_nachazi_v_akt_sestave)
						{
							//fáze je obsažena v "anyfill"
							var v_filter = string.Format(@" faze = '{0}' AND sub_verze >= {1} ", item.Faze, item.SubVerzeMin.ToString());
							if (v_ginsfil.Select(v_filter).Length > 0)
							{
								priz_faze_nachazi_v_akt_sestave = true;
							}
						}

						// The module is unsatisfied. The ZIP row, found by primary key value
						// revizeFill.Revize, leaves the install set and is flagged as an error.
						// The message includes the minimum sub-version only when it is above 0,
						// and if no row is found nothing changes.
						if (!priz_faze_nachazi_v_akt_sestave)
						{
							var v_row = vt.Rows.Find(revizeFill.Revize) as GDistributionPackageDataSet.fazeRow;
							if (v_row != null)
							{
								v_row.priz_inst = false;
								v_row.priz_error = true;
								if (item.SubVerzeMin > 0)
								{
									v_row.vysledek = String.Format(GResources.GetResourceText(21300224), item.Faze, item.SubVerzeMin);
								}
								else
								{
									v_row.vysledek = String.Format(GResources.GetResourceText(21300225), item.Faze);
								}
								_Logger.Info("Chyba při načítání závislostí balíku {0}: {1}", revizeFill.Revize, v_row.vysledek);
							}
						}
					}
					catch (Exception v_ex)
					{
						// Exceptions are logged and rethrown, which ends this pass and
						// DoMergeRequired.
						_Logger.Error(v_ex, "Chyba při kontrole závislostí balíku {0}: {1}", revizeFill.Revize, v_ex.Message);
						throw;
					}
				}
			}

			return result;
		}

		#endregion

		#region SetFinalOrder
		/// <summary>
		/// Sets the trideni sort key on every row, then replaces the contents of vt with only the
		/// priz_inst or priz_error rows in sorted order.
		/// </summary>
		public static void SetFinalOrder(GDistributionPackageDataSet.fazeDataTable vt)
		{
			// Set final order

			foreach (GDistributionPackageDataSet.fazeRow v_row in vt.Rows)
			{
				string v_serial = "";
				string v_zakaznik = v_row.zakaznik;

				// Within the same faze and verze: Z first, then X, then other customers by letter,
				// then L last. For example "AZ" < "BX" < "CA" < "CM" < "ZL"; the sort uses trideni
				// before sub_verze.
				if (v_zakaznik == "Z")
				{
					v_serial = "AZ";
				}
				else if (v_zakaznik == "X")
				{
					v_serial = "BX";
				}
				else if (v_zakaznik == "L")
				{
					v_serial = "ZL";
				}
				else
				{
					v_serial = "C" + v_zakaznik;
				}
				v_row.trideni = (string)v_serial;
			}

			// použití DataView pro setřídění a vyfiltrovaní prvků      
			DataTable v_dtTemp = new DataView(vt)
			{
				Sort = " faze, verze, trideni, sub_verze, revize ",
				RowFilter = " priz_inst OR priz_error "
			}.ToTable();
			// Clear followed by Merge means the rows the filter removed are gone from vt for good.
			vt.Clear();
			vt.Merge(v_dtTemp);
		}
		#endregion

		#region DeleteFazeRow
		/// <summary>
		/// Deletes every row of the faze. A row added since the last AcceptChanges is removed
		/// outright; other rows stay marked Deleted, and Select skips those by default.
		/// </summary>
		public static void DeleteFazeRow(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze)
		{
			// Delete
			string v_filter = string.Format(@"faze = '{0}'", a_faze);
			DataRow[] v_rows = a_table.Select(v_filter);
			foreach (DataRow v_row in v_rows)
			{
				v_row.Delete();
			}
		}
		#endregion DeleteFazeRow

		#region Get CVerze
		/// <summary>
		/// Pokud v tabulce existuje řádek sestavy licence pro daný klíč, vrátí CVersion sestavy licence
		/// </summary>
		public static int GetCVerzeExistSestavForLic(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, string a_lic)
		{
			// Uses only the first matching row and omits the revize part: verze 325 and sub_verze
			// 4 give 3250400. Returns 0 when no row matches.
			int c_verze = 0;

			// Musime vracet plnou CVersion kvuli CVersion pro Z,X, L
			string v_filter = string.Format(@" faze = '{0}' AND zakaznik = 'L' AND licence_pro = '{1}' ", a_faze, a_lic);
			DataRow[] v_rows = a_table.Select(v_filter);

			if (v_rows.Length >= 1)
			{
				// Sloupec CVersion je zakázaný
				GDistributionPackageDataSet.fazeRow v_row = (GDistributionPackageDataSet.fazeRow)v_rows[0];
				c_verze = v_row.verze * 10000 + v_row.sub_verze * 100;
			}

			return c_verze;
		}

		/// <summary>
		/// Pokud v tabulce existuje sestavy daného zakázníka, vrátí CVersion sestavy
		/// </summary>
		public static int GetCVerzeExistSestav(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, char a_zakaznik)
		{
			// Same value as the licence variant above, matched by customer letter instead: first
			// row only, no revize part, 0 when none.
			int c_verze = 0;
			var v_filter = "";
			v_filter = string.Format(@"faze = '{0}' AND zakaznik = '{1}'", a_faze, a_zakaznik);

			// Musime vracet plnou CVersion kvuli CVersion pro Z,X, L
			DataRow[] v_rows = a_table.Select(v_filter);
			if (v_rows.Length >= 1)
			{
				// Sloupec CVersion je zakázaný
				GDistributionPackageDataSet.fazeRow v_row = (GDistributionPackageDataSet.fazeRow)v_rows[0];
				c_verze = v_row.verze * 10000 + v_row.sub_verze * 100;
			}

			return c_verze;
		}

		/// <summary>
		/// Pokud v tabulce existuje řádek fáze, vrátí CVersion fáze
		/// Pokud v tabulce více řádků fáze, hodí chybu
		/// </summary>
		public static int GetCVerzeExistFaze(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze)
		{
			// Unlike the sestav variants, includes revize (325, 4, 7 give 3250407) and throws when
			// the faze has more than one row.
			int c_verze = 0;

			// Musime vracet plnou CVersion kvuli CVersion pro Z,X, L
			string v_filter = string.Format("faze = '{0}'", a_faze);
			DataRow[] v_rows = a_table.Select(v_filter);
			if (v_rows.Length == 1)
			{
				GDistributionPackageDataSet.fazeRow v_row = (GDistributionPackageDataSet.fazeRow)v_rows[0];
				c_verze = v_row.verze * 10000 + v_row.sub_verze * 100 + v_row.revize;
			}
			else if (v_rows.Length > 1)
			{
				// Chybět má výjimka by merla vyskkoit drivejsi v metode PrepareMaxVersionDistributionPackages
				throw new GInternalDataException(21300015, 21300010, a_faze);
			}

			return c_verze;
		}

		/// <summary>
		/// Deletes every 'L' row of the faze for that licence, under the same deletion rules as
		/// DeleteFazeRow.
		/// </summary>
		public static void DeleteSestavyRowsForLic(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, string a_lic)
		{
			// Delete
			string v_filter = string.Format(@" faze = '{0}' AND zakaznik = 'L' AND licence_pro = '{1}' ", a_faze, a_lic);
			DataRow[] v_rows = a_table.Select(v_filter);
			foreach (DataRow v_row in v_rows)
			{
				v_row.Delete();
			}
		}

		public static void DeleteSestavyRows(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, char a_zakaznik)
		{
			// Delete
			string v_filter = string.Format(@" faze = '{0}' AND zakaznik = '{1}' ", a_faze, a_zakaznik);
			DataRow[] v_rows = a_table.Select(v_filter);
			foreach (DataRow v_row in v_rows)
			{
				v_row.Delete();
			}
		}

		/// <summary>
		/// Vrátí jestli je zákazník v seznamu podporovaných zákazníků
		/// </summary>
		public static bool IsInCfuList(char[] a_cfu_array, char a_zakaznik)
		{
			// Uses LINQ Contains, so a null array throws ArgumentNullException.
			return a_cfu_array.Contains(a_zakaznik);
		}
		#endregion Get CVerze

		public static GDistributionPackageDataSet.fazeRow AddRow(GDistributionPackageDataSet.fazeDataTable a_table, GRevize v_info, GFileInfo a_file, string a_cache_dir)
		{
			// Builds and appends a new row. Null version parts leave their columns unset,
			// is_in_cache reflects whether the cache file exists at this moment, velikost is 0
			// when the length is unknown, and _RowString is "faze nadfaze revize".
			GDistributionPackageDataSet.fazeRow v_row = a_table.NewfazeRow();
			v_row.faze = v_info.Faze;
			v_row.full_revize = v_info.Revize;
			if (v_info.Verze.HasValue) v_row.verze = v_info.Verze.Value;
			if (v_info.SubVerze.HasValue) v_row.sub_verze = v_info.SubVerze.Value;
			if (v_info.SubVerzeRev.HasValue) v_row.revize = v_info.SubVerzeRev.Value;
			v_row.zakaznik = v_info.Zakaznik.ToString();
			v_row.soubor = a_file.FullName;
			v_row.soubor_cache = Path.Combine(a_cache_dir, a_file.Name);
			v_row.is_in_cache = File.Exists(v_row.soubor_cache);
			v_row.velikost = a_file.Length.GetValueOrDefault();
			v_row.velikost_text = a_file.LengthText;
			v_row.nad_faze = v_info.NadFaze;
			v_row.licence_od = v_info.LicenceOd;
			v_row.licence_pro = v_info.LicencePro;
			v_row.priz_error = false;
			v_row.vysledek = "";
			StringBuilder v_sb = new StringBuilder();
			v_sb.Append(v_info.Faze);
			v_sb.Append(" ");
			v_sb.Append(v_info.NadFaze);
			v_sb.Append(" ");
			v_sb.Append(v_info.Revize);
			v_row._RowString = v_sb.ToString();

			a_table.AddfazeRow(v_row);

			return v_row;
		}
		#region GetCVersionMaxFromGinsfil
		/// <summary>
		/// Metoda, která vrací CVerzi poslední revize pro zadanou fázi a Zakazníka z GINSFILu
		/// </summary>
		/// <param name="a_ginsfil"></param>
		/// <param name="a_faze"></param>
		/// <param name="a_zakaznik"></param>
		/// <returns>CVerze</returns>
		public static int GetCVersionMaxFromGinsfil(DataTable a_ginsfil, string a_faze, char a_zakaznik)
		{
			// Returns the highest CVerze among GINSFIL rows of the faze whose revize text in
			// column index 1 parses with the given customer, or 0 when there is none.
			int v_cversion_max = 0;
			var filter = $" faze = '{a_faze}' ";

			// 1/ pomocí filtru vybrat odpovídající revize podle fáze (faze),
			foreach (DataRow row in a_ginsfil.Select(filter))
			{
				// 2/ v revizích najít nejpozdější revizi podle zákazníka(zakaznik)
				if (GRevize.TryGetRevize(row.Field<string>(1), out var v_revize, out _))
				{
					if (v_revize.Zakaznik == a_zakaznik)
					{
						if (v_revize.CVerze.HasValue)
						{
							var result = v_revize.CVerze.Value;
							if (v_cversion_max < result) v_cversion_max = result;
						}
					}
				}
			}

			return v_cversion_max;
		}

		#endregion GetCVersionMaxFromGinsfil

		#region GetRevizeMaxFromGinsfil
		/// <summary>
		/// Metoda, která vrací poslední revizi pro zadanou fázi z GINSFILu
		/// </summary>
		/// <param name="a_ginsfil"></param>
		/// <param name="a_faze"></param>
		/// <returns>Revize</returns>
		public static string GetRevizeMaxFromGinsfil(DataTable a_ginsfil, string a_faze)
		{
			// Returns the revize text with the highest CVerze for the faze, or "" when there is
			// none. Only a strictly greater CVerze replaces the current best, so ties keep the
			// first row found.
			int v_cversion_max = 0;
			string v_verze_text;
			GRevize v_info;
			string v_full_revize = "";
			var filter = $" faze = '{a_faze}' ";

			// 1/ pomocí filtru vybrat odpovídající revize podle fáze (faze),
			foreach (DataRow row in a_ginsfil.Select(filter))
			{
				// 2/ v revizích najít nejpozdější revizi
				var v_row_data = row.Field<string>(1);
				if (!string.IsNullOrWhiteSpace(v_row_data) && GRevize.TryGetRevize(v_row_data, out v_info, out v_verze_text))
				{
					if (v_info.CVerze.HasValue)
					{
						var result = v_info.CVerze.Value;
						if (v_cversion_max < result)
						{
							v_cversion_max = result;
							v_full_revize = v_info.Revize;
						}
					}
				}
			}

			return v_full_revize;
		}
		#endregion GetRevizeMaxFromGinsfil 

		#region GetRevizeMaxFromGinsfil
		/// <summary>
		/// Metoda, která vrací poslední revizi pro zadanou fázi z GINSFILu
		/// </summary>
		/// <param name="a_ginsfil"></param>
		/// <param name="a_faze"></param>
		/// <returns>Revize</returns>
		public static string GetRevizeMaxFromGinsfil(DataTable a_ginsfil, string a_faze, char a_zakaznik)
		{
			// Same as the overload above, limited to revizes of the given customer.
			int v_cversion_max = 0;
			string v_verze_text;
			GRevize v_info;
			string v_full_revize = "";
			var filter = $" faze = '{a_faze}' ";

			// 1/ pomocí filtru vybrat odpovídající revize podle fáze (faze),
			foreach (DataRow row in a_ginsfil.Select(filter))
			{
				// 2/ v revizích najít nejpozdější revizi podle zákazníka(zakaznik)
				var v_row_data = row.Field<string>(1);
				if (!string.IsNullOrWhiteSpace(v_row_data) && GRevize.TryGetRevize(v_row_data, out v_info, out v_verze_text))
				{
					if (v_info.Zakaznik == a_zakaznik)
					{
						if (v_info.CVerze.HasValue)
						{
							var result = v_info.CVerze.Value;
							if (v_cversion_max < result)
							{
								v_cversion_max = result;
								v_full_revize = v_info.Revize;
							}
						}
					}
				}
			}

			return v_full_revize;
		}
		#endregion GetRevizeMaxFromGinsfil 

		#region GetCVersionFromGinfil
		/// <summary>
		/// Metoda, která vrací CVerzi revize pro zadanou fázi z GINSFILu
		/// </summary>
		/// <param name="a_ginsfil"></param>
		/// <param name="a_faze"></param>
		/// <returns>CVerze</returns>
		public static int GetCVersionFromGinfil(DataTable a_ginsfil, string a_faze)
		{
			// Reads the version only when exactly one GINSFIL row exists for the faze; zero or
			// several rows give 0.
			int v_cversion_max = 0;
			string v_verze_text;
			GRevize v_info;
			var filter = $" faze = '{a_faze}' ";

			DataRow[] v_rows = a_ginsfil.Select(filter);
			if (v_rows.Length == 1)
			{
				var v_row_data = v_rows[0].Field<string>(1);
				if (!string.IsNullOrWhiteSpace(v_row_data) && GRevize.TryGetRevize(v_row_data, out v_info, out v_verze_text))
				{
					if (v_info.CVerze.HasValue)
					{
						v_cversion_max = v_info.CVerze.Value;
					}
				}
			}

			return v_cversion_max;
		}
		#endregion GetCVersionFromGinfil

		#region SplitCVersion
		public static void SplitCVersion(int cversion, out int verze, out int sub_verze, out int revize)
		{
			// Example: 3250207 gives verze 325 and a remainder of 207, which splits into sub_verze
			// 2 and revize 7.
			verze = (int)(cversion / 10000);
			cversion = (int)(cversion - verze * 10000);

			sub_verze = (int)(cversion / 100);
			revize = (int)(cversion - sub_verze * 100);
		}
		#endregion

	}
}
