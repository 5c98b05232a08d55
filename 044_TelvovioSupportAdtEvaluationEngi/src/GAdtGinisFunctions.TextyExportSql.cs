/*
 * Supplies static helpers for exporting database scripts and, through the evaluation engine, for
 * turning rows into SQL text. The file helpers form a chain: ReadDir collects paths, NactiKultury
 * and NactiTexty load culture codes and id-to-text maps from the database, and KlonujSoubor copies
 * a script while rewriting fn_get_text family calls from that map. DbExportParamSql and
 * ListDataToSql are engine functions that read data and hand it to GDatabase's DataTable-to-SQL
 * builders; ListDataToSql goes through DataTableToSql. ParseDN splits a distinguished name into a
 * key-value table. No state is shared; results come back through ref collections or return values.
 */
#pragma warning disable CA1416, CS8600, CS8602, CS8603, CS8604, CS8618

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Telvovio.Support.AdtEvaluationEngine
{
	public static partial class GAdtGinisFunctions
	{
		#region
		/// <summary>
		/// In LookingForSeparator, ',' and ';' end a pair. In InQuotedString they stay as text
		/// until the closing quote.
		/// </summary>
		private enum ParserState { LookingForSeparator, InQuotedString }

		// Convert a DN string to a Hashtable.
		private static void ParseDN(string dnString, ref System.Collections.Hashtable a_dns_items)
		{
			string l_pair = "";
			// The ref table is replaced rather than cleared, so anything the caller passed in is
			// dropped. Because the new table is assigned before parsing starts, the caller still
			// holds the partly filled table if an ArgumentException is thrown later.
			a_dns_items = new Hashtable();
			ParserState parserState = ParserState.LookingForSeparator;
			StringBuilder currentString = new StringBuilder();
			for (int i = 0; i < dnString.Length; i++)
			{
				switch (parserState)
				{
					case (ParserState.LookingForSeparator):
						// Example: for CN=Jan, O="A, B";C=CZ the comma inside the quotes is kept.
						// The result is CN to Jan, O to A, B with the outer quotes stripped, and C
						// to CZ. Keys and values are trimmed, so the space after the first comma
						// does not end up in the key.
						if (dnString[i] == ',' || dnString[i] == ';')
						{
							// found a separator, so we are done with the current RDN string, on to the next one.
							// First, use CutTo to lose any whitespace at the end of the substring
							l_pair = currentString.ToString();
							string key = GStrFce.CutTo(l_pair, "=", false).Trim();
							string val = GStrFce.CutFrom(l_pair, "=", false).Trim();
							// When a key repeats, the first value wins and later ones are silently
							// dropped. The Hashtable compares string keys case-sensitively, so cn
							// and CN are stored as separate keys.
							if (!a_dns_items.ContainsKey(key))
							{
								if (val.StartsWith("\"") && val.EndsWith("\""))
								{
									// Only a value that both starts and ends with a quote has them
									// removed. Escapes are not undone, so a\,b keeps its
									// backslash.
									val = val.Substring(1, val.Length - 2);
								}
								a_dns_items.Add(key, val);
							}
							currentString = new StringBuilder();
						}
						else
						{
							currentString.Append(dnString[i]);
							// The backslash and the character after it are both kept, and that
							// character is consumed, so an escaped comma, semicolon or quote
							// cannot end the pair or switch state. A backslash as the last
							// character makes the indexer throw IndexOutOfRangeException, which is
							// turned into an ArgumentException.
							if (dnString[i] == '\\')
							{
								try
								{
									i++;
									currentString.Append(dnString[i]);
								}
								catch (IndexOutOfRangeException)
								{
									throw new ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
								}
							}
							else
							{
								// A quote anywhere outside quotes starts quoted mode, not only one
								// right after '='.
								if (dnString[i] == '\"')
								{
									parserState = ParserState.InQuotedString;
								}
							}
						}
						break;
					case (ParserState.InQuotedString):
						currentString.Append(dnString[i]);
						//we're ignoring separators, since they are now in a quoted string.
						//No other processing need, since quotes are only recognized as special characters
						//after a separator. Escape characters still must be processed.

						//do we have an escape character?
						if (dnString[i] == '\\')
						{
							try
							{
								//move to the next character and add it automatically to the output
								i++;
								currentString.Append(dnString[i]);
							}
							catch (IndexOutOfRangeException)
							{
								throw new ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
							}
						}
						else
						{
							// The closing quote is appended before leaving quoted mode, which is
							// what lets the quote stripping recognise the value.
							if (dnString[i] == '\"')
							{
								parserState = ParserState.LookingForSeparator;
							}
						}
						break;
				}
			}
			//if we are out of loop and we haven't finished processing the last attr=value pair.
			l_pair = currentString.ToString();
			// The last pair has no trailing separator, so it is stored here. An empty remainder,
			// as after a final comma, adds nothing.
			if (l_pair != "")
			{
				string key = GStrFce.CutTo(l_pair, "=", false).Trim();
				string val = GStrFce.CutFrom(l_pair, "=", false).Trim();
				if (!a_dns_items.ContainsKey(key))
				{
					if (val.StartsWith("\"") && val.EndsWith("\""))
					{
						val = val.Substring(1, val.Length - 2);
					}
					a_dns_items.Add(key, val);
				}
			}
			// This check runs after the last pair is stored, so the table already holds that pair
			// when the exception is raised.
			if (parserState == ParserState.InQuotedString)
			{
				throw new ArgumentException("Invalid DN: Unterminated quoted string.", dnString);
			}
		}

		/// <summary>
		///  Projdi pres vsechny soubory
		/// </summary>
		/// <param name="a_path"></param>
		public static void ReadDir(string a_path, ref ArrayList a_array)
		{
			// Walks the tree depth-first and prints every directory path visited. Files go into
			// a_array as full paths, in the order the file system returns them, and directories
			// themselves are never added. a_array must already exist.
			System.Console.WriteLine(a_path);
			FileSystemInfo[] infos = null;
			DirectoryInfo path = new System.IO.DirectoryInfo(a_path);

			//zkusíme si načíst informace o aktuálním adresáři (chybu vyvolá přístup k systemovému adresáři)
			try
			{
				infos = path.GetFileSystemInfos();
			}
			catch
			{
				// Any exception from listing is swallowed here, not just access denial. That
				// directory is then skipped and the walk continues with its siblings.
				System.Console.WriteLine("UnauthorizedAccessException for : " + a_path);
			}
			if (infos != null)
				//projedeme informace o jednotlivých položea(soubory/adreáře)
				foreach (FileSystemInfo info in infos)
				{
					//pokud jde o adresář, tak dáme rekurzivním voláním zpracovat jeho obsah 
					if ((info.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
					{
						// The recursion adds to the same list, so a subdirectory's files appear at
						// the point where that subdirectory was enumerated.
						ReadDir(info.FullName, ref a_array);
					}
					else
						a_array.Add(info.FullName);
				}
		}	

		public static void NactiKultury(Telvovio.Support.Database.GDatabase database, ref Dictionary<string, string> a_kultura)
		{
			string SQLCommand = "";
			string l_texty = "";
			short l_kultura = 0;
			// Each culture with priz_adz = 1 is keyed by its numeric kultura code as text, so 5
			// becomes "5", with kultura_zkr as the value. Add throws on a key that is already
			// present, including one left over from an earlier call.
			SQLCommand = "SELECT kultura, kultura_zkr FROM vas.ginckul WHERE priz_adz = 1";
			try
			{
				database.SQL.SelectPrepare(SQLCommand);
				if (database.SQL.SelectOpen())
				{
					IDataRecord rec = null;
					while ((rec = database.SQL.SelectFetchRecord()) != null)
					{
						l_kultura = rec.GetInt16(0);
						l_texty = rec.GetString(1);
						a_kultura.Add(l_kultura.ToString(), l_texty);
					}
					database.SQL.CloseReader();
				}
			}
			catch (GDBException d)
			{
				System.Console.WriteLine("ERROR LOC : NactiKultury() ");
				System.Console.WriteLine("ERROR TXT : " + d.SqlErrText);
				System.Console.WriteLine("ERROR SQL : " + d.IsSqlErr.ToString());
				System.Console.WriteLine("ERROR NUMBER : " + d.ErrorCode.ToString());
				System.Console.WriteLine("ERROR SQL :\r" + d.Message);
				// Details are printed and the exception is rethrown with throw, which keeps the
				// original stack trace. The compiler requires this more specific GDBException
				// handler to come before the general one.
				throw;
			}
			catch (Exception ex)
			{
				System.Console.WriteLine("ERROR LOC : NactiKultury() ");
				System.Console.WriteLine("ERROR SQL :\r" + ex.Message);
				System.Console.WriteLine(SQLCommand);
				throw;
			}
		}

		public static void NactiTexty(Telvovio.Support.Database.GDatabase database, string a_verze_db, string a_kultura, string a_object_name, ref Dictionary<string, string> a_texty)
		{
			string SQLCommand = "";
			string l_texty_id = "";
			string l_texty_hodnota = "";
			// 254 is both the default when delka_max is null and the upper cap for any stored
			// value.
			Int16 l_delka_max = 254;
			SQLCommand = "SELECT ginslot.data_name, ginslot.data_value_lok, ginslop.delka_max ";
			SQLCommand += " FROM vas.ginslot ginslot,";
			SQLCommand += " vas.ginslop ginslop";
			// a_verze_db and a_kultura are written into the statement unquoted, so they have to be
			// numeric literals. The object name is the only value placed in quotes, with its
			// single quotes doubled.
			SQLCommand += " WHERE ginslot.verze_db = " + a_verze_db + " ";
			SQLCommand += " AND ginslot.kultura = " + a_kultura + " ";
			SQLCommand += " AND ginslot.typ_lot = 110 ";
			SQLCommand += " AND ginslot.resx = '" + (a_object_name ?? "").Replace("'", "''") + "' ";
			SQLCommand += " AND ginslop.verze_db = ginslot.verze_db ";
			// The join on verze_db, resx, typ_lot and data_name picks, for each text, the ginslop
			// row that carries its maximum length.
			SQLCommand += " AND ginslop.resx = ginslot.resx ";
			SQLCommand += " AND ginslop.typ_lot = ginslot.typ_lot ";
			SQLCommand += " AND ginslop.data_name = ginslot.data_name ";
			try
			{
				database.SQL.SelectPrepare(SQLCommand);
				if (database.SQL.SelectOpen())
				{
					IDataRecord rec = null;
					while ((rec = database.SQL.SelectFetchRecord()) != null)
					{
						if (!rec.IsDBNull(0) && !rec.IsDBNull(1))
						{
							l_texty_id = rec.GetString(0);
							l_texty_hodnota = rec.GetString(1);
							// Quotes are doubled before the length check, so each quote counts
							// twice toward the limit. For example, "it's ok" (7 characters)
							// becomes "it''s ok" (8) and is kept under a limit of 10. The doubling
							// lets KlonujSoubor place the text directly inside a SQL string
							// literal.
							l_texty_hodnota = l_texty_hodnota.Replace("'", "''");
							if (rec.IsDBNull(2)) { l_delka_max = 254; }
							else { l_delka_max = rec.GetInt16(2); }
							// A delka_max of 300 is cut to 254, so a 400-character text is stored
							// as its first 254 characters.
							if (l_delka_max > 254) { l_delka_max = 254; }
							if (l_texty_hodnota.Length > l_delka_max)
							{
								l_texty_hodnota = l_texty_hodnota.Substring(0, l_delka_max);
							}
							a_texty.Add(l_texty_id, l_texty_hodnota);
						}
					}
					database.SQL.CloseReader();
				}
			}
			catch (GDBException d)
			{
				System.Console.WriteLine("ERROR LOC : NactiTexty() ");
				System.Console.WriteLine("ERROR TXT : " + d.SqlErrText);
				System.Console.WriteLine("ERROR SQL : " + d.IsSqlErr.ToString());
				System.Console.WriteLine("ERROR NUMBER : " + d.ErrorCode.ToString());
				throw;
			}
			catch (Exception ex)
			{
				System.Console.WriteLine("ERROR LOC : NactiTexty() ");
				System.Console.WriteLine("ERROR SQL :\r" + ex.Message);
				System.Console.WriteLine(SQLCommand);
				throw;
			}
		}

		/// <summary>
		/// Copies a_in_file to a_out_file line by line, overwriting the output. Only files treated
		/// as database objects have their fn_get_text family calls rewritten. a_texty maps text ids
		/// to texts whose quotes NactiTexty has already doubled.
		/// </summary>
		public static void KlonujSoubor(string a_in_file, string a_out_file, ref Dictionary<string, string> a_texty, string a_kultura, string a_object_name)
		{
			string SQLCommand = "";
			StreamReader in_file = null;
			StreamWriter out_file = null;
			string l_text_before = "";
			string l_text_id = "";
			string l_text_after = "";
			string l_text_after2 = "";
			string l_text_for_sub = "";
			string l_text_src = "";
			bool l_is_db_object;
			FileInfo xfi;
			try
			{
				l_is_db_object = true;
				xfi = new FileInfo(a_in_file);
				l_text_src = Path.GetFileName(a_in_file);
				if (xfi.Extension.ToLower() == ".sql")
				{
					l_is_db_object = true;
				}
				l_text_for_sub = GStrFce.Left(l_text_src, 3);
				// A file is rewritten only when its name starts with inf, ora or mss in any case;
				// the extension plays no part. For example, oraview.sql is rewritten, while
				// view.sql is copied unchanged.
				if (l_text_for_sub.ToLower() != "inf" && l_text_for_sub.ToLower() != "ora" && l_text_for_sub.ToLower() != "mss")
				{
					l_is_db_object = false;
				}
				if (GStrFce.TestExist(GStrFce.CaseSensitiveEnum.iNezalezi, l_text_src, "fn_get_text"))
				{
					l_is_db_object = false;
				}

				Encoding l_charset = GFileUtils.DetectEncoding(a_in_file, true);

				// Pokud se nepodari zjistit ecoding, tak pouzijeme 1250
				if (l_charset == Encoding.ASCII)
				{
					// The writer below uses the same encoding, so the output keeps the input's
					// character set.
					l_charset = Encoding.GetEncoding(1250);
				}

				// FileShare.ReadWrite lets the script be read while another process has it open.
				// FileMode.Create truncates any existing output file.
				using (in_file = new StreamReader(new FileStream(a_in_file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), l_charset))
				{
					using (out_file = new StreamWriter(new FileStream(a_out_file, FileMode.Create, FileAccess.Write, FileShare.Read), l_charset))
					{
						while ((SQLCommand = in_file.ReadLine()) != null)
						{
							if (l_is_db_object == true)
							{
								// The longest name is tested first because fn_get_text is a prefix
								// of fn_get_text_lim and fn_get_text_lim2. Testing the short name
								// earlier would send every variant down the plain branch. Lines
								// that contain none of the three names are written unchanged.
								if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.iNezalezi, SQLCommand, "fn_get_text_lim2"))
								{
									// prefix
									l_text_before = GStrFce.CutTo(SQLCommand, SQLCommand.ToLower(), "fn_get_text_lim2", false);
									// cutnuti VAS. pokud je pred fn_get_text_lim2
									if (l_text_before.TrimEnd().EndsWith("vas.", StringComparison.InvariantCultureIgnoreCase))
									{
										// If the text before the call ends with vas. (any case,
										// trailing spaces ignored), those four characters are
										// dropped. So SELECT vas.fn_get_text_lim2( leaves SELECT
										// as the prefix, and no schema name is left in front of a
										// replacement literal.
										l_text_before = l_text_before.TrimEnd();
										// velikost toho VAS.
										l_text_before = l_text_before.Substring(0, l_text_before.Length - 4);
									}
									// citace
									string l_fn_get_text = GStrFce.CutFrom(GStrFce.CutFrom(SQLCommand, SQLCommand.ToLower(), "fn_get_text_lim2", false), "(", false);
									// ID textu
									l_text_id = GStrFce.CutTo(l_fn_get_text, ",", false);
									l_text_id = GStrFce.Trim(l_text_id);
									// zbytek za ID textu a carkou
									string l_fn_parametry = GStrFce.CutFrom(l_fn_get_text, ",", false);
									l_text_for_sub = GStrFce.SubsSubstr(l_fn_parametry);
									GStrFce.CutTo(l_fn_parametry, l_text_for_sub, ",", false);
									// Unlike fn_get_text_lim, this variant steps past one more
									// comma before taking l_text_after, so the argument it keeps
									// is the one after the second comma.
									string l_lim = GStrFce.CutFrom(l_fn_parametry, l_text_for_sub, ",", false);
									l_text_for_sub = GStrFce.SubsSubstr(l_lim);
									l_text_after = GStrFce.CutTo(l_lim, l_text_for_sub, ",", false);
									l_text_after2 = GStrFce.CutFrom(l_lim, l_text_for_sub, ")", false);
									// Culture 0 drops the call and keeps only l_text_after plus
									// the rest of the line. Any other culture uses the loaded text
									// as a quoted literal when the id is in a_texty. Otherwise the
									// call is rewritten to vas.fn_get_text_02 with the id, the
									// object name and l_text_after. Example: for culture 1 with
									// a_texty["15"] = Ahoj, a call with id 15 becomes 'Ahoj'
									// followed by whatever came after its closing parenthesis.
									if (a_kultura == "0")
									{
										SQLCommand = l_text_before + l_text_after + l_text_after2;
									}
									else
									{
										if (a_texty.ContainsKey(l_text_id))
										{
											SQLCommand = l_text_before + "'" + a_texty[l_text_id].ToString() + "'" + l_text_after2;
										}
										else
										{
											SQLCommand = l_text_before + "vas.fn_get_text_02( " + l_text_id + ", '" + a_object_name + "', " + l_text_after + " )" + l_text_after2;
										}
									}
								}
								else if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.iNezalezi, SQLCommand, "fn_get_text_lim"))
								{
									// prefix
									l_text_before = GStrFce.CutTo(SQLCommand, SQLCommand.ToLower(), "fn_get_text_lim", false);
									// cutnuti VAS. pokud je pred fn_get_text_lim
									if (l_text_before.TrimEnd().EndsWith("vas.", StringComparison.InvariantCultureIgnoreCase))
									{
										l_text_before = l_text_before.TrimEnd();
										// velikost toho VAS.
										l_text_before = l_text_before.Substring(0, l_text_before.Length - 4);
									}
									// citace
									string l_fn_get_text = GStrFce.CutFrom(GStrFce.CutFrom(SQLCommand, SQLCommand.ToLower(), "fn_get_text_lim", false), "(", false);
									// ID textu
									l_text_id = GStrFce.CutTo(l_fn_get_text, ",", false);
									l_text_id = GStrFce.Trim(l_text_id);
									// zbytek za ID textu a carkou
									string l_fn_parametry = GStrFce.CutFrom(l_fn_get_text, ",", false);
									l_text_for_sub = GStrFce.SubsSubstr(l_fn_parametry);
									// Here l_text_after is the second argument, read up to the
									// next comma, and l_text_after2 is the text that follows the
									// closing parenthesis.
									l_text_after = GStrFce.CutTo(l_fn_parametry, l_text_for_sub, ",", false);
									l_text_after2 = GStrFce.CutFrom(l_fn_parametry, l_text_for_sub, ")", false);
									if (a_kultura == "0")
									{
										SQLCommand = l_text_before + l_text_after + l_text_after2;
									}
									else
									{
										if (a_texty.ContainsKey(l_text_id))
										{
											SQLCommand = l_text_before + "'" + a_texty[l_text_id].ToString() + "'" + l_text_after2;
										}
										else
										{
											SQLCommand = l_text_before + "vas.fn_get_text_02( " + l_text_id + ", '" + a_object_name + "', " + l_text_after + " )" + l_text_after2;
										}
									}
								}
								else if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.iNezalezi, SQLCommand, "fn_get_text"))
								{
									// prefix
									l_text_before = GStrFce.CutTo(SQLCommand, SQLCommand.ToLower(), "fn_get_text", false);
									// cutnuti VAS. pokud je pred fn_get_text
									if (l_text_before.TrimEnd().EndsWith("vas.", StringComparison.InvariantCultureIgnoreCase))
									{
										l_text_before = l_text_before.TrimEnd();
										// velikost toho VAS.
										l_text_before = l_text_before.Substring(0, l_text_before.Length - 4);
									}
									// citace
									string l_fn_get_text = GStrFce.CutFrom(GStrFce.CutFrom(SQLCommand, SQLCommand.ToLower(), "fn_get_text", false), "(", false);
									// ID textu
									l_text_id = GStrFce.CutTo(l_fn_get_text, ",", false);
									l_text_id = GStrFce.Trim(l_text_id);
									// zbytek za ID textu a carkou
									string l_fn_parametry = GStrFce.CutFrom(l_fn_get_text, ",", false);
									l_text_for_sub = GStrFce.SubsSubstr(l_fn_parametry);
									// Plain fn_get_text has no third argument, so its second
									// argument runs up to the closing parenthesis.
									l_text_after = GStrFce.CutTo(l_fn_parametry, l_text_for_sub, ")", false);
									l_text_after2 = GStrFce.CutFrom(l_fn_parametry, l_text_for_sub, ")", false);
									if (a_kultura == "0")
									{
										SQLCommand = l_text_before + l_text_after + l_text_after2;
									}
									else
									{
										if (a_texty.ContainsKey(l_text_id))
										{
											SQLCommand = l_text_before + "'" + a_texty[l_text_id].ToString() + "'" + l_text_after2;
										}
										else
										{
											SQLCommand = l_text_before + "vas.fn_get_text_02( " + l_text_id + ", '" + a_object_name + "', " + l_text_after + " )" + l_text_after2;
										}
									}
								}
							}
							if (SQLCommand != null)
							{
								out_file.WriteLine(SQLCommand);
							}
							else
							{
								out_file.WriteLine(">>>>Chyba - tady jsem se pokusil zapsat NULL hodnotu<<<<");
							}
						}
					}
				}
				return;
			}
			catch (Exception xc)
			{
				// The exception is printed in full and rethrown once the finally block has run.
				System.Console.WriteLine(xc.ToString());
				throw;
			}
			finally
			{
				// This runs after the using blocks have closed both streams, so a later flush
				// cannot overwrite the copied times. It also runs when copying failed, so a partly
				// written output still gets the source's creation and last-write times.
				xfi = new System.IO.FileInfo(a_in_file);
				FileInfo fileDest = new System.IO.FileInfo(a_out_file);
				if (fileDest.Exists && xfi.Exists)
				{
					fileDest.CreationTime = xfi.CreationTime;
					fileDest.LastWriteTime = xfi.LastWriteTime;
				}
			}
		}
		#endregion

		/// <summary>
		/// Engine function that takes one argument, a parameter number, and returns a script that
		/// recreates that parameter. The script upserts the parameter's gincpar row, deletes and
		/// then reinserts the rows of five dependent tables from the current data, and adds its
		/// ginspar rows with the InsertOnly builder.
		/// </summary>
		private static Object DbExportParamSql(Telvovio.Support.EvaluationEngine.GEvaluationEngine ce, List<Support.EvaluationEngine.Expression> p)
		{
			// Debug.Assert checks the argument count only in debug builds. In a release build, an
			// empty list makes p[0] throw.
			Debug.Assert(p.Count == 1);
			string param = (string)p[0];
			if (!ce.Database.Connected)
				throw new GAdtCommandException(21360445, 21367160, null, "DbExportParamSql");
			// The text must parse as a long in invariant culture and is then rewritten from the
			// number, so only plain digits with an optional minus sign reach the SQL below. For
			// example, " +007 " becomes 7.
			if (param == null || !long.TryParse(param, NumberStyles.Integer, CultureInfo.InvariantCulture, out long paramId))
				throw new GAdtCommandException(21360447, 21367215, null, param);
			param = paramId.ToString(CultureInfo.InvariantCulture);
			// Exactly one gincpar row must match. No row or several rows raise the same error as
			// an unparsable number.
			if (ce.Database.DbSelectCountFs(21360446, $"SELECT Count(*) FROM vas.gincpar WHERE param = {param}") != 1)
				throw new GAdtCommandException(21360447, 21367215, null, param);
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("-- založení/aktualizace parametru: " + param);
			// NoDefine leaves the target dialect unspecified. MAX_ROW_COUNT is the commitAfter
			// value passed to every builder.
			const GDBCommon.DatabaseType databaseType = GDBCommon.DatabaseType.NoDefine;
			const int MAX_ROW_COUNT = 10000;
			DataTable tbl = ce.Database.DbSelectFs(21360448, $"SELECT param,param_txt,k_v,priz_num,priz_zobr,popis,aktivita,priz_cen,priz_tem,k_s,submodel,login_uziv,priz_rp,typ_par,ixs_cis,priz_glob,form_pop,param_sgrp,spl_1,spl_2,spl_3,priz_hrom,config,config_txt,priz_multi,priz_passwd,povol_null,priz_crypt,priz_hash,param_rsx,priz_long,priz_zobr_adm FROM vas.gincpar WHERE param = {param}");
			sb.Append(GDatabase.DateTableToSqlUpser(tbl, tableName: "vas.gincpar", new string[] { "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			// These deletes are built from tbl, the single gincpar row, keyed on param, so each
			// one clears all of this parameter's rows before the inserts below recreate them. The
			// deletes must stay ahead of the inserts in the script.
			sb.Append(GDatabase.DateTableToSqlDelete(tbl, "vas.gindpar", new string[] { "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			sb.Append(GDatabase.DateTableToSqlDelete(tbl, "vas.gincpau", new string[] { "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			sb.Append(GDatabase.DateTableToSqlDelete(tbl, "vas.gincpaf", new string[] { "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			sb.Append(GDatabase.DateTableToSqlDelete(tbl, "vas.gindhop", new string[] { "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			sb.Append(GDatabase.DateTableToSqlDelete(tbl, "vas.ginchop", new string[] { "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			DataTable gincpaf = ce.Database.DbSelectFs(21360449, $"SELECT faze, param, aktivita, aktivita_usr FROM vas.gincpaf WHERE param = {param}");
			sb.Append(GDatabase.DateTableToSqlInsert(gincpaf, tableName: "vas.gincpaf", databaseType, commitAfter: MAX_ROW_COUNT));
			DataTable ginchop = ce.Database.DbSelectFs(21360450, $"SELECT param, config, config_txt, k_s, popis, aktivita, form_pop, param_rsx FROM vas.ginchop WHERE param = {param}");
			sb.Append(GDatabase.DateTableToSqlInsert(ginchop, tableName: "vas.ginchop", databaseType, commitAfter: MAX_ROW_COUNT));
			DataTable gincpau = ce.Database.DbSelectFs(21360451, $"SELECT uroven_cfg, param, aktivita_usr FROM vas.gincpau WHERE param = {param}");
			sb.Append(GDatabase.DateTableToSqlInsert(gincpau, tableName: "vas.gincpau", databaseType, commitAfter: MAX_ROW_COUNT));
			DataTable gindpar = ce.Database.DbSelectFs(21360452, $"SELECT param, por_cislo, popis FROM vas.gindpar WHERE param = {param}");
			sb.Append(GDatabase.DateTableToSqlInsert(gindpar, tableName: "vas.gindpar", databaseType, commitAfter: MAX_ROW_COUNT));
			DataTable gindhop = ce.Database.DbSelectFs(21360453, $"SELECT param, config, por_cislo, popis FROM vas.gindhop WHERE param = {param}");
			sb.Append(GDatabase.DateTableToSqlInsert(gindhop, tableName: "vas.gindhop", databaseType, commitAfter: MAX_ROW_COUNT));
			// ginspar is limited to rows with uroven_cfg 10 and subj_cfg 'glob', and its rows are
			// not deleted first. The InsertOnly builder is keyed on all three columns: uroven_cfg,
			// subj_cfg and param.
			DataTable ginspar = ce.Database.DbSelectFs(21360454, $"SELECT uroven_cfg,subj_cfg,param,config,config_txt,aktivita FROM vas.ginspar WHERE uroven_cfg = 10 AND subj_cfg = 'glob' AND param = {param}");
			sb.Append(GDatabase.DateTableToSqlInsertOnly(ginspar, tableName: "vas.ginspar", new string[] { "uroven_cfg", "subj_cfg", "param" }, databaseType, commitAfter: MAX_ROW_COUNT));
			sb.AppendLine();
			return sb.ToString();
		}

		/// <summary>
		/// Engine function: p[0] names a list variable, p[1] the target table and p[2] the
		/// operation. Optional p[3] gives the key columns as a comma-separated list, and optional
		/// p[4] gives the dialect, ADT by default.
		/// </summary>
		private static Object ListDataToSql(Telvovio.Support.EvaluationEngine.GEvaluationEngine ce, List<Support.EvaluationEngine.Expression> p)
		{
			Debug.Assert(p.Count >= 3);
			string dbFlavor = "ADT";
			var id = p[0].Evaluate();
			var table_name = (string)p[1];
			// The operation is lowered and trimmed, and a null becomes an empty string, which
			// DataTableToSql then rejects as unknown.
			var mode = ((string)p[2] ?? "").ToLower().Trim();
			var pkColumns = "";
			if (p.Count > 3)
				pkColumns = (string)p[3];
			if (p.Count > 4)
				dbFlavor = ((string)p[4]).ToUpper().Trim();
			// Only INF, ORA, MSS and ADT pass this check. ADT is accepted here but maps to
			// NoDefine in DataTableToSql.
			if (!GExtensionMethods.In(dbFlavor, "INF", "ORA", "MSS", "ADT"))
				throw new GAdtCommandException(21360457, 21367217, ce.akt_command);
			string id_txt = Support.EvaluationEngine.Expression.To_string(id);
			string varname = "List." + id_txt;
			// The variable name is "List." plus the evaluated id as text, so id 3 gives List.3,
			// normalized before the lookup. An undefined variable raises 21360455.
			varname = ce.NormalizeVarName(varname);
			if (!ce.TestVar(varname))
				throw new GAdtCommandException(21360455, 21367102, ce.akt_command, varname);
			var list = ce.GetVar(varname);
			// The variable's value is cast to DataTable, so a variable holding anything else
			// throws InvalidCastException.
			return DataTableToSql((DataTable)(object)(list), v_table_name: table_name, v_operace: mode, pkColumns: pkColumns, databaseTypeTxt: dbFlavor, ignoreColumn: null);
		}

		/// <summary>
		/// Maps the dialect text to a database type, where anything other than INF, ORA or MSS
		/// gives NoDefine, then picks the GDatabase builder by operation name. Names are compared
		/// case-sensitively, so callers other than ListDataToSql must pass them in lower case.
		/// </summary>
		public static string DataTableToSql(DataTable v_tabulka, string v_table_name, string v_operace, string pkColumns, string databaseTypeTxt, string[] ignoreColumn = null)
		{
			//v_tabulka je povinný parametr protože bez ní to vůbec nedává smysl
			string l_parse_result = "";
			const int MAX_ROW_COUNT = 10000;
			GDBCommon.DatabaseType databaseType = GDBCommon.DatabaseType.NoDefine;
			//zjistíme typ DB
			if (databaseTypeTxt == "INF")
			{
				databaseType = GDBCommon.DatabaseType.Informix;
			}
			else if (databaseTypeTxt == "ORA")
			{
				databaseType = GDBCommon.DatabaseType.Oracle;
			}
			else if (databaseTypeTxt == "MSS")
			{
				databaseType = GDBCommon.DatabaseType.MSSQL;
			}
			else
			{
				databaseType = GDBCommon.DatabaseType.NoDefine;
			}
			
			//Pokud je zadaný INSERT operace
			if (v_operace.Equals("insert") || v_operace.Equals("i"))
			{
				l_parse_result = GDatabase.DateTableToSqlInsert(v_tabulka, tableName: v_table_name, targetDBType: databaseType, ignoreColumn: ignoreColumn, commitAfter: MAX_ROW_COUNT);
			} 
			//Pokud je zadaná všeobecný SQL operace
			else if (v_operace.Equals("insertonly") || v_operace.Equals("io") || v_operace.Equals("update") || v_operace.Equals("u")
				|| v_operace.Equals("delete") || v_operace.Equals("d") || v_operace.Equals("upser") || v_operace.Equals("us"))
			{
				// Key columns are split on commas, empty entries are dropped, and the rest are
				// trimmed, so "id, kod,," gives id and kod. A list with no entries raises
				// 21360456.
				string[] pkColumnsArray = pkColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (pkColumnsArray.Count() == 0)
					throw new GAdtCommandException(21360456, 21367216, null);
				for (int i = 0; i < pkColumnsArray.Length; i++)
				{
					pkColumnsArray[i] = pkColumnsArray[i].Trim();
				}
				if (v_operace.Equals("insertonly") || v_operace.Equals("io")) //operace INSERT As
				{
					l_parse_result = GDatabase.DateTableToSqlInsertOnly(v_tabulka, tableName: v_table_name, pkColumn: pkColumnsArray, targetDBType: databaseType, ignoreColumn: ignoreColumn, commitAfter: MAX_ROW_COUNT);
				}
				else if (v_operace.Equals("update") || v_operace.Equals("u"))//operace UPDATE
				{
					l_parse_result = GDatabase.DateTableToSqlUpdate(v_tabulka, tableName: v_table_name, pkColumn: pkColumnsArray, targetDBType: databaseType, ignoreColumn: ignoreColumn, commitAfter: MAX_ROW_COUNT);
				}

				else if (v_operace.Equals("delete") || v_operace.Equals("d"))//operace DELETE
				{
					// The delete builder is the only one that is not given ignoreColumn.
					l_parse_result = GDatabase.DateTableToSqlDelete(v_tabulka, tableName: v_table_name, pkColumn: pkColumnsArray, targetDBType: databaseType, commitAfter: MAX_ROW_COUNT);
				}
				else if (v_operace.Equals("upser") || v_operace.Equals("us"))
				{
					l_parse_result = GDatabase.DateTableToSqlUpser(v_tabulka, tableName: v_table_name, pkColumn: pkColumnsArray, targetDBType: databaseType, ignoreColumn: ignoreColumn, commitAfter: MAX_ROW_COUNT);
				}
			}
			else
			{
				// Any operation name outside the ten accepted spellings raises 21360458.
				throw new GAdtCommandException(21360458, 21367218, null);
			}
			return l_parse_result;
		}
	}
}
