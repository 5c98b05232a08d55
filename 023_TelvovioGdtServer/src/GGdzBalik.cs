/*
 * Imports a GDZ package file into the database as one header row in vas.ginsgdt and one row per
 * contained file in vas.gindgdt, after a series of gating checks. SaveGdzToDb reads and parses the
 * file and rejects any package whose type is not 70. It then loads database facts through
 * GetDbInfo and may verify the package version online. Next it evaluates the package's run
 * condition through VerifyRunCond against those facts. Only after every check passes does it
 * upsert the header and file rows, storing the whole package and each file as blobs.
 */
using Telvovio.GdtSupport.Interface;
using Telvovio.Gdt.Interface;
using Telvovio.General;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Gdt.Server
{
	public static class GGdzBalik
	{
		/// <summary>
		/// Metoda zapíše balíček GDT zadaný jako GDZ soubor do DB.
		/// </summary>
		/// <param name="zmenu_prov">3 první pismena jsou SZ nebo SF (to jen u klientů), za nimi je necelý login</param>
		/// <param name="revize">aktuální nastavení klienta</param>
		public static string SaveGdzToDb( GDatabase database, string a_gdz_file, string zmenu_prov = null, string revize = null )
		{
			// The whole package is read up front; these bytes later become the header's kopie
			// blob, separate from the per-file blobs read from the package content.
			byte[] balik_blob = GFileUtils.FileToByteArray( a_gdz_file );

			// Parsing first lets the type check reject anything whose typ_gdt is not 70 before any
			// database work; the parsed ixs_gdt, verze, run_cond and GdzFiles drive every later
			// step.
			GAdtScriptSourceManagerGdz gdz_mn = new GAdtScriptSourceManagerGdz( a_gdz_file );

			// kontroly - test, sel, neukoncene
			if( gdz_mn.typ_gdt != 70 )
			{
				// jedna se o typ který impoprt nepodporuje
				throw new GDataInvalidException( 21370092, 21370016, gdz_mn.typ_gdt.ToString() );
			}

			// informace o databázi
			if( string.IsNullOrEmpty( revize ) )
			{
				// A null or empty revize falls back to the setup's Revize, and to a fixed literal
				// when that is null too; the result feeds GetDbInfo and the GRevize parsed below.
				revize = database.Setup.Revize ?? "32ADM0139001X01";
			}

			// GetDbInfo logs rather than throws on read errors, so the returned object may be only
			// partly filled.
			var dbInfoDto = GetDbInfo( database, revize );

			// Keeps -1 unless VerifyGdtVersion assigns it, and is then passed into the
			// run-condition context.
			int run_id = -1; // v provedeni.run_id pak bude NULL

			// ověření verze

			if( 1 != ( dbInfoDto?.gdz_nocheckversion ?? 1 ) )
			{
				// The online check runs only when gdz_nocheckversion is not 1; GetDbInfo presets
				// it to 0, so the check runs unless the database explicitly sets 1, while a null
				// dbInfoDto skips it through the ?? 1 fallback.
				string res = "";

				try
				{
					_Logger.Debug( "Bude se ověřovat verze balíčku: {0} - {1}", gdz_mn.ixs_gdt, gdz_mn.verze );

					// Supplies the verification text in res and the run_id used later; only the
					// exact text OK lets the import continue.
					GGdtExtSupportClient.VerifyGdtVersion( dbInfoDto, gdz_mn.ixs_gdt, gdz_mn.verze, out res, out run_id );

					_Logger.Debug( "Výsledek ověřovat verze balíčku: {0} - {1}", res );
				}
				catch( GGdtExtSupportServerException f )
				{
					_Logger.Warn( "Selhalo on-line ověření aktuálnosti verze balíčku na portálu dodavatele: {0}", f.Message );
					// Support-server exceptions propagate unchanged; any other exception becomes
					// the message in res and so ends in the GNonFatalException below.
					throw;
				}
				catch( Exception ex )
				{
					res = ex.Message;
				}

				// Any outcome other than OK, including a caught exception message, aborts the
				// import before anything is written.
				if( res != "OK" )
				{
					_Logger.Warn( "Selhalo on-line ověření aktuálnosti verze balíčku na portálu dodavatele: {0}", res );
					throw new GNonFatalException( 21370133, 21370019, res );
				}
			}

			// A null, empty or whitespace-only run condition skips evaluation, so the package is
			// accepted for any database.
			if( !string.IsNullOrWhiteSpace( gdz_mn.run_cond ) )
			{
				_Logger.Debug( true, "Podmínka pro spuštění balíčku: {0}", gdz_mn.run_cond );

				// Both login fields are set to the configured user so the condition sees them as
				// the login and app_login variables built in VerifyRunCond.
				dbInfoDto.login = database.Setup.User;
				dbInfoDto.app_login = database.Setup.User;

				// The revision is parsed again here to fill faze, cverze_app and revize of the
				// evaluation context.
				GRevize rev = new GRevize( revize );
				int typ_gdt = gdz_mn.typ_gdt;
				int priporita_gdt = gdz_mn.priorita_gdt;

				// Context handed to the evaluation engine, carrying package identity, the run_id
				// from the version check and the current time as start.
				var dtaCtx = new GGdtContextData { ixs_gdt = gdz_mn.ixs_gdt, verze = gdz_mn.verze, log_por_cislo = null, login = database.Setup.User, run_id = run_id,
					faze = rev.Faze, cverze_app = rev.CVerze, revize = rev.Revize, dat_start = DateTime.Now, profil = database.Setup.Profile,
					gdz_file_name = gdz_mn.AdzFileName, nazev_gdt = gdz_mn.nazev, typ_gdt = typ_gdt, priorita_gdt = priporita_gdt };

				// VerifyRunCond turns evaluation failures into messages, so only a true boolean
				// result yields OK.
				string res = GGdzBalik.VerifyRunCond( database, dbInfoDto, gdz_mn.run_cond, dtaCtx );

				_Logger.Debug( true, "Výsledek vyhodnocení podmínky pro spuštění balíčku: {0}", res );

				// A false condition, a non-boolean result or an evaluation error all stop the
				// import here.
				if( res != "OK" )
				{
					_Logger.Warn( "Ověření podmínky pro spuštění balíčku: {0}", res );
					throw new GNonFatalException( 21370134, 21370020 );
				}
			}

			// kontrola, jestli načítaný balíček neobsahuje více soborů adt. něžli jednuls

			string soubor_adt = string.Empty;

			// This pass only validates and writes nothing, so a package rejected here leaves
			// vas.ginsgdt and vas.gindgdt unchanged by this call.
			foreach( string f in gdz_mn.GdzFiles )
			{
				GGindgdtDto gindgdt_mn = new GGindgdtDto();

				gindgdt_mn.ixs_gdt = gdz_mn.ixs_gdt;
				gindgdt_mn.soubor = f;
				gindgdt_mn.pripona = Path.GetExtension( f );

				// Path.GetExtension keeps the dot and the comparison is case-sensitive, so only
				// names ending exactly in .adt count; with a.adt and b.adt in one package, the
				// second throws.
				if( gindgdt_mn.pripona == ".adt" )
				{
					if( soubor_adt != string.Empty )
					{
						throw new GNonFatalException( 21370135, 21370021, soubor_adt, f );
					}

					soubor_adt = f;

					var sqlDictionary = new GDbTypeDictionary( gindgdt_mn );

					// Rejects the package when the table already holds a different .adt file for
					// the same ixs_gdt; the same file name under that ixs_gdt passes and is
					// updated later.
					if( database.DbSelectCount( 21370137, "SELECT count(*) FROM vas.gindgdt WHERE ixs_gdt = :ixs_gdt AND pripona = :pripona AND NOT soubor = :soubor", sqlDictionary ) != 0 )
					{
						throw new GNonFatalException( 21370136, 21370022, f );
					}
				}
			}

			// zápis hlavičky balíčku, jestli zde již není

			GGinsgdtDto ginsgdt_mn = new GGinsgdtDto();

			// Header values: dat_od and dat_zmena take the current time, dat_do the maximum date,
			// and the row is stored active with aktivita 100.
			ginsgdt_mn.ixs_gdt = gdz_mn.ixs_gdt;
			ginsgdt_mn.nazev = gdz_mn.nazev;
			ginsgdt_mn.orj = gdz_mn.orj;
			ginsgdt_mn.popis = gdz_mn.popis;
			ginsgdt_mn.dat_od = new GDateTimeCurrent();
			ginsgdt_mn.dat_do = GDate.MaxValue;
			ginsgdt_mn.aktivita = new GInt16( 100 );
			ginsgdt_mn.dat_zmena = new GDateTimeCurrent();
			// Only null falls back to the fixed default; an empty string is stored as given.
			ginsgdt_mn.zmenu_prov = zmenu_prov ?? "0000SZ000007";
			ginsgdt_mn.verze = new GInt32( gdz_mn.verze );
			ginsgdt_mn.run_cond = gdz_mn.run_cond;
			ginsgdt_mn.dist_cond = "";
			ginsgdt_mn.typ_gdt = new GInt16( gdz_mn.typ_gdt );
			ginsgdt_mn.priorita_gdt = new GInt16( gdz_mn.priorita_gdt );
			ginsgdt_mn.priz_log_db = new GInt16( 0 );
			ginsgdt_mn.zdroj = a_gdz_file;

			ginsgdt_mn.priz_public = new GInt16( 0 );	// 1 - je udelana cista aktualizace
			// Searchable forms of name and description are derived through Text.MakeCsCz.
			ginsgdt_mn.cs_nazev = Telvovio.Support.EvaluationEngine.Text.MakeCsCz( gdz_mn.nazev );
			ginsgdt_mn.cs_popis = Telvovio.Support.EvaluationEngine.Text.MakeCsCz( gdz_mn.popis );
			ginsgdt_mn.dnu_exs_adl = new GInt16( 14 );
			ginsgdt_mn.kopie = new GBlob( balik_blob );

			GDbTypeDictionary dic = new GDbTypeDictionary( ginsgdt_mn );

			// Insert-or-update keyed by ixs_gdt; the UPDATE leaves priz_log_db alone, so an
			// existing header keeps its value and only a new row gets 0.
			if( 0 == database.DbSelectCount( 21370093, "SELECT count(*) FROM vas.ginsgdt WHERE ixs_gdt = :ixs_gdt", dic ) )
			{
				database.DbCommand( 21370094, "INSERT INTO vas.ginsgdt ( ixs_gdt, nazev, popis, orj, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, verze, dist_cond, run_cond, typ_gdt, priorita_gdt, priz_log_db, zdroj, priz_public, cs_nazev, cs_popis, dnu_exs_adl ) VALUES ( :ixs_gdt, :nazev, :popis, :orj, :dat_od, :dat_do, :aktivita, :dat_zmena, :zmenu_prov, :verze, :dist_cond, :run_cond, :typ_gdt, :priorita_gdt, :priz_log_db, :zdroj, :priz_public, :cs_nazev, :cs_popis, :dnu_exs_adl )", dic );
			}
			else
			{
				database.DbCommand( 21370095, "UPDATE vas.ginsgdt SET nazev = :nazev, popis = :popis, orj = :orj, dat_od = :dat_od, dat_do = :dat_do, aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov, verze = :verze, dist_cond = :dist_cond, run_cond = :run_cond, typ_gdt = :typ_gdt, priorita_gdt = :priorita_gdt, zdroj = :zdroj, priz_public = :priz_public, cs_nazev = :cs_nazev, cs_popis = :cs_popis, dnu_exs_adl = :dnu_exs_adl WHERE ixs_gdt = :ixs_gdt", dic );
			}

			// The blob is written by its own statement once the row exists, because neither the
			// INSERT nor the UPDATE includes kopie.
			database.DbCommand( 21370096, "UPDATE vas.ginsgdt SET kopie = :kopie WHERE ixs_gdt = :ixs_gdt", dic );

			//  zápis souborů gdz balíčku

			foreach( string f in gdz_mn.GdzFiles )
			{
				// Each file's content comes from the package, not from disk, and its popis is set
				// to the file name.
				byte[] file_blob = gdz_mn.ReadFileToBlob( f );

				GGindgdtDto gindgdt_mn = new GGindgdtDto();

				gindgdt_mn.ixs_gdt = gdz_mn.ixs_gdt;
				gindgdt_mn.soubor = f;
				gindgdt_mn.pripona = Path.GetExtension( f );
				gindgdt_mn.popis = f;
				gindgdt_mn.kopie = new GBlob( file_blob );

				GDbTypeDictionary d = new GDbTypeDictionary( gindgdt_mn );

				// Same insert-or-update per file, keyed by ixs_gdt and soubor; rows stored earlier
				// for this ixs_gdt but absent from the package are left in place.
				if( 0 == database.DbSelectCount( 21370097, "SELECT count(*) FROM vas.gindgdt WHERE ixs_gdt = :ixs_gdt AND soubor = :soubor", d ) )
				{
					database.DbCommand( 21370098, "INSERT INTO vas.gindgdt ( ixs_gdt, soubor, pripona, popis ) VALUES ( :ixs_gdt, :soubor, :pripona, :popis )", d );
				}
				else
				{
					database.DbCommand( 21370099, "UPDATE vas.gindgdt SET pripona = :pripona, popis = :popis WHERE ixs_gdt = :ixs_gdt AND soubor = :soubor", d );
				}

				// As for the header, the content blob is written separately after the row exists.
				database.DbCommand( 21370100, "UPDATE vas.gindgdt SET kopie = :kopie WHERE ixs_gdt = :ixs_gdt AND soubor = :soubor", d );
			}

			// Returns the package identifier, the key of the rows just written.
			return gdz_mn.ixs_gdt;
		}
		

		// helper pro verify GDZ balíku

		/// <summary>
		/// Metoda verify run_cond výraz.
		/// </summary>
		public static string VerifyRunCond( GDatabase database, GDbInfoDto dbInfoDto, string run_cond, GGdtContextData dataContext )
		{
			string ret = "";

			// Each entry becomes a variable the run condition can reference by name; the keys are
			// distinct, so Dictionary.Add does not throw on duplicates.
			Dictionary<string, object> rowDict = new Dictionary<string, object>();

			rowDict.Add( "lic", dbInfoDto.lic );
			rowDict.Add( "ico", dbInfoDto.ico );
			rowDict.Add( "typ_db", dbInfoDto.typ_db );
			rowDict.Add( "verze_db", dbInfoDto.verze_db );
			rowDict.Add( "sub_verze_db", dbInfoDto.sub_verze_db );
			rowDict.Add( "revize_adz", dbInfoDto.revize_adz );
			rowDict.Add( "cverze_db", dbInfoDto.cverze_db );
			rowDict.Add( "everze_db", dbInfoDto.everze_db );
			rowDict.Add( "verze_apl", dbInfoDto.verze_apl );
			rowDict.Add( "sub_verze_apl", dbInfoDto.sub_verze_apl );
			rowDict.Add( "revize_apl", dbInfoDto.revize_apl );
			rowDict.Add( "cverze_apl", dbInfoDto.cverze_apl );
			rowDict.Add( "typ_inst", dbInfoDto.typ_inst );
			rowDict.Add( "priz_archiv", dbInfoDto.priz_archiv );
			rowDict.Add( "priz_blob", dbInfoDto.priz_blob );
			rowDict.Add( "stav_db", dbInfoDto.stav_db );
			rowDict.Add( "priz_adm", dbInfoDto.priz_adm );
			rowDict.Add( "s_eko", dbInfoDto.s_eko );
			rowDict.Add( "s_ssl", dbInfoDto.s_ssl );
			rowDict.Add( "s_reg", dbInfoDto.s_reg );
			rowDict.Add( "priz_d", dbInfoDto.priz_d );
			rowDict.Add( "kultura", dbInfoDto.kultura );
			rowDict.Add( "gin_typ_inst", dbInfoDto.gin_typ_inst );
			rowDict.Add( "priz_multikult", dbInfoDto.priz_multikult );
			rowDict.Add( "priz_azure", dbInfoDto.priz_azure );
			rowDict.Add( "priz_unicode", dbInfoDto.priz_unicode );
			rowDict.Add( "edi", dbInfoDto.edi );
			rowDict.Add( "idle_ping", dbInfoDto.idle_ping );
			rowDict.Add( "dat_test_od", dbInfoDto.dat_test_od );
			rowDict.Add( "mail_adl", dbInfoDto.mail_adl );
			rowDict.Add( "tel_adl", dbInfoDto.tel_adl );
			rowDict.Add( "pozn_adl", dbInfoDto.pozn_adl );
			rowDict.Add( "mail_chyby", dbInfoDto.mail_chyby );
			rowDict.Add( "tel_chyby", dbInfoDto.tel_chyby );
			rowDict.Add( "pozn_chyby", dbInfoDto.pozn_chyby );
			// login and app_login carry whatever the caller set; SaveGdzToDb sets both to the
			// configured user before calling.
			rowDict.Add( "login", dbInfoDto.login );
			rowDict.Add( "app_login", dbInfoDto.app_login );
			// revize and faze come from the parsed revision in GetDbInfo, or its fallback literals
			// when that revision was invalid.
			rowDict.Add( "revize", dbInfoDto.revize );
			rowDict.Add( "faze", dbInfoDto.faze );

			object res = null;

			using( GEvaluationEngineOnDictionary ee = new GEvaluationEngineOnDictionary() )
			{
				// The engine opens its own connection with the setup's profile, user and password
				// under faze from dbInfoDto; on failure a message is returned instead of throwing.
				bool conn = ee.DbConnect( database.Setup.Profile, database.Setup.User, database.Setup.Password, false, dbInfoDto.faze );

				if( !conn )
				{
					return "Selhalo ověření GDZ balíku. Nepodařilo se připojení k DB.";
				}

				ee.DataContext = dataContext;

				ee.row_data = rowDict;

				try
				{
					// The result must be a bool: true gives OK, while false or any other type
					// gives an explanatory message, so callers compare only against OK.
					res = ee.Evaluate( run_cond );

					if( res is bool )
					{
						bool e = ( bool )res;

						if( e )
						{
							ret = "OK";
						}
						else
						{
							ret = "Balíček není určen pro tuto databázi.";
						}
					}
					else
					{
						ret = "Výraz musí vracet BOOLEAN výsledek";
					}
				}
				catch( Support.EvaluationEngine.GAdtInvalidIdentifierException ex )
				{
					// The specific evaluation exceptions are caught ahead of the general
					// GAdtException handler so their prefixed messages are used; the last two
					// handlers turn any other error into text too.
					ret = "Neznámá proměnná nebo funkce: " + ex.InvalidIdentifierName;
				}
				catch( Support.EvaluationEngine.GAdtInvalidSyntaxException ex )
				{
					ret = "Chybná syntaxe výrazu: " + ex.AdtErrText;
				}
				catch( Support.EvaluationEngine.GAdtInvalidTypeException ex )
				{
					ret = "Chybné použití datových typů ve výrazu: " + ex.AdtErrText;
				}
				catch( Support.EvaluationEngine.GAdtException ex )
				{
					ret = ex.AdtErrText;
				}
				catch( ArgumentException ex )
				{
					ret = "Chybné použití datových typů: " + ex.Message;
				}
				catch( Exception ex )
				{
					ret = ex.Message;
				}
			}

			return ret;
		}

		/// <summary>
		/// Vrací základní informace o databázi z [ginscfd].
		/// </summary>
		public static GDbInfoDto GetDbInfo( GDatabase database, string a_revize )
		{

			// revize aplikace
			GRevize aplRev = null;
			string err_text = null;
			// An invalid revision leaves aplRev null, which selects the fixed application values
			// below instead of parsed ones.
			if( GRevize.IsValidRevize( a_revize, out err_text ) )
			{
				aplRev = new GRevize( a_revize );
			}

			GDbInfoDto dbInfo = null;

			try
			{
				dbInfo = new GDbInfoDto();

				// The holders are passed in insertion order as targets of the SELECT columns, so
				// their order and types must match the column list; ico is selected as a literal
				// space, not read from the table.
				var d = new GDbTypeDictionary();

				d.Add( "lic", new GString() );
				d.Add( "ico", new GString() );
				d.Add( "typ_db", new GString() );
				d.Add( "verze_db", new GInt16() );
				d.Add( "sub_verze_db", new GInt16() );
				d.Add( "revize_adz", new GInt16() );
				d.Add( "typ_inst", new GInt16() );
				d.Add( "priz_archiv", new GInt16() );
				d.Add( "priz_blob", new GInt16() );
				d.Add( "stav_db", new GInt16() );
				d.Add( "priz_adm", new GInt16() );
				d.Add( "s_eko", new GInt16() );
				d.Add( "s_ssl", new GInt16() );
				d.Add( "s_reg", new GInt16() );
				d.Add( "priz_d", new GInt16() );
				d.Add( "kultura", new GInt16() );
				d.Add( "gin_typ_inst", new GString() );
				d.Add( "priz_multikult", new GInt16() );
				d.Add( "priz_azure", new GInt16() );
				d.Add( "priz_unicode", new GInt16() );
				d.Add( "edi", new GString() );
				d.Add( "idle_ping", new GInt16() );
				d.Add( "servername", new GString() );
				d.Add( "db_name", new GString() );
				d.Add( "dat_test_od", new GDateTime() );
				d.Add( "mail_adl", new GString() );
				d.Add( "tel_adl", new GString() );
				d.Add( "pozn_adl", new GString() );
				d.Add( "mail_chyby", new GString() );
				d.Add( "tel_chyby", new GString() );
				d.Add( "pozn_chyby", new GString() );

				// When no row comes back, every field keeps its default and revize, faze, pc_name
				// and user_name stay unset, but the optional reads and typ_db below still run.
				if( database.SQL.SelectImmediate(
					"SELECT lic, ' ' ico, typ_db, verze_db, sub_verze_db, revize_adz, typ_inst, priz_archiv, priz_blob, stav_db, " +
					"priz_adm, s_eko, s_ssl, s_reg, priz_d, kultura, gin_typ_inst, priz_multikult, priz_azure, priz_unicode, " +
					"edi, idle_ping, servername, db_name, dat_test_od, mail_adl, tel_adl, pozn_adl, mail_chyby, tel_chyby, pozn_chyby " +
					"FROM vas.ginscfd", d.ToArray() ) )
				{
					dbInfo.lic = ( string )( GString )d[ "lic" ];
					dbInfo.ico = ( string )( GString )d[ "ico" ];
					dbInfo.typ_db = ( string )( GString )d[ "typ_db" ];
					dbInfo.verze_db = ( int )( GInt16 )d[ "verze_db" ];
					dbInfo.sub_verze_db = ( int )( GInt16 )d[ "sub_verze_db" ];
					dbInfo.revize_adz = ( int )( GInt16 )d[ "revize_adz" ];
					dbInfo.typ_inst = ( int )( GInt16 )d[ "typ_inst" ];
					dbInfo.priz_archiv = ( int )( GInt16 )d[ "priz_archiv" ];
					dbInfo.priz_blob = ( int )( GInt16 )d[ "priz_blob" ];
					dbInfo.stav_db = ( int )( GInt16 )d[ "stav_db" ];
					dbInfo.priz_adm = ( int )( GInt16 )d[ "priz_adm" ];
					dbInfo.s_eko = ( int )( GInt16 )d[ "s_eko" ];
					dbInfo.s_ssl = ( int )( GInt16 )d[ "s_ssl" ];
					dbInfo.s_reg = ( int )( GInt16 )d[ "s_reg" ];
					dbInfo.priz_d = ( int )( GInt16 )d[ "priz_d" ];
					dbInfo.kultura = ( int )( GInt16 )d[ "kultura" ];
					dbInfo.gin_typ_inst = ( string )( GString )d[ "gin_typ_inst" ];
					dbInfo.priz_multikult = ( int )( GInt16 )d[ "priz_multikult" ];
					dbInfo.priz_azure = ( int )( GInt16 )d[ "priz_azure" ];
					dbInfo.priz_unicode = ( int )( GInt16 )d[ "priz_unicode" ];
					dbInfo.edi = ( string )( GString )d[ "edi" ];
					dbInfo.idle_ping = ( int )( GInt16 )d[ "idle_ping" ];
					dbInfo.servername = ( string )( GString )d[ "servername" ];
					dbInfo.db_name = ( string )( GString )d[ "db_name" ];
					dbInfo.dat_test_od = ( DateTime? )( GDateTime )d[ "dat_test_od" ];
					dbInfo.mail_adl = ( string )( GString )d[ "mail_adl" ];
					dbInfo.tel_adl = ( string )( GString )d[ "tel_adl" ];
					dbInfo.pozn_adl = ( string )( GString )d[ "pozn_adl" ];
					dbInfo.mail_chyby = ( string )( GString )d[ "mail_chyby" ];
					dbInfo.tel_chyby = ( string )( GString )d[ "tel_chyby" ];
					dbInfo.pozn_chyby = ( string )( GString )d[ "pozn_chyby" ];

					if( aplRev != null )
					{
						// Missing parts of a valid revision take fixed numbers; for example, a
						// revision without SubVerze gives sub_verze_apl 62.
						dbInfo.verze_apl = aplRev.Verze ?? 484;
						dbInfo.sub_verze_apl = aplRev.SubVerze ?? 62;
						dbInfo.revize_apl = aplRev.SubVerzeRev ?? 1;
						dbInfo.revize = aplRev.Revize;
						dbInfo.faze = aplRev.Faze;
					}
					else
					{
						// nastaveni adt_extsupport
						dbInfo.verze_apl = 490;
						dbInfo.sub_verze_apl = 1;
						dbInfo.revize_apl = 1;
						dbInfo.revize = "40ADT0119001X01";
						dbInfo.faze = "GSAADT01";
					}
					dbInfo.pc_name = Environment.MachineName;
					dbInfo.user_name = Environment.UserName;

					// db_guid

					dbInfo.db_guid = "xxx";
				}

				// Each optional column is read in its own try, so a failure is only logged and the
				// field keeps its prior value.
				try
				{
					GString v = new GString();

					if( database.SQL.SelectImmediate(
						"SELECT db_guid FROM vas.ginscfd", v ) )
					{
						dbInfo.db_guid = ( string )v;
					}
				}
				catch( Exception ex )
				{
					_Logger.Warn( "Selhalo načtení db_guid: {0}", ex.Message );
				}

				// priz_vyvoj ... obecně nepovinný
				try
				{
					GInt32 vyvoj = new GInt32();
					GInt32 mult = new GInt32();

					if( database.SQL.SelectImmediate(
						"SELECT priz_vyvoj, priz_multitenant FROM vas.ginscfd", vyvoj, mult ) )
					{
						dbInfo.priz_vyvoj = ( int )vyvoj;
						dbInfo.priz_multitenant = ( int )mult;
					}
				}
				catch( Exception ex )
				{
					_Logger.Warn( "Selhalo načtení priz_vyvoj, priz_multitenant: {0}", ex.Message );
				}


				// gdz_nocheckversion ... obecně nepovinný
				dbInfo.gdz_nocheckversion = 0;
				// Because gdz_nocheckversion is preset to 0, any failure here leaves the version
				// check in SaveGdzToDb enabled.
				try
				{
					GInt32 i32 = new GInt32();

					if( database.SQL.SelectImmediate(
						"SELECT gdz_nocheckversion FROM vas.ginscfd", i32 ) )
					{
						dbInfo.gdz_nocheckversion = ( int )i32;
					}
				}
				catch( Exception ex )
				{
					_Logger.Warn( "Selhalo načtení gdz_nocheckversion: {0}", ex.Message );
				}

				// The typ_db read from ginscfd is replaced by a code for the configured database
				// type, with XXX for any type not listed.
				switch( database.Setup.ActiveDatabase )
				{
					case GDBCommon.DatabaseType.GE_SQLANYVERA8:

						dbInfo.typ_db = "INF";
						break;

					case GDBCommon.DatabaseType.GE_ORACLE:

						dbInfo.typ_db = "ORA";
						break;

					case GDBCommon.DatabaseType.GE_MSSQL:

						dbInfo.typ_db = "MSS";
						break;

					case GDBCommon.DatabaseType.GE_LITE:

						dbInfo.typ_db = "LIT";
						break;

					default:

						dbInfo.typ_db = "XXX";
						break;
				}
			}
			catch( Exception e )
			{
				// Errors are logged, not thrown, so callers receive the object as far as it was
				// filled.
				_Logger.Warn( "Chyba při načtení základních parametrů databáze: {0}", e.Message );
			}

			return dbInfo;
		}
		
		

		// logging

		private static readonly IGLogger _Logger = GLogManager.CurrentClassLogger();
	}
}
