using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;

using Telvovio.Support;
using Telvovio.General;
using Telvovio.WsDms.Client;
//using Telvovio.Support.AdtRtfControl;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.Tools;
using Telvovio.GdtSupport.Client;
using Telvovio.GdtSupport.Interface;
using Telvovio.Gdt.Interface;
using GGdtZakaznikPovoleneRevizeRequest = Telvovio.Gdt.Server.GdtExtSupportService.GGdtZakaznikPovoleneRevizeRequest;
using Telvovio.Gdt.Server;

namespace Telvovio.Support.AdtEvaluationEngine
{
    /// <summary>
    /// Fukce specificke pro ginis.
    /// </summary>
    public static partial class GAdtGinisFunctions
    {
        /// <summary>
        /// Provede klonovani zdrojovych kodu a nahrazni lokalizovanych textu
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// pocet zpracovanych souboru
        /// </returns>
        private static object LokalizujSpInAdr(
            GEvaluationEngine ce, List<Expression> p)
        {
            // Parameters are p[0] database, p[1] source directory and p[2] target directory. All
            // three must come out non-blank, otherwise the method throws before touching the file
            // system.
            String database = null;
            String dir_sp = null;
            String dir_ad = null;

            // The database may be given as a string or as a number. A numeric value is turned into
            // its text form. Any other type leaves database null, and the blank check below
            // rejects it.
            object var_database = p[0].Evaluate();
            String par_database = var_database as String;
            if (par_database != null)
            {
                // je string
                database = par_database;
            }
            else
            {
                // var_database is dereferenced here, so a null first parameter throws a
                // NullReferenceException rather than the clone-parameters exception.
                if (var_database.ToString().IsNumber())
                {
                    // je numericka hodnota
                    database = var_database.ToString();
                }
            }

            String par_dir_sp = p[1].Evaluate() as String;
            if (par_dir_sp != null)
            {
                dir_sp = par_dir_sp;
            }

            String par_dir_ad = p[2].Evaluate() as String;
            if (par_dir_ad != null)
            {
                dir_ad = par_dir_ad;
            }

            if (String.IsNullOrWhiteSpace(database) ||
                String.IsNullOrWhiteSpace(dir_sp) ||
                String.IsNullOrWhiteSpace(dir_ad)
               )
            {
                //neplatne parametry
                throw new GAdtCommandException(
                    (int)GAdtExceptionCode.INVALID_CLONE_PARAMTERS,
                    (int)GAdtExceptionUserCode.INVALID_CLONE_PARAMTERS,
                    null,
                    @"LokalizujSpInAdr");
            }

            // The source directory must already exist. A missing source is a template error, while
            // a missing target is simply created below.
            if (!Directory.Exists(dir_sp))
            {
                //neplatne parametry
                throw new GAdtCommandException(
                    (int)GAdtExceptionCode.INVALID_CLONE_TEMPLATE,
                    (int)GAdtExceptionUserCode.INVALID_CLONE_TEMPLATE,
                    null,
                    @"LokalizujSpInAdr");
            }

            if (!Directory.Exists(dir_ad))
            {
                Directory.CreateDirectory(dir_ad);
            }

            //pocitadlo zpracovanych souboru
            int iCountOfFiles = 0;

            //promena generickych informaci
            String fullSourceName = "";
            // fileName becomes the lower-cased, trimmed file name cut at the first dot. It is the
            // text key used to look up localized texts, and it is not the name of the written
            // file.
            String fileName = "";

            // propojovaci tabulka dirs
            ArrayList lstSrcFiles = null;
            // slovnik featur a jim odpovidajicich jazyku
            Dictionary<String, String> dctPdf =
                  new Dictionary<String, String>();
            //slovnik s texty vyhledane v db pro volane textove id
            Dictionary<String, String> dctCurrentTexts =
                  new Dictionary<String, String>();

            //nacteni tabulky pro prevod feny na tazyk
            NactiKultury(ce.Database, ref dctPdf);


            // ReadDir fills this list with every source file found under dir_sp. The count printed
            // in the progress line is its size.
            lstSrcFiles = new ArrayList();
            // zobrazeni na obrazovku
            System.Console.WriteLine(@"Načtení seznamu zdrojových souborů.");
            //nacteni vsech souboru v adresarich
            ReadDir(dir_sp, ref lstSrcFiles);

            // Every source file is written once per feature in dctPdf, into
            // dir_ad\<language><relative dir>. With N files and F features that makes N*F output
            // files, while the return value counts only N.
            System.Console.WriteLine(@"Zahájení klonování souborů.");
            // postupne vsechny nalezene soubory
            foreach (String sSrcFile in lstSrcFiles)
            {
                // zobrazeni na obrazovku
                iCountOfFiles++;
                System.Console.Write(iCountOfFiles.ToString() + "/" +
                                     lstSrcFiles.Count.ToString() + " " +
                                     sSrcFile + " ");
                fullSourceName = sSrcFile;
                fileName = System.IO.Path.GetFileName(sSrcFile);
                fileName = fileName.ToLower().Trim();
                // CutTo keeps the part before the first ".". For example "INF_Foo.Bar.sql" becomes
                // "inf_foo".
                fileName = GStrFce.CutTo(fileName, ".", false);

                //pro sp provedu lokalizaci
                if (fileName.Left(4).In(new string[] { "inf_", "ora_", "mss_" }))
                {
                    //osetreni sp nazvu
                    fileName = GStrFce.Mid(fileName, 5);
                    // A trailing "_output" is stripped so that the output variant looks up the
                    // same texts as its base procedure. For example "inf_calc_output" becomes
                    // "calc".
                    if (GStrFce.TestKonec(fileName, @"_output"))
                    {
                        fileName = GStrFce.Left(fileName, fileName.Length - @"_output".Length);
                    }

                    // One localized copy is made per feature. dctPdf maps a feature to its
                    // language, and the language names the target subfolder.
                    foreach (KeyValuePair<String, String> featura in dctPdf)
                    {
                        System.Console.Write(".");
                        //feana
                        String feat = featura.Key.ToString();
                        String lng = featura.Value.ToString();

                        // adresar s platnymi zdroji pro danou featuru
                        String sNewDir = System.IO.Path.GetDirectoryName(fullSourceName);
                        // The source path is compared in lower case, so dir_sp matches regardless
                        // of letter case. What is left is the subfolder path below dir_sp, and it
                        // is appended to the language folder.
                        sNewDir = sNewDir.CutFrom(sNewDir.ToLower(), dir_sp.ToLower(), false);
                        // The target path is joined with a literal backslash, so the layout
                        // assumes Windows path separators.
                        String sNewDest = dir_ad + @"\";
                        sNewDest += lng + sNewDir;
                        if (!System.IO.Directory.Exists(sNewDest))
                        {
                            System.IO.Directory.CreateDirectory(sNewDest);
                        }

                        // cilovy soubor
                        String destFile = sNewDest + @"\" +
                                          System.IO.Path.GetFileName(sSrcFile);

                        // nactu texty pro odpovidajici featuře a soubor
                        dctCurrentTexts.Clear();
                        // The dictionary is cleared before each load so that texts from the
                        // previous feature or file cannot leak into this clone.
                        NactiTexty(ce.Database, database, feat, fileName, ref dctCurrentTexts);

                        // klon souboru
                        ce._Print_Ln(String.Format("Klonování {0} - {1}", feat, fileName));
                        // The original file name is kept for the destination. Only the text lookup
                        // uses the shortened procedure name.
                        KlonujSoubor(fullSourceName, destFile, ref dctCurrentTexts, feat, fileName);
                    }
                    System.Console.WriteLine(@";");
                }
                else
                {
                    // Files without an inf_/ora_/mss_ prefix are copied unchanged into every
                    // language folder, with an existing target overwritten.
                    foreach (KeyValuePair<String, String> featura in dctPdf)
                    {
                        System.Console.Write(".");
                        //feana
                        String feat = featura.Key.ToString();
                        String lng = featura.Value.ToString();

                        // adresar s platnymi zdroji pro danou featuru
                        String sNewDir = System.IO.Path.GetDirectoryName(fullSourceName);
                        sNewDir =  sNewDir.CutFrom(sNewDir.ToLower(), dir_sp.ToLower(), false);
                        String sNewDest = dir_ad + @"\";
                        sNewDest += lng + sNewDir;
                        if (!System.IO.Directory.Exists(sNewDest))
                        {
                            System.IO.Directory.CreateDirectory(sNewDest);
                        }

                        // cilovy soubor
                        String destFile = sNewDest + @"\" +
                                          System.IO.Path.GetFileName(sSrcFile);

                        // klon souboru
                        System.IO.File.Copy(fullSourceName, destFile, true);
                    }
                }
            }
            System.Console.WriteLine(@"Ukončeno klonování souborů.");
            // The return value counts source files processed, not files written.
            return iCountOfFiles;
        }

        /// <summary>
        /// Vytvoří textový soubor popisu tabulek ze zadaného xml souboru.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object TransferXmlTablePopis(
            GEvaluationEngine ce, List<Expression> p)
        {
            // Both XML export functions return false on every path. A missing source file or a
            // non-string target simply produces no output and raises no error.
            bool rslt = false;

            object par1 = p[0].Evaluate();
            object par2 = p[1].Evaluate();

            String zdroj = par1 as String;
            if (zdroj != null)
            {
                if (System.IO.File.Exists(zdroj))
                {
                    String cil = par2 as String;
                    if (cil != null)
                    {

                        // nacteni xml dokumentu
                        XmlDocument documente = new XmlDocument();
                        // Setting XmlResolver to null stops a DTD or external entity in the input
                        // file from being fetched while it loads.
                        documente.XmlResolver = null;
                        documente.Load(zdroj);

                        // seznam popsanych tabulek
                        XmlNodeList list = documente.SelectNodes("/dbdoc/tabdoc/table");

                        var unicode = System.Text.Encoding.UTF8;

                        // FileMode.Create truncates any existing target file. The output is UTF-8
                        // with a 32767-byte buffer.
                        using(FileStream fs = new FileStream(cil, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                        {
                             using (StreamWriter sw =
                                 new StreamWriter(fs, unicode, 32767))
                             {
                                String radek = "";
                                //nacteni prvku do pole
                                foreach (XmlNode node in list)
                                {
                                    // Only table elements that have both a name attribute and a
                                    // summary child are written. The remarks child is optional and
                                    // gives an empty third field when absent.
                                    XmlNode attribute = node.Attributes.GetNamedItem("name");
                                    if (attribute != null)
                                    {
                                        XmlNode summary = node.SelectSingleNode("summary");
                                        if (summary != null)
                                        {
                                            String nazev = attribute.InnerText;
                                            String popis = summary.InnerText;
                                            XmlNode poznamka = node.SelectSingleNode("remarks");
                                            String kom = "";
                                            if (poznamka != null)
                                            {
                                                kom = poznamka.InnerText;
                                                // Remarks go through ToUnlString before output. The
                                                // line format is name|summary|remarks| with a
                                                // trailing separator.
                                                kom = new GString(kom).ToUnlString();
                                            }
                                            // Example line: "customer|Customers|Note|".
                                            radek = nazev + "|" + popis + "|" + kom + "|";
                                            sw.WriteLine(radek);
                                        }
                                    }
                                }
                             }
                        }
                    }
                }
            }
            return rslt;
        }

        /// <summary>
        /// Vytvoří textový soubor popisu sloupecku v tabulkach ze zadaného xml souboru.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object TransferXmlSloupecPopis(
            GEvaluationEngine ce, List<Expression> p)
        {
            bool rslt = false;

            object par1 = p[0].Evaluate();
            object par2 = p[1].Evaluate();

            String zdroj = par1 as String;
            if (zdroj != null)
            {
                if (System.IO.File.Exists(zdroj))
                {
                    String cil = par2 as String;
                    if (cil != null)
                    {

                        // nacteni xml dokumentu
                        XmlDocument documente = new XmlDocument();
                        // Setting XmlResolver to null stops a DTD or external entity in the input
                        // file from being fetched while it loads.
                        documente.XmlResolver = null;
                        documente.Load(zdroj);

                        // seznam popsanych tabulek
                        XmlNodeList xTablers = documente.SelectNodes("/dbdoc/tabdoc/table");

                        var unicode = System.Text.Encoding.UTF8;

                        using (FileStream fs = new FileStream(cil, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                        {
                            using (StreamWriter sw =
                                new StreamWriter(fs, unicode,
                                32767))
                            {
                                String radek = "";

                                // Each column is written as table.column|summary|remarks|. For
                                // example "customer.id|Key||" is a column with no remarks.
                                foreach (XmlNode xTabler in xTablers)
                                {
                                    XmlNode tableName = xTabler.Attributes.GetNamedItem("name");
                                    if (tableName != null)
                                    {
                                        String tableNameString = tableName.InnerText;
                                        XmlNodeList xColumns = xTabler.SelectNodes("column");
                                        foreach (XmlNode xColumn in xColumns)
                                        {
                                            XmlNode colName = xColumn.Attributes.GetNamedItem("name");
                                            if (colName != null)
                                            {
                                                String colNameString = colName.InnerText;
                                                // Columns with a blank name or no summary are
                                                // skipped, even when remarks exist.
                                                if (!String.IsNullOrWhiteSpace(colNameString))
                                                {
                                                    XmlNode popis = xColumn.SelectSingleNode("summary");
                                                    XmlNode poznamka = xColumn.SelectSingleNode("remarks");
                                                    if (popis != null)
                                                    {
                                                        String kom = "";
                                                        if (poznamka != null)
                                                        {
                                                            kom = poznamka.InnerText;
                                                            kom = new GString(kom).ToUnlString();
                                                        }
                                                        String column = popis.InnerText;
                                                        radek = tableNameString + "." + colNameString + "|" + column + "|" + kom + "|";
                                                        sw.WriteLine(radek);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return rslt;
        }

        /// <summary>
        /// Vytisknout include ze vsech project.xml v zadanem adresari
        /// </summary>
        /// <param name="ce"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        private static object ReadProjectInclude(
            GEvaluationEngine ce, List<Expression> p)
        {
            bool rslt = false;

            // The optional third parameter overrides the default language menu "X" passed to
            // ReadAllProjects.
            String sParametrLngMenu = "X";

            String sParametrDir = @"";

            object par1 = p[0].Evaluate();
            object par2 = p[1].Evaluate();
            // Only exactly three parameters enable the override. With more than three, p[2] is
            // ignored.
            if (p.Count == 3)
            {
                object par3 = p[2].Evaluate();
                String par31 = par3 as String;
                if (par31 != null)
                {
                    // nastaveni lngMenu
                    sParametrLngMenu = par31;
                }
            }

            //parametr jako string
            String par11 = par1 as String;
            // The first parameter must be a string naming an existing directory. Otherwise the
            // invalid-dir exception is thrown, and it reports the same code for both a wrong type
            // and a missing directory.
            if (par11 != null)
            {
                // existuje daný adresář?
                if (System.IO.Directory.Exists(par11))
                {
                    sParametrDir = par11;
                }
                else
                {
                    // chybná hodnota 1.parametru
                    throw new GAdtInvalidArgumentException(
                         (int)GAdtExceptionCode.INVALID_TAG_DIR,
                         (int)GAdtExceptionUserCode.INVALID_TAG_DIR,
                         ce.akt_command,
                         "1", "ReadProjectInclude", "string");
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(
                         (int)GAdtExceptionCode.INVALID_TAG_DIR,
                         (int)GAdtExceptionUserCode.INVALID_TAG_DIR,
                         ce.akt_command,
                         "1", "ReadProjectInclude", "string");
            }

            List<GAdtPrjConfigProject> lstOutput = null;
            // All projects are read before the module check. A non-string second parameter then
            // yields no output, and the method returns false.
            GAdtPrjConfigUtils.ReadAllProjects(sParametrDir, sParametrLngMenu, out lstOutput);


            String par21 = par2 as String;
            if (par21 != null)
            {
                List<GAdtPrjConfigInclude> options = new List<GAdtPrjConfigInclude>();
                List<String> allModuleName = new List<string>();
                // The requested module is seeded into the list, so it appears among "all required
                // modules" and its own assemblies are listed too.
                allModuleName.Add(par21);
                // GetProjectInclude receives both lists by ref and extends them with the modules
                // reached through includes.
                GAdtPrjConfigUtils.GetProjectInclude(par21, lstOutput, ref options, ref allModuleName);
                ce._Print_Ln("Požadavky na include z modulů");
                foreach (var po in options)
                {
                    String sInf = String.Format("{0} {1}=>{2}", po.file_name, po.moduleName, po.includedModuleName);
                    ce._Print_Ln(sInf);
                }
                ce._Print_Ln("");
                ce._Print_Ln("Všechny požadované moduly:");
                foreach (var po in allModuleName)
                {
                    String sInf = String.Format("{0}", po);
                    ce._Print_Ln(sInf);
                }
                ce._Print_Ln("");
                ce._Print_Ln("Všechny požadované assembly:");
                // This scans every project for every required module, in the order of
                // allModuleName. A module defined in several projects prints one line per project.
                foreach (var poLookin in allModuleName)
                {
                    foreach (var po in lstOutput)
                    {
                        foreach(var module in po.configModules)
                        {
                            if (module.name == poLookin)
                            {
                                String file = po.file_name;
                                // The project path is cut relative to the search directory, in
                                // upper case so that letter case does not matter, leaving the part
                                // up to the next backslash.
                                file = file.CutFromTo(file.ToUpper(), sParametrDir.ToUpper(), @"\", false);
                                String sInf = "";
                                // Installable modules are marked by square brackets around the
                                // module name.
                                if (module.installable)
                                {
                                    sInf = String.Format("[{0}] - {1}", poLookin, file);
                                }
                                else
                                {
                                    sInf = String.Format("{0} - {1}", poLookin, file);
                                }
                                ce._Print_Ln(sInf);
                            }
                        }
                    }
                }
            }
            return rslt;
        }

        /// <summary>
        /// Overí unload vygenerovaný z db na syntax
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// obsah unload souboru a jeho konfigurace
        /// </returns>
        private static object TestUnl(GEvaluationEngine ce, List<Expression> p)
        {
            // The table name is concatenated directly into the UNLOAD SQL. For that reason it must
            // be a plain identifier (a letter or underscore, then letters, digits and
            // underscores). Anything else returns an empty DTO instead of running a query.
            String tab_name = (string)p[0];
            if (tab_name == null || !Regex.IsMatch(tab_name, @"^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                // neplatny nazev tabulky
                return new GUnlContentDto();
            }
            // A fresh temporary directory keeps concurrent calls from sharing or overwriting each
            // other's unload files.
            String dir_name = GFileFunctions.CreateUniqueTempDirectory();
            String pth_unl = System.IO.Path.Combine(dir_name,
                 tab_name + @".unl");
            String pth_cfg = System.IO.Path.Combine(dir_name,
                 tab_name + @".unl.config");
            GUnlContentDto ret = new GUnlContentDto();
            try
            {
                // A separate dictionary-based engine with its own connection runs the unload, so
                // the caller's engine and connection are left untouched.
                using (GAdtEvaluationEngineOnDictionary ce2 = new GAdtEvaluationEngineOnDictionary())
                {
                    ce2.run_type = VRUNTYPE.normal;
                    ce2.row_data = new Dictionary<String, object>();
                    // Both variables must be set before the unload. unl_config makes it write the
                    // .unl.config file that is read back below.
                    ce2.SetVar(@"Var.unl_unicode", true);
                    ce2.SetVar(@"Var.unl_config", true);
                    ce2.SetVar(@"Var.outfilename", pth_unl);
                    ce2.DbConnect("gdev", "", "", true, @"GWSADT07", -1);
                    // "Var.outfilename" is resolved by the engine from the variable set above, so
                    // pth_unl decides where the data lands.
                    String sql2 = @"UNLOAD TO Var.outfilename SELECT * FROM vas." + tab_name;
                    Dictionary<String, object> command_variables = new Dictionary<string, object>();
                    GAdtCommand command = new GAdtCommand(GAdtCommand.CommandBaseTypeEnum.SQL, "UNLOAD", sql2, sql2,
                        "noname", "", (long)0, (long)0, 0, 0, 0, 0, 0, 0, 0, command_variables);
                    GAdtSqlEngine engine = new GAdtSqlEngine(ce2);
                    bool rslt = engine.Delej_Unload(command);
                    if (rslt)
                    {
                        // Content is returned only when both files exist. If the unload fails or
                        // either file is missing, the DTO is returned empty.
                        if (File.Exists(pth_unl) && File.Exists(pth_cfg))
                        {
                            //vstupni soubor existuje
                            using (FileStream stream = new FileStream(pth_unl,
                                 FileMode.Open, FileAccess.Read))
                            {
                                using (BinaryReader reader = new BinaryReader(stream))
                                {
                                    //nacteni datovych bytu
                                    ret.UnlContent = reader.ReadBytes((Int32)(stream.Length));
                                }
                            }

                            using (FileStream stream = new FileStream(pth_cfg,
                                 FileMode.Open, FileAccess.Read))
                            {
                                using (BinaryReader reader = new BinaryReader(stream))
                                {
                                    //nacteni datovych bytu
                                    ret.ConfigContent = reader.ReadBytes((Int32)(stream.Length));
                                }
                            }
                        }
                    }
                }
                return ret;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Cleanup runs on success and on failure alike. Each step swallows its own error
                // so that a locked file does not hide the original exception or prevent later
                // steps. Directory.Delete without recursion removes the directory only when it is
                // empty.
                try { if (File.Exists(pth_unl)) { File.Delete(pth_unl); } } catch { }
                try { if (File.Exists(pth_cfg)) { File.Delete(pth_cfg); } } catch { }
                try { if (Directory.Exists(dir_name)) { Directory.Delete(dir_name); } } catch { }
            }
        }

        /// <summary>
        /// Načte z db povolené fáze pro danou licenci.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadPovoleneFaze(GEvaluationEngine ce, List<Expression> p)
        {
            // p[1] must parse as a short database version. If it does not, nothing is printed and
            // the call still returns true, the same as a success.
            String param_lic = (string)p[0];
            short param_verze_db;
            if (!short.TryParse((string)p[1], out param_verze_db))
            {
                return true;
            }

            GGdtZakaznikPovoleneFazeRequest q = new GGdtZakaznikPovoleneFazeRequest()
            {
                 lic = param_lic,
                 verze_db = param_verze_db
            };
            foreach (var faze in GGdtZakaznik.PovoleneFazeProLicenci(ce.Database, q))
            {
                ce._Print_Ln(faze.faze);
            }
            return true;
        }

        /// <summary>
        /// Načte z db doporučené fáze pro danou licenci.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadDoporuceneFaze(GEvaluationEngine ce, List<Expression> p)
        {
            // p[1] must parse as a short. If it does not, the function returns true silently.
            String param_lic = (string)p[0];
            short param_verze_db;
            if (!short.TryParse((string)p[1], out param_verze_db))
            {
                return true;
            }

            GGdtZakaznikDoporuceneFazeRequest q = new GGdtZakaznikDoporuceneFazeRequest()
            {
                lic = param_lic,
                verze_db = param_verze_db
            };
            foreach (var faze in GGdtZakaznik.DoporuceneFazeProLicenci(ce.Database, q))
            {
                ce._Print_Ln(faze.faze);
            }
            return true;
        }

        /// <summary>
        /// Načte z db povolené revize pro danou fázi.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadPovoleneRevize(GEvaluationEngine ce, List<Expression> p)
        {
            //zadana fáze
            String param_faze = (string)p[0];
            //  velikost verze
            String verze = (string)p[1];
            //sub velikost verze
            String sub_verze = (string)p[2];
            //pole povolenych cfu
            String param_cfu = (string)p[3];
            //pripadna revize adz/test (volitelny)
            int param_revize_adz = 99;
            // The optional fifth parameter overrides the default ADZ revision 99. Text that does
            // not parse keeps 99.
            if (p.Count > 4)
            {
                int par_revize_adz;
                if (int.TryParse((string)p[4], out par_revize_adz))
                {
                    param_revize_adz = par_revize_adz;
                }
            }

            List<char> param_revize_cfu = new List<char>();
            // The CFU list is comma-separated, and only the first character of each non-blank item
            // counts. Duplicates are dropped, so "A1, B,A2" yields ['A',' '] plus 'B'? No: " B"
            // gives ' ', because leading spaces are not trimmed. "A1,B,A2" yields ['A','B'].
            foreach (String blok in param_cfu.Split(new[] { ',' }))
            {
                if (!String.IsNullOrWhiteSpace(blok))
                {
                    char ch = blok[0];
                    if (!param_revize_cfu.Contains(ch))
                    {
                        param_revize_cfu.Add(ch);
                    }
                }
            }

            short param_verze;
            short param_sub_verze;
            // Invalid version or sub-version text ends the call quietly with true and no output.
            // The split above has already run by then, so a null p[3] throws first.
            if (!Int16.TryParse(verze, out param_verze) ||
                !Int16.TryParse(sub_verze, out param_sub_verze)
                )
            {
                return true;
            }


            // This path always asks for recommended revisions, with an empty database guid and no
            // update mode.
            GGdtZakaznikPovoleneRevizeRequest q = new GGdtZakaznikPovoleneRevizeRequest()
            {
                faze = param_faze,
                verze_db = param_verze,
                sub_verze_db = param_sub_verze,
                revize_adz = param_revize_adz,
                cfu = param_revize_cfu.ToArray(),
                db_guid = "",
                doporucene = true,
                rezimAktualizaceDatabase = null,
            };
            foreach (var revize in GGdtZakaznik.PovoleneRevizeProFazi(ce.Database, q))
            {
                ce._Print_Ln(revize.revize);
            }
            return true;
        }

        /// <summary>
        /// Načte z db doporučené revize pro danou licenci.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadDoporuceneRevize(GEvaluationEngine ce, List<Expression> p)
        {
            //zadana licence
            String param_lic = (string)p[0];
            //  velikost verze
            String verze = (string)p[1];
            //sub velikost verze
            String sub_verze = (string)p[2];
            //pole povolenych cfu
            String param_cfu = (string)p[3];
            // vratit doporucene (nebo povolene)
            bool param_db_neni = true;
            if (p.Count > 4)
            {
                // Optional p[4] switches between recommended (true, the default) and merely
                // allowed revisions.
                param_db_neni = ((string)p[4]).ToBool();
            }
            //pripadny db guid
            String param_db = "";
            if (p.Count > 5)
            {
                param_db = (string)p[5];
            }
            //pripadna revize adz/test (volitelny)
            short param_revize_adz = 99;
            // The default ADZ revision is 99 here too. Unlike the phase variant it is a short, so
            // larger values fail to parse and keep 99.
            if (p.Count > 6)
            {
                short par_revize_adz;
                if (short.TryParse((string)p[6], out par_revize_adz))
                {
                    param_revize_adz = par_revize_adz;
                }
            }
            
            List<char> param_revize_cfu = new List<char>();
            // The rules are the same as the CFU parsing above: the first character of each
            // non-blank comma item, with duplicates removed.
            foreach (String blok in param_cfu.Split(new[] { ',' }))
            {
                if (!String.IsNullOrWhiteSpace(blok))
                {
                    char ch = blok[0];
                    if (!param_revize_cfu.Contains(ch))
                    {
                        param_revize_cfu.Add(ch);
                    }
                }
            }

            short param_verze;
            short param_sub_verze;
            if (!Int16.TryParse(verze, out param_verze) ||
                !Int16.TryParse(sub_verze, out param_sub_verze)
                )
            {
                return true;
            }

            GGdtZakaznikDoporuceneRevizeRequest q = new GGdtZakaznikDoporuceneRevizeRequest()
            {
                lic = param_lic,
                verze_db = param_verze,
                sub_verze_db = param_sub_verze,
                revize_adz = param_revize_adz,
                cfu = param_revize_cfu.ToArray(),
                db_guid = param_db,
                doporucene = param_db_neni
            };
            foreach (var revize in GGdtZakaznik.DoporuceneRevizeProLicenci(ce.Database, q))
            {
                ce._Print_Ln(revize.revize);
            }
            return true;
        }

        /// <summary>
        /// Načte z db zakazane revize pro danou fazi.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadZakazaneRevizeFaze(GEvaluationEngine ce, List<Expression> p)
        {
            // p[1] must parse as a short. If it does not, the function returns true with no
            // output.
            String param_faze = (string)p[0];
            short param_verze_db;
            if (!short.TryParse((string)p[1], out param_verze_db))
            {
                return true;
            }

            GGdtZakaznikZakazaneRevizeProFaziRequest q = new GGdtZakaznikZakazaneRevizeProFaziRequest()
            {
                faze = param_faze,
                verze_db = param_verze_db
            };
            foreach (var faze in GGdtZakaznik.ZakazaneRevizeProFazi(ce.Database, q))
            {
                ce._Print_Ln(faze.revize);
            }
            return true;
        }

        /// <summary>
        /// Načte z db zakazane revize pro danou licenci.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadZakazaneRevizeLicence(GEvaluationEngine ce, List<Expression> p)
        {
            // p[1] must parse as a short. If it does not, the function returns true with no
            // output.
            String param_lic = (string)p[0];
            short param_verze_db;
            if (!short.TryParse((string)p[1], out param_verze_db))
            {
                return true;
            }

            GGdtZakaznikZakazaneRevizeProLicenciRequest q = new GGdtZakaznikZakazaneRevizeProLicenciRequest()
            {
                lic = param_lic,
                verze_db = param_verze_db
            };
            foreach (var faze in GGdtZakaznik.ZakazaneRevizeProLicenci(ce.Database, q))
            {
                ce._Print_Ln(faze.revize);
            }
            return true;
        }

        /// <summary>
        /// Načte do aplikace povolené položky ceníku pro licenci a verzi.
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadPovolenePolozkyCeniku(GEvaluationEngine ce, List<Expression> p)
        {
            // p[1] must parse as a short. If it does not, the function returns true with no
            // output.
            String param_lic = (string)p[0];
            short param_verze_db;
            if (!short.TryParse((string)p[1], out param_verze_db))
            {
                return true;
            }

            GGdtZakaznikPolozkyCenikuRequest q = new GGdtZakaznikPolozkyCenikuRequest()
            {
                lic = param_lic,
                verze_db = param_verze_db
            };
            foreach (var pol in GGdtZakaznik.PovolenePolozkyCeniku(ce.Database, q))
            {
                // Each line prints as "item, subitem - count".
                ce._Print_Ln(String.Format("{0}, {1} - {2} ", pol.pol, pol.ppol, pol.pocet));
            }
            return true;
        }

        /// <summary>
        /// Vytvoří z db licenční balík a uloží ho do souboru
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object ReadLicenciBalik(GEvaluationEngine ce, List<Expression> p)
        {
            // p[0] is passed to DbMake and p[1] is the output file. The certificate is optional
            // and used only for writing.
            String file_name = (string)p[0];
            /* ulozit pod nazvem */
            String new_file_name = (string)p[1];
            // objekt klice, z jednoho z parametru
            // cert Base64 nebo citelne z adresáře
            X509Certificate2 certificate = null;
            // With three parameters, p[2] is a certificate given as a file path (string) or as raw
            // bytes. A fourth parameter supplies its password. Any other type throws. A null p[2]
            // throws a NullReferenceException from GetType.
            if (p.Count > 2)
            {
                object param_cert = p[2].Evaluate();
                if (p.Count > 3)
                {
                    String param_cert_pwd = (string)p[3];
                    String par_cert1 = param_cert as String;
                    if (par_cert1 != null)
                    {
                        // nactu z adresare
                        certificate = new X509Certificate2(par_cert1, param_cert_pwd);
                    }
                    else
                    {
                        byte[] par_cert2 = param_cert as byte[];
                        if (par_cert2 != null)
                        {
                            // nactu z byte[]
                            certificate = new X509Certificate2(par_cert2, param_cert_pwd);
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(
                                (Int32)GAdtExceptionCode.INVALID_ARGUMENT_TYPE,
                                (Int32)GAdtExceptionUserCode.INVALID_ARGUMENT_TYPE,
                                null, param_cert.GetType().ToString());
                        }
                    }
                }
                else
                {
                    String par_cert1 = param_cert as String;
                    if (par_cert1 != null)
                    {
                        // nactu z adresare
                        certificate = new X509Certificate2(par_cert1);
                    }
                    else
                    {
                        byte[] par_cert2 = param_cert as byte[];
                        if (par_cert2 != null)
                        {
                            // nactu z byte[]
                            certificate = new X509Certificate2(par_cert2);
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(
                                (Int32)GAdtExceptionCode.INVALID_ARGUMENT_TYPE,
                                (Int32)GAdtExceptionUserCode.INVALID_ARGUMENT_TYPE,
                                null, param_cert.GetType().ToString());
                        }
                    }
                }
            }
            try
            {
                var inTemp = GLicencniBalik.DbMake(ce.Database, file_name, "0000ALF04WOQ", null);
                // Without a certificate the package is written by the plain overload. Otherwise
                // the certificate is handed to WriteObject.
                if (certificate == null)
                {
                    GLicencniBalik.WriteObject(inTemp, new_file_name);
                }
                else
                {
                    GLicencniBalik.WriteObject(inTemp, new_file_name, certificate);
                }
            }
            catch (GDBException ex)
            {
                // Database errors are wrapped together with the error code, the SQL text, the
                // command and the output parameters, so the script reports which procedure failed.
                // Other exceptions pass through unchanged.
                throw new GAdtSqlCommandException(
                    (Int32)GAdtExceptionCode.SQL_ERROR_PROCEDURE,
                    (Int32)GAdtExceptionUserCode.SQL_ERROR_PROCEDURE, ex,
                    null, ce.Database.Setup.ActiveDatabase,
                    new string[] { ex.ErrorCode.ToString(), ex.SqlErrText, ex.SqlCommandOrig, ex.SqlParamsOutAsText });
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Načte do aplikace parametry podle interface
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// xml text s parametrem
        /// </returns>
        private static object ReadDbParamInfo(GEvaluationEngine ce, List<Expression> p)
        {
            String guidKey = (string)p[0];
            var dto = GParametr.DbLoad(ce.Database,  (String)guidKey);

            // The DTO is serialized with DataContractSerializer and then reformatted with
            // indentation for readable output.
            var x = WriteObjectToXml(dto);
            var xml_text = "";
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter xw = new XmlTextWriter(sw))
                {
                    xw.Formatting = Formatting.Indented;
                    // Document.
                    x.WriteTo(xw);

                    // Get markup.
                    xml_text = sw.ToString();
                }
            }
            return xml_text;
        }

        /// <summary>
        /// Zapíše DTO jako xml do pole bajtů
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objectDto"></param>
        /// <returns></returns>
        public static byte[] WriteObject<T>(T objectDto)
        {
            using (MemoryStream stream = new MemoryStream())
            using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(stream))
            {
                // The serializer contract is taken from typeof(T), not from the runtime type. A
                // derived instance passed as its base type must therefore be a known type of T.
                new DataContractSerializer(
                    typeof(T)).WriteObject(writer, objectDto);
                // The writer is closed before ToArray so that all buffered XML is in the stream.
                // Without this the byte array can come out truncated.
                writer.Close();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Zapíše DTO xml do objektu XmlDocument
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objectDto"></param>
        /// <returns></returns>
        public static XmlDocument WriteObjectToXml<T>(T objectDto)
        {
            XmlDocument document = new XmlDocument();
            using (MemoryStream stream = new MemoryStream())
            using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(stream))
            {
                new DataContractSerializer(
                    typeof(T)).WriteObject(writer, objectDto);
                // Flush and rewinding to position 0 are both needed before Load. Otherwise the
                // document reads an incomplete stream or an empty one.
                writer.Flush();
                stream.Position = 0;
                document.Load(stream);
            }
            return document;
        }

        /// <summary>
        /// Zapíše balík do databáze (smazání a zápis)
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object Write_Licenci_Balik(GEvaluationEngine ce, List<Expression> p)
        {
            String param_licFileName = (string)p[0];
            // No log number is passed from the script, so log_por_cislo is null. The string result
            // is discarded and the script sees true.
            WriteLicenciBalik(ce.Database, param_licFileName, null);
            return true;
        }

        /// <summary>
        /// Zapíše licenční balík do databáze (smazání a zápis)
        /// </summary>
        /// <param name="database">Objekt databáze pro db operace</param>
        /// <param name="licFileName">název souboru licenčního balíku pro zápis do databáze</param>
        public static string WriteLicenciBalik(GDatabase database, string licFileName, int? log_por_cislo)
        {
            // The file is read and deserialized first, so a missing or corrupt file fails before
            // any database call. DbSave receives the raw bytes as well as the DTO.
            try
            {
                // načtu soubor ze souboruweb
                byte[] fileContent = GLicencniBalik.ReadContent(licFileName);
                // založím objekt LicencebalikDTO s daty z načteného souboru
                GLicencniBalikDto dto = GLicencniBalik.ReadObject(fileContent);

                // Zavolám proceduru pro smazání licenčního balíku
                // Zavolám proceduru pro vložení licenčního balíku
                return GLicencniBalik.DbSave(database, dto, log_por_cislo, fileContent);
            }
            catch (GDBException ex)
            {
                // This uses the same wrapping as in ReadLicenciBalik, but with the CONTROL user
                // code for the save path.
                throw new GAdtSqlCommandException(
                    (Int32)GAdtExceptionCode.SQL_ERROR_PROCEDURE,
                    (Int32)GAdtExceptionUserCode.SQL_ERROR_PROCEDURE_CONTROL, ex,
                    null, database.Setup.ActiveDatabase,
                    new string[] { ex.ErrorCode.ToString(), ex.SqlErrText, ex.SqlCommandOrig, ex.SqlParamsOutAsText });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Prenese gdestab s tagy ze SVN serveru do databaze
        /// </summary>
        /// <param name="ce">
        /// Instance inicializovaneho enginu potrebna pro vypocet vyrazu
        /// pouzite pro prevod pri analyze SQL prikazu
        /// </param>
        /// <param name="p">
        /// parametry funkce
        /// </param>
        /// <returns>
        /// volani funkce se o zadnou hodnotu nezajimá
        /// </returns>
        private static object Save_Gdestab_Tags(GEvaluationEngine ce, List<Expression> p)
        {
            String param_path = (string)p[0];
            String param_sub = (string)p[1];

            // param_path and param_sub are passed through without checks.
            SaveGdestabTags(ce, param_path, param_sub);
            return true;
        }

    }
}
