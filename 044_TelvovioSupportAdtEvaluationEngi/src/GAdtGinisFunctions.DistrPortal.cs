/*
 * Script functions for the evaluation engine that move data between local files, the database and
 * remote distribution services. SaveGdestabTags makes a table's keyword links in vas.gdeitab match
 * a delimited keyword string. _SaveWwflscauAsFromEu imports a certificate file into vas.wflscau
 * and vas.wfldcau, with an accreditation flag taken from a trusted-list service status, and
 * LoadEuTlsList calls it for each record that a trusted-list loader writes to its log. The other
 * functions ask the support service for recommended packages and revisions, store the results as
 * data tables in engine variables named "List." plus a name, and download files through a WsDms
 * client that uses class-level credentials.
 */
using Telvovio.GdtSupport.Client;
using Telvovio.GdtSupport.Client.GdtExtSupportService;
using GdtExtSupportService = Telvovio.GdtSupport.Client.GdtExtSupportService;
using Telvovio.General;
using Telvovio.Install.Server;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Telvovio.Gdt.Server;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Net;
using Telvovio.WsDms.Client;
//****************************************************************
namespace Telvovio.Support.AdtEvaluationEngine
{
    public static partial class GAdtGinisFunctions
    {
		//************************************************************
		private static void SaveGdestabTags(GEvaluationEngine v_engine, string a_tabulka, string a_kl_slova)
        {
            // pripravit vstup - klicova slova
            string[] s_pole = a_kl_slova.ToUpper().Split(new[] { ' ', ';', ',', '\t' });
            StringBuilder v_kl_slova_do_transakce = new StringBuilder();
            v_kl_slova_do_transakce.Append(";");

            // Builds a distinct list of trimmed, upper-cased keywords. For example, "a, b;a"
            // becomes "A, B;A", which splits into "A", "", "B", "A" and ends up as A and B.
            List<string> v_nova_klicova_slova = new List<string>();
            foreach (string s in s_pole)
            {
                // Empty pieces come from consecutive separators such as ", ". Skipping them and
                // skipping repeats keeps each keyword to one dictionary check and one link row.
                if (!string.IsNullOrWhiteSpace(s) && !v_nova_klicova_slova.Contains(s.Trim()))
                {
                    v_nova_klicova_slova.Add(s.Trim());
                }
            }

            // kontrola existence klicovych slov v tabulce -> pokud neexisuje, musi se jeste pridat
            foreach (string kl_slovo in v_nova_klicova_slova)
            {
                // Every keyword must exist in the vas.wflkixp dictionary before it is linked to
                // the table, so any missing one is inserted first.
                IGDbType[] p = { new GString(kl_slovo) };
                string v_select = "SELECT Count(*) FROM vas.wflkixp WHERE kl_slovo = ?";
                int pocet = v_engine.Database.SQL.SelectCount(v_select, p);
                if (pocet == 0)
                {
                    string cs_kl_slovo = Text.MakeCsCz(kl_slovo);
                    // Positional values follow the INSERT column order after dat_zmena: the
                    // keyword, activity 100, the fixed zmenu_prov code, the Text.MakeCsCz form of
                    // the keyword for cs_kl_slovo, and the keyword again as popis.
                    GAdtDbTypeList lParams = new GAdtDbTypeList(new object[] { kl_slovo, 100, "0000SZ000007", cs_kl_slovo, kl_slovo });
                    string v_update = "INSERT INTO vas.wflkixp(kl_slovo, aktivita, dat_zmena, zmenu_prov, cs_kl_slovo, popis) VALUES(?, ?, getdate(), ?, ?, ? )";
                    v_engine.Database.SQL.Execute(v_update, lParams.ToArray());
                }
            }

            // ziskat stavajici klicova slova
            DataTable v_stavajici_klicova_slova_dt = v_engine.Database.DbSelect(21370009,
                "SELECT kl_slovo FROM vas.gdeitab WHERE tabulka = :a_tabulka",
                new { a_tabulka });

            // Collects the links already stored for this table and skips null or blank values, so
            // only real keywords are compared below.
            List<string> v_stavajici_klicova_slova = new List<string>();
            foreach (DataRow row in v_stavajici_klicova_slova_dt.Rows)
            {
                if (!(row[0] is DBNull) && row[0] != null && !string.IsNullOrWhiteSpace(row[0].ToString()))
                {
                    v_stavajici_klicova_slova.Add(row[0].ToString());
                }
            }

            // pridat klicova slova, ktera doposud nejsou zavedena
            foreach (string kl_slovo in v_nova_klicova_slova)
            {
                // A matched keyword is removed from the existing list, so after this loop that
                // list holds only links to delete. With existing {A, C} and new {A, B}, B is
                // inserted, A is kept, and C is deleted below. The comparison is case-sensitive
                // against the upper-cased input, so a stored "a" counts as obsolete.
                if (v_stavajici_klicova_slova.Contains(kl_slovo))
                {
                    v_stavajici_klicova_slova.Remove(kl_slovo);
                }
                else
                {
                    v_engine.Database.DbCommand(21370011,
                        "INSERT INTO vas.gdeitab ( tabulka, kl_slovo, dat_zmena, zmenu_prov, ixs_lpc ) VALUES ( :a_tabulka, :a_kl_slovo, getdate(), '0000SZ000007', '0000ALC0000B' )",
                        new { a_tabulka, a_kl_slovo = kl_slovo });
                }
            }

            // smazat klicova slova, ktera uz nejsou v novem seznamu
            foreach (string kl_slovo in v_stavajici_klicova_slova)
            {
                // Deletes the links still left in the existing list, which are those missing from
                // the new keyword string.
                v_engine.Database.DbCommand(21370012,
                    "DELETE FROM vas.gdeitab WHERE tabulka = :a_tabulka AND kl_slovo = :a_kl_slovo",
                    new { a_tabulka, a_kl_slovo = kl_slovo });
            }
        }

        /// <summary>
        /// Script entry point. It takes the file path, the service status URI and the service type
        /// identifier from the arguments by position and returns the wflscau key from the core
        /// method.
        /// </summary>
        private static object SaveWwflscauAsFromEu(GEvaluationEngine ce, List<Expression> p)
        {
			string v_file_name = (string)p[0];
			string ServiceStatus = (string)p[1];
			string ServiceTypeIdentifier = (string)p[2];
		
			return _SaveWwflscauAsFromEu(ce, v_file_name, ServiceStatus, ServiceTypeIdentifier);
        }
		/// <summary>
		/// Callable directly, as LoadEuTlsList does. It reads the certificate file, upserts its
		/// vas.wflscau row, refreshes the stored copy in vas.wfldcau and returns the row key.
		/// </summary>
		public static string _SaveWwflscauAsFromEu(GEvaluationEngine ce, string v_file_name, string ServiceStatus, string ServiceTypeIdentifier )
		{
			GDatabase database = ce.Database;
			
			// If the file is missing locally, the engine is asked to fetch it to disk. The second
			// check then throws an invalid-argument error if it still isn't there.
			if (!File.Exists(v_file_name))
			{
				// Doplneno dotazeni certifikatu ze serveru
				ce.GetFileToDisc(v_file_name);
			}
			if (!File.Exists(v_file_name))
			{
				throw new GAdtInvalidArgumentException(21360388, 21367107, null, new string[] { v_file_name });
			}
			byte[] RawData = null;
			// Reads the whole file into memory for the certificate parser and the blob column. Any
			// I/O error is rethrown as a command exception that carries the function name and the
			// original message.
			try
			{
				
				FileStream v_fileStream = new FileStream(v_file_name, FileMode.Open, FileAccess.Read);
				
				BinaryReader v_binReader = new BinaryReader(v_fileStream);
				
				RawData = v_binReader.ReadBytes((int)v_fileStream.Length);
				
				v_binReader.Close();
				
				v_fileStream.Close();
			}
			catch (Exception e)
			{
				throw new GAdtCommandException(21360387, 21367108, null, new string[] { "SaveWwflscauAsFromEu",e.Message });
			}

			// Starts as 10. The ceased, revoked, withdrawn and deprecated status URIs set it to 0,
			// and the listed supervision, accredited and granted URIs set it to 10. Any other
			// status, including null, falls to default and keeps 10.
			int PriznakAkreditace = 10;

			switch (ServiceStatus)
			{
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/accreditationceased":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accreditationceased":
								PriznakAkreditace = 0;
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/accreditationrevoked":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accreditationrevoked":
								PriznakAkreditace = 0;
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/withdrawn":
								PriznakAkreditace = 0;
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/deprecatedbynationallaw":
								PriznakAkreditace = 0;
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/undersupervision":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/undersupervision":
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/supervisionincessation":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionincessation":
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/supervisionceased":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionceased":
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/supervisionrevoked":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionrevoked":
				case "http://uri.etsi.org/TrstSvc/Svcstatus/eSigDir-1999-93-EC-TrustedList/Svcstatus/accredited":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted":
					PriznakAkreditace = 10;
					break;
				default:
					break;

			}

			// Parses the raw bytes as an X.509 certificate. A parse error is not caught here and
			// propagates to the caller.
			X509Certificate2 cert = new X509Certificate2(RawData);

			Hashtable hash = new Hashtable();

			// ParseDN fills the hashtable with subject components keyed by attribute name (STREET,
			// L, O, OU, C). A component that is absent gives an empty string below.
			ParseDN(cert.Subject, ref hash);
			string ObchodniJmeno = cert.GetNameInfo(X509NameType.SimpleName,false); 
			string SerialNumber = cert.SerialNumber;
			string Thumbprint = cert.Thumbprint;
			DateTime DatumPlatnostOd = cert.NotBefore;
			DateTime DatumPlatnostDo = cert.NotAfter;
			
			string Adresa = "";
			if (hash.ContainsKey("STREET")) Adresa = hash["STREET"].ToString();
			string Obec = "";
			if (hash.ContainsKey("L")) Obec = hash["L"].ToString();
			string Organizace = "";
			if (hash.ContainsKey("O")) Organizace =hash["O"].ToString();
			string Utvar = "";
			if (hash.ContainsKey("OU")) Utvar =hash["OU"].ToString();
			string Email = cert.GetNameInfo(X509NameType.EmailName, false); ;
			string Stat = "";
			if (hash.ContainsKey("C")) Stat = hash["C"].ToString();
			// The adresa and tel columns receive a single space, while poznamka gets the fixed
			// note text.
			string Poznamka = " ";
			string Telefon = " ";

			// This dictionary is the parameter set for every statement below. Named placeholders
			// bind to matching keys, so ixs_cau must be added before the statements that use it.
			GDbTypeDictionary n = new GDbTypeDictionary();
			n.Add("jmeno", ObchodniJmeno);
			n.Add("id_cert", SerialNumber);
			n.Add("otisk", Thumbprint);
			n.Add("dat_od", DatumPlatnostOd);
			n.Add("dat_do", DatumPlatnostDo);
			n.Add("ulice", Adresa);
			n.Add("poznamka", "Načteno servisním scriptem z EU-TSL");
			n.Add("obec", Obec);
			n.Add("firma", Organizace);
			n.Add("utvar", Utvar);
			n.Add("email", Email);
			n.Add("stat", Stat);
			n.Add("adresa", Poznamka);
			n.Add("tel", Telefon);
			n.Add("priz_eu_tsl", 1);
			n.Add("priz_akr", PriznakAkreditace);
			n.Add("status", ServiceStatus);
			n.Add("typ_cert", ServiceTypeIdentifier);
			n.Add("dat_zmena", new GDateTimeCurrent());
			n.Add("zmenu_prov", "0000SZ000007");
			n.Add("aktivita", 100);
			n.Add("typ_souboru_cert", "CER");
			n.Add("kopie", new GBlob(RawData));

			GString v_ixs_cau = new GString();

			// A certificate is identified by name, serial number and thumbprint. Exactly one match
			// updates that row; zero matches, or two or more, fall to the insert branch and create
			// a new row.
			if (database.DbSelectCount(21360389, @"SELECT count(*) 
					  FROM vas.wflscau
					 WHERE jmeno   = :jmeno 
					   AND id_cert = :id_cert
					   AND otisk   = :otisk",
					n) == 1)
			{
				// Reads the existing key into v_ixs_cau through the output binding.
				database.DbSelect(21300491, @"SELECT ixs_cau
                        FROM vas.wflscau
					 WHERE jmeno   = :jmeno 
					   AND id_cert = :id_cert
					   AND otisk   = :otisk", n, new { ixs_cau = v_ixs_cau });
				// The update changes only validity dates, flags, status, type and audit fields.
				// Address and contact columns keep their stored values.
				n.Add("ixs_cau", (string)v_ixs_cau);

				database.DbCommand(21360390, @"
							UPDATE vas.wflscau 
							   SET dat_od       = :dat_od,
								   dat_do       = :dat_do,
								   aktivita     = :aktivita,
								   dat_zmena    = :dat_zmena,
								   zmenu_prov   = :zmenu_prov,
								   priz_eu_tsl  = :priz_eu_tsl,
								   priz_akr     = :priz_akr,
								   status       = :status,
                                   typ_cert     = :typ_cert
                            WHERE  ixs_cau      = :ixs_cau
                    ", n);
			}
			else
			{
				// A new key comes from GPidUtil for the insert.
				v_ixs_cau = new GString((new GPidUtil(ce.Database)).GetIxs("wflrcau"));
				n.Add("ixs_cau", (string)v_ixs_cau);

				database.DbCommand(21360390, @"
								INSERT INTO vas.wflscau 
									 (
									 ixs_cau,
									 jmeno,
									 id_cert,
									 otisk,
									 dat_od,
									 dat_do,
									 aktivita,
									 dat_zmena,
									 zmenu_prov,
									 ulice,
									 poznamka,
									 obec,
									 firma,
									 utvar,
									 email,
									 stat,
									 adresa,
									 tel,
                                     priz_eu_tsl,
                                     priz_akr,
                                     status,
                                     typ_cert
								) VALUES (
									 :ixs_cau,
									 :jmeno,
									 :id_cert,
									 :otisk,
									 :dat_od,
									 :dat_do,
									 :aktivita,
									 :dat_zmena,
									 :zmenu_prov,
									 :ulice,
									 :poznamka,
									 :obec,
									 :firma,
									 :utvar,
									 :email,
									 :stat,
									 :adresa,
									 :tel,
                                     :priz_eu_tsl,
                                     :priz_akr,
                                     :status,
                                     :typ_cert
									 )
                    ", n);
			}

			// Makes sure a wfldcau row exists for the key, then always overwrites its kopie blob,
			// so a re-import refreshes the stored certificate bytes.
			if (database.DbSelectCount(21360391, @"SELECT count(*) 
					  FROM vas.wfldcau
					 WHERE ixs_cau = :ixs_cau", n) == 0)
			{
				database.DbCommand(21360392, @"INSERT INTO vas.wfldcau ( ixs_cau, typ_souboru_cert ) 
                            VALUES ( :ixs_cau, :typ_souboru_cert )", n);
			}
			database.DbCommand(21360393, @"UPDATE vas.wfldcau SET kopie = :kopie WHERE ixs_cau = :ixs_cau", n);
			return (string)v_ixs_cau;
		}

        /// <summary>
        /// Loads trusted lists from the URL in the first argument, saves each certificate reported
        /// in the loader's log, and returns the loader's error count.
        /// </summary>
        private static object LoadEuTlsList(GEvaluationEngine ce, List<Expression> p)
        {
			string v_url = (string)p[0];
			int? v_lotl_verze;
			int? v_velikost;
			DateTime? v_platnost_do;
			Hashtable ht = null;
			Hashtable ht_Stav = null;
			// The loader's log output is sent to the capturer, so its text can be read line by
			// line once loading is done.
			GTlsLogCapturer log_capturer = new GTlsLogCapturer(ce);
			GTslLoader v_tsl_loader = new GTslLoader();
			v_tsl_loader.WriteLog = log_capturer.WriteLog;
			v_tsl_loader.LoadTslFilesFromWeb(v_url
												, false
												, ref ht
												, ref ht_Stav
												, out v_lotl_verze
												, out v_velikost
												, out v_platnost_do);

			// Nactene certifikaty ulozit do databaze
			StringReader v_reader = new StringReader(log_capturer.LogText);
			string s_line = "";
			// Each captured line is cut after "AdmServiceData:" and split on "|". Field 1 is the
			// file name, field 2 the service type and field 3 the status, which is passed before
			// the type to match the method's parameter order.
			while ((s_line = v_reader.ReadLine()) != null)
			{
				s_line = GStrFce.CutFrom(s_line, "AdmServiceData:", false);
				string FileName = GStrFce.CutFromKey(1, s_line, "|");
				string ServiceTypeIdentifier = GStrFce.CutFromKey(2, s_line, "|");
				string ServiceStatus = GStrFce.CutFromKey(3, s_line, "|");

				string v_ixs = GAdtGinisFunctions._SaveWwflscauAsFromEu(ce, FileName, ServiceStatus, ServiceTypeIdentifier);
				GAdtBaseFunction._Print_Ln(ce, "Načten/aktualizován certifikát " + v_ixs);
			}

			return v_tsl_loader.PocetChyb;
		}

		/// <summary>
		/// Arguments are the variable name, database type, license, database GUID, version,
		/// subversion and revision. An optional eighth argument is the all-versions flag and an
		/// optional ninth is an activity filter. Returns the number of recommended packages stored
		/// in the variable.
		/// </summary>
		private static object DoporuceneGdzProLicenci(GEvaluationEngine ce, List<Expression> p)
		{
			string a_nazev_promenne = (string)p[0];
			string a_typ_db = (string)p[1];
			string a_lic = (string)p[2];
			string a_db_guid = (string)p[3];
			string a_verze_db = (string)p[4];
			string a_sub_verze_db = (string)p[5];
			string a_revize_adz = (string)p[6];
			// The flag defaults to "true". Text that fails IsBool leaves v_vsechny_verze false,
			// not true.
			string priznak_vse = "true";
			if (p.Count > 7)
			{
				priznak_vse = (string)p[7];
			}
			int? a_aktivita = null;
			if (p.Count > 8)
			{
				int a_aktivita_int;
				// The text array in each of these errors gives the 1-based argument position, such
				// as "9" for p[8] or "5" for p[4].
				if (!int.TryParse((string)p[8], out a_aktivita_int))
				{
					throw new GAdtCommandException(21360417, 21367210, null, new string[] { "DoporuceneGdzProLicenci", "9" });
				}
				a_aktivita = a_aktivita_int;
			}
			bool v_vsechny_verze = false;
			if (priznak_vse.IsBool())
			{
				v_vsechny_verze = priznak_vse.ToBool();
			}
			int v_verze_db;
			if (!int.TryParse(a_verze_db, out v_verze_db))
			{
				throw new GAdtCommandException(21360415, 21367210, null, new string[] { "DoporuceneGdzProLicenci", "5" });
			}

			int sub_verze_db;
			if (!int.TryParse(a_sub_verze_db, out sub_verze_db))
			{
				throw new GAdtCommandException(21360416, 21367210, null, new string[] { "DoporuceneGdzProLicenci", "6" });
			}

			int revize_adz;
			if (!int.TryParse(a_revize_adz, out revize_adz))
			{
				throw new GAdtCommandException(21360417, 21367210, null, new string[] { "DoporuceneGdzProLicenci", "7" });
			}

			// The result table is stored under the normalized "List." plus variable-name key,
			// where other script functions can read it.
			string v_s_expr = Expression.To_string(a_nazev_promenne);
			string v_key = "List." + v_s_expr;
			v_key = ce.NormalizeVarName(v_key);
			
			GGdtZakaznikDoporucenaGdzDataSet.ZakaznikDoporucenaGdzDataTable v_vystup = new GGdtZakaznikDoporucenaGdzDataSet.ZakaznikDoporucenaGdzDataTable();

			GdtExtSupportService.GDbInfoDto a_db = new GdtExtSupportService.GDbInfoDto();
			a_db.lic = a_lic;
			a_db.db_guid = a_db_guid;
			a_db.verze_db = v_verze_db;
			a_db.sub_verze_db = sub_verze_db;
			a_db.revize_adz = revize_adz;
			a_db.typ_db = a_typ_db;
			List<GdtExtSupportService.GGdtExtDto> doporucene_gdz;

			GGdtExtSupport.GetGdtListExt(a_db, a_aktivita, null, "", "", out doporucene_gdz, v_vsechny_verze);
			foreach (GdtExtSupportService.GGdtExtDto gdz in doporucene_gdz)
			{
				// The package file name is built as ixs_gdt, version and name joined by
				// underscores. For example, "ABC", 2 and "Core" become "ABC_2_Core.GDZ". A missing
				// size is stored as 0.
				var fileName = $"{gdz.ixs_gdt}_{gdz.verze}_{gdz.nazev}.GDZ";
				v_vystup.AddZakaznikDoporucenaGdzRow(
					gdz.ixs_gdt, gdz.verze, gdz.nazev, gdz.popis,
					gdz.dat_od, gdz.typ_gdt, gdz.typ_gdt_txt, gdz.priorita_gdt, gdz.priorita_gdt_txt,
					gdz.velikost ?? 0, gdz.dist_cond, fileName
				);
			}
			ce.SetGVar(v_key, v_vystup);
			return v_vystup.Rows.Count;
		}
		/// <summary>
		/// Downloads a package's content into an existing directory. Returns the full path written,
		/// or null if the service returns a blank file name.
		/// </summary>
		private static object GdzDownload(GEvaluationEngine ce, List<Expression> p)
		{
			string file_name = null;
			string a_ixs_gdt = (string)p[0];
			string a_adresar = (string)p[1];
			if (!System.IO.Directory.Exists(a_adresar))
			{
				throw new GAdtInvalidArgumentException(21360418, 21367209, null);
			} /*Adresar neexistuje*/

			byte[] a_content;

			var fileName = GGdtExtSupport.GetGdtContent(a_ixs_gdt, out a_content);

			if (!string.IsNullOrWhiteSpace(fileName))
			{
				// WriteAllBytes replaces any file already at that path.
				var v_file_name = Path.Combine(a_adresar, fileName);
				System.IO.File.WriteAllBytes(v_file_name, a_content);
				file_name = v_file_name;
			}

			return file_name;
		}
		/// <summary>
		/// The file must exist. Saving to the database is then left to GGdzBalik, whose result is
		/// returned unchanged.
		/// </summary>
		private static object SaveGdzToDb(GEvaluationEngine ce, List<Expression> p)
		{
			string v_filename = (string)p[0];
			if (!System.IO.File.Exists(v_filename))
			{
				throw new GAdtInvalidArgumentException(21360439, 21367212, null);
			}

			return GGdzBalik.SaveGdzToDb(ce.Database, v_filename);
		}
		/// <summary>
		/// Arguments are the variable name, license, version, subversion and revision. The revision
		/// is passed on as text, while version and subversion must parse as integers.
		/// </summary>
		private static object DoporuceneRevizeProLicenci(GEvaluationEngine ce, List<Expression> p)
		{
			string a_nazev_promenne = (string)p[0];
			string a_lic = (string)p[1];
			string a_verze_db = (string)p[2];
			string a_sub_verze_db = (string)p[3];
			string a_revize_adz = (string)p[4];
			// Optional sixth argument for the day window. It defaults to 99, and unparsable text
			// silently keeps 99.
			int platnost_posledni_dny = 99;
			int platnost_posledni_dny_tmp;
			if (p.Count > 5)
			{
				if (int.TryParse((string)p[5], out platnost_posledni_dny_tmp))
				{
					platnost_posledni_dny = platnost_posledni_dny_tmp;
				}
			}
			string v_s_expr = Expression.To_string(a_nazev_promenne);
			string v_key = "List." + v_s_expr;
			v_key = ce.NormalizeVarName(v_key);
			int verze_db;
			if (!int.TryParse(a_verze_db, out verze_db))
			{
				throw new GAdtCommandException(21360408, 21367206, null, new string[] { "DoporuceneRevizeProLicenci" });
			}
			int sub_verze_db;
			if (!int.TryParse(a_sub_verze_db, out sub_verze_db))
			{
				throw new GAdtCommandException(21360409, 21367207, null, new string[] { "DoporuceneRevizeProLicenci" });
			}
			GGdtZakaznikDoporucenaRevize[] doporucene_revize;
			GGdtExtSupport.DoporuceneRevizeProLicenci(a_lic, verze_db, sub_verze_db, a_revize_adz, platnost_posledni_dny, out doporucene_revize);

			GGdtZakaznikDoporucenaRevizeDataSet.ZakaznikDoporucenaRevizeDataTable v_vystup = new GGdtZakaznikDoporucenaRevizeDataSet.ZakaznikDoporucenaRevizeDataTable();
			foreach (var revize in doporucene_revize)
			{
				// Each row holds the revision, its size or 0, the current local time and a
				// constant 0.
				v_vystup.AddZakaznikDoporucenaRevizeRow(
					revize.revize,
					revize.velikost ?? 0,
					DateTime.Now,
					0
				);
			}
			ce.SetGVar(v_key, v_vystup);
			return v_vystup.Rows.Count;
		}
		/// <summary>
		/// Downloads a revision file into an existing directory and returns 1 if the file is
		/// present afterwards, otherwise -1. Errors from the download itself are thrown.
		/// </summary>
		private static object RevizeDownLoad(GEvaluationEngine ce, List<Expression> p)
		{
			int v_result = -1;
			string a_revize = (string)p[0];
			string v_ftp_cesta = "";
			string v_adresar = (string)p[1];
			// The extension is dropped before parsing, so "name.ext" and "name" parse the same
			// way.
			string v_file_name = Path.GetFileNameWithoutExtension(a_revize);
			bool v_check_file_exist = true;
			string v_check_file_exist_string = "true";
			if (p.Count >= 3)
			{
				v_check_file_exist_string = (string)p[2];
			}
			if (v_check_file_exist_string.IsBool())
			{
				v_check_file_exist = v_check_file_exist_string.ToBool();
			}
			if (!System.IO.Directory.Exists(v_adresar))
			{
				throw new GAdtInvalidArgumentException(21360411, 21367209, null);
			} /*Adresar neexistuje*/

			if (GRevize.TryGetRevize(v_file_name, out GRevize v_revize, out string error))
			{
				// Remote path is "<VerzeDb>\EXE\<DistribucniPodAdresar>". For example, VerzeDb 5
				// and subfolder "R" give "5\EXE\R".
				v_ftp_cesta = $"{v_revize.VerzeDb}\\EXE";
				v_ftp_cesta = Path.Combine(v_ftp_cesta, v_revize.DistribucniPodAdresar);

				var v_target_full_file_name = Path.Combine(v_adresar, v_revize.FileName);

				// When the flag is true (the default), the file is always downloaded again. When
				// it is false, an existing target file is reused and the result is 1 without any
				// download.
				if (v_check_file_exist || !File.Exists(v_target_full_file_name))
				{
					DownLoadFileFromWsdmsDistrPortal(v_ftp_cesta, v_revize.FileName, v_target_full_file_name);	
					if (System.IO.File.Exists(v_target_full_file_name))
					{
						v_result = 1;
					}
				}
				else
				{
					v_result = 1;
				}
			}
			else
			{
				throw new GAdtInvalidArgumentException(21360410, 21367208, null, new string[] {error});
			}
			return v_result;
		}
		/// <summary>
		/// Connects to the WsDms service with the class-level ws_* network credentials and the
		/// wdms_* login, downloads one file to the target path and disconnects. A failed connection
		/// or download raises an exception.
		/// </summary>
		public static void DownLoadFileFromWsdmsDistrPortal(string a_path, string a_filename, string a_target_full_file_name)
		{
			NetworkCredential _credential = new NetworkCredential(ws_login, ws_passwd, ws_domain);

			// The empty whitelist provider is registered before the client is created.
			GWhiteListProviderEmpty.RegisterToComponentCatalog();
			GWsDmsClient v_wsdms_client = new GWsDmsClient(ws_url, _credential, null);

			string message_out;
			if (!v_wsdms_client.ConnectPlain(wdms_login, wdms_passwd, out message_out))
			{
				throw new GInternalActionException(21300114, 21300017, new object[] { ws_url, message_out });
			}

			// On a failed download the error text is read before Disconnect, then included in the
			// thrown message.
			if (!v_wsdms_client.DownloadFile(a_target_full_file_name, a_path, a_filename, true))
			{
				var ErrorText = v_wsdms_client.ErrorText;
				v_wsdms_client.Disconnect();
				throw new Exception(
					$"Download file error {a_path} {a_filename} {ErrorText}");
			}
			v_wsdms_client.Disconnect();
		}
		/// <summary>
		/// Arguments are the remote path, the file name and an existing local folder. The file is
		/// saved under that name in the folder. Returns 1 if it exists afterwards, otherwise -1.
		/// </summary>
		private static object GetFileFromWsdmsDistrPortal(GEvaluationEngine ce, List<Expression> p)
		{
			int v_result = -1;

			string ftp_path = (string)p[0];
			string a_file_name = (string)p[1];
			string a_ftp_tmp_folder = (string)p[2];
			if (!System.IO.Directory.Exists(a_ftp_tmp_folder))
			{
				throw new GAdtInvalidArgumentException(21360414, 21367209, null);
			}

			var target_file_full_name = Path.Combine(a_ftp_tmp_folder, a_file_name);
			DownLoadFileFromWsdmsDistrPortal(ftp_path, a_file_name, target_file_full_name);

			if (System.IO.File.Exists(target_file_full_name))
			{
				v_result = 1;
			}

			return v_result;
		}
		/// <summary>
		/// Lists remote files that match a mask (default "*.*") in a remote folder. Stores them as
		/// a directory-list table in the "List." plus name variable and returns the row count.
		/// </summary>
		private static object GetListDirFromWsdmsDistrPortal(GEvaluationEngine ce, List<Expression> p)
		{
            int v_result = -1;

            var variable_name = (string)p[0];
            var v_key = "List." + variable_name;
            var variable_ftp_tmp_folder = (string)p[1];
            var var_file_mask = "*.*";

            if (p.Count >= 3)
            {
                var_file_mask = (string)p[2];
            }

			// The folder is trimmed once, so the same text is used for the query, the folder
			// column and the built full paths.
			variable_ftp_tmp_folder = variable_ftp_tmp_folder.Trim();

			GDirListDataSet.DirListDataTable dt = new GDirListDataSet.DirListDataTable();
			DataTable v_vystup = dt;
			string fceInfo = "";
			try
			{
				NetworkCredential _credential = new NetworkCredential(ws_login, ws_passwd, ws_domain);

				GWhiteListProviderEmpty.RegisterToComponentCatalog();
				GWsDmsClient v_wsdms_client = new GWsDmsClient(ws_url, _credential, null);

				string message_out;
				if (!v_wsdms_client.ConnectPlain(wdms_login, wdms_passwd, out message_out))
				{
					throw new GInternalActionException(21360412, 21300017, new object[] { ws_url, message_out });
				}
				if (!v_wsdms_client.GetFilesInfo(variable_ftp_tmp_folder, var_file_mask, out var d_Name, out var d_FileSize, out var d_CreationTime, out var d_LastAccessTime, out var d_LastWriteTime))
				{
					v_wsdms_client.Disconnect();
					throw new Exception("Upload file error");
				}

				// Values are placed in column order of the directory-list table: the name twice,
				// size, creation time, last access time, an empty value, the folder, last access
				// time again, and folder + "\" + name. For example, "A" and "b.txt" give
				// "A\b.txt".
				for (int i = 0; i < d_Name.Length; i++)
				{
					v_vystup.Rows.Add(new object[] { d_Name[i], d_Name[i], d_FileSize[i], d_CreationTime[i], d_LastAccessTime[i], "", variable_ftp_tmp_folder, d_LastAccessTime[i], variable_ftp_tmp_folder + "\\" + d_Name[i] });
				}

				ce.SetGVar(v_key, v_vystup);

				v_result = v_vystup.Rows.Count;
				v_wsdms_client.Disconnect();
			}
			catch (Exception error)
			{
				// Any failure inside, including a failed connection or listing, is rethrown as one
				// command exception with an empty function-info text and the original message.
				throw new GAdtCommandException(21360413, 21367106, null, new string[] { fceInfo, error.Message });
			}
			return v_result;
		}
	}
}
