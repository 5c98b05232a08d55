/*
 * Loads rows from an unload file, plain or zipped, into a database table through two tasks that
 * share a bounded queue. Delej_Load_internal_MultiTask takes the target name and column list from
 * the command, runs a zero-row SELECT to learn the column types, and builds a parameterised INSERT
 * with matching parameter definitions. It then starts a reader task that runs read_unl_file and an
 * insert task that passes each queued row to insert_row_to_db. The two tasks share a linked
 * cancellation token source, so a failure or stop on either side cancels the other. Data errors
 * and SQL errors both consult the engine's err_stop handling, which may ask the user to continue,
 * skip, ignore, retry or stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using Telvovio.General;
using Telvovio.Support.AdtPluginEngine;
using Telvovio.Support.Database;
using System.Text.RegularExpressions;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.IO.Compression;
//using Telvovio.Support.Database.Simple;
using System.Diagnostics.CodeAnalysis;
using Ionic.Zip;
using static System.Net.Mime.MediaTypeNames;
using System.Net.NetworkInformation;
//using Telvovio.Support.EvaluationEngine.Enums;

namespace Telvovio.Support.EvaluationEngine {
	public partial class GAdtSqlEngine {

		/// <summary>
		/// Producer side of the load: reads each line, converts it to a typed array in the column
		/// order given by a_adt_types, and adds it to a_unl_rows. It does not call CompleteAdding;
		/// the caller does that after a normal return. Returns the number of lines read, including
		/// a line that was dropped or that ended the loop.
		/// </summary>
		public int read_unl_file(GAdtCommand a_prikaz, GDBCommon.DatabaseType a_database_type, ref BlockingCollection<IGDbType[]> a_unl_rows, string a_file_name, CancellationToken a_token, VTYPE[] a_adt_types) {

			// 1-based line number, used in error messages and as the return value.
			int v_radku = 0;
			// Set by cancellation or by the user's Skip answer; the outer loop ends once the
			// current line is finished.
			bool v_jdu_ven = false;
			string v_line = "";
			string[] v_hodnoty = null;

			using (FileStream v_fr_fs = new FileStream(a_file_name, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				// When no archive is returned, the encoding is detected from the stream; entries
				// read from an archive are assumed to be UTF-8.
				using (ZipArchive v_zip = GetZipArchiveForReadUnl(v_fr_fs, a_file_name)) {
					Encoding v_detected_encoding = Encoding.UTF8;
					if (v_zip == null) {
						v_detected_encoding = GAdtFileUtils.DetectEncoding(v_fr_fs, true); // umí i zip soubor
					}

					using (StreamReader v_unl_sr = GetStreamReaderForUnl(v_fr_fs, v_zip, v_detected_encoding)) {
						while (v_unl_sr.EndOfStream == false && v_jdu_ven == false) {
							// <---- loop unl souboru
							v_radku = v_radku + 1;
							// Keeps the raw line in v_line so that every error below can quote it.
							GUnlFileUtils.ReadNextUnlLine(v_unl_sr, out v_line, out v_hodnoty);
							bool v_try_invalid_data = false;
							// The same parsed values are converted again only when the user
							// answers Retry; the line is not read a second time.
							do {   // <- invalid_data repeat
								v_try_invalid_data = false;
								try {
									// Every line must carry exactly one value per target column.
									// For example, 3 columns and a line with 4 fields raise an
									// invalid-data error for that line.
									if (a_adt_types.Length != v_hodnoty.Length) {
										throw new GAdtInvalidDataException(21360037, 21367078, null, v_radku.ToString(), a_file_name, a_adt_types.Length.ToString(), v_hodnoty.Length.ToString(), v_line);
									}

									IGDbType[] v_values;
									v_values = MakeGDbTypeArray(a_database_type, a_adt_types, v_hodnoty, false);

									// !!!!!  toto jsou necasove chyby (radky)
									if (a_adt_types.Length != v_values.Length) {
										throw new GAdtInvalidDataException(21360049, 21367078, null, v_radku.ToString(), a_file_name, a_adt_types.Length.ToString(), v_hodnoty.Length.ToString(), v_line);
									}

									// Blocks while the queue holds 2000 rows. Because the token is
									// passed in, cancellation during the wait throws
									// OperationCanceledException, which is caught below.
									a_unl_rows.Add(v_values, a_token);  // B L O K U J I  - někdy je ale to i dost dlouho
									// Checks the token after a successful add so that the reader
									// stops before reading another line.
									if (a_token.IsCancellationRequested == true) {
										v_jdu_ven = true;
										break;
									}
								} catch (OperationCanceledException) {
									v_jdu_ven = true;
									break;
								} catch (Exception v_exc) when (v_exc is GAdtInvalidDataException || v_exc is GAdtSqldataTruncationException) {
									// Invalid-data and truncation errors are recorded on the
									// command and logged. If TestErrStop is false, the line is
									// simply dropped and reading goes on.
									GAdtException v_ad_err = (GAdtException)v_exc;
									a_prikaz.command_sql_in_arguments = null;

									a_prikaz.Error = v_ad_err;
									v_ad_err.AdtCommand = a_prikaz;

									// A truncation error is wrapped into an invalid-data error
									// that carries the file name, line number and line text.
									GAdtInvalidDataException v_inv_data_err = v_exc is GAdtInvalidDataException ?
										v_exc as GAdtInvalidDataException :
										new GAdtInvalidDataException(
											v_ad_err.AdtErrNumber ?? 21360046, 21367084, a_prikaz, v_ad_err,
											a_file_name, v_radku.ToString(), v_line, v_ad_err.ShortMessage, v_line);
									a_prikaz.Error = v_inv_data_err;

									_AdtEvalEng.LogSqlError(v_inv_data_err);
									// pokud ma spadnout při chybě ?
									if (_AdtEvalEng.TestErrStop(v_ad_err.AdtErrNumber)) {
										// jdu na chybu a dokoncim zpracování
										GAdtDisplayResponse v_response = null;
										// Uses the same lock as insert_row_to_db, so the reader
										// and the insert task never show an error prompt at the
										// same time.
										lock (thisExceptionLock) {
											v_response = _AdtEvalEng.DisplayRequred(new GAdtDisplayRequest(GRequrementEnum.on_error, "Chyba při vykonání scriptu", v_ad_err.Message, a_prikaz));
										}
										_AdtEvalEng.LogSqlError(v_inv_data_err, string.Format("-- <INFO> Uživatel odpověděl: {0}", v_response.ToString()));
										// Continue drops this line. Skip stops reading, but rows
										// already queued are still inserted. Ignore adds this
										// error number to the ignore list. IgnoreAll turns off
										// Var.err_stop. Retry converts the line again. Any other
										// answer rethrows and ends the load.
										if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Continue) {
											_AdtEvalEng.LogSqlError(v_inv_data_err, "-- <WARNING> Subpříkaz byl vynechán.");
											v_try_invalid_data = false; // repeat je z nějakého důvodu tady
										} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Skip) {
											_AdtEvalEng.LogSqlError(v_inv_data_err, string.Format("-- <WARNING> Příkaz LOAD byl předčasně ukončen po načtení {0} řádků. Nebyly načteny všechny řádky!!!", v_radku.ToString()));
											v_try_invalid_data = false;
											v_jdu_ven = true;
										} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Ignore) {
											_AdtEvalEng.LogSqlError(v_inv_data_err, string.Format("-- <INFO> Od tohoto okamžiku bydou chyby č.{0} ignorovány.", v_ad_err.AdtErrNumber.ToString()));
											_AdtEvalEng.AddTo_err_ignore(v_ad_err.AdtErrNumber);
											v_try_invalid_data = false; // repeat je z nějakého důvodu tady
										} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.IgnoreAll) {
											_AdtEvalEng.LogSqlError(v_inv_data_err, "-- <WARNING> Od tohoto okamžiku bydou všechny chyby ignorovány.");
											_AdtEvalEng.SetVar("Var.err_stop", false);
											v_try_invalid_data = false; // repeat je z nějakého důvodu tady
										} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Retry) {
											_AdtEvalEng.LogSqlError(v_inv_data_err, "-- <INFO> Příkaz bude opakován.");
											v_try_invalid_data = true; // repeat je z nějakého důvodu tady
										} else {
											_AdtEvalEng.LogSqlError(v_inv_data_err, "-- <WARNING> Vykonávání scriptu bude ukončeno.");
											// An exception thrown inside a catch clause is not
											// caught by the sibling catch below, so it leaves the
											// method unchanged and the reader task then cancels
											// the load.
											throw v_inv_data_err;
										}
									}
								} catch (Exception v_exc) {
									// Any other failure is wrapped as a command error with the
									// file name, line number and line text, logged, and thrown,
									// which ends reading.
									a_prikaz.command_sql_in_arguments = null;
									a_prikaz.Error = v_exc;
									GAdtCommandException v_ad_cmd_err = new GAdtCommandException(
										21360215, 21367084, a_prikaz, 
										a_file_name, v_radku.ToString(), v_line, v_exc.Message, v_line);

									a_prikaz.Error = v_ad_cmd_err;
									_AdtEvalEng.LogSqlError(v_ad_cmd_err);
									throw v_ad_cmd_err;
								}
							} while (v_try_invalid_data == true);

						}
					} // uzavre unl soubor
				} // uzavre zip archiv
			}

			return v_radku;
		}

		/// <summary>
		/// Runs the compiled INSERT for one row. v_radku is the 0-based count of rows handled
		/// before this one. Returns false only when the load must stop, either through cancellation
		/// or the user's Skip answer; a dropped or ignored row still returns true.
		/// </summary>
		private bool insert_row_to_db(GAdtCommand a_prikaz,
																		GDbCompiledCommand dbCompiledCommand,
																		IGDbType[] a_values,
																		int v_radku) {
			bool v_continue = true;
			bool v_repeat = false;
			do {
				v_repeat = false;
				try {
					// Attaches the row values to the command so that logging and error reports
					// show them.
					a_prikaz.command_sql_in_arguments = a_values;

					if (_AdtEvalEng.log_all) {
						_AdtEvalEng.LogSubSqlCommand(a_prikaz);
					}

					// The finally blocks ensure that the timing started here is always stopped,
					// even when Execute or Commit throws.
					a_prikaz.SqlCommandStarted();
					try {
						dbCompiledCommand.Execute(a_values);
					} finally {
						a_prikaz.SqlCommandStoped();
					}

					if (_AdtEvalEng.log_all) {
						_AdtEvalEng.LogSubSqlSuccess(a_prikaz);
					}

					// kazdych 10 tis. radku
					if (v_radku % 10000 == 0) {
						// Commits whenever v_radku % 10000 == 0. Because v_radku starts at 0, this
						// happens after the 1st row, then after the 10001st, the 20001st and so
						// on. During the commit the command reports COMMIT with no arguments.
						a_prikaz.command_text_sql = "COMMIT";
						a_prikaz.command_sql_in_arguments = null;
						a_prikaz.SqlCommandStarted();
						try {
							_AdtEvalEng.Database.Commit();
						} finally {
							a_prikaz.SqlCommandStoped();
						}
					}

				} catch (OperationCanceledException) {
					// Ukončuji s chybou !!!
					v_continue = false;
					break;
				} catch (Exception v_sql_exc) when (GAdtSqlCommandException.IsSqlError(v_sql_exc)) {

					// Commits the work done so far before reporting the SQL error.
					_AdtEvalEng.Database.Commit();
					// Serialises the error prompt with the reader task's prompts. If TestErrStop
					// is false, the failed row is skipped and the method returns true.
					lock (thisExceptionLock) {
						GAdtSqlCommandException v_ad_err = new GAdtSqlCommandException(21300063, 24567041, v_sql_exc, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
						a_prikaz.Error = v_ad_err;
						_AdtEvalEng.LogSubSqlError(v_ad_err);

						// pokud ma spadnout při chybě ?
						if (_AdtEvalEng.TestErrStop(v_ad_err.AdtErrNumber)) {
							// jdu na chybu a dokoncim zpracování
							GAdtDisplayResponse v_response = _AdtEvalEng.DisplayRequred(new GAdtDisplayRequest(GRequrementEnum.on_error, "Chyba při vykonání scriptu", v_sql_exc.Message, a_prikaz));
							_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <INFO> Uživatel odpověděl: {0}", v_response.ToString()));

							// The answers mean the same as in read_unl_file: Skip returns false,
							// which makes the insert task cancel the load; Retry executes the same
							// values again; any other unhandled answer throws.
							if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Continue) {
								_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <WARNING> Sub-příkaz byl vynechán."));
								v_repeat = false; // repeat je z nějakého důvodu tady
							} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Skip) {
								_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <WARNING> Příkaz LOAD byl předčasně ukončen po načtení {0} řádků. Nebyly načteny všechny řádky!!!", v_radku.ToString()));
								v_repeat = false;
								v_continue = false;
							} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Ignore) {
								_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <INFO> Od tohoto okamžiku budou chyby č.{0} ignorovány.", v_ad_err.AdtErrNumber.ToString()));
								_AdtEvalEng.AddTo_err_ignore(v_ad_err.AdtErrNumber);
								v_repeat = false; // repeat je z nějakého důvodu tady
							} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.IgnoreAll) {
								_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <WARNING> Od tohoto okamžiku budou všechny chyby ignorovány."));
								_AdtEvalEng.SetVar("Var.err_stop", false);
								v_repeat = false; // repeat je z nějakého důvodu tady
							} else if (v_response.ErrorUserResponse == GErrorUserResponseEnum.Retry) {
								_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <INFO> Příkaz bude opakován."));
								v_repeat = true; // repeat je z nějakého důvodu tady
							} else {
								_AdtEvalEng.LogSqlError(v_ad_err, string.Format("-- <WARNING> Vykonávání scriptu bude ukončeno."));
								throw v_ad_err;
							}
						}
					} // end of lock
				} catch (Exception) {
					// Exceptions that are not SQL errors pass through unchanged.
					throw;
				}
			} while (v_repeat == true);
			return v_continue;

		}

		/// <summary>
		/// Coordinates the whole load and returns the count kept by the insert task.
		/// </summary>
		private int Delej_Load_internal_MultiTask(GAdtCommand a_prikaz, string a_file_name, string a_command) {
			VTYPE[] v_adt_types = null;

			int v_col_cnt = 0;
			string v_insert_sql = "";
			string v_tab_insert_col = "";
			string v_params_insert = "";

			// The path characters are checked before the file's existence; each check raises its
			// own error number.
			if (GAdtFileUtils.IsValidPathCharacters(a_file_name) == false) {
				throw new GAdtInvalidArgumentException(21300094, 21367101, a_prikaz, a_file_name);
			}

			try {
				if (File.Exists(a_file_name) == false) {
					throw new GAdtInvalidArgumentException(21300048, 21367085, a_prikaz, a_file_name);
				}
			} catch (Exception) {
				throw;
			}

			// !!! pokud je to velikostne vyhovující
			FileInfo v_file_info = new FileInfo(a_file_name);
			// An empty file returns 0 without querying the database.
			if (v_file_info.Length == 0) {
				return 0;
			}

			// The target name is cut from the command with "into " and a space as bounds. The
			// appended space lets a name at the very end of the command still find a closing
			// bound.
			string v_unl_into = GStrFce.CutFromTo(a_command + " ", a_command.ToLower() + " ", "into ", " ", false);
			string v_unl_sel_cols = GStrFce.CutFromTo(a_command, "(", ")", false);
			v_unl_sel_cols = v_unl_sel_cols.Trim();
			// With no column list in parentheses, all columns of the target are used.
			if (v_unl_sel_cols == "") {
				v_unl_sel_cols = "*";
			}

			// Dotaz pouze, aby se zjistil pocet sloupcu unl souboru
			string v_select_sql = string.Format("SELECT {0} FROM {1} WHERE 1 = 0 ", v_unl_sel_cols, v_unl_into);
			_AdtEvalEng.Database.SQL.SelectPrepare(v_select_sql);

			bool v_ok = false;
			GAdtDbTypeList v_param_def_list;
			try {
				a_prikaz.command_text_sql = v_select_sql;
				a_prikaz.command_sql_in_arguments = new IGDbType[] { };
				// Var.akt_sql_cmd is updated only when the run type is not release.
				if (_AdtEvalEng.run_type != VRUNTYPE.release) {
					_AdtEvalEng.SetGVar("Var.akt_sql_cmd", v_select_sql);
				}

				v_ok = _AdtEvalEng.Database.SQL.SelectOpen();  // toto je fce IDbDataReader, ale ze stejneho zdroje!
			} catch (Exception v_sql_exc) when (GAdtSqlCommandException.IsSqlError(v_sql_exc)) {
				GAdtSqlCommandException v_ad_err = new GAdtSqlCommandException(
					21300065, 24567041, v_sql_exc, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
				_AdtEvalEng.LogSubSqlError(v_ad_err);
				throw v_ad_err;
			}

			v_param_def_list = new GAdtDbTypeList();

			if (v_ok == true) {
				// pro kazdy sloupec select statementu, vytvori se ekvivalentni gtype
				List<VTYPE> v_tmp_adt_types = new List<VTYPE>();
				// Each schema row is one column. Their order sets both the INSERT column order and
				// the order of values expected on every unload line.
				foreach (DataRow var in _AdtEvalEng.Database.SQL.GetSchemaTable().Rows) {

					v_col_cnt++;
					if (v_tab_insert_col != "") {  // ii. a dalsi uz budou oddeleny carkou
						v_tab_insert_col += ", ";
						v_params_insert += ", ";
					}

					// Name lookup order is BaseColumnName, then ColumnName, then the matching
					// entry of the user's list. For example, "(a, b, c)" gives " b" for column 2,
					// which is trimmed to "b". An empty result is an error.
					string v_name = var["BaseColumnName"].ToString();  // -> pro select z Tabulky nebo view
					v_name = v_name?.Trim() ?? "";
					if (v_name == string.Empty) {
						v_name = var["ColumnName"].ToString(); // -> nazev ve statementu vyberu, kdyz se jedna o view nebo select nebo expresion
					}
					v_name = v_name?.Trim() ?? "";

					// unl jmeno se nezjistilo - dam z _unl_file_into
					if (v_name == string.Empty && v_unl_sel_cols != "*") {
						string[] cols = v_unl_sel_cols.Split(',');
						if (cols.Length  >= v_col_cnt) {
							v_name = cols[v_col_cnt - 1];
						}
					}
					v_name = v_name?.Trim() ?? "";
					if (v_name == string.Empty) {
						throw new GAdtCommandException(21300205, 21367140, a_prikaz, v_col_cnt.ToString(), a_command);
					}

					// jmeno sloupce
					v_tab_insert_col += v_name;
					v_params_insert += "?";

					// Size, precision and scale become null when they are empty or do not fit a
					// ushort.
					string v_provider_type_name = _AdtEvalEng.Database.SQL.GetDataTypeName((int)var["ProviderType"]);
					string v_provider_ColumnSize = var["ColumnSize"].ToString();
					string v_provider_NumericPrecision = var["NumericPrecision"].ToString();
					string v_provider_NumericScale = var["NumericScale"].ToString();

					ushort? v_par_ColumnSize = null;
					ushort? v_par_NumericPrecision = null;
					ushort? v_par_NumericScale = null;
					if (v_provider_ColumnSize != "" && ushort.TryParse(v_provider_ColumnSize, out ushort v_u)) {
						v_par_ColumnSize = v_u;
					}
					if (v_provider_NumericPrecision != "" && ushort.TryParse(v_provider_NumericPrecision, out ushort v_up)) {
						v_par_NumericPrecision = v_up;
					}
					if (v_provider_NumericScale != "" && ushort.TryParse(v_provider_NumericScale, out ushort v_us)) {
						v_par_NumericScale = v_us;
					}

					VTYPE v_adt_type = GetAdtTypeFromDbType(_AdtEvalEng.Database.Setup.ActiveDatabase, v_provider_type_name, v_par_ColumnSize, v_par_NumericPrecision, v_par_NumericScale);

					// ANY means the provider type has no mapping, so the load is refused.
					if (v_adt_type == VTYPE.ANY) {
						throw new GAdtInternalException(21300036, 21367077, null, v_provider_type_name, v_col_cnt.ToString(), v_name);
					}

					v_tmp_adt_types.Add(v_adt_type);

					// Each column gets a parameter definition of its type. Strings are capped at
					// 4000; for example, ColumnSize 8000 gives 4000, 50 gives 50, and no size
					// gives 4000. INTEGER and LONG both map to GInt32, and any other type throws.
					switch (v_adt_type) {
						case VTYPE.STRING:
							// NE nema - mohlo by se to zaokrouhlit na 255 nebo 4000 
							ushort v_field_size;
							if (v_par_ColumnSize == null) {
								v_field_size = 4000;
							} else {
								v_field_size = (ushort)Math.Min(v_par_ColumnSize.Value, (ushort)4000);
							}

							v_param_def_list.Add(new GString(v_field_size, true) { SourceColumn = v_name });
							break;

						case VTYPE.DECIMAL:
							// The schema's NumericScale goes to MaxPrecision and its
							// NumericPrecision to MaxNumbers.
							v_param_def_list.Add(new GDecimal(0.00M, true, v_name) { MaxPrecision = v_par_NumericScale, MaxNumbers = v_par_NumericPrecision });
							break;

						case VTYPE.DATETIME:
							v_param_def_list.Add(new GDateTime(DateTime.Now, true, v_name));
							break;

						case VTYPE.DATE:
							v_param_def_list.Add(new GDate(DateTime.Now, true, v_name));
							break;

						case VTYPE.LONGLONG:
							v_param_def_list.Add(new GInt64(0, true, v_name));
							break;

						case VTYPE.INTEGER:
						case VTYPE.LONG:
							v_param_def_list.Add(new GInt32(0, true, v_name));
							break;

						case VTYPE.SMALLINT:
							v_param_def_list.Add(new GInt16(0, true, v_name));
							break;

						default:
							throw new GAdtInternalException(21300066, 21367079, null, v_adt_type.ToString());
					}

				}
				v_adt_types = v_tmp_adt_types.ToArray();
				// The schema reader is closed before the insert command is compiled on the same
				// database.
				_AdtEvalEng.Database.SQL.CloseReader();
			}

			// For example, columns a and b in table t give INSERT INTO t ( a, b ) VALUES ( ?, ? ).
			v_insert_sql = string.Format("INSERT INTO {0} ( {1} ) VALUES ( {2} )", v_unl_into, v_tab_insert_col, v_params_insert);
			IGDbType[] v_param_def_array = v_param_def_list.ToArray();

			// The bound of 2000 makes the reader wait when inserts fall behind, which limits how
			// many converted rows are held in memory.
			BlockingCollection<IGDbType[]> v_unl_rows = new BlockingCollection<IGDbType[]>(2000);  // maximalne 2000 řádků ve frontě
			// Linked to the engine's token, so an engine-wide cancel stops both tasks, and either
			// task can cancel the other through this source.
			CancellationTokenSource v_cancel_token_source = CancellationTokenSource.CreateLinkedTokenSource(_AdtEvalEng.Cancelation_token);
			CancellationToken v_cancel_token = v_cancel_token_source.Token;

			// On failure the reader cancels the insert task and rethrows. On a normal return,
			// including a stop through Skip or cancellation, it marks the queue complete so that
			// the consumer can drain the rows left in it.
			Task v_unl_read_task = Task.Factory.StartNew(() => {
				int v_rows_cnt;
				try {
					v_rows_cnt = read_unl_file(a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, ref v_unl_rows, a_file_name, v_cancel_token, v_adt_types);
				} catch (Exception) {
					v_cancel_token_source.Cancel();
					throw;
				}
				v_unl_rows.CompleteAdding();
				return v_rows_cnt;
			}, v_cancel_token);

			// Consumes rows until the queue is complete and empty. The token makes
			// GetConsumingEnumerable throw OperationCanceledException on cancellation. v_radku
			// counts rows for which insert_row_to_db returned true.
			Task<int> v_insert_task = Task.Factory.StartNew<int>((object a_fronta) => {
				int v_radku = 0;
				try {
					BlockingCollection<IGDbType[]> collection_fronta = (BlockingCollection<IGDbType[]>)a_fronta;
					using (GDbCompiledCommand dbCompiledCommand = _AdtEvalEng.Database.GetDbCompiledCommand(
						21300530,
						v_insert_sql,
						v_param_def_array)) {
						foreach (IGDbType[] v_values in collection_fronta.GetConsumingEnumerable(v_cancel_token)) {

							if (v_cancel_token.IsCancellationRequested) {
								break;
							}

							if (insert_row_to_db(a_prikaz, dbCompiledCommand, v_values, v_radku) == false) {
								v_cancel_token_source.Cancel();
								break;
							}
							v_radku++;
						}
					}
				} catch (OperationCanceledException) {
					v_cancel_token_source.Cancel();
					throw;
				} catch (Exception) {
					v_cancel_token_source.Cancel();
					throw;
				} finally {
					// Commits whatever was inserted, whether the task ends normally or by an
					// exception.
					_AdtEvalEng.Database.Commit();
				}
				return v_radku;
			},
			v_unl_rows, 
			v_cancel_token
			);

			try {
				// WaitAll throws AggregateException if either task faulted or was cancelled; a
				// cancelled task contributes a TaskCanceledException.
				Task.WaitAll(v_unl_read_task, v_insert_task);
			} catch (AggregateException exceptions) {
				v_cancel_token_source.Cancel();
				// Each inner exception is logged. The first SQL error is rethrown at once as an
				// SQL command error, and exceptions after it are not logged.
				foreach (Exception ex in exceptions.Flatten().InnerExceptions) {
					if (ex is GAdtException) {
						_AdtEvalEng.LogSqlError(ex as GAdtException, $"-- <ERROR> {ex.Message}");
					} else {
						_AdtEvalEng.LogError($"-- <ERROR> {ex.Message}");
					}
					if (GAdtSqlCommandException.IsSqlError(ex)) {
						throw new GAdtSqlCommandException(21300064, 24567041, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
					}
				}
				// A single failure is wrapped in GAdtException; several failures are thrown as the
				// flattened aggregate.
				if (exceptions.InnerExceptions.Count == 1) {
					throw new GAdtException(21360531, 24567041, null, exceptions.InnerExceptions[0]);
				} else {
					throw exceptions.Flatten();
				}

			} finally {
				// The queue is disposed only after WaitAll returns or throws.
				v_unl_rows.Dispose();
				v_unl_rows = null;
			}

			// Result does not block here, because WaitAll completed without error.
			int v_radku = v_insert_task.Result;

			// A final commit after both tasks end; SQL errors from it are passed to
			// ThrowSqlCommandError.
			try {
				a_prikaz.command_text_sql = "COMMIT";
				a_prikaz.command_sql_in_arguments = null;
				_AdtEvalEng.Database.Commit();
			} catch (Exception v_sql_exc) when (GAdtSqlCommandException.IsSqlError(v_sql_exc)) {
				ThrowSqlCommandError(21300038, v_sql_exc, a_prikaz);
			}

			return v_radku;
		}

		#region GAdtUnlConfig
		private static int m_symbol_size = 9;	// velikost jednoho symbolu v packet header (symbol [char(8) = 8 bytů]+space= 9)
		static Regex m_oRegexChar = null;
		static Regex m_oRegexVarChar = null;
		static Regex m_oRegexDefaultGetDate = null;
		static Regex m_oRegexGetDate = null;
		static Regex m_oRegexVasFnGetDbDate = null;
		static Regex m_oRegexFnGetDbDate = null;

		#endregion
	}
}
