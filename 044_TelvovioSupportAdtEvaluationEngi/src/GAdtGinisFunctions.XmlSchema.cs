/*
 * Builds a database-information record for a connected database and loads XML schema descriptions
 * into ten vas.gdests* tables. GetDbInfo reads one row of vas.ginscfd into typed holders and adds
 * application version values, taken from a revision string or from fixed defaults. It then tries
 * some optional columns in separate queries and sets typ_db from the active database type.
 * LoadXmlSchema handles one file and LoadXmlschemes handles a directory, and both hand the work to
 * LoadXmlSchemaInternal. That method works out a version triple, deletes every row stored for it,
 * and re-inserts owner, table and column rows from the XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Telvovio.Support.EvaluationEngine;
using Telvovio.General;
using Telvovio.Support.Tools;
using Telvovio.Support.Database;
using Telvovio.GdtSupport.Client;
using GdtExtSupportService = Telvovio.GdtSupport.Client.GdtExtSupportService;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public static partial class GAdtGinisFunctions
    {
        #region Database Version Checking

        /// <summary>
        /// Returns a DTO that may be only partly filled: each step after the constructor can fail
        /// or find no row without the caller being told. The outer catch swallows every exception
        /// and returns ret as it stands, so a failed read cannot be told apart from empty values.
        /// </summary>
        public static GdtExtSupportService.GDbInfoDto GetDbInfo(GDatabase database, string a_revize)
        {
            // Stays null unless GRevize.IsValidRevize accepts a_revize; a null here selects the
            // fixed application version values further down.
            GRevize aplRevize = null;

            if (GRevize.IsValidRevize(a_revize, out _))
            {
                aplRevize = new GRevize(a_revize);
            }

            GdtExtSupportService.GDbInfoDto ret = null;

            try
            {
                ret = new GdtExtSupportService.GDbInfoDto();

                // Each key names one selected column, and its holder type matches the value read
                // back below (GString, GInt16 or GDateTime). The keys are added in the same order
                // as the columns in the SELECT. ToArray hands the holders to SelectImmediate, and
                // the values are then read back by key.
                GAdtDbTypeDictionary version_param = new GAdtDbTypeDictionary();
                version_param.Add("lic", new GString());
                version_param.Add("ico", new GString());
                version_param.Add("typ_db", new GString());
                version_param.Add("verze_db", new GInt16());
                version_param.Add("sub_verze_db", new GInt16());
                version_param.Add("revize_adz", new GInt16());
                version_param.Add("typ_inst", new GInt16());
                version_param.Add("priz_archiv", new GInt16());
                version_param.Add("priz_blob", new GInt16());
                version_param.Add("stav_db", new GInt16());
                version_param.Add("priz_adm", new GInt16());
                version_param.Add("s_eko", new GInt16());
                version_param.Add("s_ssl", new GInt16());
                version_param.Add("s_reg", new GInt16());
                version_param.Add("priz_d", new GInt16());
                version_param.Add("kultura", new GInt16());
                version_param.Add("gin_typ_inst", new GString());
                version_param.Add("priz_multikult", new GInt16());
                version_param.Add("priz_azure", new GInt16());
                version_param.Add("priz_unicode", new GInt16());
                version_param.Add("edi", new GString());
                version_param.Add("idle_ping", new GInt16());
                version_param.Add("servername", new GString());
                version_param.Add("db_name", new GString());
                version_param.Add("dat_test_od", new GDateTime());
                version_param.Add("mail_adl", new GString());
                version_param.Add("tel_adl", new GString());
                version_param.Add("pozn_adl", new GString());
                version_param.Add("mail_chyby", new GString());
                version_param.Add("tel_chyby", new GString());
                version_param.Add("pozn_chyby", new GString());

                // ico is not read from the table: the query selects a literal one-space string, so
                // ret.ico always gets that constant. If SelectImmediate returns false, none of the
                // assignments in this block run, including the application version, machine, user
                // and db_guid fields.
                if (database.SQL.SelectImmediate("SELECT lic, ' ' ico, typ_db, verze_db, sub_verze_db, revize_adz, typ_inst, priz_archiv, priz_blob, stav_db, priz_adm, s_eko, s_ssl, s_reg, priz_d, kultura, gin_typ_inst, priz_multikult, priz_azure, priz_unicode, edi, idle_ping, servername, db_name, dat_test_od, mail_adl, tel_adl, pozn_adl, mail_chyby, tel_chyby, pozn_chyby FROM vas.ginscfd", version_param.ToArray()))
                {
                    ret.lic = (GString)version_param["lic"];
                    ret.ico = (GString)version_param["ico"];
                    ret.typ_db = (GString)version_param["typ_db"];
                    ret.verze_db = (GInt16)version_param["verze_db"];
                    ret.sub_verze_db = (GInt16)version_param["sub_verze_db"];
                    ret.revize_adz = (GInt16)version_param["revize_adz"];
                    ret.typ_inst = (GInt16)version_param["typ_inst"];
                    ret.priz_archiv = (GInt16)version_param["priz_archiv"];
                    ret.priz_blob = (GInt16)version_param["priz_blob"];
                    ret.stav_db = (GInt16)version_param["stav_db"];
                    ret.priz_adm = (GInt16)version_param["priz_adm"];
                    ret.s_eko = (GInt16)version_param["s_eko"];
                    ret.s_ssl = (GInt16)version_param["s_ssl"];
                    ret.s_reg = (GInt16)version_param["s_reg"];
                    ret.priz_d = (GInt16)version_param["priz_d"];
                    ret.kultura = (GInt16)version_param["kultura"];
                    ret.gin_typ_inst = (GString)version_param["gin_typ_inst"];
                    ret.priz_multikult = (GInt16)version_param["priz_multikult"];
                    ret.priz_azure = (GInt16)version_param["priz_azure"];
                    ret.priz_unicode = (GInt16)version_param["priz_unicode"];
                    ret.edi = (GString)version_param["edi"];
                    ret.idle_ping = (GInt16)version_param["idle_ping"];
                    ret.servername = (GString)version_param["servername"];
                    ret.db_name = (GString)version_param["db_name"];
                    ret.dat_test_od = (GDateTime)version_param["dat_test_od"];
                    ret.mail_adl = (GString)version_param["mail_adl"];
                    ret.tel_adl = (GString)version_param["tel_adl"];
                    ret.pozn_adl = (GString)version_param["pozn_adl"];
                    ret.mail_chyby = (GString)version_param["mail_chyby"];
                    ret.tel_chyby = (GString)version_param["tel_chyby"];
                    ret.pozn_chyby = (GString)version_param["pozn_chyby"];

                    // Casting to object makes this a plain reference check, so any == operator
                    // GRevize might define is not used.
                    if ((object)aplRevize != null)
                    {
                        // Each part the revision does not supply falls back to a fixed number;
                        // Revize and Faze are copied as they are, even when null.
                        ret.verze_apl = aplRevize.Verze ?? 484;
                        ret.sub_verze_apl = aplRevize.SubVerze ?? 62;
                        ret.revize_apl = aplRevize.SubVerzeRev ?? 1;
                        ret.revize = aplRevize.Revize;
                        ret.faze = aplRevize.Faze;
                    }
                    else
                    {
                        // With no valid revision string, fixed application version values are
                        // reported instead.
                        ret.verze_apl = 490;
                        ret.sub_verze_apl = 1;
                        ret.revize_apl = 1;
                        ret.revize = "40ADT0119001X01";
                        ret.faze = "GSAADT01";
                    }

                    // Both values come from the process running the engine, not from the database
                    // server.
                    ret.pc_name = Environment.MachineName;
                    ret.user_name = Environment.UserName;
                    // Kept only if the separate db_guid query below fails or returns no row;
                    // otherwise that query overwrites it.
                    ret.db_guid = "xxx";
                }

                // Runs in its own try so that any failure of this query is ignored and does not
                // stop the remaining steps. It also runs when the main query returned false.
                try
                {
                    GAdtDbTypeDictionary dictionary = new GAdtDbTypeDictionary();
                    dictionary.Add("db_guid", new GString());

                    if (database.SQL.SelectImmediate("SELECT db_guid FROM vas.ginscfd", dictionary.ToArray()))
                    {
                        ret.db_guid = (GString)dictionary["db_guid"];
                    }
                }
                catch { }

                // Reads both flags as GInt32 in one query; on failure or no row they keep the
                // DTO's default values.
                try
                {
                    GAdtDbTypeDictionary dictionary = new GAdtDbTypeDictionary();
                    dictionary.Add("priz_vyvoj", new GInt32());
                    dictionary.Add("priz_multitenant", new GInt32());

                    if (database.SQL.SelectImmediate("SELECT priz_vyvoj, priz_multitenant FROM vas.ginscfd", dictionary.ToArray()))
                    {
                        ret.priz_vyvoj = (GInt32)dictionary["priz_vyvoj"];
                        ret.priz_multitenant = (GInt32)dictionary["priz_multitenant"];
                    }
                }
                catch { }

                // Set to 0 first, so the field has a value even when the query below throws or
                // finds no row.
                ret.gdz_nocheckversion = new GInt32(0);

                try
                {
                    GAdtDbTypeDictionary dictionary = new GAdtDbTypeDictionary();
                    dictionary.Add("gdz_nocheckversion", new GInt32());

                    if (database.SQL.SelectImmediate("SELECT gdz_nocheckversion FROM vas.ginscfd", dictionary.ToArray()))
                    {
                        ret.gdz_nocheckversion = (GInt32)dictionary["gdz_nocheckversion"];
                    }
                }
                catch { }

                // Overwrites the typ_db read from vas.ginscfd with a code taken from the
                // connection setup. It runs even when the main query returned false. Any database
                // type not listed gives "XXX".
                switch (database.Setup.ActiveDatabase)
                {
                    case GDBCommon.DatabaseType.Informix:
                        {
                            ret.typ_db = "INF";
                        }
                        break;
                    case GDBCommon.DatabaseType.Oracle:
                        {
                            ret.typ_db = "ORA";
                        }
                        break;
                    case GDBCommon.DatabaseType.MSSQL:
                        {
                            ret.typ_db = "MSS";
                        }
                        break;
                    case GDBCommon.DatabaseType.AzureSQL:
                        {
                            ret.typ_db = "LIT";
                        }
                        break;
                    default:
                        {
                            ret.typ_db = "XXX";
                        }
                        break;
                }
            }
            catch (Exception) { }

            // Also reached after a swallowed exception, so ret may hold only the fields set before
            // the failure.
            return ret;
        }
        #endregion  // Database Version Checking

        /// <summary>
        /// Script-callable entry for a single file. It evaluates the first argument, requires a
        /// connection, a string value and an existing file, and then loads that file. Each failed
        /// check throws its own exception.
        /// </summary>
        private static object LoadXmlSchema(GEvaluationEngine ce, List<Expression> p)
        {
            string cFunName = "LoadXmlSchema";

            string cFile = "";

            // Evaluated before the connection check, so the argument's evaluation happens even
            // when the call then fails for lack of a connection.
            object ret = p[0].Evaluate();
            if (!ce.Database.Connected)
            {
                throw new GAdtCommandException(21360318, 21367160, null, new string[] { "IsFirstRun" });
            }

            if (ret is string)
            {
                cFile = (string)p[0];
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360319, 21367111, null, new string[] { cFunName, "1", "string" });
            }

            // Only existence is checked here; unreadable or malformed XML fails later inside
            // XmlDocument.Load.
            if (!File.Exists(cFile))
            {
                throw new GAdtInvalidArgumentException(21360320, 21367170, null, new string[] { cFunName, cFile });
            }

            // The bool result is returned boxed as object; LoadXmlSchemaInternal either returns
            // true or throws.
            return LoadXmlSchemaInternal(ce, cFile);
        }

        /// <summary>
        /// Loads one schema file in this order: parse the XML, get the version triple, delete that
        /// triple's rows and commit, then insert owners, tables and columns. Commits are issued as
        /// it goes, so a later exception leaves the earlier work stored.
        /// </summary>
        private static bool LoadXmlSchemaInternal(GEvaluationEngine ce, string v_file_name)
        {
            bool ret = true;

            string cFunName = "LoadXmlSchema";

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(v_file_name);
            XmlNode nodeVerze = xmlDoc.SelectSingleNode("/dbschema/dbinfo/verze");
            XmlNode nodeSubverze = xmlDoc.SelectSingleNode("/dbschema/dbinfo/subverze");
            XmlNode nodeRevize = xmlDoc.SelectSingleNode("/dbschema/dbinfo/revizeadz");

            int iVerze = 0;
            int iSubVerze = 0;
            int iRevize = 0;

            // The dbinfo values are used only when all three nodes exist. If any one is missing,
            // all three stay 0 and the file name is used instead.
            if (nodeVerze != null && nodeSubverze != null && nodeRevize != null)
            {
                // only when export new database

                if (!int.TryParse(nodeVerze.InnerText, out iVerze) || !int.TryParse(nodeSubverze.InnerText, out iSubVerze) || !int.TryParse(nodeRevize.InnerText, out iRevize))
                {
                    // A node that is present but not a whole number throws here, before the file
                    // name is tried.
                    throw new GAdtInvalidArgumentException(21360322, 21367171, null, new string[] { cFunName, v_file_name });
                }
            }

            // The fallback also runs when the XML gave 0 for any part. In that case the whole
            // triple is rebuilt from the file name, replacing the non-zero parts as well.
            if ((iVerze == 0) || (iSubVerze == 0) || (iRevize == 0))
            {
                string cFileVer = Path.GetFileName(v_file_name);
                // Takes the underscore-separated parts at keys 1, 2 and 3 of the bare file name,
                // as GStrFce.CutFromKey returns them.
                string cmVerze = GStrFce.CutFromKey(1, cFileVer, "_");
                string cmSubVerze = GStrFce.CutFromKey(2, cFileVer, "_");
                string cmRevizeAdz = GStrFce.CutFromKey(3, cFileVer, "_");

                // An empty or blank part throws a different code from a part that is present but
                // not numeric, which is checked next.
                if ((string.IsNullOrWhiteSpace(cmVerze) || string.IsNullOrWhiteSpace(cmSubVerze) || string.IsNullOrWhiteSpace(cmRevizeAdz)))
                {
                    throw new GAdtInvalidArgumentException(21360323, 21367172, null, new string[] { cFunName, v_file_name });
                }

                if (!int.TryParse(cmVerze, out iVerze) || !int.TryParse(cmSubVerze, out iSubVerze) || !int.TryParse(cmRevizeAdz, out iRevize))
                {
                    throw new GAdtInvalidArgumentException(21360324, 21367171, null, new string[] { cFunName, v_file_name });
                }
            }

            // For a triple 490, 1 and 5 this gives "490.1.5", which is printed to the engine's
            // output.
            string cScheme = string.Format("{0}.{1}.{2}", iVerze, iSubVerze, iRevize);

            ce.Print_Ln(cScheme);

            var schemeKey = new IGDbType[]
            {
            new GInt16(iVerze),
            new GInt16(iSubVerze),
            new GInt16(iRevize)
            };

            // Removes every row stored for this triple from all ten tables, so loading the same
            // version again replaces its data rather than adding to it. The commit that follows
            // happens before any insert. If a later step throws, the old rows are already gone and
            // only the rows committed so far remain.
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsh WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsg WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsf WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsy WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsi WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsw WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsu WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestso WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestsc WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);
            ce.Database.SQL.Execute("DELETE FROM vas.gdestst WHERE verze_db = ? AND sub_verze_db = ? AND revize_adz = ? ", schemeKey);

            ce.Database.Commit();

            // Every root child except dbinfo is taken as an owner, its children as tables, and
            // their children as columns.
            XmlNodeList xmlNodeList = xmlDoc.SelectNodes("/dbschema/*");
            foreach (XmlNode node in xmlNodeList)
            {
                string ownerName = node.Name;
                if (ownerName != "dbinfo")
                {
                    var vlSual = new IGDbType[]
                    {
                    new GInt16(iVerze),
                    new GInt16(iSubVerze),
                    new GInt16(iRevize),
                    new GString(ownerName)
                    };

                    // Insert Owner
                    try
                    {
                        // Any failure of this insert, such as an existing row, is swallowed, and
                        // the owner's tables are still processed.
                        ce.Database.SQL.Execute("INSERT INTO vas.gdestso (verze_db, sub_verze_db, revize_adz, tab_owner) VALUES(?, ?, ?, ?)", vlSual);
                    }
                    catch (Exception) { }

                    XmlNodeList nodes = node.SelectNodes("*");
                    foreach (XmlNode tableNode in nodes)
                    {
                        string tableName = tableNode.Name;

                        string submodel = "";
                        // The table's sm attribute gives the submodel; if it is absent, the
                        // submodel is an empty string.
                        XmlNode xndSubModel = tableNode.Attributes.GetNamedItem("sm");
                        if (xndSubModel != null)
                        {
                            submodel = xndSubModel.InnerText;
                        }

                        // A submodel longer than three characters is replaced: "ABCD" becomes
                        // "GIN", while "ABC" and "" are kept.
                        if (submodel.Length > 3)
                            submodel = "GIN";

                        var cmElVa = new IGDbType[]
                        {
                        new GInt16(iVerze),
                        new GInt16(iSubVerze),
                        new GInt16(iRevize),
                        new GString(ownerName),
                        new GString(tableName),
                        new GString(submodel)
                        };

                        // Insert Table
                        try
                        {
                            ce.Database.SQL.Execute("INSERT INTO vas.gdestst (verze_db, sub_verze_db, revize_adz, tab_owner, tab_name, submodel ) VALUES(?, ?, ?, ?, ?, ? )", cmElVa);
                        }
                        catch (Exception) { }

                        XmlNodeList nodesCol = tableNode.SelectNodes("*");
                        // Counts every child element, including those skipped below for having no
                        // type. Positions therefore follow document order and can have gaps, for
                        // example 1, 2 and then 4.
                        int nPosition = 0;
                        foreach (XmlNode colNode in nodesCol)
                        {
                            nPosition++;
                            string colName = colNode.Name;
                            string strNullable = "";

                            string defaultValueTxt = null;
                            int? precision = null;

                            // Only columns with a child element named type are inserted; the
                            // others just use up a position number.
                            XmlNode xndColType = colNode.SelectSingleNode("type ");
                            if (xndColType != null)
                            {
                                string colType = xndColType.InnerText;

                                // The df attribute text is used as both the native and the ANSI
                                // default. If it is absent, the value stays null.
                                XmlNode xndDefVa = colNode.Attributes.GetNamedItem("df");
                                if (xndDefVa != null)
                                {
                                    defaultValueTxt = xndDefVa.InnerText;
                                }

                                // The nl attribute is trimmed and compared ignoring case. Only
                                // "NOT NULL" and "NULL" are recognised; anything else, or no
                                // attribute, stores an empty string.
                                XmlNode xndColNulla = colNode.Attributes.GetNamedItem("nl");
                                if (xndColNulla != null)
                                {
                                    if (xndColNulla.InnerText.Trim().Equals("NOT NULL", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        strNullable = "NOT NULL";
                                    }
                                    else if (xndColNulla.InnerText.Trim().Equals("NULL", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        strNullable = "NULL";
                                    }
                                }

                                // The pk attribute is parsed as an integer. A missing or
                                // non-numeric value leaves precision null.
                                XmlNode xndPk = colNode.Attributes.GetNamedItem("pk");

                                if (xndPk != null && int.TryParse(xndPk.InnerText, out int iTmp))
                                {
                                    precision = iTmp;
                                }

                                // There are seventeen values, in the same order as the seventeen
                                // columns of the INSERT. The type text fills the native, base and
                                // ANSI type columns, and the df text fills both default columns.
                                // Size, precision and collation are sent as database nulls. The
                                // last value, held in precision, goes to coll_pk_position.
                                var colElVa = new IGDbType[]
                                {
                                new GInt16(iVerze),
                                new GInt16(iSubVerze),
                                new GInt16(iRevize),
                                new GString(ownerName),
                                new GString(tableName),
                                new GString(colName),
                                new GInt16(nPosition),
                                new GString(colType),
                                new GString(colType),
                                new GString(colType),
                                new GString(strNullable),
                                new GString(defaultValueTxt),
                                new GString(defaultValueTxt),
                                new GDbTypeNull(),
                                new GDbTypeNull(),
                                new GDbTypeNull(),
                                new GInt16((short?)precision)
                                };

                                // Insert Table gdestsc
                                try
                                {
                                    // A failed column insert is swallowed, so the remaining
                                    // columns and tables are still loaded.
                                    ce.Database.SQL.Execute(@"INSERT INTO vas.gdestsc ( 
                                                        verze_db, 
                                                        sub_verze_db, 
                                                        revize_adz, 
                                                        tab_owner, 
                                                        tab_name, 
                                                        coll_name, 
                                                        coll_position, 
                                                        coll_nati_type, 
                                                        coll_base_type, 
                                                        coll_ansi_type, 
                                                        coll_notnull, 
                                                        coll_nati_default, 
                                                        coll_ansi_default, 
                                                        coll_size, 
                                                        coll_precision, 
                                                        coll_collation, 
                                                        coll_pk_position 
                                                ) VALUES ( 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ?, 
                                                        ? ) ", colElVa);
                                }
                                catch (Exception) { }
                            }
                        } // foreach Column

                        // Commits after each table's columns, so every finished table stays stored
                        // even if a later table throws.
                        ce.Database.Commit();
                    } // foreach Table

                    // Commits once more after all of an owner's tables have been processed.
                    ce.Database.Commit();

                } // if not dbinfo
            }

            // Always true at this point; failures reach the caller only as exceptions.
            return ret;
        } // LoadXmlSchemaInternal


        /// <summary>
        /// Loads every file in a directory whose name matches the schema pattern, one at a time,
        /// and stops at the first file that throws. If no file matches, the loop never runs and
        /// false is returned.
        /// </summary>
        private static object LoadXmlschemes(GEvaluationEngine ce, List<Expression> p)
        {
            bool ret = false;

            string cFunName = "SaveAdl";

            string cDir = "";

            object tmp = p[0].Evaluate();
            if (!ce.Database.Connected)
            {
                throw new GAdtCommandException(21360318, 21367160, null, new string[] { "IsFirstRun" });
            }
            if (tmp is string)
            {
                cDir = (string)p[0];
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360325, 21367111, null, new string[] { cFunName, "1", "string" });
            }

            if (!Directory.Exists(cDir))
            {
                throw new GAdtInvalidArgumentException(21360326, 21367173, null, new string[] { cFunName, cDir });
            }

            ArrayList list = new ArrayList();

            // Fills list with the matching file names found in cDir, and the files are processed
            // in the order ReadDir returns them.
            GFileFunctions.ReadDir(cDir, @"*INF_dbschema.xml", false, ref list);

            foreach (string cFile in list)
            {
                try
                {
                    ce.Print_Ln(cFile);
                    // The file name is printed first, so the output shows which file a following
                    // error belongs to.
                    ret = LoadXmlSchemaInternal(ce, cFile);
                }
                catch (Exception e)
                {
                    // Prints the error and rolls back. The rollback can undo only the work since
                    // the last commit, so tables committed earlier from this file remain.
                    ce.Print_Ln(e.Message);
                    ce.Print_Ln(e.StackTrace.ToString());
                    ce.Database.Rollback();
                    ret = false;
                }

                // Since LoadXmlSchemaInternal returns true or throws, only the exception path
                // reaches this break. Files after the failing one are not loaded.
                if (!ret)
                {
                    // stop process if we have wrong file
                    break;
                }
            }

            // Gives the result for the last file processed: true if every file loaded, false after
            // a failure or when no file matched.
            return ret;
        }
    } // class GAdtGinisFunctions
} // namespace Telvovio.Support.AdtEvaluationEngine
