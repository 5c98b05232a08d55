/*
 * Serves the administration side of an archive storage layer kept in the VAS tables. It loads
 * server, disk and mirror configuration, counts documents per verification status and storage
 * location, lists and looks up stored documents, rewrites their verification and location flags,
 * and moves test or real files to and from a storage back end through GDmsMain. Most public
 * instance methods share one frame: create a GServerContext, take its database, switch the SQL
 * injection check mode to NoCheck, work inside a try, then restore the default mode and call
 * ConditionalDatabaseDisconnect in finally. The methods that run UPDATE or DELETE statements
 * commit on success and roll back in their catch. Uploads funnel into UploadStatic and downloads
 * into DownloadStatic, which build a GDmsMain from the server type, point it at a local temporary
 * file and take the remote password from a vault secret chosen by whether the primary or the
 * mirror store is addressed.
 */
using System;
using System.IO;
using System.Data;
using System.Security.Cryptography;

using Telvovio.Security.Service;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using Telvovio.General.ApplicationServer;
using Telvovio.Ele.Interface;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Ele.Server
{
    /// <summary>
    /// Carries no per-call state of its own. Every method builds its context and connection
    /// locally, and the only fields are the two constants below. GetEleServerPasswordSecret creates
    /// a throwaway instance of this class only to reach the Log and Vault members it exposes.
    /// </summary>
    public class GEleAdm :
             GAppLogic       // Bázová třída serverové aplikační logiky
           , IGEleAdm        // Rozhraní logiky aplikace
           , IGObject        // Základní rozhraní objektu
    {
        // konstanty z EleTest
        private const String C_TESTPATH = "TESTPATH";
        /// <summary>
        /// Passed as the file extension in the same test calls. Without compression UploadStatic
        /// appends it to the file id, so a test upload named 140307125.txt is sent to the back end
        /// as 140307125.txt.TXT.
        /// </summary>
        private const String C_TXT = "TXT";


        //--------------------------------------------------------------------------------------------------
        // GetAdmData
        //--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Metoda pro naplnění typed datasetu <c>GEleAdmGorDatasetDataSet</c> daty z Vass administrace
        /// </summary>
        /// <returns>GEleAdmGorDatasetDataSet</returns>
        public GEleAdmGorDatasetDataSet GetAdmDataset()
        {
            // Each call gets its own context. The connection and the trace log used below come
            // from it, and the finally block hands it back through ConditionalDatabaseDisconnect
            // on both success and failure.
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetAdmDataset");

            GDatabase dbs = context.GetDatabase();
            // The check mode stays off for the whole method and is restored in finally, so the
            // connection returns to its default mode even when one of the table loads throws.
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GEleAdmGorDatasetDataSet dsAdm = null;
            try
            {
                // The typed dataset is filled table by table. If any load throws, the exception
                // leaves the method and no partly filled dataset reaches the caller, because the
                // return is only reached after all loads succeed.
                dsAdm = new GEleAdmGorDatasetDataSet();
                // Loads the server type lookup. Like every load after it, the statement is fixed
                // text with no bound parameters, so nothing from the caller goes into these
                // queries.
                dbs.SQL.FillDataTable(dsAdm.WFLCTSR
                                        , "SELECT TYP_SRV, TYP_SRV_TXT FROM VAS.WFLCTSR");  // Typs serveru

                // The inner join on IXS_TRE adds the GINSTRE name to each WFLVULS row. A WFLVULS
                // row with no matching GINSTRE row is left out of the result rather than loaded
                // with an empty name.
                dbs.SQL.FillDataTable(dsAdm.WFLVULS
                                        , "SELECT W.IXS_TRE, W.IXS_ULZ, W.POZNAMKA, W.AKTIVITA, W.DAT_ZMENA, W.ZMENU_PROV, G.NAZEV FROM VAS.WFLVULS W, VAS.GINSTRE G WHERE W.IXS_TRE=G.IXS_TRE");  // Storney

                dbs.SQL.FillDataTable(dsAdm.WFLSULZ
                                        , "SELECT IXS_ULZ,NAZEV,POZNAMKA,AKTIVITA,DAT_ZMENA,ZMENU_PROV,PRIZ_PUB,PRIZ_UD,PRIZ_VYCET FROM VAS.WFLSULZ");  // Ulozeni

                dbs.SQL.FillDataTable(dsAdm.WFLSSER
                                        , "SELECT SERVER_NAME,NAZEV,POZNAMKA,TYP_SRV,LDB,PDB,PRIORITA,AKTIVITA,DAT_ZMENA,ZMENU_PROV,TYP_EPS,SERVER_NAME_FYZ,SRV_CERT FROM VAS.WFLSSER");  // Servery

                // The literal 0 comes back as one extra result column, so every disk row is loaded
                // with a zero in that position before MarkDiskAsAlternative looks at the rows.
                dbs.SQL.FillDataTable(dsAdm.WFLSDIS
                                         , "SELECT SERVER_NAME,DISK_NAME,POZNAMKA,TYP_MEDIA,AKTIVITA,VEL_MAX,VEL_FREE,VEL_MIN,FILES_MAX,DIR_VEL_MAX,DIR_VEL_MIN,PRIZ_RO,PRIORITA,S_TRANS,DAT_ZMENA,ZMENU_PROV,DISK_NAME_WO,TYP_ZIP,DISK_NAME_FYZ,IXS_ULZ,TYP_DB,DB_NAME,SERVERNAME32,0 FROM VAS.WFLSDIS");   // Disky


                // Mirror servers and mirror disks are loaded into their own tables. They must be
                // in the dataset before the marking step below, which reads the dataset as a
                // whole.
                dbs.SQL.FillDataTable(dsAdm.WFLSSEZ
                                        , "SELECT SERVER_NAME, TYP_SRV, LDB, PDB, SERVER_NAME_FYZ, AKTIVITA FROM VAS.WFLSSEZ");  // Servery alternativní archivace

                dbs.SQL.FillDataTable(dsAdm.WFLSDIZ
                                        , "SELECT SERVER_NAME, DISK_NAME, TYP_ZIP, DISK_NAME_FYZ, TYP_DB, DB_NAME, SERVERNAME32, AKTIVITA FROM VAS.WFLSDIZ");  // Disky alternativní archivace


                // Runs only after all seven tables are loaded, because it hands the whole dataset
                // to GAdmSupport.GetAlter for every disk row and writes MIRROR_EXISTS on the rows
                // reported as having a mirror.
                MarkDiskAsAlternative(ref dsAdm);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                // Runs after the check mode is restored, on success and on failure alike, so the
                // connection is released even when a load throws.
                context.ConditionalDatabaseDisconnect();
            }
            return dsAdm;
        }

        //--------------------------------------------------------------------------------------------------
        // GetPthInfo
        //--------------------------------------------------------------------------------------------------
        public GDataTable GetPthInfo(GString ServerName, GString DiskName)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetPthInfo");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GDataTable data = null;
            try
            {
                // Builds one row per path of the given server and disk. The plain count columns
                // come from the priz_ver_ulo grouping, the _P columns from priz_ver_ulo_pri and
                // the _A columns from priz_ver_ulo_alt. LocationPrimar and LocationAltern hold the
                // numbers of documents with primary_dms = 1 and altern_dms = 1.
                data = new GDataTable("PathInfoTable");
                // Sloupce 
                data.Columns.Add("PathName", typeof(String));
                
                data.Columns.Add("TotalCount", typeof(Int32));
                data.Columns.Add("NotVerifCount", typeof(Int32));
                data.Columns.Add("ToVerifCount", typeof(Int32));
                data.Columns.Add("LocationPrimar", typeof(Int32));
                data.Columns.Add("LocationAltern", typeof(Int32));
                data.Columns.Add("NeverVerifCount", typeof(Int32));
                data.Columns.Add("VerifiedCount", typeof(Int32));
                data.Columns.Add("ErrorCount", typeof(Int32));

                data.Columns.Add("NotVerifCount_P", typeof(Int32));
                data.Columns.Add("ToVerifCount_P", typeof(Int32));
                data.Columns.Add("NeverVerifCount_P", typeof(Int32));
                data.Columns.Add("VerifiedCount_P", typeof(Int32));
                data.Columns.Add("ErrorCount_P", typeof(Int32));

                data.Columns.Add("NotVerifCount_A", typeof(Int32));
                data.Columns.Add("ToVerifCount_A", typeof(Int32));
                data.Columns.Add("NeverVerifCount_A", typeof(Int32));
                data.Columns.Add("VerifiedCount_A", typeof(Int32));
                data.Columns.Add("ErrorCount_A", typeof(Int32));

                // Nejprve si nezávisle na ukazatelích vytáhneme cesty
                IGDbType[] args = new IGDbType[] { 
                      new GString(190) // path_name varchar(190)
                };

                // Paths come from wflspat, not from the documents, so a path with no documents
                // still gets a row and its counts end up as zeros. The single GString buffer is
                // rewritten by each fetch, which is why its value is copied into a new row inside
                // the loop.
                dbs.SQL.SelectPrepare("select path_name from vas.wflspat where server_name=? AND disk_name=?", new IGDbType[] { ServerName, DiskName });
                dbs.SQL.SelectOpen(args);
                while (dbs.SQL.SelectFetch())
                {
                    // Values are positional: the path first, then -1 for TotalCount,
                    // NotVerifCount, ToVerifCount, LocationPrimar and LocationAltern. The
                    // remaining columns start as DBNull. All of them are overwritten in the loop
                    // below before the table is returned.
                    data.Rows.Add(new object[] { ((GDbType)args[0]as GString).DbValue 
                                                        ,-1
                                                        ,-1
                                                        ,-1
                                                        ,-1
                                                        ,-1
                    }); //nastavení na hodnotu -1 byly by chyby načtení 

                }

                // Pak si pro každou načtenou cestu načteme údaje
                foreach(DataRow dr in data.Rows)
                {
                    // Changing field values while enumerating Rows is allowed here because no row
                    // is added or removed during the loop. The path read back is the value fetched
                    // by the cursor above.
                    String lPath = (String)dr["PathName"];
                    // These starting values never reach the row. SelectVerifStatusNew assigns
                    // every out parameter, first to zero and then to the counts it finds, and if
                    // it throws, the loop and the method stop.
                    int total = -1;
                    int notverif = -1;
                    int toverif = -1;
                    int neververif = -1;
                    int verified = -1;
                    int errors = -1;
                    int notverifP = 0;
                    int toverifP = 0;
                    int neververifP = 0;
                    int verifiedP = 0;
                    int errorsP = 0;
                    int notverifA = 0;
                    int toverifA = 0;
                    int neververifA = 0;
                    int verifiedA = 0;
                    int errorsA = 0;
                    int primarlocation = -1;
                    int alternativlocation = -1;

                    // On a database that fails the version test, SelectVerifStatusNew skips the
                    // per-store queries. The _P and _A columns of every row then hold zero rather
                    // than -1.
                    bool DbNewVersion = false;
                    // All paths share one connection and context. The path is trimmed before it is
                    // bound. Each path costs three queries, or five when the version test passes,
                    // so the work grows with the number of paths on the disk.
                    SelectVerifStatusNew(context, dbs, ServerName, DiskName, new GString(lPath.Trim()), 
                                        out DbNewVersion
                                        , out total
                                        , out notverif
                                        , out toverif
                                        , out neververif
                                        , out verified
                                        , out errors
                                        
                                        , out notverifP
                                        , out toverifP
                                        , out neververifP
                                        , out verifiedP
                                        , out errorsP

                                        , out notverifA
                                        , out toverifA
                                        , out neververifA
                                        , out verifiedA
                                        , out errorsA

                                        , out primarlocation
                                        , out alternativlocation);

                    // The columns take the out values unchanged. All counting and summing happens
                    // in SelectVerifStatusNew, so a change to how a count is derived belongs
                    // there, not here.
                    dr["TotalCount"] = total;
                    dr["NotVerifCount"] = notverif;
                    dr["ToVerifCount"] = toverif;
                    dr["NeverVerifCount"] = neververif;
                    dr["VerifiedCount"] = verified;
                    dr["ErrorCount"] = errors;
                    dr["LocationPrimar"] = primarlocation;
                    dr["LocationAltern"] = alternativlocation;

                    dr["NotVerifCount_P"] = notverifP;
                    dr["ToVerifCount_P"] = toverifP;
                    dr["NeverVerifCount_P"] = neververifP;
                    dr["VerifiedCount_P"] = verifiedP;
                    dr["ErrorCount_P"] = errorsP;

                    dr["NotVerifCount_A"] = notverifA;
                    dr["ToVerifCount_A"] = toverifA;
                    dr["NeverVerifCount_A"] = neververifA;
                    dr["VerifiedCount_A"] = verifiedA;
                    dr["ErrorCount_A"] = errorsA;
                }

            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // GetErrTableDates
        //--------------------------------------------------------------------------------------------------
        public DataTable GetErrTableDates()
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetErrTableDates");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            DataTable data = new DataTable();
            try
            {
                // GROUP BY returns each change date once, newest first. These are the values that
                // GetErrTableContent and DeleteErrosTableByDate compare by equality, so a caller
                // should pass one of them back unchanged to hit the matching rows.
                dbs.SQL.FillDataTable(data
                                        , "SELECT DAT_ZMENA FROM VAS.WFLLULE GROUP BY DAT_ZMENA ORDER BY DAT_ZMENA DESC");
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // GetErrTableContent
        //--------------------------------------------------------------------------------------------------
        public DataTable GetErrTableContent(GDateTime date, Boolean UndeletedOnly)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetErrTableContent");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            DataTable data = new DataTable();
            try
            {
                // A null reference or a null GDateTime means no date filter, and the error rows of
                // every date are returned. Otherwise only rows whose DAT_ZMENA equals the given
                // value exactly are read.
                if ((date == null) || (((GDbType)date).IsNull))
                {
                    // Inner join to WFLSULO: an error row whose IXS_ULO has no document row is not
                    // returned. Each row carries the document's TYP_DUV_DEL, the value the
                    // UndeletedOnly filter tests.
                    String base_query = "SELECT "
                                      + "ULO.TYP_DUV_DEL TYP_DUV_DEL, "
                                      + "LULE.IXS_ULO IXS_ULO, "
                                      + "LULE.DAT_ZMENA DAT_ZMENA, "
                                      + "LULE.TEXT_ERR TEXT_ERR, "
                                      + "LULE.TYP_ERR_ULO TYP_ERR_ULO, "
                                      + "LULE.POZNAMKA POZNAMKA, "
                                      + "LULE.POZNAMKA2 POZNAMKA2, "
                                      + "LULE.POZNAMKA3 POZNAMKA3, "
                                      + "LULE.POZNAMKA4 POZNAMKA4 "
                                      + "FROM VAS.WFLLULE LULE, VAS.WFLSULO ULO "
                                      + "WHERE LULE.IXS_ULO = ULO.IXS_ULO";

                    // The filter is appended after the join condition. With UndeletedOnly set,
                    // only documents whose TYP_DUV_DEL is 0 remain.
                    if (UndeletedOnly)
                    {
                        base_query = base_query + " AND ULO.TYP_DUV_DEL = 0";
                    }

                    dbs.SQL.FillDataTable(data
                                        , base_query);
                }
                else
                {
                    // Same select as the branch above, plus one placeholder for the date. The
                    // optional filter is appended after it and adds no placeholder, so the date
                    // stays the only value bound.
                    String base_query = "SELECT "
                                      + "ULO.TYP_DUV_DEL TYP_DUV_DEL, "
                                      + "LULE.IXS_ULO IXS_ULO, "
                                      + "LULE.DAT_ZMENA DAT_ZMENA, "
                                      + "LULE.TEXT_ERR TEXT_ERR, "
                                      + "LULE.TYP_ERR_ULO TYP_ERR_ULO, "
                                      + "LULE.POZNAMKA POZNAMKA, "
                                      + "LULE.POZNAMKA2 POZNAMKA2, "
                                      + "LULE.POZNAMKA3 POZNAMKA3, "
                                      + "LULE.POZNAMKA4 POZNAMKA4 "
                                      + "FROM VAS.WFLLULE LULE, VAS.WFLSULO ULO WHERE LULE.IXS_ULO = ULO.IXS_ULO AND LULE.DAT_ZMENA = ?";

                    if (UndeletedOnly)
                    {
                        base_query = base_query + " AND ULO.TYP_DUV_DEL = 0";
                    }

                    dbs.SQL.FillDataTable(data
                                        , base_query
                                        , date);
                }
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // DeleteErrosTableByDate
        //--------------------------------------------------------------------------------------------------
        public void DeleteErrosTableByDate(GDateTime date)
        {
            // Checked before a context or connection is created. When no date is given, the call
            // fails with GException 24200194 without touching the database, so this method cannot
            // delete rows of all dates at once.
            if ((date == null) || (((GDbType)date).IsNull))
                throw new GException(24200194, 24200194); // Datum není zadáno
            
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetErrTableContent");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // Removes every error row of that change date. The affected row count is not
                // checked, so a date with no rows still commits and returns normally.
                dbs.SQL.Execute("DELETE FROM VAS.WFLLULE WHERE DAT_ZMENA = ?", date);
                dbs.Commit();
            }
            catch (Exception ex)
            {
                // Any failure, the commit included, rolls back and surfaces as GException 24200195
                // with the caught exception inside.
                dbs.Rollback();
                throw new GException(24200195, 24200195, ex);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //--------------------------------------------------------------------------------------------------
        // GetDocContentTable
        //--------------------------------------------------------------------------------------------------
        public DataTable GetDocContentTable(GString ser, GString dis, GString pat, GELEConst.VerifStatusEnum statusfilter)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetDocContentTable");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            // The table columns and the selected columns depend on the same version test. The
            // extra verification columns therefore exist in the table exactly when the query below
            // selects them.
            DataTable data = CreateDocContentTable(context);
            IGDbType[] libs = null;
            string selectq = "";

            selectq = "SELECT "
                            + "ULO.IXS_ULO ULO_IXS_ULO, "
                            + "ULO.VELIKOST ULO_VELIKOST, "
                            + "ULO.PRIMARY_DMS ULO_PRIMARY_DMS, "
                            + "ULO.ALTERN_DMS ULO_ALTERN_DMS, "
                            + "HXB.IXB HXB_IXB, "
                            + "HXB.SOUBOR HXB_SOUBOR, "
                            + "ULO.TYP_DUV_DEL TYP_DUV_DEL ";

            if (context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
            {
                selectq = selectq + ", ULO.PRIZ_VER_ULO PRIZ_VER_ULO "
                                 + ", ULO.PRIZ_VER_ULO_PRI PRIZ_VER_ULO_PRI "
                                 + ", ULO.PRIZ_VER_ULO_ALT PRIZ_VER_ULO_ALT "
                                 + ", ULO.DAT_VERIF DAT_VERIF "
                                 + ", ULO.DAT_VERIF_PRI DAT_VERIF_PRI "
                                 + ", ULO.DAT_VERIF_ALT DAT_VERIF_ALT ";
            }

            // The two placeholders bind to ser and dis, in that order. Any further placeholder
            // must be appended in the same order as the values in the libs array built below.
            selectq = selectq + "FROM VAS.WFLSULO ULO, VAS.WFLHIXB HXB WHERE ULO.IXS_ULO = HXB.IXS_ULO AND ULO.SERVER_NAME = ? AND ULO.DISK_NAME = ?";

            // A null or empty path lists every document of the disk; otherwise only documents of
            // the given path are listed. libs is built to match whichever placeholders were
            // appended.
            if ((pat != null) && (!pat.IsNullOrEmpty))
            {
                libs = new IGDbType[] { ser, dis, pat };
                selectq = selectq + " AND ULO.PATH_NAME = ?";
            }
            else
            {
                libs = new IGDbType[] { ser, dis };
            }

            // Status filters need the verification columns. On a database that fails the version
            // test, the filter argument is ignored and documents of every status are returned.
            if (context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
            {
                // Each filter value maps to one column and one value. The plain codes test
                // PRIZ_VER_ULO, the PRIV codes PRIZ_VER_ULO_PRI and the ALT codes
                // PRIZ_VER_ULO_ALT, with 0, 10, 20 and 30 for the NOT, TO, OK and ERR variants.
                // For example, VERIFPRIVERR appends AND ULO.PRIZ_VER_ULO_PRI = 30. Any other enum
                // value adds no condition.
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFNOT)     { selectq = selectq + " AND ULO.PRIZ_VER_ULO = 0"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFTO)      { selectq = selectq + " AND ULO.PRIZ_VER_ULO = 10"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFOK)      { selectq = selectq + " AND ULO.PRIZ_VER_ULO = 20"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFERR)     { selectq = selectq + " AND ULO.PRIZ_VER_ULO = 30"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFPRIVNOT) { selectq = selectq + " AND ULO.PRIZ_VER_ULO_PRI = 0"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFPRIVTO)  { selectq = selectq + " AND ULO.PRIZ_VER_ULO_PRI = 10"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFPRIVOK)  { selectq = selectq + " AND ULO.PRIZ_VER_ULO_PRI = 20"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFPRIVERR) { selectq = selectq + " AND ULO.PRIZ_VER_ULO_PRI = 30"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFALTNOT)  { selectq = selectq + " AND ULO.PRIZ_VER_ULO_ALT = 0"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFALTTO)   { selectq = selectq + " AND ULO.PRIZ_VER_ULO_ALT = 10"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFALTOK)   { selectq = selectq + " AND ULO.PRIZ_VER_ULO_ALT = 20"; }
                if (statusfilter == GELEConst.VerifStatusEnum.VERIFALTERR)  { selectq = selectq + " AND ULO.PRIZ_VER_ULO_ALT = 30"; }
            }

            try
            {
                // Only the read sits inside the try. The query text was finished above, and the
                // finally restores the mode and releases the connection whether or not the read
                // succeeds.
                dbs.SQL.FillDataTable(data, selectq, libs);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // GetDeletedDocTable
        //--------------------------------------------------------------------------------------------------
        public DataTable GetDeletedDocTable(GString ser, GString dis, Boolean getDeleted, Boolean getFyzicallyDeleted, Boolean getAll)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetDeletedDocTable");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            DataTable data = CreateDocContentTable(context);
            IGDbType[] libs = null;
            string selectq = "";
            string group = "";

            // One document can have several WFLHIXB rows. Grouping by the document columns returns
            // one row per document, and MAX picks a single IXB, file and reason text for it. The
            // join to WFLCTDD drops documents whose TYP_DUV_DEL has no entry there.
            selectq = "SELECT "
                            + "ULO.IXS_ULO ULO_IXS_ULO, "
                            + "MAX(HXB.IXB)  HXB_IXB, "
                            + "MAX(HXB.SOUBOR) HXB_SOUBOR, "
                            + "MAX(TDD.typ_duv_del_txt) TDD_typ_duv_del_txt, "
                            + "ULO.VELIKOST ULO_VELIKOST, "
                            + "ULO.AKTIVITA ULO_AKTIVITA, "
                            + "ULO.PRIMARY_DMS ULO_PRIMARY_DMS, "
                            + "ULO.ALTERN_DMS ULO_ALTERN_DMS, "
                            + "ULO.TYP_DUV_DEL ULO_TYP_DUV_DEL, "
                            + "ULO.SERVER_NAME ULO_SERVER_NAME, "
                            + "ULO.DISK_NAME ULO_DISK_NAME, "
                            + "ULO.PATH_NAME ULO_PATH_NAME "
                            + "FROM VAS.WFLSULO ULO, VAS.WFLHIXB HXB, VAS.WFLCTDD TDD "
                            + "WHERE ULO.IXS_ULO = HXB.IXS_ULO "
                            + "AND ULO.TYP_DUV_DEL = TDD.TYP_DUV_DEL";

            // The GROUP BY clause is kept apart and appended last, because every WHERE condition
            // added below has to come before it in the statement.
            group = " GROUP BY ULO.IXS_ULO, ULO.VELIKOST, ULO.AKTIVITA, ULO.PRIMARY_DMS, ULO.ALTERN_DMS, "
                    +" ULO.TYP_DUV_DEL, ULO.SERVER_NAME, ULO.DISK_NAME, ULO.PATH_NAME ";

            // With no disk name, the listing covers every disk of the server. libs holds one or
            // two values to match the placeholders appended in each branch.
            if ((dis == null)
                || (dis.IsNullOrEmpty))
            {
                selectq = selectq + " AND ULO.SERVER_NAME = ? ";
                libs = new IGDbType[] { ser };
            }
            else
            {
                selectq = selectq + " AND ULO.SERVER_NAME = ? AND ULO.DISK_NAME = ? ";
                libs = new IGDbType[] { ser, dis };
            }

            // Activity filter. getAll, or both flags false, applies none. Both flags true select
            // AKTIVITA 500 and 900; getDeleted alone selects 500, and getFyzicallyDeleted alone
            // selects 900. For example, getAll false with getDeleted true and getFyzicallyDeleted
            // false appends AND ULO.AKTIVITA = 500.
            if (!getAll)
            {
                if (getDeleted & getFyzicallyDeleted)
                {
                    selectq = selectq + " AND ULO.AKTIVITA IN (500, 900)";
                }
                else if (getDeleted)
                {
                    selectq = selectq + " AND ULO.AKTIVITA = 500";
                }
                else if (getFyzicallyDeleted)
                {
                    selectq = selectq + " AND ULO.AKTIVITA = 900";
                }
            }

            try
            {
                dbs.SQL.FillDataTable(data, selectq + group, libs);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // SearchDocById
        //--------------------------------------------------------------------------------------------------
        public DataTable SearchDocById(GString IxsUlo, GString Ixp, GString Ixs)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.SearchDocById");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            // Passing a null context means the table never gets the version-dependent verification
            // columns, which matches this select: it reads none of them.
            DataTable data = CreateDocContentTable(null);
            String selectq = "SELECT "
                                + "ULO.IXS_ULO ULO_IXS_ULO, "
                                + "ULO.VELIKOST ULO_VELIKOST, "
                                + "ULO.PRIMARY_DMS ULO_PRIMARY_DMS, "
                                + "ULO.ALTERN_DMS ULO_ALTERN_DMS, "
                                + "HXB.IXB HXB_IXB, "
                                + "HXB.SOUBOR HXB_SOUBOR ";
            IGDbType[] libs = null;

            // The keys are tried in a fixed order: IxsUlo, then Ixp, then Ixs. Only the first
            // non-empty one is used; the others are ignored even when given.
            if ((IxsUlo != null) && (!IxsUlo.IsNullOrEmpty))
            {
                selectq = selectq + "FROM VAS.WFLSULO ULO, VAS.WFLHIXB HXB WHERE ULO.IXS_ULO = HXB.IXS_ULO AND ULO.IXS_ULO = ?";
                libs = new IGDbType[] { IxsUlo };
            }
            else if ((Ixp != null) && (!Ixp.IsNullOrEmpty))
            {
                // Ixp and Ixs are searched through the link tables WFLSEPX and WFLSESX on IXB. A
                // document can therefore appear once per matching link row.
                selectq = selectq + "FROM VAS.WFLSULO ULO, VAS.WFLHIXB HXB, VAS.WFLSEPX EPX WHERE ULO.IXS_ULO = HXB.IXS_ULO "
                                        + "AND EPX.IXB = HXB.IXB AND EPX.IXP = ?";
                libs = new IGDbType[] { Ixp };
            }
            else if ((Ixs != null) && (!Ixs.IsNullOrEmpty))
            {
                selectq = selectq + "FROM VAS.WFLSULO ULO, VAS.WFLHIXB HXB, VAS.WFLSESX ESX WHERE ULO.IXS_ULO = HXB.IXS_ULO "
                                        + "AND ESX.IXB = HXB.IXB AND ESX.IXS = ?";
                libs = new IGDbType[] { Ixs };
            }
            else
            {
                // When all three keys are null or empty, the method throws GException 24200203 and
                // runs no query.
                throw new GException(24200203, 24200203); // Není zadán ani Ixs_UIo, ani Ixp, ani Ixs dokumentu
            }

            try
            {
                dbs.SQL.FillDataTable(data
                                        , selectq
                                        , libs);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // GetVerifStatus
        //--------------------------------------------------------------------------------------------------
        public void GetVerifStatusNew(GString ServerName, GString DiskName, GString PathName
                                   , out Boolean DbNewVersion
                                   , out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors
                                   , out int notverifP, out int toverifP, out int neververifP, out int verifiedP, out int errorsP
                                   , out int notverifA, out int toverifA, out int neververifA, out int verifiedA, out int errorsA
                                   , out int primarlocation, out int alternativlocation)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetVerifStatus");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // These -1 values are overwritten. SelectVerifStatusNew assigns every out
                // parameter, zero first, so a caller never receives -1 from a call that returns
                // normally.
                DbNewVersion = false;

                total = -1;
                notverif = -1;
                toverif = -1;
                neververif = -1;
                verified = -1;
                errors = -1;

                notverifP = -1;
                toverifP = -1;
                neververifP = -1;
                verifiedP = -1;
                errorsP = -1;
   
                notverifA = -1;
                toverifA = -1;
                neververifA = -1;
                verifiedA = -1;
                errorsA = -1;

                primarlocation = -1;
                alternativlocation = -1;


                // The per-store counts are filled only when the version test passes, which
                // DbNewVersion reports back. Otherwise the outs with P and A suffixes are zero.
                SelectVerifStatusNew(context, dbs, ServerName, DiskName, PathName
                                     , out DbNewVersion
                                     , out total
                                     , out notverif
                                     , out toverif
                                     , out neververif
                                     , out verified
                                     , out errors

                                     , out notverifP
                                     , out toverifP
                                     , out neververifP
                                     , out verifiedP
                                     , out errorsP

                                     , out notverifA
                                     , out toverifA
                                     , out neververifA
                                     , out verifiedA
                                     , out errorsA
                                    
                                     , out primarlocation
                                     , out alternativlocation);

            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //-- OLD
        public void GetVerifStatus(GString ServerName, GString DiskName, GString PathName, out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors, out int primarlocation, out int alternativlocation)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetVerifStatus");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                total = -1;
                notverif = -1;
                toverif = -1;
                neververif = -1;
                verified = -1;
                errors = -1;
                primarlocation = -1;
                alternativlocation = -1;

                // Uses the older counting in SelectVerifStatus. Its numbers can differ from
                // GetVerifStatusNew for the same disk, because the filters and joins differ and no
                // per-store counts are produced.
                SelectVerifStatus(dbs, ServerName, DiskName, PathName, out total, out notverif, out toverif, out neververif, out verified,  out errors, out primarlocation, out alternativlocation);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //--------------------------------------------------------------------------------------------------
        // SetVerifStatus
        //--------------------------------------------------------------------------------------------------
        public Boolean SetVerifStatus(GString ServerName, GString DiskName, GString PathName, GInt16 VerifStatus, Boolean bErrDobuments, out String ErrorMsg, out String ErrorText)
        {
            Boolean ok = false;
            ErrorMsg = "";
            ErrorText = "";

            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.SetVerifStatus");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // Dispatches to the private overload of the same name. The number of updated rows
                // it returns is dropped, so zero matching documents still counts as success.
                SetVerifStatus(dbs, ServerName, DiskName, PathName, VerifStatus, bErrDobuments);
                // ok is set before Commit, but a failing commit goes to the catch, which rolls
                // back and sets ok back to false.
                ok = true;
                dbs.Commit();
            }
            catch(Exception ex)
            {
                dbs.Rollback();
                ok = false;
                // Errors are reported through the out strings rather than thrown: the exception
                // message with a prefix, and the stack trace.
                ErrorMsg = "Exception : " + ex.Message;
                ErrorText = ex.StackTrace;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return ok;
        }

        public Boolean SetVerifStatusPrimAlt(GString ServerName, GString DiskName, GString PathName, GInt16 VerifStatus, Boolean bPrimary, Boolean bErrDobuments, out String ErrorMsg, out String ErrorText)
        {
            Boolean ok = false;
            ErrorMsg = "";
            ErrorText = "";

            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.SetVerifStatusPrimAlt");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // bPrimary picks which per-store column the private overload updates:
                // priz_ver_ulo_pri or priz_ver_ulo_alt. Commit, rollback and error reporting work
                // as in SetVerifStatus.
                SetVerifStatusPrimAlt(dbs, ServerName, DiskName, PathName, VerifStatus, bPrimary, bErrDobuments);
                
                ok = true;
                
                dbs.Commit();
            }
            catch (Exception ex)
            {
                dbs.Rollback();
                ok = false;
                ErrorMsg = "Exception : " + ex.Message;
                ErrorText = ex.StackTrace;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return ok;
        }

        //--------------------------------------------------------------------------------------------------
        // SetLocation
        //--------------------------------------------------------------------------------------------------
        public Boolean SetLocation(GString ServerName, GString DiskName, GString PathName, Boolean SetToPrimary, out String ErrorMsg, out String ErrorText)
        {
            Boolean ok = false;
            ErrorMsg = "";
            ErrorText = "";

            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.SetLocation");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // Sets the primary_dms and altern_dms flags of all matching documents in one
                // statement. The returned row count is dropped, so an empty selection still
                // reports success.
                SetLocation(dbs, ServerName, DiskName, PathName, SetToPrimary);
                ok = true;
                dbs.Commit();
            }
            catch (Exception ex)
            {
                dbs.Rollback();
                ok = false;
                ErrorMsg = "Exception : " + ex.Message;
                ErrorText = ex.StackTrace;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return ok;
        }


        //--------------------------------------------------------------------------------------------------
        // DocumentDetail
        //--------------------------------------------------------------------------------------------------
        public void DocumentDetail(GString ixs_ulo
                                    , out GString soubor
                                    , out GInt64 velikost
                                    , out GDateTime dat_zmena
                                    , out GInt16 typ_duv_del
                                    , out GString typ_srv_txt
                                    , out GString server_name_fyz
                                    , out GString disk_name_fyz
                                    , out GString path_name
                                    , out GInt16 primary_dms
                                    , out GInt16 altern_dms
                                    , out GString A_typ_srv_txt
                                    , out GString A_server_name_fyz
                                    , out GString A_disk_name_fyz
                                    , out GString[] WflInfo
                                    , out GString[] SubjInfo
                                    , out GInt16 typ_ag_del
                                    , out GDateTime dat_del
                                    , out GString zmenu_prov_del
                                    , out GString typ_duv_del_text)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.DocumentDetail");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // Filled by the first select and then bound as values for the mirror lookups, so
                // the first select must succeed before those lookups run.
                GString server_name = new GString(30);
                GString disk_name = new GString(30);

                soubor = new GString(254);
                velikost = new GInt64();
                dat_zmena = new GDateTime();
                typ_duv_del = new GInt16();
                typ_srv_txt = new GString(50);
                server_name_fyz = new GString(254);
                disk_name_fyz = new GString(254);
                path_name = new GString(190);
                primary_dms = new GInt16();
                altern_dms = new GInt16();
                A_typ_srv_txt = new GString(50);
                A_server_name_fyz = new GString(254);
                A_disk_name_fyz = new GString(254);
                WflInfo = new GString[0];
                typ_ag_del = new GInt16(0);
                dat_del = new GDateTime();
                zmenu_prov_del = new GString(12);
                typ_duv_del_text = new GString(190);

                // Fifteen buffers matched by position to the fifteen selected columns; adding a
                // column means adding a buffer at the same position. typ_duv_del_text and the A_
                // values are filled by the later queries, not by this one.
                IGDbType[] args = new IGDbType[] { 
                      server_name       // s.server_name
                    , disk_name         // d.disk_name
                    , soubor            // h.soubor
                    , velikost          // u.velikost
                    , dat_zmena         // u.dat_zmena
                    , typ_duv_del       // u.typ_duv_del
                    , typ_srv_txt       // ct.typ_srv_txt
                    , server_name_fyz   // s.server_name_fyz
                    , disk_name_fyz     // d.disk_name_fyz
                    , path_name         // p.path_name
                    , primary_dms       // u.primary_dms
                    , altern_dms        // u.altern_dms
                    , typ_ag_del
                    , dat_del
                    , zmenu_prov_del
                };

                // Inner joins across six tables. A document lacking its path row, its WFLHIXB row,
                // its server or disk row, or a server type entry yields no row at all.
                string selq = "Select ser.server_name, dis.disk_name, hixb.soubor, ulo.velikost, ulo.dat_zmena, ulo.typ_duv_del, ctsr.typ_srv_txt, ser.server_name_fyz, dis.disk_name_fyz, pat.path_name, ulo.primary_dms, ulo.altern_dms, ulo.typ_ag_del, ulo.dat_del, ulo.zmenu_prov_del from vas.wflsser ser, vas.wflsdis dis, vas.wflspat pat, vas.wflsulo ulo, vas.wflhixb hixb, vas.wflctsr ctsr where ser.typ_srv = ctsr.typ_srv and ser.server_name = dis.server_name and ser.server_name = ulo.server_name and dis.disk_name = ulo.disk_name and ser.server_name = pat.server_name and dis.disk_name = pat.disk_name and pat.path_name = ulo.path_name and hixb.ixs_ulo = ulo.ixs_ulo and ulo.ixs_ulo = ?";
                // No row, or a failed read, throws GException 24200200, which the catch below
                // wraps again.
                if (!dbs.SQL.SelectImmediate(selq, new IGDbType[] { ixs_ulo }, args))
                {
                    throw new GException(24200200, 24200200); // Selhání při čtení v DocumentData
                }

                // The mirror server lookup is keyed by the server name read above. Its result is
                // not checked, so a server without a mirror entry does not fail the call.
                selq = "select ctsr.typ_srv_txt, ser.server_name_fyz from vas.wflssez ser, vas.wflctsr ctsr where ser.typ_srv = ctsr.typ_srv and ser.server_name = ?";
                dbs.SQL.SelectImmediate(selq, new IGDbType[] { server_name }, new IGDbType[] { A_typ_srv_txt, A_server_name_fyz });

                selq = "select disk_name_fyz from vas.wflsdiz where server_name = ? AND disk_name = ?";
                dbs.SQL.SelectImmediate(selq, new IGDbType[] { server_name, disk_name }, new IGDbType[] { A_disk_name_fyz});

                // The reason text is read only from an entry with aktivita 100. Its result is not
                // checked either.
                selq = " select typ_duv_del_txt from vas.wflctdd where typ_duv_del=? and aktivita=100";
                dbs.SQL.SelectImmediate(selq, new IGDbType[] { typ_duv_del }, new IGDbType[] { typ_duv_del_text });

                // Workflow links and subject links are collected as text pairs. Both helpers use
                // the same connection and the same document id.
                GetDocWflRelation(dbs, ixs_ulo, out WflInfo);

                GetDocSubjRelation(dbs, ixs_ulo, out SubjInfo);
            }
            catch (Exception ex)
            {
                // Every failure, including 24200200, leaves the method as GException 24200201
                // wrapping the cause.
                throw new GException(24200201, 24200201, ex);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //--------------------------------------------------------------------------------------------------
        // GetDocVerifData
        //--------------------------------------------------------------------------------------------------
        public DataTable GetDocVerifData(GString Server, GString Disk, GString Path, GInt32 DosageLen, out Boolean Error, String ErrorText) 
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.GetDocVerifData");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            Error = false;
            ErrorText = "";
            if ((Server == null) || (Server.IsNullOrEmpty))
            {
                throw new ArgumentNullException("Argument [Server] is null or empty");
            }

            if ((Disk == null) || (Disk.IsNullOrEmpty))
            {
                throw new ArgumentNullException("Argument [Disk] is null or empty");
            }

            // DosageLen is normalized: a null reference, a null value, and any value below 1 all
            // become 1000. For example, 0 or -5 become 1000, while 250 is kept.
            if ((DosageLen == null) || (((GDbType)DosageLen).IsNull))
            {
                DosageLen = new GInt32(1000);
            }

            if (DosageLen.Value < 1)
            {
                DosageLen.Value = 1000;
            }

            // Created before the try and returned on every path that reaches the return. On an
            // error the caller gets the rows read so far, together with Error set.
            DataTable data = CreateDocVerifTable();
            try
            {
                // Načtení ixs_ulo a cest dokumentu 
                GString IxsUlo = new GString(12);
                GString PathName = new GString(190);
                GInt16 PrizVer = new GInt16();
    
                String select = "";
                IGDbType[] libs = null;

                IGDbType[] args = new IGDbType[] { 
                      IxsUlo       // IxsUlo
                    , PathName     // PathName
                    , PrizVer      // -
                };

                // Only documents with priz_ver_ulo below 20 are read. That covers codes 0 and 10,
                // which the counting methods treat as not verified and to be verified. Without a
                // path, the whole disk is read.
                if ((Path == null) || (Path.IsNullOrEmpty))
                {
                    libs = new IGDbType[] { Server, Disk };
                    select = "SELECT ixs_ulo, path_name, priz_ver_ulo FROM vas.wflsulo WHERE priz_ver_ulo<20 AND server_name = ? AND disk_name = ?";
                }
                else
                {
                    libs = new IGDbType[] { Server, Disk, Path };
                    select = "SELECT ixs_ulo, path_name, priz_ver_ulo FROM vas.wflsulo WHERE priz_ver_ulo<20 AND server_name = ? AND disk_name = ? AND path_name = ?";
                }

                dbs.SQL.SelectPrepare(select, libs);
                dbs.SQL.SelectOpen(args);
                // The three buffers are rewritten on every fetch, so their values are copied into
                // a new row immediately.
                while (dbs.SQL.SelectFetch())
                {
                        DataRow dr = data.Rows.Add();
                        dr["IXS_ULO"] = IxsUlo.Value;
                        dr["PRIZ_VER_ULO"] = PrizVer.Value;
                        dr["SERVER_NAME"] = Server.Value;
                        dr["DISK_NAME"] = Disk.Value;
                        dr["PATH_NAME"] = PathName.Value;
                        // The primary file name is the document's own id. DownloadDocumentToFile
                        // likewise passes the id as the remote document name.
                        dr["P_FILE"] = IxsUlo.Value;
                }

                // Completion reads the file data of each row by that row's own id; on an empty
                // result the table stays empty.
                CompleteVerifTable(context, dbs, Server, Disk, IxsUlo, data);
            }
            catch(Exception ex)
            {
                // Any exception, from the cursor or from completion, ends the read and is reported
                // through Error and the message.
                Error = true;
                ErrorText = ex.Message;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            return data;
        }

        //--------------------------------------------------------------------------------------------------
        // CompleteVerifTable
        //--------------------------------------------------------------------------------------------------
        private Boolean CompleteVerifTable(GServerContext context, GDatabase dbs, GString Server, GString Disk, GString IxsUlo, DataTable DocVerifTable)
        {
            Boolean ok = false;

            IGDbType[] libs = null;
            IGDbType[] args = null;

            // Five lookups run for each row. Only the WFLHIXB lookup depends on the row; the
            // others use Server and Disk, so N rows cost 5N selects that return the same server
            // and disk values each time.
            foreach (DataRow dr in DocVerifTable.Rows)
            {
                libs = new IGDbType[] { Server };
                args = new IGDbType[] {   
                                  new GInt16(12)        // TYP_SRV
                                , new GString(254)      // SERVER_NAME_FYZ
                                , new GString(254)      // LDB
                                , new GString(254)      // PDB
                };

                // Each lookup must return a row. If one does not, a plain Exception naming the
                // table stops the whole completion, and GetDocVerifData reports it through Error.
                if (dbs.SQL.SelectImmediate("select typ_srv, server_name_fyz, ldb, pdb from vas.wflsser where server_name=?", libs, args))
                {
                    dr["P_TYPSRV"] = (GInt16)args[0];
                    dr["P_SERVER_NAME_FYZ"] = (GString)args[1];
                    dr["P_LDB"] = (GString)args[2];
                    dr["P_PDB"] = (GString)args[3];
                }
                else
                {
                    throw new Exception("Error selecting from[vas.wflsser]");
                }

                // The physical disk name is looked up by the server and disk pair, the same key
                // GetSerDisFyz uses for uploads.
                libs = new IGDbType[] { Server, Disk };
                args = new IGDbType[] {   
                     new GString(254)      // DISK_NAME_FYZ
                };

                if (dbs.SQL.SelectImmediate("select disk_name_fyz from vas.wflsdis where server_name=? and disk_name = ?", libs, args))
                {
                    dr["P_DISK_NAME_FYZ"] = (GString)args[0];
                }
                else
                {
                    throw new Exception("Error selecting from[vas.wflsdis]");
                }

                // The row's own IXS_ULO is the key here. soubor_pri becomes P_FILE_EXT, the same
                // value DocumentData passes to DownloadStatic as the document extension.
                libs = new IGDbType[] { new GString((String)dr["IXS_ULO"]) };
                args = new IGDbType[] {   
                          new GString(15)       // IxsulO
                        , new GString(250)      // ID_DMS
                        , new GInt16()         // TYP_ZIP P
                };

                if (dbs.SQL.SelectImmediate("select soubor_pri, id_dms, typ_zip from vas.wflhixb where ixs_ulo = ?", libs, args))
                {
                    dr["P_FILE_EXT"] = (GString)args[0];
                    dr["P_FILE_DMSID"] = (GString)args[1];
                    dr["P_FILE_ZIPPED"] = (GInt16)args[2];
                }
                else
                {
                    throw new Exception("Error selecting from[vas.wflhixb]");
                }

                    libs = new IGDbType[] { Server };
                    args = new IGDbType[] {   
                                    new GInt16()          // TYP_SRV
                                , new GString(254)      // SERVER_NAME_FYZ
                                , new GString(254)      // LDB
                                , new GString(254)      // PDB
                    };

                    // The mirror server must have an entry with aktivita 100. Without one, the
                    // whole call fails, even for disks where only the primary store is of
                    // interest.
                    if (dbs.SQL.SelectImmediate("select typ_srv, server_name_fyz, ldb, pdb from vas.wflssez where aktivita=100 and server_name = ?", libs, args))
                    {
                        dr["A_TYPSRV"] = (GInt16)args[0];
                        dr["A_SERVER_NAME_FYZ"] = (GString)args[1];
                        dr["A_LDB"] = (GString)args[2];
                        dr["A_PDB"] = (GString)args[3];
                    }
                    else
                    {
                        throw new Exception("Error selecting from[vas.wflssez]");
                    }

                    libs = new IGDbType[] { Server, Disk };
                    args = new IGDbType[] {   
                              new GInt16()          // TYP_ZIP
                            , new GString(254)      // DISK_NAME_FYZ
                            , new GString(254)      // TYP_DB
                            , new GString(254)      // DB_NAME
                    };

                    // This lookup only requires that a mirror disk row exists. The values it reads
                    // are not copied into the row.
                    if (!dbs.SQL.SelectImmediate("select typ_zip, disk_name_fyz, typ_db, db_name, servername32, aktivita from vas.wflsdiz where server_name=? and disk_name=?", libs, args))
                    {
                        throw new Exception("Error selecting from[vas.wflsdiz]");
                    }

                    // The mirror file columns are cleared to empty strings. A_FILE_DMSID is not
                    // assigned and stays DBNull.
                    dr["A_DISK_NAME_FYZ"] = "";
                    dr["A_FILE"] = "";
                    dr["A_FILE_EXT"] = "";
                    // The Int16 column is left empty.
                    dr["A_FILE_ZIPPED"] = DBNull.Value;
            }

            return ok;
        }

        //--------------------------------------------------------------------------------------------------
        // CreateDocVerifTable
        //--------------------------------------------------------------------------------------------------
        private DataTable CreateDocVerifTable()
        {
            // Columns fall into three groups: document identity and status, the primary store with
            // the P_ prefix, and the mirror store with the A_ prefix. GetDocVerifData fills the
            // first group and CompleteVerifTable the other two, both by column name, so renaming a
            // column here must be matched there.
            DataTable dt = new DataTable("DocVerifTable");
            dt.Columns.Add("IXS_ULO", typeof(String));
            dt.Columns.Add("PRIZ_VER_ULO", typeof(Int16));
            dt.Columns.Add("SERVER_NAME", typeof(String));
            dt.Columns.Add("DISK_NAME", typeof(String));
            dt.Columns.Add("PATH_NAME", typeof(String));

            dt.Columns.Add("P_TYPSRV", typeof(Int16));
            dt.Columns.Add("P_SERVER_NAME_FYZ", typeof(String));
            dt.Columns.Add("P_LDB", typeof(String));
            dt.Columns.Add("P_PDB", typeof(String));
            dt.Columns.Add("P_DISK_NAME_FYZ", typeof(String));
            dt.Columns.Add("P_FILE", typeof(String));
            dt.Columns.Add("P_FILE_EXT", typeof(String));
            dt.Columns.Add("P_FILE_DMSID", typeof(String));
            dt.Columns.Add("P_FILE_ZIPPED", typeof(String));

            dt.Columns.Add("A_TYPSRV", typeof(Int16));
            dt.Columns.Add("A_SERVER_NAME_FYZ", typeof(String));
            dt.Columns.Add("A_LDB", typeof(String));
            dt.Columns.Add("A_PDB", typeof(String));
            dt.Columns.Add("A_DISK_NAME_FYZ", typeof(String));
            dt.Columns.Add("A_FILE", typeof(String));
            dt.Columns.Add("A_FILE_EXT", typeof(String));
            dt.Columns.Add("A_FILE_DMSID", typeof(String));
            dt.Columns.Add("A_FILE_ZIPPED", typeof(Int16));

            return dt;
        }

        //--------------------------------------------------------------------------------------------------
        // CreateDocContentTable
        //--------------------------------------------------------------------------------------------------
        private DataTable CreateDocContentTable(GServerContext context)
        {
            // Six base columns for every listing. Callers that pass a context also get six
            // verification columns when the database passes the version test.
            DataTable dt = new DataTable("DOCCONT_TABLE");
            dt.Columns.Add("ULO_IXS_ULO", typeof(String));
            dt.Columns.Add("ULO_VELIKOST", typeof(Int64));
            dt.Columns.Add("ULO_PRIMARY_DMS", typeof(String));
            dt.Columns.Add("ULO_ALTERN_DMS", typeof(String));

            dt.Columns.Add("HXB_IXB", typeof(String));
            dt.Columns.Add("HXB_SOUBOR", typeof(String));

            // The null check comes first, so SearchDocById, which passes null, always gets only
            // the base columns.
            if ((context != null)
                && context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
            {
                dt.Columns.Add("PRIZ_VER_ULO", typeof(String));
                dt.Columns.Add("PRIZ_VER_ULO_PRI", typeof(String));
                dt.Columns.Add("PRIZ_VER_ULO_ALT", typeof(String));
                dt.Columns.Add("DAT_VERIF", typeof(DateTime));
                dt.Columns.Add("DAT_VERIF_PRI", typeof(DateTime));
                dt.Columns.Add("DAT_VERIF_ALT", typeof(DateTime));
            }

            return dt;
        }

        //--------------------------------------------------------------------------------------------------
        // TestPodani
        //--------------------------------------------------------------------------------------------------
        public GEleFileInfo TestPodani(ref GElePodInfo PodInfo)
        {
            // Submits a generated one-line test file through GEle.Podani on this connection. If
            // Podani wrote a document id into PodInfo, ZruseniPodani is called for that id. The
            // file info from the submission is returned.
            GEleFileInfo file = null;
            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            IGSessionInfo session = context.GetSessionInfo();

            String strHash;
            // The test file holds the single line TestFile, and its name is passed on as the file
            // name of the submission.
            String tempfile = MakeTempFile(out strHash);
            FileInfo f = new FileInfo(tempfile);

            try
            {
                GEle model = new GEle();
                file = model.Podani(context.GetSessionInfo(), context, dbs, ref PodInfo, new GString(tempfile), new GString(f.Name),
                                    GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, true);

                GInt32 lp = new GInt32();
                GInt32 fp = new GInt32();
                GInt32 fl = new GInt32();
                GString chh = new GString(500);
                GDateTime dt = new GDateTime();

                // Cancellation uses the id set by Podani together with the session's LogPorCislo
                // and IxsZmp. It is skipped when Podani left the id empty.
                if (!PodInfo.ixs_ulo.IsNullOrEmpty)
                {
                    model.ZruseniPodani(dbs, new GInt32((Int32)session.LogPorCislo),
                       PodInfo.ixs_ulo, new GString((String)session.IxsZmp),
                       ref lp, ref fp, ref fl, ref chh, ref dt, true);
                }

            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
            return file;
        }

        //--------------------------------------------------------------------------------------------------
        // TestUpload
        //--------------------------------------------------------------------------------------------------
        public Boolean TestUpload(GEleAdmGorDatasetDataSet.WFLSSERRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDISRow DiskRow, out String  strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            // The name carries only the time of day, to the millisecond: at 14:03:07.125 it is
            // 140307125.txt. It is returned to the caller as strFilename.
            strFilename = DateTime.Now.ToString("HHmmssfff") + ".txt"; //upravil jsem to, aby nedocházelo k sobě podobností jmen
            FileDmsID = "";
            Boolean res = false;
            ErrorMessage = "";
            ErrorText = "";

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
            
            // The advanced parameters are loaded by logical server and disk name before the try,
            // so a failure here propagates instead of becoming ErrorMessage.
            GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerRow.SERVER_NAME, DiskRow.DISK_NAME);

            // The temporary file's hash is returned to the caller through strHash.
            String file = MakeTempFile(out strHash);
            FileInfo f = new FileInfo(file);
            try
            {
                // Primary-store test: no compression, IsAlternative false, and the physical names
                // taken from the passed dataset rows rather than read from the database.
                // C_TESTPATH and C_TXT fix the remote path and extension.
                res = UploadStatic(context, dbs, EleAP
                                    , (Int32)ServerRow.TYP_SRV.Value, file, ((String)ServerRow.LDB).Trim(), ((String)ServerRow.PDB).Trim()
                                    , ((String)ServerRow.SERVER_NAME_FYZ).Trim(), ((String)DiskRow.DISK_NAME_FYZ).Trim()
                                    , C_TESTPATH, C_TXT, false, strFilename, false, (String)ServerRow.SERVER_NAME.Trim(), out FileDmsID, out ErrorMessage, out ErrorText);

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                res = false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            // The temporary file is removed after the connection is released, whether or not the
            // upload succeeded.
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            return res;
        }

        //--------------------------------------------------------------------------------------------------
        // TestUploadData
        //--------------------------------------------------------------------------------------------------
        public Boolean TestUploadData(GEleAdmGorDatasetDataSet.WFLSSERRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDISRow DiskRow, Byte[] data, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            // Same naming as TestUpload but ending in .data, for example 140307125.data. The
            // remote name still gets the TXT extension appended.
            strFilename = DateTime.Now.ToString("HHmmssfff") + ".data"; //upravil jsem to, aby nedocházelo k sobě podobností jmen
            FileDmsID = "";
            Boolean res = false;
            ErrorMessage = "";
            ErrorText = "";
            // A file of that name in the process's current directory is removed first. The upload
            // itself uses the temporary file created below.
            if (File.Exists(strFilename))
                File.Delete(strFilename);

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerRow.SERVER_NAME, DiskRow.DISK_NAME);

            // The caller's bytes are written to a temporary file and hashed, and that hash is
            // returned through strHash.
            String file = MakeTempFileByData(data, out strHash);
            FileInfo f = new FileInfo(file);
            try
            {
                res = UploadStatic(context, dbs, EleAP
                                    , (Int32)ServerRow.TYP_SRV.Value, file, ((String)ServerRow.LDB).Trim(), ((String)ServerRow.PDB).Trim()
                                    , ((String)ServerRow.SERVER_NAME_FYZ).Trim(), ((String)DiskRow.DISK_NAME_FYZ).Trim()
                                    , C_TESTPATH, C_TXT, false, strFilename, false, (String)ServerRow.SERVER_NAME.Trim(), out FileDmsID, out ErrorMessage, out ErrorText);

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                res = false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            if (File.Exists(file))
            {
                File.Delete(file);
            }

            return res;
        }

        //--------------------------------------------------------------------------------------------------
        // TestUploadAlt
        //--------------------------------------------------------------------------------------------------
        public Boolean TestUploadAlt(GEleAdmGorDatasetDataSet.WFLSSEZRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDIZRow DiskRow, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            // Mirror-store variant. The rows come from the mirror tables and IsAlternative is
            // true, so UploadStatic reads the mirror password secret for the server.
            strFilename = DateTime.Now.ToString("HHmmssfff") + ".txt"; //upravil jsem to, aby nedocházelo k sobě podobností jmen
            FileDmsID = "";
            Boolean res = false;
            ErrorMessage = "";
            ErrorText = "";

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerRow.SERVER_NAME, DiskRow.DISK_NAME);
            String file = MakeTempFile(out strHash);
            FileInfo f = new FileInfo(file);
            try
            {
                res = UploadStatic(context, dbs, EleAP
                                    , (Int32)ServerRow.TYP_SRV.Value, file, ((String)ServerRow.LDB).Trim(), ((String)ServerRow.PDB).Trim()
                                    , ((String)ServerRow.SERVER_NAME_FYZ).Trim(), ((String)DiskRow.DISK_NAME_FYZ).Trim()
                                    , C_TESTPATH, C_TXT, false, strFilename, true, (String)ServerRow.SERVER_NAME.Trim(), out FileDmsID, out ErrorMessage, out ErrorText);
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                res = false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            if (File.Exists(file))
            {
                File.Delete(file);
            }

            return res;
        }

        //--------------------------------------------------------------------------------------------------
        // TestUploadAltData
        //--------------------------------------------------------------------------------------------------
        public Boolean TestUploadAltData(GEleAdmGorDatasetDataSet.WFLSSEZRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDIZRow DiskRow, Byte[] data, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            // Unlike TestUploadData, the name ends in .txt even though the content comes from the
            // caller.
            strFilename = DateTime.Now.ToString("HHmmssfff") + ".txt"; //upravil jsem to, aby nedocházelo k sobě podobností jmen
            FileDmsID = "";
            Boolean res = false;
            ErrorMessage = "";
            ErrorText = "";

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerRow.SERVER_NAME, DiskRow.DISK_NAME);

            String file = MakeTempFileByData(data, out strHash);
            FileInfo f = new FileInfo(file);
            try
            {
                // Same call as TestUploadAlt, with IsAlternative true, except that the uploaded
                // file holds the caller's bytes.
                res = UploadStatic(context, dbs, EleAP
                                    , (Int32)ServerRow.TYP_SRV.Value, file, ((String)ServerRow.LDB).Trim(), ((String)ServerRow.PDB).Trim()
                                    , ((String)ServerRow.SERVER_NAME_FYZ).Trim(), ((String)DiskRow.DISK_NAME_FYZ).Trim()
                                    , C_TESTPATH, C_TXT, false, strFilename, true, (String)ServerRow.SERVER_NAME.Trim(), out FileDmsID, out ErrorMessage, out ErrorText);
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                res = false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }

            if (File.Exists(file))
            {
                File.Delete(file);
            }

            return res;
        }

        //--------------------------------------------------------------------------------------------------
        // Upload
        //--------------------------------------------------------------------------------------------------
        public Boolean Upload(Int32 TypSrv, Byte[] SourceData, String ldb, String pdb, String serverName, String diskName,
                              String pathName, String fileExtension, Boolean fileCompression, String fileID, Boolean IsAlternative,
                              out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            Boolean ok = false;
            FileDmsID = "";
            ErrorMessage = "";
            ErrorText = "";
            String temp = "";

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // The data is staged in a temporary file because UploadStatic works from a local
                // file path.
                temp = GELEConst.GetTempFileNameNew("tmp");

                GDmsCommon.TraceOutLn(context.Log, "       - [jv] TempFile " + temp);

                // A null SourceData throws here. The finally below still deletes the temporary
                // file if it was created.
                using (FileStream fs = File.Create(temp))
                {
                    fs.Write(SourceData, 0, SourceData.Length);
                    fs.Flush();
                    fs.Close();
                }

                String SerFyz = "";
                String DisFyz = "";
                // The caller gives logical server and disk names, and the physical names are read
                // from wflsser and wflsdis. If either row is not found, nothing is uploaded and
                // false is returned with empty error strings.
                if (GetSerDisFyz(dbs, serverName, diskName, out SerFyz, out DisFyz))
                {
                    GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, (GString)serverName, (GString)diskName);
                    // The logical server name selects the password secret inside UploadStatic,
                    // while the physical names address the remote site and disk.
                    ok = UploadStatic(context, dbs, EleAP
                                        , TypSrv, temp, ldb, pdb, SerFyz, DisFyz, pathName, fileExtension, fileCompression, fileID, IsAlternative, serverName,
                                         out FileDmsID, out ErrorMessage, out ErrorText);
                }
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
                // Runs in finally, so the staged copy is removed even when the lookup or the
                // upload throws.
                if (File.Exists(temp))
                {
                    File.Delete(temp);
                }
            }
            return ok;
        }

        //--------------------------------------------------------------------------------------------------
        // UploadStatic 
        //--------------------------------------------------------------------------------------------------
        public static Boolean UploadStatic(GServerContext context, GEleAdvParams EleAP, int TypSrv, string LocalSourceFile, string ldb, string pdb, string serverFyzName, string diskFyzName,
                                         string pathName, string fileExtension, bool Zipped, string fileID, Boolean IsAlternative, string server_name, bool UseNetFtp, bool ExternalConnect, bool FTPActiveMode,
                                         out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            Boolean ok = false;
            Boolean TempZipped = false;
            FileDmsID = "";
            ErrorMessage = "";
            ErrorText = "";

            // Remote file name. Without compression the extension is appended, so fileID ABC with
            // extension pdf gives ABC.pdf. With compression it stays ABC, and the extension
            // travels only in Remote.FileExtension.
            String fileext = Zipped ? fileID : fileID + "." + fileExtension;
            String LocalSourceFileZipped = "";
            // Compression happens before the try, so a failure to zip propagates to the caller
            // instead of being reported through ErrorMessage.
            if (Zipped)
            {
                // The zip is written beside the source with .zip appended, so a.tmp becomes
                // a.tmp.zip. It is deleted after the upload; the source file is left to the
                // caller.
                LocalSourceFileZipped = LocalSourceFile + ".zip";
                GZip.Zip(LocalSourceFile, LocalSourceFileZipped, -1);
                TempZipped = true;
            }
            else
            {
                LocalSourceFileZipped = LocalSourceFile;
            }

            try
            {
                // A null back end raises GException 24200178, which the catch below turns into a
                // false result carrying that message.
                GDmsMain dms = GDmsCommon.CreateDmsObjectNum(TypSrv, context.Log, UseNetFtp, EleAP, ExternalConnect);
                if (dms == null)
                {
                    throw new GException(24200178, 24200178);    // Chyba, dms nevytvorilo.
                }

                dms.Remote.IsAlternative = IsAlternative;

                // The overwrite flags are set separately for the two sides: false for the local
                // file, true for the remote one.
                dms.Local.CanOverWrite = false;
                dms.Local.Site = "";
                dms.Local.Path = Path.GetDirectoryName(LocalSourceFileZipped);
                dms.Local.File = Path.GetFileName(LocalSourceFileZipped);
                dms.Local.DMSOriginalFileName = Path.GetFileName(LocalSourceFileZipped);
                dms.Local.DownloadTest = false;
                dms.Remote.CanOverWrite = true;
                // The remote user is ldb passed through GEleCom.decodeF51. The password does not
                // come from pdb but from the vault, under the server or mirror secret name
                // depending on IsAlternative.
                dms.Remote.User = GEleCom.decodeF51(ldb);
                dms.Remote.PasswordSecret = GetEleServerPasswordSecret(server_name, !IsAlternative);
                dms.Remote.Site = serverFyzName.Trim();
                dms.Remote.Disk = diskFyzName.Trim();
                dms.Remote.Path = pathName.Trim();
                dms.Remote.File = fileext.Trim();
                dms.Remote.FileExtension = fileExtension.TrimEnd();
                dms.Remote.FileCompression = (Zipped ? GDmsCommon.Compression.ZIP_NoPassword : GDmsCommon.Compression.No);
                dms.Remote.Title = "";
                dms.Remote.Description = "";
                // The file id is also handed over as the document id for the back end.
                dms.Remote.DMSIxsUlo = fileID;
                dms.Remote.FTPActiveMode = FTPActiveMode;

                dms.Upload();

                // The back end's id for the stored file is read only after Upload returns. A
                // failed upload leaves FileDmsID empty.
                FileDmsID = dms.Remote.ID;
                ErrorMessage = "";
                ErrorText = "";
                ok = true;
            }
            catch (Exception ex)
            {
                FileDmsID = "";
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                ok = false;
            }

            // Runs after the catch, so the zip copy is removed whether the upload succeeded or
            // not.
            if (TempZipped)
            {
                File.Delete(LocalSourceFileZipped);
            }

            return ok;
        }

        /// <summary>
        /// Builds the vault secret name from the logical server name: the server secret for the
        /// primary store, the mirror secret for the alternative one. It logs the name and returns
        /// the secret object. A null, empty or whitespace name throws GArgumentException 24400026.
        /// </summary>
        private static IPasswordSecret GetEleServerPasswordSecret(string serverName, bool isPrimary)
        {
            var model = new GEleAdm();

            if (string.IsNullOrWhiteSpace(serverName))
            {
                throw new GArgumentException(24400026, nameof(serverName));
            }

            var secretName = isPrimary ? GSecretNameBuilder.ELE.Server(serverName) : GSecretNameBuilder.ELE.Mirror(serverName);
            model.Log.Info($"Tajemství cesta:'{secretName}'");
            return model.Vault.GetPasswordSecret(secretName);
        }

        /// <summary>
        /// Derives the three transfer flags from the context before delegating to the main
        /// overload. The active-mode test receives whether TypSrv equals 10.
        /// </summary>
        public static Boolean UploadStatic(GServerContext context, GDatabase Database, GEleAdvParams EleAP, Int32 TypSrv, String LocalSourceFile, String ldb, String pdb, String serverFyzName, String diskFyzName,
                                        String pathName, String fileExtension, Boolean Zipped, String fileID, Boolean IsAlternative, String server_name, out String FileDmsID, out String ErrorMessage, out String ErrorText)
        {
            return UploadStatic(context, EleAP, TypSrv, LocalSourceFile, ldb, pdb, serverFyzName, diskFyzName, pathName, fileExtension, Zipped,
                                fileID, IsAlternative, server_name, GEleCom.CanUseNETFtp(context), GEleCom.IsExternalConnect(context), GEleCom.CanUseFtpActiveMode(TypSrv == 10, context),
                                out FileDmsID, out ErrorMessage, out ErrorText);
        }

        #region Download

        //--------------------------------------------------------------------------------------------------
        // TestDownload
        //--------------------------------------------------------------------------------------------------
        public Boolean TestDownload(GEleAdmGorDatasetDataSet.WFLSSERRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDISRow DiskRow, String sDestFile, String FileDmsID, 
                                    out AdmEngFileInfo finfo, out String ErrorMessage, out String ErrorText)
        {
            finfo = new AdmEngFileInfo();
            ErrorMessage = "";
            ErrorText = "";

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerRow.SERVER_NAME, DiskRow.DISK_NAME);

                // Primary-store test download. sDestFile is passed as the remote document name and
                // FileDmsID as the back-end id, with the test path and TXT extension, no
                // compression, and no retry without extension.
                DownloadStatic(context, dbs, EleAP, (Int32)ServerRow.TYP_SRV.Value, ((String)ServerRow.LDB).Trim(), ((String)ServerRow.PDB).Trim()
                                , ((String)ServerRow.SERVER_NAME_FYZ).Trim(), ((String)DiskRow.DISK_NAME_FYZ).Trim()
                                , C_TESTPATH, FileDmsID, sDestFile, C_TXT, false, false, (String)ServerRow.SERVER_NAME, false, ref finfo, out ErrorMessage, out ErrorText);

                // Only success matters for the test, so the downloaded local copy is removed at
                // once. finfo still carries its hashes and length.
                if (File.Exists(finfo.FullFileName))
                {
                    File.Delete(finfo.FullFileName);
                }

                // Returning from inside the try still runs the finally block.
                return true;
            }
            catch(Exception ex)
            {
                // DownloadStatic reports failure by throwing. This catch replaces whatever it
                // wrote into the error outs with the exception's message and stack trace.
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                return false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //--------------------------------------------------------------------------------------------------
        // TestDownloadAlt
        //--------------------------------------------------------------------------------------------------
        public Boolean TestDownloadAlt(GEleAdmGorDatasetDataSet.WFLSSEZRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDIZRow DiskRow, String sDestFile, String FileDmsID, 
                                       out AdmEngFileInfo finfo, out String ErrorMessage, out String ErrorText)
        {
            finfo = new AdmEngFileInfo();
            ErrorMessage = "";
            ErrorText = "";

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerRow.SERVER_NAME, DiskRow.DISK_NAME);

                // Same test against the mirror store. IsAlternative is true, which selects the
                // mirror password secret.
                DownloadStatic(context, dbs, EleAP, (Int32)ServerRow.TYP_SRV.Value, ((String)ServerRow.LDB).Trim(), ((String)ServerRow.PDB).Trim()
                               , ((String)ServerRow.SERVER_NAME_FYZ).Trim(), ((String)DiskRow.DISK_NAME_FYZ).Trim()
                               , C_TESTPATH, FileDmsID, sDestFile, C_TXT, false, true, (String)ServerRow.SERVER_NAME, false, ref finfo,
                                 out ErrorMessage, out ErrorText);

                if (File.Exists(finfo.FullFileName))
                {
                    File.Delete(finfo.FullFileName);
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                return false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //-- NEW ---
        /// <summary>
        /// Metoda pro stáhnutí souboru z DMS
        /// </summary>
        public Boolean Download(
              Int32 TypSrv            // --> type of dms server
            , String ServerName
            , String DiskName
            , String Ldb              // --> type of dms server
            , String Pdb              // --> type of dms server
            , String ServerNameFyz    // --> type of dms server
            , String DiskNameFyz      // --> type of dms server
            , String ServerPath
            , String FileDmsID
            , String ServerDoc
            , String DocExtension
            , Boolean Zipped
            , Boolean IsAlternative         // Jde o alternativní soubor
            , Boolean TryNoExtensionOnError // Jestliže nebyl soubor nalezen s extensionem, tak zkus stáhnout soubor s extensionem ""
            , out Byte[] DownloadedData
            , out String strHash
            , out String ErrorMessage
            , out String ErrorText)
        {
            DownloadedData = null;
            ErrorMessage = "";
            ErrorText = "";
            strHash = "";

            AdmEngFileInfo finfo = new AdmEngFileInfo();

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            try
            {
                // The logical names are converted to GString only to load the advanced parameters;
                // the physical names come from the caller.
                GString srvrname = (GString)ServerName;
                GString disksum = (GString)DiskName;

                GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, srvrname, disksum);

                // TryNoExtensionOnError lets DownloadStatic repeat a failed download once with an
                // empty extension.
                DownloadStatic(context, dbs, EleAP, TypSrv, Ldb, Pdb, ServerNameFyz, DiskNameFyz, ServerPath,
                               FileDmsID, ServerDoc, DocExtension, Zipped, IsAlternative, ServerName, TryNoExtensionOnError,
                               ref finfo, out ErrorMessage, out ErrorText);

                // The hash is the SHA256 computed by InitFileInfo on the final, unpacked file. The
                // local file that DownloadStatic creates is deleted here after it is read into
                // memory.
                strHash = finfo.SHA256;

                // The whole file is read into one array sized to its length.
                using (FileStream fs = File.OpenRead(finfo.FullFileName))
                {
                    DownloadedData = new Byte[fs.Length];
                    fs.Read(DownloadedData, 0, DownloadedData.Length);
                    fs.Flush();
                    fs.Close();
                }

                if (File.Exists(finfo.FullFileName))
                {
                    File.Delete(finfo.FullFileName);
                }

                return true;
            }
            catch (Exception ex)
            {
                // On failure every output is cleared, so a false result always comes with null
                // data and an empty hash.
                finfo.FullFileName = "";
                DownloadedData = null;
                strHash = "";
                ErrorMessage = ex.Message;
                ErrorText = ex.StackTrace;
                return false;
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //--------------------------------------------------------------------------------------------------
        // DownloadStatic
        //--------------------------------------------------------------------------------------------------
        public static void DownloadStatic(GServerContext context, GEleAdvParams EleAP, Int32 TypSrv, String Ldb, String Pdb, String ServerNameFyz, String DiskNameFyz, String ServerPath,
                                          String FileDmsID, String ServerDoc, String DocExtension, Boolean Zipped,
                                          Boolean IsAlternative, String server_name, Boolean UseNetFtp, Boolean ExternalConnect, Boolean FTPActiveMode,
                                          Boolean TryNoExtensionOnError, Boolean ThisIsFirstLevelCall, ref AdmEngFileInfo fInfo, out String ErrorMessage, out String ErrorText,
                                          String prevErrorMessage = "", String prevErrorText = "")
        {
            // ThisIsFirstLevelCall is true only for the entry call. The retry passes false, so it
            // can never start another retry.
            if (ThisIsFirstLevelCall)
            {
                fInfo.DownWithoutExtension = false;
            }

            // Each call, the retry included, replaces fInfo with a new instance, and the caller
            // sees that instance through ref.
            fInfo = new AdmEngFileInfo();
            ErrorMessage = "";
            ErrorText = "";
            // On the retry, the first attempt's message and text arrive as parameters and are kept
            // with the prefixes m1: and t1:, so both failures can be reported together.
            if (prevErrorMessage != "")
            {
                ErrorMessage = "m1: " + prevErrorMessage;
            }
            if (prevErrorText != "")
            {
                ErrorText = "t1: " + prevErrorText;
            }

            fInfo.Downloaded = false;
            // The download goes to a fresh temporary name, which the catch deletes if anything
            // fails.
            String outputLocalFileName = GELEConst.GetTempFileNameNew("tmp");

            GDmsCommon.TraceOutLn(context.Log, "       - [jv] TempFile " + outputLocalFileName);

            // Created outside the try, so a null back end throws GException 24200179 at once, with
            // no retry and no message prefixing.
            GDmsMain dms = GDmsCommon.CreateDmsObjectNum(TypSrv, context.Log, UseNetFtp, EleAP, ExternalConnect);
            if (dms == null)
            {
                throw new GException(24200179, 24200179);    // Chyba, dms nevytvorilo.
            }

            try
            {
                fInfo.FullFileName = outputLocalFileName;

                dms.Local.CanOverWrite = true;
                dms.Local.Site = "";
                dms.Local.Path = Path.GetDirectoryName(fInfo.FullFileName);
                dms.Local.File = Path.GetFileName(fInfo.FullFileName);

                dms.Remote.IsAlternative = IsAlternative;

                dms.Remote.User = GEleCom.decodeF51(Ldb);
                dms.Remote.PasswordSecret = GetEleServerPasswordSecret(server_name, !IsAlternative);

                dms.Remote.Site = ServerNameFyz.Trim();
                dms.Remote.Disk = DiskNameFyz.Trim();
                // A null back-end id is sent as an empty string. The remote file is also addressed
                // by path, file name and extension.
                dms.Remote.ID = FileDmsID == null ? "" : FileDmsID.Trim();
                dms.Remote.Path = ServerPath.Trim();
                dms.Remote.File = ServerDoc.Trim();
                // Only trailing spaces are cut from the extension. The retry passes an empty
                // extension here.
                dms.Remote.FileExtension = DocExtension.TrimEnd();
                dms.Remote.FileCompression = (Zipped ? GDmsCommon.Compression.ZIP_NoPassword : GDmsCommon.Compression.No);
                dms.Remote.FTPActiveMode = FTPActiveMode;

                dms.Download();

                // Success is judged by the local file existing after Download. If it does not
                // exist, the attempt fails with File not downloaded.
                if (File.Exists(fInfo.FullFileName))
                {
                    if (Zipped)
                    {
                        // Packed files are unpacked into a sibling with .unz appended, for example
                        // x.tmp to x.tmp.unz. The packed file is deleted and the unpacked one
                        // becomes the result. If unpacking leaves no file, GException 24400023 is
                        // thrown.
                        String tempfile = fInfo.FullFileName + ".unz";
                        using (FileStream fs = File.Create(tempfile)) { }

                        GEleCom.UnzipToFile(fInfo.FullFileName, tempfile);

                        if (File.Exists(fInfo.FullFileName))
                        {
                            File.Delete(fInfo.FullFileName);
                        }

                        if (File.Exists(tempfile))
                        {
                            fInfo.FullFileName = tempfile;
                        }
                        else
                        {
                            throw new GException(24400023, 24450025);
                        }
                    }
                    fInfo.Downloaded = true;

                    // Hashes and length are computed on the final file, so for a packed download
                    // they describe the unpacked content.
                    InitFileInfo(ref fInfo);
                }
                else
                {
                    throw new Exception("File not downloaded");
                }
            }
            catch (Exception innerException1)
            {
                if (File.Exists(outputLocalFileName))
                {
                    File.Delete(outputLocalFileName);
                }

                // At most one retry without extension: only from the entry call, and only when
                // asked for. The retry's success returns normally, and its failure throws from
                // inside the recursive call with both messages combined.
                if (TryNoExtensionOnError && ThisIsFirstLevelCall)
                {
                    fInfo.DownWithoutExtension = true;
                    DownloadStatic(context, EleAP, TypSrv, Ldb, Pdb, ServerNameFyz, DiskNameFyz, ServerPath, 
                                   FileDmsID, ServerDoc, "", Zipped, IsAlternative, server_name, UseNetFtp, ExternalConnect, FTPActiveMode,
                                   false, false, ref fInfo, out ErrorMessage, out ErrorText,
                                   innerException1.Message, innerException1.InnerException != null ? innerException1.InnerException.Message : innerException1.StackTrace);
                    return;
                }

                // throwNewException is set only when an earlier message exists, that is, when
                // prevErrorMessage was passed, as the retry does. If the first attempt fails with
                // A and the retry with B, ErrorMessage becomes m1: A; m2: B and a new Exception
                // with that text is thrown. Otherwise the caught exception is thrown again.
                Boolean throwNewException = false;
                if (ErrorMessage == "")
                {
                    ErrorMessage = innerException1.Message;
                }
                else
                {
                    throwNewException = true;
                    ErrorMessage = ErrorMessage + "; m2: " + innerException1.Message;
                }
                if (ErrorText == "")
                {
                    // The detail text is the inner exception's message when there is one,
                    // otherwise the stack trace.
                    ErrorText = innerException1.InnerException != null ? innerException1.InnerException.Message : innerException1.StackTrace;
                }
                else
                {
                    ErrorText = ErrorText + "; t2: " + (innerException1.InnerException != null ? innerException1.InnerException.Message : innerException1.StackTrace);
                }

                if (throwNewException)
                {
                    throw new Exception(ErrorMessage);
                }
                
                throw innerException1;
            }
        }

        //--------------------------------------------------------------------------------------------------
        // DownloadStatic
        //--------------------------------------------------------------------------------------------------
        public static void DownloadStatic(GServerContext context, GDatabase Database, GEleAdvParams EleAP, Int32 TypSrv, String Ldb, String Pdb, String ServerNameFyz, String DiskNameFyz, String ServerPath,
                                          String FileDmsID, String ServerDoc, String DocExtension, Boolean Zipped, Boolean IsAlternative, String server_name, 
                                          Boolean TryNoExtensionOnError, ref AdmEngFileInfo fInfo, out String ErrorMessage, out String ErrorText)
        {
            // Entry overload. It derives the transfer flags from the context, marks the call as
            // first level, and starts with empty previous messages.
            DownloadStatic(context, EleAP, TypSrv, Ldb, Pdb, ServerNameFyz, DiskNameFyz, ServerPath,
                           FileDmsID, ServerDoc, DocExtension, Zipped, IsAlternative, server_name, GEleCom.CanUseNETFtp(context), GEleCom.IsExternalConnect(context),
                           GEleCom.CanUseFtpActiveMode((TypSrv == 10), context), TryNoExtensionOnError, true, ref fInfo,
                           out ErrorMessage, out ErrorText, "", "");
        }
       
        /// <summary>
        /// Opens the temporary file written by DownloadDocumentToFile for reading and hands the
        /// stream to the caller, who disposes it. The file itself stays on disk after the stream is
        /// closed.
        /// </summary>
        [System.Obsolete("PDEV - test použití")]
        /// <summary>
        /// Metoda pro stáhnutí souboru z DMS
        /// </summary>
        public Stream DownloadDocument(Telvovio.General.GString IxsUlo, Boolean FromAlternativeStore, Boolean TryNoExtensionOnError)
        {
            System.IO.FileStream stream = new System.IO.FileStream(DownloadDocumentToFile(IxsUlo, FromAlternativeStore, TryNoExtensionOnError), FileMode.Open, FileAccess.Read);

            if (stream.CanSeek)
            {
                stream.Seek(0, SeekOrigin.Begin);
            }

            return stream;
        }

        /// <summary>
        /// Metoda pro stáhnutí souboru z DMS a uložení do dočasného souboru
        /// </summary>
        public String DownloadDocumentToFile(Telvovio.General.GString IxsUlo, Boolean FromAlternativeStore, Boolean TryNoExtensionOnError)
        {
            MemoryStream outputStream = null;
            GServerContext context = new GServerContext();

            // The trace shows <null> for a null reference, <IsNull> for a null value, and the id
            // otherwise.
            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.DownloadDocument [ixsulo:" + ((IxsUlo == null) ? "<null>" : ((((GDbType)IxsUlo).IsNull) ? "<IsNull>" : IxsUlo.Value)) +
                                               "] [altern:" + FromAlternativeStore.ToString() + "]");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GEleAdvParams EleAP = null;
            GInt16 typ_srv; GString server_name, disk_name, ldb, pdb, server_name_fyz, disk_name_fyz, path_name, soubor_pri, id_dms_p; GInt16 typ_zip;
            AdmEngFileInfo finfo = new AdmEngFileInfo();
            String ErrorMessage = ""; String ErrorText = "";
            try
            {
                // DocumentData reads the primary or the mirror location of the document depending
                // on FromAlternativeStore. An unknown document fails there.
                DocumentData(dbs, context, IxsUlo, FromAlternativeStore, out typ_srv, out server_name, out disk_name, out ldb, out pdb, out server_name_fyz, out disk_name_fyz, out path_name, out soubor_pri, out id_dms_p, out typ_zip);
                EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, server_name, disk_name);

                // The remote document name is the document id, and the extension is soubor_pri
                // from WFLHIXB. The file counts as packed exactly when typ_zip equals 10, and a
                // null back-end id is sent as empty.
                DownloadStatic(context, dbs, EleAP, (int)typ_srv.Value, ldb.Value, pdb.Value
                                , server_name_fyz.Value, disk_name_fyz.Value
                                , path_name.Value, ((id_dms_p == null) || (((GDbType)id_dms_p).IsNull)) ? "" : id_dms_p.Value, IxsUlo.Value
                                , soubor_pri.Value, typ_zip == (GInt16)(Int16)10, FromAlternativeStore, (String)server_name,
                                 TryNoExtensionOnError, ref finfo, out ErrorMessage, out ErrorText);

                // The returned temporary file belongs to the caller; nothing in this method
                // removes it.
                return finfo.FullFileName;
            }
            catch (Exception ex)
            {
                if (outputStream != null)
                {
                    outputStream.Close();
                    outputStream = null;
                };
                // Any failure leaves as GException 24200208 wrapping the cause. The finally still
                // restores the mode and releases the connection.
                throw new GException(24200208, 24200208, ex);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }

        //--------------------------------------------------------------------------------------------------
        // DocumentData
        //--------------------------------------------------------------------------------------------------
        private void DocumentData(GDatabase dbs, GServerContext context, GString ixs_ulo, Boolean SelectForAlternative, out GInt16 typ_srv, out GString server_name, out GString disk_name,
                            out GString ldb, out GString pdb, out GString server_name_fyz, out GString disk_name_fyz, out GString path_name,
                            out GString soubor_pri, out GString id_dms_p, out GInt16 typ_zip)
        {
            GDmsCommon.TraceOutLn(context.Log, "GEleAdmServer.DocumentData");

            try
            {
                typ_srv = new GInt16();
                server_name = new GString(150);
                disk_name = new GString(150);
                ldb = new GString(254);
                pdb = new GString(254);
                server_name_fyz = new GString(254);
                disk_name_fyz = new GString(254);
                path_name = new GString(190);
                soubor_pri = new GString(15);
                id_dms_p = new GString(254);
                typ_zip = new GInt16();

                // Eleven buffers matched by position to the eleven selected columns. The last two
                // receive whichever id and packing columns the branch below selects.
                IGDbType[] args = new IGDbType[] { 
                          typ_srv        // s.typ_srv
                        , server_name    // s.server_name
                        , disk_name      // d.disk_name
                        , ldb            // s.ldb
                        , pdb            // s.pdb
                        , server_name_fyz// s.server_name_fyz
                        , disk_name_fyz  // d.disk_name_fyz
                        , path_name      // p.path_name
                        , soubor_pri     // h.soubor_pri
                        , id_dms_p       // u.id_dms_primar
                        , typ_zip        // u.typ_zip_primar
                };

                String selq = "";
                String ser = "";
                String dis = "";
                String payl = "";

                // The alternative switch changes both the server and disk tables, to wflssez and
                // wflsdiz, and the payload columns, to id_dms_altern and typ_zip_altern. The path,
                // document and WFLHIXB tables are the same for both stores.
                if (SelectForAlternative)
                {
                    ser = "vas.wflssez ser, vas.wflsdiz dis,";
                    payl = "ulo.id_dms_altern, ulo.typ_zip_altern ";
                }
                else
                {
                    ser = "vas.wflsser ser, vas.wflsdis dis,";
                    payl = "ulo.id_dms, ulo.typ_zip ";
                }

                // For the mirror store the FROM list reads vas.wflssez ser, vas.wflsdiz dis,
                // vas.wflspat pat, vas.wflsulo ulo, vas.wflhixb hixb. The join conditions need no
                // change because both variants use the aliases ser and dis.
                selq = "Select ser.typ_srv, ser.server_name, dis.disk_name, ser.ldb, ser.pdb, ser.server_name_fyz, dis.disk_name_fyz, pat.path_name, hixb.soubor_pri, "
                        + payl
                        + "from " + ser + " vas.wflspat pat, vas.wflsulo ulo, vas.wflhixb hixb where ser.server_name = dis.server_name and ser.server_name = ulo.server_name and dis.disk_name = ulo.disk_name and ser.server_name = pat.server_name and dis.disk_name = pat.disk_name and pat.path_name = ulo.path_name and hixb.ixs_ulo = ulo.ixs_ulo and ulo.ixs_ulo = ?";

                // No row throws GException 24200206. The catch wraps every failure, that one
                // included, as GException 24200207.
                if (!dbs.SQL.SelectImmediate(selq, new IGDbType[] { ixs_ulo }, args))
                {
                    throw new GException(24200206, 24200206); // Selhání při čtení v DocumentData   
                }
            }
            catch (Exception ex)
            {
                throw new GException(24200207, 24200207, ex);
            }
        }

        //--------------------------------------------------------------------------------------------------
        // GetDocWflRelation
        //--------------------------------------------------------------------------------------------------
        private void GetDocWflRelation(GDatabase dbs, GString ixs_ulo, out GString[] WflInfo)
        {
            // Starts empty, so a document without links yields an empty array rather than null.
            WflInfo = new GString[0];

            // Links reach the workflow through WFLSEPX and WFLSPID, and the type text comes from
            // GINCTAG by the type stored in WFLSPID.
            string selq = "select ctag.typ_ag_txt, sepx.ixp from vas.wflhixb hixb, vas.wflsepx sepx, vas.wflspid spid, "
                        + "vas.ginctag ctag where ctag.typ_ag = spid.typ_ag AND spid.ixp = sepx.ixp AND hixb.ixb = sepx.ixb AND hixb.ixs_ulo=?";

            GString typ_ag_txt = new GString(100);    
            GString ixp = new GString(12);

            dbs.SQL.SelectPrepare(selq, ixs_ulo);
            dbs.SQL.SelectOpen(typ_ag_txt, ixp);

            while (dbs.SQL.SelectFetch())
            {
                // Rows with a null type text or a null id are skipped. Every other row adds one
                // entry T/P for type text T and id P, and the array grows by one element per row.
                if (!(typ_ag_txt.IsNull) && (!ixp.IsNull))
                {
                    Array.Resize(ref WflInfo, WflInfo.Length + 1);
                    WflInfo[WflInfo.Length - 1] = new GString(typ_ag_txt.Value + "/" + ixp.Value);
                }
            }
        }

        //--------------------------------------------------------------------------------------------------
        // GetDocSubjRelation
        //--------------------------------------------------------------------------------------------------
        private void GetDocSubjRelation(GDatabase dbs, GString ixs_ulo, out GString[] SubjInfo)
        {
            SubjInfo = new GString[0];
            // Unlike the workflow lookup, the type comes straight from WFLSESX, without an
            // intermediate table.
            string selq = "select ctag.typ_ag_txt, sesx.ixs from vas.wflhixb hixb, vas.wflsesx sesx, vas.ginctag ctag where ctag.typ_ag = sesx.typ_ag AND hixb.ixb = sesx.ixb AND hixb.ixs_ulo=?";

            GString typ_ag_txt = new GString(100);
            GString ixs = new GString(12);

            dbs.SQL.SelectPrepare(selq, ixs_ulo);
            dbs.SQL.SelectOpen(typ_ag_txt, ixs);

            while (dbs.SQL.SelectFetch())
            {
                // Same rule as the workflow list: both values must be non-null, and each entry is
                // the type text and the id joined by a slash.
                if (!(typ_ag_txt.IsNull) && (!ixs.IsNull))
                {
                    Array.Resize(ref SubjInfo, SubjInfo.Length + 1);
                    SubjInfo[SubjInfo.Length - 1] = new GString(typ_ag_txt.Value + "/" + ixs.Value);
                }
            }
        }

        #endregion
        
        #region Private functions

        //--------------------------------------------------------------------------------------------------
        // SetVerifStatus
        //--------------------------------------------------------------------------------------------------
        private int SetVerifStatus(GDatabase dbs, GString ServerName, GString DiskName, GString PathName, GInt16 VerifStatus, Boolean bErrDobuments)
        {
            int n;

            string selq = "";
            IGDbType[] args = null;

            // Only a null reference or a GString with IsNull set widens the update to the whole
            // disk. Any other value restricts it to that path.
            if ((PathName == null) || (((GDbType)PathName).IsNull))
            {
                selq = "Update vas.wflsulo set priz_ver_ulo=? where server_name=? AND disk_name=?";
                // bErrDobuments limits the update to documents currently at 30, the code the
                // counting methods report as errors. With VerifStatus 10, no path and the flag
                // set, the statement ends in AND priz_ver_ulo = 30 and is bound to 10, server and
                // disk, so every error document of the disk moves to 10.
                if (bErrDobuments)
                {
                    selq = selq + " AND priz_ver_ulo = 30";
                }
                args = new IGDbType[] { VerifStatus, ServerName, DiskName };
            }
            else
            {
                selq = "Update vas.wflsulo set priz_ver_ulo=? where server_name=? AND disk_name=? AND path_name=?";
                if (bErrDobuments)
                {
                    selq = selq + " AND priz_ver_ulo = 30";
                }
                args = new IGDbType[] { VerifStatus, ServerName, DiskName, PathName };
            }

            // Returns the number of updated rows. No activity filter applies, so documents of
            // every activity value are updated.
            n = dbs.SQL.Execute(selq, args);

            return (n);
        }

        private int SetVerifStatusPrimAlt(GDatabase dbs, GString ServerName, GString DiskName, GString PathName, GInt16 VerifStatus, Boolean bPrimary, Boolean bErrDobuments)
        {
            int n;

            string selq = "";
            IGDbType[] args = null;

            // Same shape as SetVerifStatus, with bPrimary choosing between priz_ver_ulo_pri and
            // priz_ver_ulo_alt for both the new value and the optional error filter. The plain
            // priz_ver_ulo column is not touched.
            if ((PathName == null) || (((GDbType)PathName).IsNull))
            {
                if (bPrimary)
                {
                    selq = "Update vas.wflsulo set priz_ver_ulo_pri=? where server_name=? AND disk_name=?";
                    if (bErrDobuments)
                    {
                        selq = selq + " AND priz_ver_ulo_pri = 30";
                    }
                }
                else
                {
                    selq = "Update vas.wflsulo set priz_ver_ulo_alt=? where server_name=? AND disk_name=?";
                    if (bErrDobuments)
                    {
                        selq = selq + " AND priz_ver_ulo_alt = 30";
                    }
                }
                
                args = new IGDbType[] { VerifStatus, ServerName, DiskName };
            }
            else
            {
                if (bPrimary)
                {
                    selq = "Update vas.wflsulo set priz_ver_ulo_pri=? where server_name=? AND disk_name=? AND path_name=?";
                    if (bErrDobuments)
                    {
                        selq = selq + " AND priz_ver_ulo_pri = 30";
                    }
                }
                else
                {
                    selq = "Update vas.wflsulo set priz_ver_ulo_alt=? where server_name=? AND disk_name=? AND path_name=?";
                    if (bErrDobuments)
                    {
                        selq = selq + " AND priz_ver_ulo_alt = 30";
                    }
                }

                args = new IGDbType[] { VerifStatus, ServerName, DiskName, PathName };
            }

            n = dbs.SQL.Execute(selq, args);

            return (n);
        }

        //--------------------------------------------------------------------------------------------------
        // SetLocation
        //--------------------------------------------------------------------------------------------------
        private int SetLocation(GDatabase dbs, GString ServerName, GString DiskName, GString PathName, Boolean SetToPrimary)
        {
            int n;

            string selq = "";
            IGDbType[] args = null;

            // Sets the two location flags as a pair, one to 1 and the other to 0, so after the
            // update each matching document is flagged for exactly one store. All activity values
            // are included.
            if ((PathName == null) || (((GDbType)PathName).IsNull))
            {
                if (SetToPrimary)
                {
                    selq = "Update vas.wflsulo set altern_dms = 0, primary_dms = 1  where server_name=? AND disk_name=?";
                }
                else
                {
                    selq = "Update vas.wflsulo set altern_dms = 1, primary_dms = 0  where server_name=? AND disk_name=?";
         
                }
                args = new IGDbType[] { ServerName, DiskName };
            }
            else
            {
                if (SetToPrimary)
                {
                    selq = "Update vas.wflsulo set altern_dms = 0, primary_dms = 1 where server_name=? AND disk_name=? AND path_name=?";
                }
                else
                {
                    selq = "Update vas.wflsulo set altern_dms = 1, primary_dms = 0 where server_name=? AND disk_name=? AND path_name=?";
            
                }
                args = new IGDbType[] { ServerName, DiskName, PathName };
            }

            n = dbs.SQL.Execute(selq, args);

            return (n);
        }

        //--------------------------------------------------------------------------------------------------
        // SelectVerifStatusOld
        //--------------------------------------------------------------------------------------------------
        private void SelectVerifStatusOld(GDatabase dbs, GString ServerName, GString DiskName, GString PathName, out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors)
        {
            IGDbType[] libs = null;

            // Appended to every count below: both the document and its WFLHIXB rows must have
            // activity 100 or 500. Because of the join, a document with several WFLHIXB rows is
            // counted once per row.
            String filter = " AND ulo.aktivita in (100, 500) AND hixb.aktivita in (100, 500)";

            if ((PathName == null) || (((GDbType)PathName).IsNull))
            {
                libs = new IGDbType[] { ServerName, DiskName };

                // Six separate counts, each a full query. total covers every status value,
                // including codes not broken out into the other five counts.
                total = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.server_name=? AND ulo.disk_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                notverif = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=0 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                toverif = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=10 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                neververif = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=40 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                verified = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=20 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                errors = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=30 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
            }
            else
            {
                libs = new IGDbType[] { ServerName, DiskName, PathName };

                total = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.server_name=? AND ulo.disk_name=? AND ulo.path_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                notverif = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=0 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.path_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                toverif = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=10 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.path_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                neververif = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=40 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.path_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                verified = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=20 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.path_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
                errors = dbs.SQL.SelectCount("Select count(*) from vas.wflsulo ulo, wflhixb hixb where ulo.priz_ver_ulo=30 AND ulo.server_name=? AND ulo.disk_name=? AND ulo.path_name=? AND ulo.ixs_ulo = hixb.ixs_ulo" + filter, libs);
            }


        }

        //--------------------------------------------------------------------------------------------------
        // SelectVerifStatusNew
        //--------------------------------------------------------------------------------------------------
        private void SelectVerifStatusNew(GServerContext context, GDatabase dbs, GString ServerName, GString DiskName, GString PathName
                                        , out Boolean NewDb
                                        , out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors
                                        , out int notverifP, out int toverifP, out int neververifP, out int verifiedP, out int errorsP
                                        , out int notverifA, out int toverifA, out int neververifA, out int verifiedA, out int errorsA
                                        , out int primarlocation, out int alternativlocation)
        {
            GDmsCommon.TraceOutLn(context.Log, "GEleAdm.SelectVerifStatusNew");

            // NewDb and every count start at zero. Any status with no group in the results stays
            // zero, and so do the per-store counts on a database that fails the version test.
            NewDb = false;

            total = 0; notverif = 0; toverif = 0; neververif = 0; verified = 0; errors = 0;
            notverifP = 0; toverifP = 0; neververifP = 0; verifiedP = 0; errorsP = 0;
            notverifA = 0; toverifA = 0; neververifA = 0; verifiedA = 0; errorsA = 0;
            primarlocation = 0;
            alternativlocation = 0;

            IGDbType[] libs = null;
            String query_total = "";
            String query_total_primary = "";
            String query_total_alter = "";

            String query_all = "Select ";
            String query_primar = "";
            String query_alter = "";

            if ((PathName == null) || (((GDbType)PathName).IsNull))
            {
                GDmsCommon.TraceOutLn(context.Log, "  - PathName IS null");
                // One grouped query per status column returns a count for each status value,
                // instead of one query per value. All three count documents with activity 100 or
                // 500 and s_trans 0, without joining WFLHIXB.
                query_total = query_all + "count(*), ulo.priz_ver_ulo from vas.wflsulo ulo where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.aktivita in (100, 500) AND ulo.s_trans = 0 group by ulo.priz_ver_ulo";
                query_total_primary = query_all + "count(*), ulo.priz_ver_ulo_pri from vas.wflsulo ulo where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.aktivita in (100, 500) AND ulo.s_trans = 0 group by ulo.priz_ver_ulo_pri";
                query_total_alter = query_all + "count(*), ulo.priz_ver_ulo_alt from vas.wflsulo ulo where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.aktivita in (100, 500) AND ulo.s_trans = 0 group by ulo.priz_ver_ulo_alt";
                // The placeholders keep the order server, disk and, in the path variant, path,
                // even though other conditions sit between them. The order matters because libs is
                // bound positionally to all five queries.
                query_alter = "Select count(*) from vas.wflsulo ulo where ulo.altern_dms = 1 AND ulo.aktivita in (100, 500) AND ulo.server_name = ? AND ulo.s_trans = 0 AND ulo.disk_name = ?";
                query_primar = "Select count(*) from vas.wflsulo ulo where ulo.primary_dms = 1 AND ulo.aktivita in (100, 500) AND ulo.server_name = ? AND ulo.s_trans = 0 AND ulo.disk_name = ?";
                libs = new IGDbType[] { ServerName, DiskName };
            }
            else
            {
                GDmsCommon.TraceOutLn(context.Log, "  - PathName IS NOT null");
                query_total = query_all + "count(*), ulo.priz_ver_ulo from vas.wflsulo ulo where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.path_name = ? AND ulo.aktivita in (100, 500) AND ulo.s_trans = 0 group by ulo.priz_ver_ulo";
                query_total_primary = query_all + "count(*), ulo.priz_ver_ulo_pri from vas.wflsulo ulo where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.path_name = ? AND ulo.aktivita in (100, 500) AND ulo.s_trans = 0 group by ulo.priz_ver_ulo_pri";
                query_total_alter = query_all + "count(*), ulo.priz_ver_ulo_alt from vas.wflsulo ulo where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.path_name = ? AND ulo.aktivita in (100, 500) AND ulo.s_trans = 0 group by ulo.priz_ver_ulo_alt";
                query_alter = "Select count(*) from vas.wflsulo ulo where ulo.altern_dms = 1 AND ulo.aktivita in (100, 500) AND ulo.server_name = ? AND ulo.disk_name = ? AND ulo.s_trans = 0 AND ulo.path_name = ?";
                query_primar = "Select count(*) from vas.wflsulo ulo where ulo.primary_dms = 1 AND ulo.aktivita in (100, 500) AND ulo.server_name = ? AND ulo.disk_name = ? AND ulo.s_trans = 0 AND ulo.path_name = ?";
                libs = new IGDbType[] { ServerName, DiskName, PathName };
            }

            GDmsCommon.TraceOutLn(context.Log, "  - start selects STATUS - " + DateTime.Now.ToString("HH:mm - ss"));

            // A null result leaves all counts at zero.
            System.Data.DataTable dt = dbs.SQL.GetDataTable(query_total, libs);

            GDmsCommon.TraceOutLn(context.Log, "  - selected - " + DateTime.Now.ToString("HH:mm - ss"));

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int cnt = -1;
                    int status = -1;

                    // The provider may return counts and codes as Decimal, Int16 or Int32, so each
                    // cell is converted according to its runtime type before use.
                    if (dr[0] is Decimal)
                    {
                        cnt = (int)((Decimal)dr[0]);
                    }
                    else
                    {
                        cnt = (int)dr[0];                
                    }

                    if (dr[1] is Decimal)
                    {
                        status = (int)((Decimal)dr[1]);
                    }
                    else if (dr[1] is Int16)
                    {
                        status = (Int16)dr[1];
                    }
                    else
                    {
                        status = (int)dr[1];
                    }

                    // total sums every group, including codes other than the five listed. For
                    // example, groups (0, 5), (20, 7) and (30, 1) give total 13, notverif 5,
                    // verified 7, errors 1, and zero for toverif and neververif.
                    total = total + cnt;

                    if (status == 0)
                    {
                        notverif = cnt;
                    }
                    else if (status == 10)
                    {
                        toverif = cnt;
                    }
                    else if (status == 40)
                    {
                        neververif = cnt;
                    }
                    else if (status == 20)
                    {
                        verified = cnt;
                    }
                    else if (status == 30)
                    {
                        errors = cnt;
                    }
                }
            }

            GDmsCommon.TraceOutLn(context.Log, "  - start selects PRIMAR-LOC - " + DateTime.Now.ToString("HH:mm - ss"));
            // The location counts use the same activity and s_trans filters as the status queries,
            // so they cover the same set of documents.
            primarlocation = dbs.SQL.SelectCount(query_primar, libs);
            GDmsCommon.TraceOutLn(context.Log, "  - selected - " + DateTime.Now.ToString("HH:mm - ss"));

            GDmsCommon.TraceOutLn(context.Log, "  - start selects ALTERN - " + DateTime.Now.ToString("HH:mm - ss"));
            alternativlocation = dbs.SQL.SelectCount(query_alter, libs);
            GDmsCommon.TraceOutLn(context.Log, "  - selected - " + DateTime.Now.ToString("HH:mm - ss"));

            // Only a database that passes the version test has the per-store columns. Then NewDb
            // becomes true and two more grouped queries fill the P and A counts. No per-store
            // total is computed.
            if (context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
            {
                NewDb = true;

                GDmsCommon.TraceOutLn(context.Log, "  - start selects STATUS-P - " + DateTime.Now.ToString("HH:mm - ss"));
                System.Data.DataTable dt2 = dbs.SQL.GetDataTable(query_total_primary, libs);
                GDmsCommon.TraceOutLn(context.Log, "  - selected - " + DateTime.Now.ToString("HH:mm - ss"));

                if (dt2 != null)
                {
                    foreach (DataRow dr in dt2.Rows)
                    {
                        int cnt = -1;
                        int status = -1;

                        if (dr[0] is Decimal)
                        {
                            cnt = (int)((Decimal)dr[0]);
                        }
                        else
                        {
                            cnt = (int)dr[0];
                        }

                        if (dr[1] is Decimal)
                        {
                            status = (int)((Decimal)dr[1]);
                        }
                        else if (dr[1] is Int16)
                        {
                            status = (Int16)dr[1];
                        }
                        else
                        {
                            status = (int)dr[1];
                        }

                        // Same code mapping as the overall counts: 0, 10, 40, 20 and 30 fill the
                        // not verified, to verify, never verified, verified and error counts.
                        if (status == 0)
                        {
                            notverifP = cnt;
                        }
                        else if (status == 10)
                        {
                            toverifP = cnt;
                        }
                        else if (status == 40)
                        {
                            neververifP = cnt;
                        }
                        else if (status == 20)
                        {
                            verifiedP = cnt;
                        }
                        else if (status == 30)
                        {
                            errorsP = cnt;
                        }
                    }
                }

                GDmsCommon.TraceOutLn(context.Log, "  - start selects STATUS-A - " + DateTime.Now.ToString("HH:mm - ss"));
                System.Data.DataTable dt3 = dbs.SQL.GetDataTable(query_total_alter, libs);
                GDmsCommon.TraceOutLn(context.Log, "  - selected - " + DateTime.Now.ToString("HH:mm - ss"));

                if (dt3 != null)
                {
                    foreach (DataRow dr in dt3.Rows)
                    {
                        int cnt = -1;
                        int status = -1;

                        if (dr[0] is Decimal)
                        {
                            cnt = (int)((Decimal)dr[0]);
                        }
                        else
                        {
                            cnt = (int)dr[0];
                        }

                        if (dr[1] is Decimal)
                        {
                            status = (int)((Decimal)dr[1]);
                        }
                        else if (dr[1] is Int16)
                        {
                            status = (Int16)dr[1];
                        }
                        else
                        {
                            status = (int)dr[1];
                        }

                        if (status == 0)
                        {
                            notverifA = cnt;
                        }
                        else if (status == 10)
                        {
                            toverifA = cnt;
                        }
                        else if (status == 40)
                        {
                            neververifA = cnt;
                        }
                        else if (status == 20)
                        {
                            verifiedA = cnt;
                        }
                        else if (status == 30)
                        {
                            errorsA = cnt;
                        }
                    }
                }

            }
            else
            {
                NewDb = false;
            }
        }

        //---- new
        private void SelectVerifStatus(GDatabase dbs, GString ServerName, GString DiskName, GString PathName, out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors, out int primarlocation, out int alternativlocation)
        {
            // The older counting used by GetVerifStatus. Status counts join WFLHIXB and require
            // both activity columns to be 100 or 500, with no s_trans filter. The location counts
            // apply neither an activity nor an s_trans filter.
            total = 0;
            notverif = 0;
            toverif = 0;
            neververif = 0;
            verified = 0;
            errors = 0;
            primarlocation = 0;
            alternativlocation = 0;

            IGDbType[] libs = null;

            String filter = "";
            String query_all = "Select ";
            String query_primar = "";
            String query_alter = "";

            if ((PathName == null) || (((GDbType)PathName).IsNull))
            {
                filter = query_all + "count(*), ulo.priz_ver_ulo from vas.wflsulo ulo, wflhixb hixb where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.ixs_ulo = hixb.ixs_ulo AND ulo.aktivita in (100, 500) AND hixb.aktivita in (100, 500) group by ulo.priz_ver_ulo";
                query_alter = "Select count(*) from vas.wflsulo ulo where ulo.altern_dms = 1 AND ulo.server_name = ? AND ulo.disk_name = ?";
                query_primar = "Select count(*) from vas.wflsulo ulo where ulo.primary_dms = 1 AND ulo.server_name = ? AND ulo.disk_name = ?";
                libs = new IGDbType[] { ServerName, DiskName };
            }
            else
            {
                filter = query_all + "count(*), ulo.priz_ver_ulo from vas.wflsulo ulo, wflhixb hixb where ulo.server_name = ? AND ulo.disk_name = ? AND ulo.path_name = ? AND ulo.ixs_ulo = hixb.ixs_ulo AND ulo.aktivita in (100, 500) AND hixb.aktivita in (100, 500) group by ulo.priz_ver_ulo";
                query_alter = "Select count(*) from vas.wflsulo ulo where ulo.altern_dms = 1 AND ulo.server_name = ? AND ulo.disk_name = ? AND ulo.path_name = ?";
                query_primar = "Select count(*) from vas.wflsulo ulo where ulo.primary_dms = 1 AND ulo.server_name = ? AND ulo.disk_name = ? AND ulo.path_name = ?";
                libs = new IGDbType[] { ServerName, DiskName, PathName };
            }

            System.Data.DataTable dt = dbs.SQL.GetDataTable(filter, libs);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int cnt = -1;
                    int status = -1;

                    if (dr[0] is Decimal)
                    {
                        cnt = (int)((Decimal)dr[0]);
                    }
                    else
                    {
                        cnt = (int)dr[0];
                    }

                    if (dr[1] is Decimal)
                    {
                        status = (int)((Decimal)dr[1]);
                    }
                    else if (dr[1] is Int16)
                    {
                        status = (Int16)dr[1];
                    }
                    else
                    {
                        status = (int)dr[1];
                    }

                    // Summing and code mapping work as in SelectVerifStatusNew, so a document with
                    // several WFLHIXB rows raises total once per row.
                    total = total + cnt;

                    if (status == 0)
                    {
                        notverif = cnt;
                    }
                    else if (status == 10)
                    {
                        toverif = cnt;
                    }
                    else if (status == 40)
                    {
                        neververif = cnt;
                    }
                    else if (status == 20)
                    {
                        verified = cnt;
                    }
                    else if (status == 30)
                    {
                        errors = cnt;
                    }
                }
            }

            primarlocation = dbs.SQL.SelectCount(query_primar, libs);
            alternativlocation = dbs.SQL.SelectCount(query_alter, libs);
        }

        //--------------------------------------------------------------------------------------------------
        // MakeTempFile
        //--------------------------------------------------------------------------------------------------
        private String MakeTempFile(out String strHash)
        {
            // Writes a one-line test file under a new temporary name and returns its path. The
            // hash from GEleCom.GetSHAOfFile is returned as its Sha2 hash string. The caller owns
            // the file and is responsible for deleting it.
            String f = GELEConst.GetTempFileNameNew("txt");
            // A separate context is created only to reach the trace log.
            GDmsCommon.TraceOutLn(new GServerContext().Log, "       - [jv] TempFile " + f);

            StreamWriter sw = File.CreateText(f);
            sw.WriteLine("TestFile");
            sw.Flush();
            sw.Close();

            GAllHashesInfo hashes = GEleCom.GetSHAOfFile(f, false, true);

            strHash = (String)(hashes.Sha2.Hash);

            return f;
        }

        //--------------------------------------------------------------------------------------------------
        // MakeTempFileByData
        //--------------------------------------------------------------------------------------------------
        private String MakeTempFileByData(Byte[] data, out String strHash)
        {
            String f = GELEConst.GetTempFileNameNew("data");

            GDmsCommon.TraceOutLn(new GServerContext().Log, "       - [jv] TempFile " + f);

            // Writes the caller's bytes unchanged, and the hash below is computed from the file as
            // written.
            using (FileStream fs = File.OpenWrite(f))
            {
                fs.Write(data, 0, data.Length);
            }

            GAllHashesInfo hashes = GEleCom.GetSHAOfFile(f, false, true);

            strHash = (String)(hashes.Sha2.Hash);

            return f;
        }

        //--------------------------------------------------------------------------------------------------
        // InitFileInfo
        //--------------------------------------------------------------------------------------------------
        private static void InitFileInfo(ref AdmEngFileInfo finfo)
        {
            // A nonexistent file leaves finfo untouched. Otherwise the file is read twice, once
            // for SHA1 and once for SHA256, and its length is stored as an int.
            if (File.Exists(finfo.FullFileName))
            {
                GHash genHash = new GHash((IGSecServiceLog)null);
                byte[] HsBytes = genHash.HashOfFileToBytes(finfo.FullFileName, GHashAlgEnum.SHA1);
                byte[] HsBytes256 = genHash.HashOfFileToBytes(finfo.FullFileName, GHashAlgEnum.SHA256);
                finfo.SetSha1Bytes(HsBytes);
                finfo.SetSha256Bytes(HsBytes256);
                FileInfo fileInfo1 = new FileInfo(finfo.FullFileName);
                finfo.Length = (int)fileInfo1.Length;
            }
        }

        //--------------------------------------------------------------------------------------------------
        // FileToBuffer
        //--------------------------------------------------------------------------------------------------
        private static Byte[] FileToBuffer(String Filename)
        {
            Byte[] Buffer = null;
            // Reads the whole file into a buffer of its length with one Read call.
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read))
            {
                stream.Seek(0, SeekOrigin.Begin);
                Buffer = new Byte[stream.Length];
                stream.Read(Buffer, 0, (Int32)stream.Length);
            }
            return Buffer;
        }

        //--------------------------------------------------------------------------------------------------
        // GetSerDisFyz
        //--------------------------------------------------------------------------------------------------
        private Boolean GetSerDisFyz(GDatabase dbs, String Ser, String Dis, out String SerFyz, out String DisFyz)
        {
            Boolean ok = false;
                
            SerFyz = "";
            DisFyz = "";

            // One buffer serves both lookups. It is cleared between them, so the disk lookup
            // starts from an empty value.
            IGDbType[] args = new IGDbType[] { new GString(250) };

            // Both lookups must find a row for the method to return true. If the server exists but
            // the disk does not, false is returned with SerFyz already filled.
            if (dbs.SQL.SelectImmediate("Select server_name_fyz from vas.wflsser where server_name=?", new IGDbType[] { new GString(Ser) }, args))
            {
                SerFyz = (String)(GString)args[0];
                (args[0] as GString).Value = "";
                if (dbs.SQL.SelectImmediate("Select disk_name_fyz from vas.wflsdis where server_name=? and disk_name=?", new IGDbType[] { new GString(Ser), new GString(Dis) }, args))
                {
                    DisFyz = (String)(GString)args[0];
                    ok = true;
                }
            }

            return ok;
        }

        //--------------------------------------------------------------------------------------------------
        // MarkDiskAsAlternative
        //--------------------------------------------------------------------------------------------------
        private void MarkDiskAsAlternative(ref GEleAdmGorDatasetDataSet AdmDs)
        {
            // The two row references only receive the out side of GetAlter and are not read here.
            GEleAdmGorDatasetDataSet.WFLSSEZRow WFLSSEZrow = null;
            GEleAdmGorDatasetDataSet.WFLSDIZRow WFLSDIZrow = null;

            foreach (GEleAdmGorDatasetDataSet.WFLSDISRow row in AdmDs.WFLSDIS.Rows)
            {
                // Disks reported as mirrored get MIRROR_EXISTS 10; the others keep the value
                // loaded with the dataset.
                if (GAdmSupport.GetAlter(row.SERVER_NAME, row.DISK_NAME, AdmDs, ref WFLSSEZrow, ref WFLSDIZrow))
                {
                    row.MIRROR_EXISTS = (GInt16)10;
                }
            }
        }
        
        #endregion


        //--------------------------------------------------------------------------------------------------
        // GetDeleteStatus
        //--------------------------------------------------------------------------------------------------
        public void GetDeleteStatus(GString ServerName, GString DiskName, out int totalcount, out int deletedcount, out int physdelcount)
        {
            GServerContext context = new GServerContext();

            GDmsCommon.TraceOutLn(context.Log, "GEleAdm.GetDeleteStatus");

            GDatabase dbs = context.GetDatabase();
            dbs.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            IGDbType[] libs = null;

            try
            {
                // If a count fails, the exception leaves the method, so a caller never sees these
                // -1 values.
                totalcount = -1;
                deletedcount = -1;
                physdelcount = -1;

                // A null reference or a null value counts the whole server. This check uses
                // IsNull, while GetDeletedDocTable tests IsNullOrEmpty.
                if ((DiskName != null) && (!DiskName.IsNull))
                {
                    libs = new IGDbType[] { ServerName, DiskName };
                }
                else
                {
                    libs = new IGDbType[] { ServerName };
                }

                // The same condition decides both libs and the appended disk clause, so the
                // placeholders and the bound values stay in step.
                String total_query = "select count(*) from vas.wflsulo ulo where ulo.server_name = ?";
                if ((DiskName != null) && (!DiskName.IsNull))
                {
                    total_query = total_query + " AND ulo.disk_name = ?";
                }

                String deleted_query = "select count(*) from vas.wflsulo ulo where ulo.aktivita = 500 AND ulo.server_name = ?";
                if ((DiskName != null) && (!DiskName.IsNull))
                {
                    deleted_query = deleted_query + " AND ulo.disk_name = ?";
                }

                String physdel_query = "select count(*) from vas.wflsulo ulo where ulo.aktivita = 900 AND ulo.server_name = ?";
                if ((DiskName != null) && (!DiskName.IsNull))
                {
                    physdel_query = physdel_query + " AND ulo.disk_name = ?";
                }

                // totalcount counts documents of every activity value, deletedcount those with
                // AKTIVITA 500 and physdelcount those with 900, the same codes GetDeletedDocTable
                // filters on. The three numbers need not add up, since other activity values
                // appear only in the total.
                totalcount = dbs.SQL.SelectCount(total_query, libs);
                deletedcount = dbs.SQL.SelectCount(deleted_query, libs);
                physdelcount = dbs.SQL.SelectCount(physdel_query, libs);
            }
            finally
            {
                dbs.SQL.SetDefaultSqlInjectionCheckMode();
                context.ConditionalDatabaseDisconnect();
            }
        }
    }
}
