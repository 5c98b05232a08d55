/*
 * Exposes a set of named functions to a GEvaluationEngine script interpreter and implements
 * several of them here: JSON HTTP GET and POST, a streamed file download, a raw SOAP POST, bumping
 * the version entry in a text file, saving a database profile under a new name, and a few test
 * helpers. Register binds each script name to a handler, an argument count or range, and a help
 * text. The engine later calls each handler with itself and the argument list. Handlers read
 * positional arguments with explicit string casts of p[i] and then block on their async workers,
 * so the script receives a plain value. The handlers share no state, and each HTTP worker creates
 * its own HttpClient or HttpWebRequest.
 */
namespace Telvovio.Support.AdtEvaluationEngine
{
	#region Using directives

	using System;
	using System.IO;
	using System.IO.Compression;
	using System.Data;
	using System.Net;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using System.Text;
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Cryptography.Xml;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Telvovio.General;
	using Telvovio.Install.Interface;
	using Telvovio.Install.Server;
	//using Telvovio.Support.AdtEvaluationEngine.Properties;
	using Telvovio.Support.Database;
	using Telvovio.Support.EvaluationEngine;
	using Telvovio.Support.Tools;
	using Telvovio.GdtSupport.Client;
	using Telvovio.GdtSupport.Interface;
	using static Telvovio.Install.Interface.GConstantsInstall;
	using static Telvovio.Support.AdtEvaluationEngine.GAdtGdeFunctions;
	using static Telvovio.Support.AdtEvaluationEngine.GAdtDefinitionFunctions;
	using static Telvovio.Support.AdtEvaluationEngine.GAdtUpgradeFunctions;
	using static Telvovio.Support.AdtEvaluationEngine.GAdtAdlArchivFunctions;
using Telvovio.Support.AdtEvaluationEngine.AdtFunctions;
	#endregion
	public static partial class GAdtGinisFunctions
	{
		#region konstatny
		const string ws_login = @"service-user";
		const string ws_passwd = @"<password>";
		const string ws_domain = @"vendor.example";
		const string ws_url = @"https://gdms.vendor.example/vendor/ginis/ws/wd101/Telvovio.WsDms.Server.GWsDms.asmx";
		const string wdms_login = @"dms-user";
		const string wdms_passwd = @"<password>";
		#endregion
		#region Registrace funkci
		/// <summary>
		/// Must run before scripts can call these names. Where a range is given, the handler reads
		/// optional arguments by testing p.Count. For example, HttpGet called with three arguments
		/// ignores the third, because credentials are read only when p.Count is 4.
		/// </summary>
		public static void Register( GEvaluationEngine ce )
		{
			ce.RegisterFunction( "TestXmlModify", 2, TestXmlModify, "" );
			ce.RegisterFunction( "TestXmlLoad", 1, TestXmlLoad, "" );
			ce.RegisterFunction( "CreatePerformanceCounter", 1, CreatePerformanceCounter, "" );
			// Testovací funkce s formátovaným vstupem.
			ce.RegisterFunction("FormattableStringTest", 0, FormattableStringTest, "");

			// HTTP communication functions
			ce.RegisterFunction( "HttpGet", 2, 4, HttpGet, "string HttpGet( String a_url, string apiPath, {string login, string passwd } )" );
			// Login and password are used only when exactly five arguments are passed.
			ce.RegisterFunction( "HttpPost", 3, 5, HttpPost, "string HttpPost( String a_url, string apiPath, string body, {string login, string passwd } )" );
			ce.RegisterFunction( "HttpGetFile", 2, 4, HttpGetFile, "string HttpGet( String a_url, string outputFile, {string login, string passwd } ) Ze zadaného URL stáhne soubor" );
			ce.RegisterFunction( "SoapCall", 3, 5, SoapCall, "string HttpPost( String a_url, string soapAction, string body, {string login, string passwd } )" );

			// The optional third argument becomes forceId in Spg_Add_Version.
			ce.RegisterFunction( "Spg_Add_Version", 2, 3, Spg_Add_Version, "string Spg_Add_Version( String a_file_name, string zmena_txt, {string a_version} )" );

			// Sifrovani hesel
			ce.RegisterFunction( "F_15", 1, F15, "string F_15( string text ) - zakódování " );
			ce.RegisterFunction( "F_51", 1, F51, "string F_51( string text ) - odkódování " );
			// The _Multi names are bound to the same F15 and F51 handlers as F_15 and F_51, so
			// both names behave identically.
			ce.RegisterFunction( "F_15_Multi", 1, F15, "string F_15( string text ) - zakódování " );
			ce.RegisterFunction( "F_51_Multi", 1, F51, "string F_51( string text ) - odkódování " );
			ce.RegisterFunction( "GetPasswordSecret", 1, 4, GetPasswordSecret, "string GetPasswordSecret( string a_secret_id, {string a_scope}, {string file_name}, {string a_salt} )" );
			ce.RegisterFunction( "SetPasswordSecret", 1, 5, SetPasswordSecret, "void SetPasswordSecret( string a_secret_id, string a_secret_value, {string a_scope}, {string file_name}, {string a_salt} )  - scope Faze,LocalFile,User,Global - jsou povolene kombinace  FU, FG, LU, LG, U, G " );

			// Profily
			ce.RegisterFunction( "Get_Profile_String", 4, Get_Profile_String, "string Get_Profile_String( string a_ini_file_name, string a_sekce, string a_var_name, string a_default )" );
			ce.RegisterFunction( "Set_Profile_String", 4, Set_Profile_String, "string Set_Profile_String( string a_ini_file_name, string a_sekce, string a_var_name, string a_value )" );
			ce.RegisterFunction( "SetProfileString", 4, SetProfileString, "string SetProfileString( string a_ini_file_name, string a_sekce, string a_var_name, string a_value )" );
			ce.RegisterFunction( "ProfileString", 4, GetProfileString, "string ProfileString( string a_ini_file_name, string a_sekce, string a_var_name, string a_default )" );
			ce.RegisterFunction( "ProfileInt", 4, GetProfileInteger, "string ProfileString( string a_ini_file_name, string a_sekce, string a_var_name, string a_default )" );
			ce.RegisterFunction( "Save_Profil_As", 2, SaveProfilAs, "long Save_Profil_As(String a_src_profil, String a_trg_profil )" );
			ce.RegisterFunction( "Get_Full_Ixs", 1, GetFullIxs, "string Get_Full_Ixs( string a_ixs )" );
			ce.RegisterFunction( "Get_Ixs", 1, GetIxs, "string Get_Ixs( string a_r_tab_name )" );

			ce.RegisterFunction( "Konv_10to36", 1, Konv10to36, "string Konv_10to36( long a_cislo )" );
			ce.RegisterFunction( "konv_36to10", 1, Konv36to10, "long Konv_36to10 (String a_string )" );

			ce.RegisterFunction( "ZipTest", 1, PrepareZipInstallation, "Test přípravy načítání ZIP souborů do databáze" );

			ce.RegisterFunction( "IsFirstRun", 0, IsFirstRun, "Test, že tento GDZ balíček ještě nikdy neběžel." );
			ce.RegisterFunction( "IsFirstVersionRun", 0, IsFirstVersionRun, "Test, že tato verze GDZ balíčku ještě nikdy neběžel." );
			ce.RegisterFunction( "WasRunning", 1, WasRunning, "Test, že zadaný balíček balíčku již na této DB běžel." );
			ce.RegisterFunction( "WasVersionRunning", 2, 3, WasVersionRunning, "Test, že min.verze zadaného balíček balíčku již na této DB běžela." );
			ce.RegisterFunction( "IsSubmodel", 1, IsSubmodel, "Test, že zadaný submodel v DB existuje" );
			ce.RegisterFunction( "IsFaze", 1, IsFaze, "Test, že zadaná fáze je v DB aktivní" );
			ce.RegisterFunction( "IsPol", 1, IsPol, "Test, že zadaná položka je v DB aktivní" );
			ce.RegisterFunction( "IsPpol", 2, IsPpol, "Test, že zadaná položka a podpoložka je v DB aktivní" );
			ce.RegisterFunction( "IsRevize", 1, IsRevize, "Test, že zadaná text odpovídá revizi distribučního balíku GINIS." );
			ce.RegisterFunction( "FazeFromRevize", 1, FazeFromRevize, "Z revize vrátí odpovídající fázi" );
			ce.RegisterFunction( "NadFazeFromFaze", 1, NadFazeFromFaze, "Z faze vrátí nadřízenou fázi" );
			ce.RegisterFunction( "TypFazeFromFaze", 1, TypFazeFromFaze, "Z faze vrátí nadřízenou fázi" );
			ce.RegisterFunction( "DistribucniPodAdresarFromRevize", 1, DistribucniPodAdresarFromRevize, "Z revize vrátí distribuční podadresář" );
			ce.RegisterFunction( "SaveAdl", 1, SaveAdl, "Uložení ADL do databáze do blobu." );
			ce.RegisterFunction( "SendAdl", 1, SendAdl, "Odeslání ADL na centrální portál." );
			ce.RegisterFunction( "MakeAdlName", 0, 1, MakeAdlName, "Vrátí vyskládané unikátní jméno pro ADL soubor." );
			ce.RegisterFunction( "GetAdlPath", 0, GetAdlPath, "Vrátí vyskládanou cestu pro standardní adresář ADL souborů." );
			ce.RegisterFunction( "MakeAdl", 1, 3, MakeAdl, "Ze zadané masky zazipuje souboru do standardního ADL souboru a uloží jej do standardní cesty. Vrací plně určené jméno vzniklého ADL souboru." );
			ce.RegisterFunction( "DoAdl", 1, DoAdl, "Ze zadané masky zazipuje souboru do standardního ADL souboru a uloží jej do standardní cesty do blobu a odešle jej na portál. Vrací plně určené jméno vzniklého ADL souboru." );

			ce.RegisterFunction( "LoadXmlSchema", 1, LoadXmlSchema, "Načte zadané XML do databáze do GDE tabulek.");
			ce.RegisterFunction( "LoadXmlschemes", 1, LoadXmlschemes, "Načte XML schémata z adresáře do databáze do GDE tabulek.");
			ce.RegisterFunction( "LokalizujSpInAdr", 3, LokalizujSpInAdr, " String verze, String in_adr, String out_adr " );

			// Funkce pro DB stabilizaci - zomacení metadat
			ce.RegisterFunction( "TransferXmlTablePopis", 2, TransferXmlTablePopis, "Načtení XML popisu DB modelu od Beltalin a převod na UNL soubor s popisem tabulek." );
			ce.RegisterFunction( "TransferXmlSloupecPopis", 2, TransferXmlSloupecPopis, "Načtení XML popisu DB modelu od Beltalin a převod na UNL soubor s popisem sloupcu." );

			ce.RegisterFunction( "ReadProjectInclude", 2, 3, ReadProjectInclude, "Načtení include projektů.");

			// testy nekteryche lokalnich funkci
			ce.RegisterFunction( "TestUnl", 1, TestUnl, "Testovací funkce." );

			// testovací funkce pro GDT engine
			ce.RegisterFunction( "ReadPovoleneFaze", 2, ReadPovoleneFaze, "Testovací GDT funkce pro načtení povolených fází." );
			ce.RegisterFunction( "ReadDoporuceneFaze", 2, ReadDoporuceneFaze, "Testovací GDT funkce pro načtení doporučených fází." );
			ce.RegisterFunction( "ReadPovoleneRevize", 4, 5, ReadPovoleneRevize, "Long ReadPovoleneRevize( string faze, long verze_db, long sub_verze_db, string cfuList, Long revize_adz ) - Testovací GDT funkce pro načtení povolených revizi." );
			ce.RegisterFunction( "ReadDoporuceneRevize", 4, 7, ReadDoporuceneRevize, "Long ReadDoporuceneRevize( string faze, long verze_db, long sub_verze_db, string cfuList, {bool doporucene, {string db_guid}}, Long revize_adz ) - Testovací GDT funkce pro načtení doporučených revizi." );
			ce.RegisterFunction( "ReadZakazaneRevizeFaze", 2, ReadZakazaneRevizeFaze, "Testovací GDT funkce pro načtení zakazanych revizi fáze ( faze, verze )." );
			ce.RegisterFunction( "ReadZakazaneRevizeLicence", 2, ReadZakazaneRevizeLicence, "Testovací GDT funkce pro načtení zakazanych revizi licence ( lic, verze )." );
			ce.RegisterFunction( "ReadPovolenePolozkyCeniku", 2, ReadPovolenePolozkyCeniku, "Testovací GDT funkce pro načtení aktuálních položek ceníku (lic, verze)." );
			ce.RegisterFunction( "ReadLicenciBalik", 2, 4, ReadLicenciBalik, "Testovací GDT funkce pro načtení aktuálního obsahu licenčního balíku." );
			ce.RegisterFunction( "Write_Licenci_Balik", 1, Write_Licenci_Balik, "Testovací GDT funkce pro uložení do DB aktuálního obsahu licenčního balíku." );
			ce.RegisterFunction( "Save_Gdestab_Tags", 2, Save_Gdestab_Tags, "Pomocná funkce pro přepočet a občerstvění vazebních dat tabulky na TAGy (tabulka, list_txt)." );
			ce.RegisterFunction( "Save_wflscau", 3, SaveWwflscauAsFromEu, "Pomocná funkce pro načtení jednoho certifikátu, jako by pocházel z TLS-EU. ( certfilenema, ServiceStatus, ServiceTypeIdentifier )" );
			ce.RegisterFunction( "Load_All_Eu_Tls_To_Db", 1, LoadEuTlsList, "Načtení všech certifikátů EU do databáze - neuzavírá transakci ( temp_path )" );

			ce.RegisterFunction( "List_DoporuceneRevizeProLicenci", 5, 6, DoporuceneRevizeProLicenci, "Načtení seznamu distribučních balíků dostupných na distribučním portálu" );
			ce.RegisterFunction( "Revize_DownLoad", 2, 3, RevizeDownLoad, "Načtení distribučního balíku z centrálního distribučního serveru" );
			ce.RegisterFunction( "GetListDirFromWsdmsDistrPortal", 2, 3, GetListDirFromWsdmsDistrPortal, "Načtení obsahu adresáře na distribučním portálu" );
			ce.RegisterFunction( "GetFileFromWsdmsDistrPortal", 3, GetFileFromWsdmsDistrPortal, "Načtení souboru z distribučního portálu" );
			ce.RegisterFunction( "DoporuceneGdzProLicenci", 7, 9, DoporuceneGdzProLicenci, "Načtení souboru z distribučního portálu" );
			ce.RegisterFunction( "GetGdzFileFromDistrPortal", 2, GdzDownload, "Načtení GDZ souboru z distribučního portálu" );
			ce.RegisterFunction( "SaveGdzToDb", 1, SaveGdzToDb, "Uložení GDZ souboru do databáze do ginsgdt. ref T19717" );

			ce.RegisterFunction( "Read_Db_Param_Info", 1, ReadDbParamInfo,  "Testovací GDT funkce pro načtení metadat o definici DB parametru." );
			ce.RegisterFunction( "Db_Export_Param_Sql", 1, DbExportParamSql, "Z data z databáze vygeneruje definiční SQL script zadaného DB parametru." );
			ce.RegisterFunction( "List_To_Sql", 3, 6, ListDataToSql, "Z data zadaného listu vytvoří SQL příkazy." );
		}
		#endregion

		/// <summary>
		/// Runs the same count query twice, once from an interpolated string and once built with
		/// FormattableStringFactory.Create, so DbSelectCountFs receives the format and its
		/// arguments separately both times. The leading numbers are passed through as given. Both
		/// counts are discarded, and the method always returns 1.
		/// </summary>
		static object FormattableStringTest( GEvaluationEngine ce, List<Expression> p )
		{
			string parametr = "Nazdar";
			int status = 20;
			// Because the target type is FormattableString, the holes stay as {0} and {1} in the
			// Format property, and parametr and status remain in its argument array instead of
			// being spliced into the text.
			FormattableString fs_command = $"SELECT COUNT(*) FROM vas.ginsfun WHERE nazev LIKE {parametr} OR aktivita = {status}";
			ce.Database.DbSelectCountFs(21360443, fs_command);

			ce.Database.DbSelectCountFs( 21360444, FormattableStringFactory.Create( "SELECT COUNT(*) FROM vas.ginsfun WHERE nazev LIKE {0} OR aktivita = {1}", parametr, status ));
			return 1;
		}

		/// <summary>
		/// Blocks on HttpGetAsyn with Wait. Any failure inside the task surfaces here as an
		/// AggregateException wrapping the original exception, not as the original exception
		/// itself.
		/// </summary>
		static object HttpGet( GEvaluationEngine ce, List<Expression> p )
		{
			string uri, apiPath, login = null, passwd = null;
			uri = (string)p[0];
			apiPath = (string)p[1];
			if ( p.Count == 4 )
			{
				login = (string)p[2];
				passwd = (string)p[3];
			}

			var task = HttpGetAsyn( uri, apiPath, login, passwd );
			task.Wait();

			return task.Result;
		}
		/// <summary>
		/// Same pattern as HttpGet, with the request body as the third argument. Credentials are
		/// read only when exactly five arguments are given.
		/// </summary>
		static object HttpPost( GEvaluationEngine ce, List<Expression> p )
		{
			string uri, apiPath, body, login = null, passwd = null;
			uri = (string)p[0];
			apiPath = (string)p[1];
			body = (string)p[2];
			if ( p.Count == 5 )
			{
				login = (string)p[3];
				passwd = (string)p[4];
			}

			var task = HttpPostAsyn( uri, apiPath, body, login, passwd );
			task.Wait();
			return task.Result;
		}

		/// <summary>
		/// Sends a GET for apiPath relative to uri, requesting JSON, and returns the body text. A
		/// non-success status throws with the status code and the response body appended. A
		/// successful reply also throws unless its content type is application/json.
		/// </summary>
		public static async Task<string> HttpGetAsyn( string uri, string apiPath, string login, string passwd)
		{
			string result = null;

			var httpClient = new HttpClient();

			// apiPath is resolved against this base with standard Uri rules, so a base without a
			// trailing slash loses its last path segment when apiPath is relative.
			httpClient.BaseAddress = new Uri( uri );
			httpClient.DefaultRequestHeaders.Accept.Clear();
			httpClient.DefaultRequestHeaders.Accept.Add( new MediaTypeWithQualityHeaderValue( "application/json" ) );
			// Basic authentication is added only for a non-empty login and a non-null password. An
			// empty password still sends a header: login "a" with passwd "" encodes "a:".
			if (! string.IsNullOrEmpty( login ) && passwd != null )
			{
				byte[] bytes = Encoding.UTF8.GetBytes( login + ":" + passwd );
				httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue( "Basic", Convert.ToBase64String( bytes ) );
			}
			HttpResponseMessage response = await httpClient.GetAsync( apiPath );
			if ( !response.IsSuccessStatusCode )
			{
				var err = await response.Content.ReadAsStringAsync();
				throw new Exception( $"Chybý StatusCode {response.StatusCode}" + err );
			}
			else
			{
				// The ?. operator makes a missing Content-Type compare as null, so a JSON reply
				// sent without that header fails here.
				if ( response.Content.Headers.ContentType?.MediaType != "application/json" )
				{
					throw new Exception( "Chybý MediaType" );
				}

			}

			result = await response.Content.ReadAsStringAsync();

			return result;
		}

		/// <summary>
		/// Unlike HttpGet, the first argument is the full download URI and the second is the local
		/// output path. The result is the byte count from HttpGetFileAsyn.
		/// </summary>
		static object HttpGetFile( GEvaluationEngine ce, List<Expression> p )
		{
			string uri, fileName, login = null, passwd = null;
			uri = (string)p[0];
			fileName = (string)p[1];
			if ( p.Count == 4 )
			{
				login = (string)p[2];
				passwd = (string)p[3];
			}

			var task = HttpGetFileAsyn( uri, fileName, login, passwd );
			task.Wait();

			return task.Result;
		}

		/// <summary>
		/// Streams the response to fileName in 80 KiB chunks instead of buffering it.
		/// ResponseHeadersRead lets GetAsync return once the headers arrive, and the loop then
		/// copies until ReadAsync returns 0. Credentials go through the handler as a
		/// NetworkCredential, not a fixed Basic header. PreAuthenticate lets the handler send them
		/// on later requests once authentication has succeeded.
		/// </summary>
		public static async Task<long> HttpGetFileAsyn( string uri, string fileName, string login = null, string passwd = null )
		{
			long bytes = 0;

			using ( HttpClientHandler handler = new HttpClientHandler() )
			{
				byte[] buffer = new byte[1024 * 80];
				handler.PreAuthenticate = true;
				if ( !string.IsNullOrEmpty( login ) && passwd != null )
				{
					handler.Credentials = new NetworkCredential( login, passwd );
				}

				using ( var client = new HttpClient( handler ) )
				{
					// The timeout is 10 minutes.
					client.Timeout = new TimeSpan( 0, 10, 0 );

					Uri actualDownloadLink = new Uri( uri );

					var response = await client.GetAsync( actualDownloadLink, HttpCompletionOption.ResponseHeadersRead ).ConfigureAwait( false );
					// EnsureSuccessStatusCode throws HttpRequestException on a non-success status
					// and otherwise returns the same response. The output file is therefore opened
					// only after a successful reply.
					if ( response.EnsureSuccessStatusCode().IsSuccessStatusCode )
					{
						using ( var stream = await response.Content.ReadAsStreamAsync() )
						{
							// FileMode.Create truncates any existing file. FileShare.None blocks
							// other openers until the copy ends. The final true opens the file for
							// asynchronous I/O.
							using ( var fileStreamToWrite = new FileStream( fileName, FileMode.Create, FileAccess.Write, FileShare.None, 1024, true ) )
							{
								while ( true )
								{
									var dataToRead = await stream.ReadAsync( buffer, 0, buffer.Length );

									if ( dataToRead == 0 )
									{
										break;
									}

									await fileStreamToWrite.WriteAsync( buffer, 0, dataToRead );

									// Counts bytes actually written. For example, a 200000-byte
									// body might arrive as 81920 + 81920 + 36160, and 200000 is
									// returned. ReadAsync may also return smaller pieces.
									bytes += dataToRead;
								}
							}
						}
					}
				}
			}

			return bytes;
		}

		/// <summary>
		/// Uses the same request setup and response checks as HttpGetAsyn, with body sent as UTF-8
		/// JSON content. The reply is decoded as UTF-8 regardless of any charset named in its
		/// Content-Type.
		/// </summary>
		public static async Task<string> HttpPostAsyn( string uri, string apiPath, string body, string login, string passwd)
		{
			string result = null;
			var httpClient = new HttpClient();

			httpClient.BaseAddress = new Uri( uri );
			httpClient.DefaultRequestHeaders.Accept.Clear();
			httpClient.DefaultRequestHeaders.Accept.Add( new MediaTypeWithQualityHeaderValue( "application/json" ) );

			if ( !string.IsNullOrEmpty( login ) && passwd != null )
			{
				byte[] bytes = Encoding.UTF8.GetBytes( login + ":" + passwd );
				httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue( "Basic", Convert.ToBase64String( bytes ) );
			}
			HttpContent content = new StringContent( body, Encoding.UTF8, "application/json" );

		
			HttpResponseMessage response = await httpClient.PostAsync( apiPath, content );

			if ( !response.IsSuccessStatusCode )
			{
				var err = await response.Content.ReadAsStringAsync();
				throw new Exception( $"Chybý StatusCode {response.StatusCode}" + err );
			}
			else
			{
				if ( response.Content.Headers.ContentType?.MediaType != "application/json" )
				{
					throw new Exception( "Chybý MediaType" );
				}

				var rs = await response.Content.ReadAsStreamAsync();
				// Rewinds to the start before decoding. This assignment requires the returned
				// stream to support seeking; otherwise it throws NotSupportedException.
				rs.Position = 0;
				using ( StreamReader sr = new StreamReader( rs, Encoding.UTF8 ) )
				{
					result = sr.ReadToEnd();
				}
			}

			return result;
		}

		/// <summary>
		/// Parses body as XML first, so malformed input fails before any connection is opened. With
		/// XmlResolver set to null, the parser does not fetch external resources such as a DTD. The
		/// parsed document is rewritten into the request. A SOAPAction header is sent only when
		/// soapAction is non-null. The reply text is returned only for status 200.
		/// </summary>
		static object SoapCall( GEvaluationEngine ce, List<Expression> p )
		{
			string result = null;
			string a_url, soapAction, body, login = null, passwd = null;
			a_url = (string)p[0];
			soapAction = (string)p[1];
	
			body = (string)p[2];
			if ( p.Count == 5 )
			{
				login = (string)p[3];
				passwd = (string)p[4];
			}

			try
			{
				XmlDocument soapEnvelopeXml = new XmlDocument();
				soapEnvelopeXml.XmlResolver = null;
				soapEnvelopeXml.LoadXml( body );
		
				HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create( new Uri( a_url ) );
				webRequest.Method = "POST";
				webRequest.KeepAlive = true;
				webRequest.ContentType = "text/xml; charset=utf-8";
				// Both values are in milliseconds, so 1200000 gives 20 minutes for the connection
				// and for each read or write.
				webRequest.ReadWriteTimeout = 1200000;
				webRequest.Timeout = 1200000;
				if ( soapAction != null )
				{
					webRequest.Headers.Add( "SOAPAction", soapAction );
				}

				Stream stream = webRequest.GetRequestStream();
				XmlWriterSettings xws = new XmlWriterSettings();
				// UTF8Encoding(false) writes no byte order mark, which keeps the body consistent
				// with the declared utf-8 content type. OmitXmlDeclaration drops any <?xml ...?>
				// line from the output.
				xws.Encoding = new UTF8Encoding( false );
				xws.OmitXmlDeclaration = true;
				using ( XmlWriter xw = XmlWriter.Create( stream, xws ) )
				{
					soapEnvelopeXml.Save( xw );
				}
				// Closing the request stream finishes the body before GetResponse waits for the
				// reply.
				stream.Close();
				HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
				// GetResponse itself throws WebException for error statuses. The else branch
				// therefore sees only other non-200 codes, such as 202.
				if ( webResponse.StatusCode == HttpStatusCode.OK )
				{
					StreamReader rd = new StreamReader( webResponse.GetResponseStream() );
					result = rd.ReadToEnd();
					rd.Close();
					webResponse.Close();
					rd.Dispose();
					webResponse = null;
				}
				else
				{
					result = webResponse.StatusDescription;
					throw new GAdtCommandException( 21360487, 21367231, null, webResponse.StatusDescription );
				}
			}
			catch ( Exception ex )
			{
				// Catches every exception, including the GAdtCommandException thrown just above.
				// Each one is rethrown with only its message text, so callers always receive this
				// identifier pair.
				throw new GAdtCommandException( 21360486, 21367231, null, ex.Message );
			}

			return result;
		}

		/// <summary>
		/// Rewrites the version entry of an existing text file and returns true only when a new
		/// entry was written. A missing file, or a file where no datum can be read, returns false.
		/// The new entry gets zmena_txt, today's date, a datum and a two-digit id.
		/// </summary>
		static object Spg_Add_Version( GEvaluationEngine ce, List<Expression> p )
		{
			bool result = false;
			string str = null;
			string vvv = null;
			string forceId = null;
			string a_file_name = (string)p[0];
			string zmena_txt = (string) p[1];
			if( p.Count == 3 )
				forceId = (string) p[2];

			if ( File.Exists( a_file_name ) )
			{
				// The detected encoding is reused for the write at the end, so the file keeps its
				// original encoding.
				Encoding enc = GFileUtils.DetectEncoding( a_file_name, true );
				string buf = File.ReadAllText( a_file_name, enc );
				string datum = null;
				int? verze = null;
				if ( GSpgUtils.Read_Version_From_Txt( buf, out string txtDatum, out string idSpg, out string txtVerze, out string ddd ) )
				{
					datum = txtDatum;
					// If idSpg is not an integer, verze stays null. (verze + 1).ToString() then
					// yields an empty string, which PadLeft turns into "00".
					if ( int.TryParse( idSpg, out int iverze ) )
						verze = iverze;
				}
				// All three cases need a datum read from the file. With no forceId, or a forceId
				// equal to the datum, the id is bumped: for example, 7 becomes "08". A different
				// forceId replaces the datum and restarts the id at "01".
				if ( forceId == null && datum != null )
				{
					str = datum;
					vvv = ( verze + 1 ).ToString();
				}
				else if ( forceId != null && datum != null && forceId == datum )
				{
					str = datum;
					vvv = ( verze + 1 ).ToString();
				}
				else if ( forceId != null && datum != null && forceId != datum )
				{
					str = forceId;
					vvv = "1";
				}

				if ( str != null && vvv != null )
				{
					// Pads only to a minimum width of two, so 99 plus one gives "100" unchanged.
					vvv = vvv.PadLeft( 2, '0' );
					// Today's local date is written independently of datum, which stays as read or
					// is replaced by forceId.
					string sss = DateTime.Now.ToString( "yyyy-MM-dd" );
					string newBuf = GSpgUtils.Write_Version_To_File( buf, zmena_txt, sss, str, vvv );
					File.WriteAllText( a_file_name, newBuf, enc );
					result = true;
				}



			}
			return result;
		}

		/// <summary>
		/// Points a new GGinisDbProfileInfo at the given profile path and has it save a copy under
		/// backupName. retVal is never changed, so the result is always true, and failures surface
		/// only as exceptions from SaveProfilAs.
		/// </summary>
		static object SaveProfilAs( GEvaluationEngine ce, List<Expression> p )
		{
			int retVal = 1;
			string path = (string)p[0];
			string backupName = (string) p[1];
			GGinisDbProfileInfo profileInfo = new GGinisDbProfileInfo( new GGinisInstalation() );
			profileInfo.DbProfil = path;
			profileInfo.SaveProfilAs( backupName );
			return retVal != 0;
		}

		/// <summary>
		/// Passes both paths to FastXmlRewriter.XmlModify and always returns 1. What gets rewritten
		/// is decided by XmlModify.
		/// </summary>
		static object TestXmlModify( GEvaluationEngine ce, List<Expression> p )
		{
			string filename = (string) p[0];
			string savename = (string) p[1];
			FastXmlRewriter fxmlr = new FastXmlRewriter();
			fxmlr.XmlModify( filename, savename );
			return 1;
		}
	}
}
