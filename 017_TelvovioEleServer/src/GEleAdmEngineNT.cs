/*
 * Finds documents that still need verification and checks their stored copies in a primary and an
 * alternative DMS, then writes the outcome back to the database. A caller first reads active
 * server–disk pairs through GetDiskSerTable or GetDiskSerTableForOneServer. It then fetches a
 * batch of document rows per pair through GetDocTableForProc and passes each row, together with
 * its server–disk row, to ProcessDocument. ProcessDocumentPrivate downloads one or both copies
 * through GEleAdmDMS, may upload a missing copy, and hands over to a CheckAndSave_* method. That
 * method compares hashes with the database and, when UpdateDB is set, stores status 20 or status
 * 30 with error details. Entry points without a context parameter open their own GServerContext
 * and release it in finally; the others share the caller's connection and transaction.
 */
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using Telvovio.Security.Service;
using System;
using System.IO;
using System.Data;
using static Telvovio.Ele.Interface.ProcessDocResult;
using static Telvovio.Ele.Interface.GAdmEngSupport;
using static Telvovio.Ele.Interface.GELEConst;

namespace Telvovio.Ele.Server
{
    /// <summary>
    /// The class holds no fields, so each call works only with its arguments and with database
    /// state. Verification state lives in the wflsulo columns priz_ver_ulo, priz_ver_ulo_pri and
    /// priz_ver_ulo_alt, together with the presence flags primary_dms and altern_dms. The selection
    /// query reads those columns, and the CheckAndSave_* and Update* methods write them, so their
    /// numeric meanings have to agree across the whole class.
    /// </summary>
    public class GEleAdmEngineNT : IGEleAdmEngineNT
    {
        /// <summary>
        /// These numeric values are what lands in the priz_ver_ulo columns. They must not change,
        /// because the selection query compares the same columns with the literals 10 and 20, and
        /// UpdateErrStatus writes the literal 30 directly. In the shown code only Verifikováno_20
        /// is ever passed as an argument.
        /// </summary>
        enum VerifStatus : int
        {
            Neverifikováno_0 = 0,// ULO_PRIZ_VER_ULO = 0
            Verifikovat_10 = 10,// ULO_PRIZ_VER_ULO = 10
            Verifikováno_20 = 20,// ULO_PRIZ_VER_ULO = 20
            Chyba_30 = 30// ULO_PRIZ_VER_ULO = 30
        }


        #region IGEleAdmEngineNT Members

        /// <summary>
        /// Reads active server–disk pairs on a connection of its own. A null or empty IxsUlo
        /// returns every pair; otherwise only the pair on which that document is stored. orderCfg
        /// Descendent or Ascendent sorts by the server's dat_zmena, then by the disk's; null or any
        /// other value keeps the database order.
        /// </summary>
        public DataTable GetDiskSerTable(GString IxsUlo, OrderCfgEnum? orderCfg = default(OrderCfgEnum?))
        {
            GServerContext lcbContext = new GServerContext();
            GDatabase Database = lcbContext.GetDatabase();
            try
            {
                // Server is passed as null, so a non-empty IxsUlo is the only filter. An empty
                // IxsUlo returns all active pairs.
                return GetDiskSerTableLocal(Database, IxsUlo, null, orderCfg);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object. Failures from GetDiskSerTableLocal already
                // arrive wrapped in its GException.
                throw ex;
            }
            finally
            {
                // Runs on both success and failure, so the context's connection handling is
                // settled before control returns to the caller.
                lcbContext.ConditionalDatabaseDisconnect();
            }
        }

        /// <summary>
        /// Nacte tabulku dvojic Server-Disk urcenou pro jeden server a vsechny jeho disky
        /// </summary>
        /// <param name="Server">server name</param>
        /// <returns></returns>
        public DataTable GetDiskSerTableForOneServer(GString Server)
        {
            // Passing null as IxsUlo selects the server-keyed branch of GetDiskSerTableLocal. A
            // null or empty Server falls back to every active pair, so this returns all pairs when
            // no server is named. No ordering is applied.
            GServerContext lcbContext = new GServerContext();
            GDatabase Database = lcbContext.GetDatabase();
            try
            {
                return GetDiskSerTableLocal(Database, null, Server);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                lcbContext.ConditionalDatabaseDisconnect();
            }
        }

        /// <summary>
        /// Nacte tabulku dokumentu urcenou pro verifikaci.
        /// </summary>
        /// <param name="Server">Server na kterem se bude verifikovat</param>
        /// <param name="Disk">Disk na kterem se bude verifikovat</param>
        /// <param name="OrderCfg">Setrideni</param>
        /// <param name="TestType">Typ verifikace, spravna stranka</param>
        /// <param name="batchLen">Pocet dokumentu v davce</param>
        /// <param name="OlderThanMin">Dokumenty, ktere timto prislusi playntaji verifikace. Datum zmeny starsi nez aktualni datum minus tato konfigurace v minutach</param>
        /// <param name="DoSelectDocCount">Naplni pocet dokumentu podle poctu nactenych radku</param>
        /// <param name="DocCount">Naplni se poctem dokumentu naplnenych do datove tabulky</param>
        /// <returns>Nalezene dokumenty jako datova tabulka</returns>
        public DataTable GetDocTableForProc(
            GString Server                                                     // server name
            , GString Disk                                                     // disk name
            , OrderCfgEnum OrderCfg                                            // usporadani
            , TestTypeEnum TestType                                            // typ testu
            , int batchLen                                                     // delka davky
            , int OlderThanMin                                                 // jak dlouho musi byt dokument nezmenen v minutach
            , bool DoSelectDocCount                                            // zda se ma udelat vetu s poctem dokumentu (pomalejsi varianta)
            , out int DocCount)                                                // nacteny pocet dokumentu (0 v pripade nedoslednosti)
        {
            // Shortest form. ProcToVerifOnly false admits rows whose flag is below 20, that is
            // states 0 and 10, and StatusTypeEnum.Both tests the overall priz_ver_ulo column. The
            // SQL text is not returned.
            return GetDocTableForProc(Server, Disk, OrderCfg, TestType, batchLen, OlderThanMin, DoSelectDocCount, false, StatusTypeEnum.Both, out DocCount);
        }

        public DataTable GetDocTableForProc(
            GString Server                                                     // server name
            , GString Disk                                                     // disk name
            , OrderCfgEnum OrderCfg                                            // usporadani
            , TestTypeEnum TestType                                            // typ testu
            , int batchLen                                                     // delka davky
            , int OlderThanMin                                                 // jak dlouho musi byt dokument nezmenen v minutach
            , bool DoSelectDocCount                                            // zda se ma udelat vetu s poctem dokumentu
            , out int DocCount                                                 // nacteny pocet dokumentu (0 v pripade nedoslednosti)
            , out string usedselect)                                           // pouzity select
        {
            // Uses the same defaults as the overload above, but also hands back the exact SQL that
            // was executed, with the ? placeholders still in place. This is useful for logging
            // which query produced a batch.
            return GetDocTableForProc(Server, Disk, OrderCfg, TestType, batchLen, OlderThanMin, DoSelectDocCount, false, StatusTypeEnum.Both, out DocCount, out usedselect);
        }

        public DataTable GetDocTableForProc(
            GString Server                                                     // server name
            , GString Disk                                                     // disk name
            , OrderCfgEnum OrderCfg                                            // usporadani
            , TestTypeEnum TestType                                            // typ testu
            , int batchLen                                                     // delka davky
            , int OlderThanMin                                                 // jak dlouho musi byt dokument nezmenen v minutach
            , bool DoSelectDocCount                                            // zda se ma udelat vetu s poctem dokumentu
            , bool ProcToVerifOnly                                        // Verify jen na strane procesu k verifikaci (ignoruje na strane Verified)verifikuje se jen na strane procesu k verifikaci
            , StatusTypeEnum StatusType                                   // Zda se ma verifikovat pouze stranka verfikovana nebo i neverifikovana; neverifikovana je definovana jako stranky k verifikaci 20 nebo 30.
            , out int DocCount)                                                // nacteny pocet dokumentu (0 v pripade nedoslednosti)
        {
            string usedselect = "";
            // Only discards the SQL text; every filtering option passes through unchanged.
            return GetDocTableForProc(Server, Disk, OrderCfg, TestType, batchLen, OlderThanMin, DoSelectDocCount, ProcToVerifOnly, StatusType, out DocCount, out usedselect);
        }

        public DataTable GetDocTableForProc(
            GString Server                                                     // server name
            , GString Disk                                                     // disk name
            , OrderCfgEnum OrderCfg                                            // usporadani
            , TestTypeEnum TestType                                            // typ testu
            , int batchLen                                                     // delka davky
            , int OlderThanMin                                                 // jak dlouho musi byt dokument nezmenen v minutach
            , bool DoSelectDocCount                                            // zda se ma udelat vetu s poctem dokumentu
            , bool ProcToVerifOnly                                        // Verify jen na strane procesu k verifikaci (ignoruje na strane Verified)verifikuje se jen na strane procesu k verifikaci
            , StatusTypeEnum StatusType                                   // Zda se ma verifikovat pouze stranka verfikovana nebo i neverifikovana; neverifikovana je definovana jako stranky k verifikaci 20 nebo 30.
            , out int DocCount                                                 // nacteny pocet dokumentu (0 v pripade nedoslednosti)
            , out string usedselect)                                           // pouzity select
        {
            // Opens its own connection and switches the SQL injection check mode to NoCheck for
            // it. The finally block restores the default mode and disconnects on both paths, so
            // the default mode is back before the connection is released, even when the query
            // throws.
            usedselect = "";
            DataTable DataTable = new DataTable();
            GServerContext lcbContext = new GServerContext();
            GDatabase Database = lcbContext.GetDatabase();
            // note :pouziti pouze tam kde se neselectuje z kontextu
            Database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
            try
            {
                // IxsUlo is passed as null, so the query builder always takes the batch branch
                // here, and Server and Disk become the first two query parameters.
                DataTable = GetDocTableForProc(lcbContext, Database, null, Server, Disk, OrderCfg, TestType, batchLen, OlderThanMin, DoSelectDocCount, ProcToVerifOnly, StatusType, out DocCount, out usedselect);
            }
            catch (Exception ex)
            {
                // On failure the local table is dropped and the same exception object is rethrown;
                // nothing is returned.
                DataTable = null;
                throw ex;
            }
            finally
            {
                Database.SQL.SetDefaultSqlInjectionCheckMode();
                lcbContext.ConditionalDatabaseDisconnect();
            }
            return DataTable;
        }

        ///<inheritdoc/>
        public DataTable GetDocTableForProc(
            GServerContext context
            , GDatabase Database
            , GString IxsUlo                                                   // IXS ULO
            , GString Server                                                   // server name
            , GString Disk                                                     // disk name
            , OrderCfgEnum OrderCfg                                            // usporadani
            , TestTypeEnum TestType                                            // typ testu
            , int batchLen                                                     // delka davky
            , int OlderThanMin                                                 // jak dlouho musi byt dokument nezmenen v minutach
            , bool DoSelectDocCount                                            // zda se ma udelat vetu s poctem dokumentu
            , bool ProcToVerifOnly                                        // Verify jen na strane procesu k verifikaci (ignoruje na strane Verified)verifikuje se jen na strane procesu k verifikaci
            , StatusTypeEnum StatusType                                   // Zda se ma verifikovat pouze stranka verfikovana nebo i neverifikovana; neverifikovana je definovana jako stranky k verifikaci 20 nebo 30.
            , out int DocCount)                                                // nacteny pocet dokumentu (0 v pripade nedoslednosti)
        {
            string usedselect = "";
            // Only discards the SQL text; all filters, including the caller's context and
            // database, pass through as given.
            return GetDocTableForProc(context, Database, IxsUlo, Server, Disk, OrderCfg, TestType, batchLen, OlderThanMin, DoSelectDocCount, ProcToVerifOnly, StatusType, out DocCount, out usedselect);
        }

        ///<inheritdoc/>
        public DataTable GetDocTableForProc(
          GServerContext context
          , GDatabase Database
          , GString IxsUlo                                                   // IXS ULO
          , GString Server                                                   // server name
          , GString Disk                                                     // disk name
          , OrderCfgEnum OrderCfg                                            // usporadani
          , TestTypeEnum TestType                                            // typ testu
          , int batchLen                                                     // delka davky
          , int OlderThanMin                                                 // jak dlouho musi byt dokument nezmenen v minutach
          , bool DoSelectDocCount                                            // zda se ma udelat vetu s poctem dokumentu
          , bool ProcToVerifOnly                                        // Verify jen na strane procesu k verifikaci (ignoruje na strane Verified)verifikuje se jen na strane procesu k verifikaci
          , StatusTypeEnum StatusType                                   // Zda se ma verifikovat pouze stranka verfikovana nebo i neverifikovana; neverifikovana je definovana jako stranky k verifikaci 20 nebo 30.
          , out int DocCount                                                 // nacteny pocet dokumentu (0 v pripade nedoslednosti)
          , out string usedselect)                                           // pouzity select
        {
            // Both outputs are set first. In batch mode DocCount stays 0 unless DoSelectDocCount
            // asks for the row count.
            usedselect = "";
            DocCount = 0;

            // note :pouziti pouze tam kde se neselectuje z kontextu
            Database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            // The columns are declared up front with exactly the names used as aliases in the
            // SELECT list below. AdmEngDocInfo.SetFromRow later receives rows of this table
            // through ProcessDocument, so names and types here must stay in step with both the
            // query and that reader.
            DataTable DataTable = new DataTable("DocumentTable");

            DataTable.Columns.Add("ULO_IXS_ULO", typeof(string));
            DataTable.Columns.Add("ULO_PATH_NAME", typeof(string));
            DataTable.Columns.Add("ULO_AKTIVITA", typeof(short));
            DataTable.Columns.Add("ULO_VELIKOST", typeof(long));
            DataTable.Columns.Add("ULO_PRIMARY_DMS", typeof(short));
            DataTable.Columns.Add("ULO_ALTERN_DMS", typeof(short));
            DataTable.Columns.Add("ULO_ID_DMS", typeof(string));
            DataTable.Columns.Add("ULO_ID_DMS_ALTERN", typeof(string));
            DataTable.Columns.Add("ULO_TYP_ZIP", typeof(short));
            DataTable.Columns.Add("ULO_TYP_ZIP_ALTERN", typeof(short));
            DataTable.Columns.Add("ULO_SOUBOR_H", typeof(string));
            DataTable.Columns.Add("ULO_ALG_H", typeof(string));
            DataTable.Columns.Add("ULO_SOUBOR_H2", typeof(string));
            DataTable.Columns.Add("ULO_ALG_H2", typeof(string));
            DataTable.Columns.Add("ULO_SOUBOR_H3", typeof(string));
            DataTable.Columns.Add("ULO_ALG_H3", typeof(string));
            DataTable.Columns.Add("HIXB_SOUBOR", typeof(string));
            DataTable.Columns.Add("HIXB_SOUBOR_PRI", typeof(string));
            DataTable.Columns.Add("HIXB_ID_DMS", typeof(string));
            DataTable.Columns.Add("HIXB_TYP_ZIP", typeof(short));

            // A null GString and an empty one are treated alike: either means batch selection by
            // server and disk. Any other value means a lookup of that single document.
            bool IxsIsEmpty = (IxsUlo == null ? true : IxsUlo.IsNullOrEmpty);

            string SQL = "";


            IGDbType[] SQLParams;

            string sqlwhere = "", endofsql = "";

            // 1. pripadna delka davky
            int nBatchLen = batchLen;

            // podle typu stavu se vybira sloupec s priznakem verifikace
            string SqlPriznVerOrgObj = "";
            // Chooses which verification flag the filter tests: the overall flag for Both, or the
            // per-side flag for OnlyPrimaryDMS or OnlyAlternativeDMS. The choice matters only in
            // batch mode, because the single-document branch never appends it.
            if (StatusType == StatusTypeEnum.Both)
                SqlPriznVerOrgObj = "ULO.PRIZ_VER_ULO";
            else if (StatusType == StatusTypeEnum.OnlyPrimaryDMS)
                SqlPriznVerOrgObj = "ULO.PRIZ_VER_ULO_PRI";
            else if (StatusType == StatusTypeEnum.OnlyAlternativeDMS)
                SqlPriznVerOrgObj = "ULO.PRIZ_VER_ULO_ALT";


            string SqlSelect_priz_ver = "";
            // ProcToVerifOnly narrows the flag to exactly 10. Otherwise '< 20' takes states 0 and
            // 10 and leaves out 20 and 30. Example: StatusType OnlyPrimaryDMS with ProcToVerifOnly
            // true yields the fragment 'ULO.PRIZ_VER_ULO_PRI = 10'.
            if (ProcToVerifOnly)
                SqlSelect_priz_ver = " = 10"; // jen k verifikaci
            else
                SqlSelect_priz_ver = " < 20"; // neverifikovane i k verifikaci


            // Row limits apply only in batch mode. A batchLen of 0 becomes 1000, and a negative
            // batchLen means no limit at all. Each database type puts the limit in a different
            // place: Informix and MSSQL in the SELECT head, Oracle as a rownum condition that is
            // held back in endofsql and added after the WHERE conditions.
            if (IxsIsEmpty)
            {
                if (nBatchLen >= 0)
                {
                    if (nBatchLen == 0)
                        nBatchLen = 1000;

                    // Example for batchLen 0: MSSQL gets 'SELECT TOP (1000) ', Informix gets
                    // 'SELECT FIRST 1000 ', and Oracle gets a plain 'SELECT ' with endofsql set to
                    // ' AND rownum <= 1000'.
                    if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
                        SQL += string.Format("SELECT FIRST {0} ", nBatchLen);
                    else if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                        SQL += string.Format("SELECT TOP ({0}) ", nBatchLen);
                    else if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                    {
                        SQL += "SELECT ";
                        // Kept apart because rownum belongs in the WHERE clause, which is
                        // assembled only later. It is concatenated between the conditions and
                        // ORDER BY.
                        endofsql = string.Format(" AND rownum <= {0}", nBatchLen);
                    }
                }
                else
                    SQL += "SELECT ";
            }
            else
                SQL += "SELECT ";

            // Every column is aliased as TABLE_COLUMN so the result lines up with the DataTable
            // columns declared above. FROM lists both tables without a JOIN keyword. The IXS_ULO
            // equality that ties each ULO row to its HIXB row is added in both WHERE variants
            // below, and it is what keeps the two tables paired row for row.
            SQL += "ULO.IXS_ULO ULO_IXS_ULO, " +
                   "ULO.PATH_NAME ULO_PATH_NAME, " +
                   "ULO.AKTIVITA ULO_AKTIVITA, " +
                   "ULO.VELIKOST ULO_VELIKOST, " +
                   "ULO.PRIMARY_DMS ULO_PRIMARY_DMS, " +
                   "ULO.ALTERN_DMS ULO_ALTERN_DMS, " +
                   "ULO.ID_DMS ULO_ID_DMS, " +
                   "ULO.ID_DMS_ALTERN ULO_ID_DMS_ALTERN, " +
                   "ULO.TYP_ZIP ULO_TYP_ZIP, " +
                   "ULO.TYP_ZIP_ALTERN ULO_TYP_ZIP_ALTERN, " +
                   "ULO.SOUBOR_H ULO_SOUBOR_H, " +
                   "ULO.ALG_H ULO_ALG_H, " +
                   "ULO.SOUBOR_H2 ULO_SOUBOR_H2, " +
                   "ULO.ALG_H2 ULO_ALG_H2, " +
                   "ULO.SOUBOR_H3 ULO_SOUBOR_H3, " +
                   "ULO.ALG_H3 ULO_ALG_H3, " +
                   "HIXB.SOUBOR HIXB_SOUBOR, " +
                   "HIXB.SOUBOR_PRI HIXB_SOUBOR_PRI, " +
                   "HIXB.ID_DMS HIXB_ID_DMS, " +
                   "HIXB.TYP_ZIP HIXB_TYP_ZIP " +
                   "FROM VAS.WFLSULO ULO, VAS.WFLHIXB HIXB";


            // Base filter for batch mode. The two ? placeholders at the end are filled by the
            // first two entries of SQLParams, Server and then Disk, so the order of these
            // conditions and of that array must match.
            sqlwhere = " WHERE ULO.AKTIVITA IN (100, 500) " +                 // pouze exportnovane dokumenty (jiz je znich pouzita stranka verze)
                     "AND ULO.IXS_ULO = HIXB.IXS_ULO " +                      // vazba na HIXB
                     "AND ULO.S_TRANS = 0 " +                                 // pouze konecne dokumenty
                     "AND ULO.SERVER_NAME = ? AND ULO.DISK_NAME = ?";         // urceni serveru a disku

            // The age placeholder becomes the third parameter, so it has to stay after the server
            // and disk conditions. The test-type conditions appended later are literal and add no
            // parameters, which keeps the order valid. In single-document mode this text is built
            // but never used.
            if (OlderThanMin > 0)     // datum zmeny musi byt starsi nez zadany pocet minut
                sqlwhere += " AND ULO.DAT_ZMENA < ?";

            if (IxsIsEmpty)
            {
                // nastav typ testu. Pokud zde bude chyba, tak se testuje stejne jako AND 
                if (OlderThanMin > 0)
                {
                    // The cutoff is computed once from the local clock. Example: OlderThanMin 60
                    // at 14:00 gives 13:00, and only rows whose DAT_ZMENA is earlier than 13:00
                    // are returned.
                    DateTime UlrtiCas = DateTime.Now.AddMinutes(OlderThanMin * -1);
                    SQLParams = new IGDbType[] { Server, Disk, new GDateTime(UlrtiCas) };
                }
                else
                    SQLParams = new IGDbType[] { Server, Disk };


                // Each test type narrows which side must already be present. Example: PrimarTest
                // with StatusType Both and ProcToVerifOnly false appends ' AND ULO.PRIMARY_DMS = 1
                // AND ULO.PRIZ_VER_ULO < 20'. FromPrimarToAlt requires ALTERN_DMS = 0, meaning
                // documents still without an alternative copy. CommonTest and TestAndRepair filter
                // on the flag only. Any other TestType value adds no flag condition.
                if (TestType == TestTypeEnum.FromPrimarToAlt)
                    sqlwhere += $" AND ULO.ALTERN_DMS = 0 AND {SqlPriznVerOrgObj}{SqlSelect_priz_ver}";
                else if (TestType == TestTypeEnum.FromAltToPrimar)
                    sqlwhere += $" AND ULO.PRIMARY_DMS = 0 AND {SqlPriznVerOrgObj}{SqlSelect_priz_ver}";
                else if (TestType == TestTypeEnum.CommonTest)
                    sqlwhere += $" AND {SqlPriznVerOrgObj}{SqlSelect_priz_ver}";
                else if (TestType == TestTypeEnum.TestAndRepair)
                    sqlwhere += $" AND {SqlPriznVerOrgObj}{SqlSelect_priz_ver}"; // podminka pouze pro bTransfer
                else if (TestType == TestTypeEnum.PrimarTest)
                    sqlwhere += $" AND ULO.PRIMARY_DMS = 1 AND {SqlPriznVerOrgObj}{SqlSelect_priz_ver}";
                else if (TestType == TestTypeEnum.AlternTest)
                    sqlwhere += $" AND ULO.ALTERN_DMS = 1 AND {SqlPriznVerOrgObj}{SqlSelect_priz_ver}";

                // razeni
                if (OrderCfg == OrderCfgEnum.Descendent)
                    SQL += sqlwhere + endofsql + " ORDER BY ULO.DAT_ZMENA DESC";
                else if (OrderCfg == OrderCfgEnum.Ascendent)
                    SQL += sqlwhere + endofsql + " ORDER BY ULO.DAT_ZMENA ASC";
                else
                    SQL += sqlwhere + endofsql; // bez razeni

            }
            else
            {
                // Single-document mode. DocCount is reported as 1 without checking; only
                // DoSelectDocCount replaces it with the real row count, which is 0 for an unknown
                // IXS. Server, Disk, age, test type and status filters are all ignored here. Only
                // the HIXB pairing and the IXS equality apply, and the IXS is the only parameter.
                DocCount = 1;
                SQL += " WHERE ULO.IXS_ULO = HIXB.IXS_ULO AND ULO.IXS_ULO = ?";

                SQLParams = new IGDbType[] { IxsUlo };
            }

            // Holds the query text with its placeholders, not the bound values.
            usedselect = SQL;

            // SQLParams is assigned on both branches, with exactly one entry per ? placeholder in
            // the text.
            Database.SQL.FillDataTable(DataTable, SQL, SQLParams);

            // The count is taken from the loaded rows, so it respects the batch limit. With
            // batchLen 1000 it never exceeds 1000, which makes it the size of this batch rather
            // than the number of all waiting documents.
            if (DoSelectDocCount)
                DocCount = DataTable.Rows.Count;

            // Restores the check mode on the success path. The connection-opening overload
            // restores it again in its finally block.
            Database.SQL.SetDefaultSqlInjectionCheckMode();
            return DataTable;
        }

        /// <summary>
        /// Top level metoda na verifikaci dokumentu.
        /// </summary>
        /// <param name="TestStartedAt">Kdy zacala verifikace</param>
        /// <param name="SerDisRow">Datovy radek obsahujici server a disk</param>
        /// <param name="DocumentRow">Datovy radek z datove tabulky nactene pres <see cref="GEleAdmEngineNT.GetDocTableForProc(GString,GString,OrderCfgEnum,TestTypeEnum,int,int,bool,bool,StatusTypeEnum,out int)"/></param>
        /// <param name="TestType">Typ verifikace</param>
        /// <param name="ProcRes">Navratova struktura se vsemi vystupnimi informacemi z verifikace</param>
        public void ProcessDocument(
            DateTime TestStartedAt              // kdy task zacal
            , System.Data.DataRow SerDisRow             // datovy radek natazeny pres GetDiskSerTable(null)
            , System.Data.DataRow DocumentRow           // datovy radek natazeny pres GetDocTableForProc
            , TestTypeEnum TestType                     // testovani
            , out ProcessDocResult ProcRes)             // vysledek
        {
            // Passes TryNoExtensionOnError as false. Everything else follows the overload below,
            // which always writes results to the database and always deletes the downloaded files.
            ProcessDocument(TestStartedAt, SerDisRow, DocumentRow, TestType, false, out ProcRes);
        }

        public void ProcessDocument
            (
            DateTime TestStartedAt              // kdy task zacal
            , System.Data.DataRow SerDisRow             // datovy radek natazeny pres GetDiskSerTable(null)
            , System.Data.DataRow DocumentRow           // datovy radek natazeny pres GetDocTableForProc
            , TestTypeEnum TestType                     // testovani
            , bool TryNoExtensionOnError                // ignoruj pripony souboru
            , out ProcessDocResult ProcRes              // vysledek
            )
        {
            // Opens a new connection and runs the verification with UpdateDB true and
            // DisableDeleteDoc false. SerDisRow must come from GetDiskSerTable, because GetEleAP
            // reads its server and disk columns by name and ProcessDocumentPrivate reads columns 0
            // and 1 by position.
            GServerContext lcbContext = new GServerContext();
            GDatabase Database = lcbContext.GetDatabase();
            try
            {
                // Assigned before anything can throw, so the out parameter holds an object on
                // every normal return. ProcessDocumentPrivate then fills it through ref.
                ProcRes = new ProcessDocResult();
                AdmEngDocInfo dcInfo = new AdmEngDocInfo();
                // SetFromRow expects a row shaped like the DocumentTable built by
                // GetDocTableForProc.
                dcInfo.SetFromRow(DocumentRow);
                // Verification settings are looked up per server and disk, so documents from
                // different pairs can be handled with different parameters.
                GEleAdvParams EleAdvPar = GetEleAP(lcbContext, SerDisRow);

                ProcessDocumentPrivate(TestStartedAt, SerDisRow, TestType, dcInfo, EleAdvPar, lcbContext, Database, true, false, TryNoExtensionOnError, ref ProcRes);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object. Most failures never get here, because
                // ProcessDocumentPrivate turns them into ProcRes fields.
                throw ex;
            }
            finally
            {
                // Releases the connection after success or failure alike.
                lcbContext.ConditionalDatabaseDisconnect();
            }
        }

        public void ProcessDocument(
            GString IxsUlo                      // IXS dokumentu ktery se ma zpracovat
            , TestTypeEnum TestType             // testovani
            , DateTime TestStartedAt            // kdy task zacal
            , bool UpdateDB                     // aktualizuj v DB vysledky testu
            , bool DisableDeleteDoc             // nemazat dokumenty
            , bool TryNoExtensionOnError        // hledej dokument i v pripade, ze neni nalezen pri zadane priponce
            , out ProcessDocResult ProcRes)     // vysledek
        {
            // Opens its own connection and delegates to the overload that takes a caller's
            // database and context. That overload passes ProcToVerifOnly false and
            // StatusTypeEnum.Both further down.
            GServerContext lcbContext = new GServerContext();
            GDatabase Database = lcbContext.GetDatabase();
            try
            {
                ProcessDocument(Database, lcbContext, IxsUlo, TestType, TestStartedAt, UpdateDB, DisableDeleteDoc, TryNoExtensionOnError, out ProcRes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                lcbContext.ConditionalDatabaseDisconnect();
            }
        }

        public void ProcessDocument(
            GDatabase Database                  // redundantni
            , GServerContext ServerContext      // redundantni
            , GString IxsUlo                    // IXS dokumentu ktery se ma zpracovat
            , TestTypeEnum TestType             // testovani
            , DateTime TestStartedAt            // kdy task zacal
            , bool UpdateDB                     // aktualizuj v DB vysledky testu
            , bool DisableDeleteDoc             // nemazat dokumenty
            , bool TryNoExtensionOnError        // hledej dokument i v pripade, ze neni nalezen pri zadane priponce
            , bool ProcToVerifOnly               // Verify jen na strane procesu k verifikaci (ignoruje na strane Verified)verifikuje se jen na strane procesu k verifikaci
            , StatusTypeEnum StatusType          // Zda se ma verifikovat pouze stranka verfikovana nebo i neverifikovana; neverifikovana je definovana jako stranky k verifikaci 20 nebo 30.
            , out ProcessDocResult ProcRes      // vysledek
            )
        {
            // ProcRes starts empty. If either lookup below does not return exactly one row,
            // ProcRes comes back unchanged and nothing is downloaded, written or deleted.
            ProcRes = new ProcessDocResult();
            // Finds the server–disk pair from the document's own server_name and disk_name. An IXS
            // that fails GValidation.CheckIxs makes this throw a GException. A document on an
            // inactive server or disk returns no row and is skipped.
            DataTable SerDisTable = GetDiskSerTableLocal(Database, IxsUlo, null);
            if (SerDisTable.Rows.Count == 1)
            {
                int docCountof = 0;
                // batchLen 1 and OlderThanMin 0 have no effect in single-document mode. Because an
                // IXS is given, the query builder applies neither TestType nor ProcToVerifOnly nor
                // StatusType, so the document is processed whatever its current verification flags
                // are.
                DataTable DocsToVerTable = GetDocTableForProc(ServerContext, Database, IxsUlo, GString.Null, GString.Null, OrderCfgEnum.NoCfg, TestType, 1, 0, false, ProcToVerifOnly, StatusType, out docCountof);
                if (DocsToVerTable.Rows.Count == 1)
                {
                    AdmEngDocInfo dcInfo = new AdmEngDocInfo();
                    dcInfo.SetFromRow(DocsToVerTable.Rows[0]);
                    GEleAdvParams EleAdvPar = GetEleAP(ServerContext, SerDisTable.Rows[0]);

                    // Runs on the caller's context and database, so the commits and rollbacks done
                    // inside the CheckAndSave_* methods also act on the caller's open transaction.
                    ProcessDocumentPrivate(TestStartedAt, SerDisTable.Rows[0], TestType, dcInfo, EleAdvPar, ServerContext, Database, UpdateDB, DisableDeleteDoc, TryNoExtensionOnError, ref ProcRes);
                }
            }
        }

        public void ProcessDocument(
            GDatabase Database                  // redundantni
            , GServerContext ServerContext      // redundantni
            , GString IxsUlo                    // IXS dokumentu ktery se ma zpracovat
            , TestTypeEnum TestType             // testovani
            , DateTime TestStartedAt            // kdy task zacal
            , bool UpdateDB                     // aktualizuj v DB vysledky testu
            , bool DisableDeleteDoc             // nemazat dokumenty
            , bool TryNoExtensionOnError        // hledej dokument i v pripade, ze neni nalezen pri zadane priponce
            , out ProcessDocResult ProcRes      // vysledek
            )
        {
            // Fills in ProcToVerifOnly false and StatusTypeEnum.Both. With an IXS given, these
            // values do not change which row is read.
            ProcessDocument(Database, ServerContext, IxsUlo, TestType, TestStartedAt, UpdateDB, DisableDeleteDoc, TryNoExtensionOnError, false, StatusTypeEnum.Both, out ProcRes);
        }

        #endregion

        /// <summary>
        /// Inicializuje DataTable pro tabulku DmsEngSerDisRowInDataRow 
        /// </summary>
        /// <returns></returns>
        DataTable CreateEmptyDiskSerTable()
        {
            // Column order matters: ProcessDocumentPrivate reads SerDisRow[0] and SerDisRow[1] as
            // server and disk name, so SER_SERVER_NAME and DIS_DISK_NAME must stay first. The SER
            // and DIS columns describe the pair itself; the SEZ and DIZ columns hold the matching
            // rows of wflssez and wflsdiz, joined on the same names.
            DataTable DataTable = new DataTable("DiskSerTable");


            DataTable.Columns.Add("SER_SERVER_NAME", typeof(string));
            DataTable.Columns.Add("DIS_DISK_NAME", typeof(string));
            DataTable.Columns.Add("SER_TYP_SRV", typeof(short));
            DataTable.Columns.Add("SER_LDB", typeof(string));
            DataTable.Columns.Add("SER_PDB", typeof(string));
            DataTable.Columns.Add("SER_PRIORITA", typeof(short));
            DataTable.Columns.Add("SER_SERVER_NAME_FYZ", typeof(string));
            DataTable.Columns.Add("SER_AKTIVITA", typeof(short));
            DataTable.Columns.Add("DIS_AKTIVITA", typeof(short));
            DataTable.Columns.Add("DIS_PRIORITA", typeof(short));
            DataTable.Columns.Add("DIS_TYP_ZIP", typeof(short));
            DataTable.Columns.Add("DIS_DISK_NAME_FYZ", typeof(string));
            DataTable.Columns.Add("DIS_TYP_DB", typeof(string));
            DataTable.Columns.Add("DIS_DB_NAME", typeof(string));
            DataTable.Columns.Add("DIS_SERVERNAME32", typeof(string));
            DataTable.Columns.Add("SEZ_TYP_SRV", typeof(short));
            DataTable.Columns.Add("SEZ_LDB", typeof(string));
            DataTable.Columns.Add("SEZ_PDB", typeof(string));
            DataTable.Columns.Add("SEZ_SERVER_NAME_FYZ", typeof(string));
            DataTable.Columns.Add("SEZ_AKTIVITA", typeof(short));
            DataTable.Columns.Add("DIZ_AKTIVITA", typeof(short));
            DataTable.Columns.Add("DIZ_TYP_ZIP", typeof(short));
            DataTable.Columns.Add("DIZ_DISK_NAME_FYZ", typeof(string));
            DataTable.Columns.Add("DIZ_TYP_DB", typeof(string));
            DataTable.Columns.Add("DIZ_DB_NAME", typeof(string));
            DataTable.Columns.Add("DIZ_SERVERNAME32", typeof(string));

            return DataTable;
        }


        /// <summary>
        /// Vyrobi string pro select z tabulky DmsEngSerDisRowInDataRow
        /// </summary>
        /// <returns></returns>
        string GetSelectForDiskSerTable()
        {
            // Returns only the SELECT list; GetDiskSerTableLocal appends FROM, WHERE and ORDER BY.
            // The aliases are lowercase forms of the column names in CreateEmptyDiskSerTable, in
            // the same order, so the two methods have to be changed together.
            string SQL = " " +
                " SELECT  " +
                " ser.server_name ser_server_name, " +
                " dis.disk_name dis_disk_name, " +
                " ser.typ_srv ser_typ_srv, " +
                " ser.ldb ser_ldb, " +
                " ser.pdb ser_pdb, " +
                " ser.priorita ser_priorita, " +
                " ser.server_name_fyz ser_server_name_fyz, " +
                " ser.aktivita ser_aktivita, " +
                " dis.aktivita dis_aktivita, " +
                " dis.priorita dis_priorita, " +
                " dis.typ_zip dis_typ_zip, " +
                " dis.disk_name_fyz dis_disk_name_fyz, " +
                " dis.typ_db dis_typ_db, " +
                " dis.db_name dis_db_name, " +
                " dis.servername32 dis_servername32, " +
                " sez.typ_srv sez_typ_srv, " +
                " sez.ldb sez_ldb, " +
                " sez.pdb sez_pdb, " +
                " sez.server_name_fyz sez_server_name_fyz, " +
                " sez.aktivita sez_aktivita, " +
                " diz.aktivita diz_aktivita, " +
                " diz.typ_zip diz_typ_zip, " +
                " diz.disk_name_fyz diz_disk_name_fyz, " +
                " diz.typ_db diz_typ_db, " +
                " diz.db_name diz_db_name, " +
                " diz.servername32 diz_servername32 ";

            return SQL;
        }

        /// <summary>
        /// Najde server a disk, ktery se ma verifikovat. 
        /// </summary>
        /// <param name="Database">Databaze</param>
        /// <param name="IxsUlo">IXS ULO dokumentu, ktery se ma zpracovat. Pokud je <see langword="null"/> nebo jde o <see cref="GString.IsNullOrEmpty"/>, pak se nacitaji vsechny servery a disky.</param>
        /// <param name="Server">Server, pro nej se ma zpracovat. Pokud je <see langword="null"/> nebo <see cref="GString.IsNullOrEmpty"/>, pak se nacitaji vsechny servery.</param>
        /// <param name="orderCfg"></param>
        /// <returns></returns>
        DataTable GetDiskSerTableLocal(GDatabase Database, GString IxsUlo, GString Server, OrderCfgEnum? orderCfg = default(OrderCfgEnum?))
        {
            // Three query shapes share one select list: all active pairs, the active pairs of one
            // server, or the pair on which one document is stored. Every shape requires aktivita
            // 100 or 500 on all four tables. Any failure, including the IXS validation error, is
            // wrapped in a new GException tagged 'GetDiskSerTableLocal' with the original as its
            // inner exception.
            try
            {
                // The empty table is built first so its columns and types are fixed before
                // FillDataTable runs.
                DataTable DataTable = CreateEmptyDiskSerTable();
                string SQL = GetSelectForDiskSerTable();

                // The empty array fits the unfiltered query, which has no placeholders.
                IGDbType[] parameters = new IGDbType[0];
                if (IxsUlo == null || IxsUlo.IsNullOrEmpty)
                {
                    // Join rules: the server joins the disk and wflssez by server_name, and the
                    // disk joins wflsdiz by server_name and disk_name. Each result row is
                    // therefore one active disk with its active server and their matching sez and
                    // diz rows.
                    if (Server == null || Server.IsNullOrEmpty)
                        SQL += " FROM " +
                         " vas.wflsser ser, vas.wflsdis dis, vas.wflssez sez, vas.wflsdiz diz " +
                        " WHERE " +
                        " (ser.aktivita=100 or ser.aktivita=500) and " +
                        " (dis.aktivita=100 or dis.aktivita=500) and " +
                        " (sez.aktivita=100 or sez.aktivita=500) and " +
                        " (diz.aktivita=100 or diz.aktivita=500) and " +
                        " ser.server_name = dis.server_name and " +
                        " ser.server_name = sez.server_name and " +
                        " dis.server_name = diz.server_name and " +
                        " dis.disk_name = diz.disk_name";
                    else
                    {
                        // Same joins as the unfiltered shape, plus one placeholder that restricts
                        // the result to the given server.
                        SQL += " FROM " +
                        " vas.wflsser ser, vas.wflsdis dis, vas.wflssez sez, vas.wflsdiz diz " +
                       " WHERE " +
                       " (ser.aktivita=100 or ser.aktivita=500) and " +
                       " (dis.aktivita=100 or dis.aktivita=500) and " +
                       " (sez.aktivita=100 or sez.aktivita=500) and " +
                       " (diz.aktivita=100 or diz.aktivita=500) and " +
                       " ser.server_name = dis.server_name and " +
                       " ser.server_name = sez.server_name and " +
                       " dis.server_name = diz.server_name and " +
                       " dis.disk_name = diz.disk_name and " +
                       " ser.server_name = ? ";

                        parameters = new IGDbType[] { Server };
                    }
                }
                else
                {
                    // The IXS is validated before it reaches the query. A positive CheckIxs result
                    // throws, and the catch below wraps that exception too.
                    if (GValidation.CheckIxs(IxsUlo.Value) > 0)
                        throw new GException(24400010, 24200189);

                    // Adds wflsulo to the join and ties it to the pair by server_name and
                    // disk_name, so the result is the pair on which the document is stored. The
                    // document's own activity is not tested here.
                    SQL += " FROM  " +
                        "vas.wflsser ser, " +
                        "vas.wflsdis dis, " +
                        "vas.wflssez sez, " +
                        "vas.wflsdiz diz, " +
                        "vas.wflsulo ulo   " +
                   " WHERE  " +
                   " (ser.aktivita=100 or ser.aktivita=500) and  " +
                   " (dis.aktivita=100 or dis.aktivita=500) and  " +
                   " (sez.aktivita=100 or sez.aktivita=500) and  " +
                   " (diz.aktivita=100 or diz.aktivita=500) and  " +
                   " ser.server_name = dis.server_name and  " +
                   " ser.server_name = sez.server_name and  " +
                   " dis.server_name = diz.server_name and  " +
                   " dis.disk_name = diz.disk_name and  " +
                   " ser.server_name = ulo.server_name and " +
                   " dis.disk_name = ulo.disk_name and  " +
                   " ulo.ixs_ulo = ? ";

                    parameters = new IGDbType[] { IxsUlo };
                }

                // Sorting applies only when orderCfg has a value; NoCfg or null keeps the database
                // order. The server's dat_zmena is the main sort key and the disk's dat_zmena
                // breaks ties.
                if (orderCfg.HasValue)
                {
                    if (orderCfg.Value == OrderCfgEnum.Descendent)
                        SQL += " ORDER BY ser.dat_zmena DESC, dis.dat_zmena DESC";
                    else if (orderCfg.Value == OrderCfgEnum.Ascendent)
                        SQL += " ORDER BY ser.dat_zmena ASC, dis.dat_zmena ASC";
                }

                Database.SQL.FillDataTable(DataTable, SQL, parameters);
                return DataTable;
            }
            catch (Exception ex)
            {
                throw new GException(24400016, 24450019, ex, "GetDiskSerTableLocal");
            }
        }

        /// <summary>
        /// Nacte setup, ktery je spojen s aktualni konfiguraci serveru a disku.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="SerDisRow"></param>
        /// <returns></returns>
        GEleAdvParams GetEleAP(GServerContext context, System.Data.DataRow SerDisRow)
        {
            // Reads server and disk by column name, so any row carrying SER_SERVER_NAME and
            // DIS_DISK_NAME works. LoadDataBySerAndDisk returns the verification settings stored
            // for that pair.
            GString GLCB_Server = GetRowGString(SerDisRow, "SER_SERVER_NAME");
            GString GLCB_Disk = GetRowGString(SerDisRow, "DIS_DISK_NAME");

            return GEleAdvParamsSupport.LoadDataBySerAndDisk(context, GLCB_Server, GLCB_Disk);
        }

        /// <summary>
        /// Implementuje vlastni logiku verifikace dokumentu (download z primar, altern, porovnani na dvojicich a porovnani mezi nimi a aktualizace informaci o dokumentech)
        /// </summary>
        /// <param name="TestStartedAt">Cas zacatu verifikace</param>
        /// <param name="SerDisRow">Zaznam o serveru a disku, ktery je na nem(ens) namapovan</param>
        /// <param name="TestType">Typ testovani</param>
        /// <param name="DcInfo">Informace o dokumentu</param>
        /// <param name="EleAP">Parametry pro verifikaci</param>
        /// <param name="context">Kontext</param>
        /// <param name="Database">Pripojeni k databazi</param>
        /// <param name="UpdateDB">Aktualizuj informace o dokumentu</param>
        /// <param name="DisableDeleteDoc">Blokuj mazani stazenych dokumentu</param>
        /// <param name="TryNoExtensionOnError">Pokus se aktivovat bez nastavene extenze</param>
        /// <param name="ProcRes">Vysledek testovani</param>
        void ProcessDocumentPrivate
            (
            DateTime TestStartedAt                      // kdy task zacal
            , System.Data.DataRow SerDisRow             // informace o source/destinaci
            , TestTypeEnum TestType                     // testovani
            , AdmEngDocInfo DcInfo                      // informace o dokumentu
            , GEleAdvParams EleAP                       // advanced params pro verifikaci
            , GServerContext context                    // kontext
            , GDatabase Database                        // databaze
            , bool UpdateDB                             // aktualizuj v DB vysledky testu
            , bool DisableDeleteDoc                     // nemazat dokumenty
            , bool TryNoExtensionOnError                // zkus otevrit i bez ext.
            , ref ProcessDocResult ProcRes              // vysledek
            )
        {
            // Set only when an exception escapes a step, including a database error rethrown by a
            // CheckAndSave_* method. Such an exception leads to error status on both sides further
            // down. An ordinary failed check is recorded in ProcRes by the check itself and does
            // not set this flag.
            bool bGeneralException = false;

            GDmsCommon.TraceOutLn(context.Log, "ProcessDocument START !!!");

            // Both file infos exist even when one side is never used, so the cleanup at the end
            // can test both. File.Exists returns false for a null path, which lets untouched infos
            // pass through it.
            AdmEngFileInfo PrimarFileInfo = new AdmEngFileInfo();
            AdmEngFileInfo AlternFileInfo = new AdmEngFileInfo();

            try
            {
                // Columns 0 and 1 are read by position and cast to string. Example: server SRV1
                // and disk D2 give '[SRV1 - D2]', which UpdateErrStatus appends to the stored
                // error text.
                ProcRes.ServerDiskInfo = "[" + (string)SerDisRow[0] + " - " + (string)SerDisRow[1] + "]";

                ProcRes.Ixs_Ulo = DcInfo.ULO_IXS_ULO;
                // GIntIs treats null as false, so a document with no value in ULO_PRIMARY_DMS or
                // ULO_ALTERN_DMS counts as not present on that side.
                ProcRes.IsInPrimarDbFlag = GIntIs(DcInfo.ULO_PRIMARY_DMS, 1);
                ProcRes.IsInAlternDbFlag = GIntIs(DcInfo.ULO_ALTERN_DMS, 1);


                if (TestType == TestTypeEnum.PrimarTest)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.PrimarTest");
                    // The single-side tests download one copy and check it against the database
                    // hashes; no upload happens. The download fills PrimarFileInfo, including the
                    // file path and computed hashes that the check then reads.
                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref PrimarFileInfo, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    CheckAndSave_PrimarTest(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo);
                }
                else if (TestType == TestTypeEnum.AlternTest)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.AlternTest");
                    // Alternative-only counterpart of the primary test; the error texts from the
                    // download go to the Alt* fields of ProcRes.
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref AlternFileInfo, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    CheckAndSave_AlternTest(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref AlternFileInfo);
                }
                else if (TestType == TestTypeEnum.FromPrimarToAlt)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.FromPrimarToAlt");
                    // The primary check runs with UpdateDB first and commits its own result. The
                    // upload is attempted only after that check has passed and the download has
                    // succeeded. If the upload fails, CheckAndSave_PtoA writes status 30 for both
                    // sides over the primary success committed just before.
                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref PrimarFileInfo, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    CheckAndSave_PrimarTest(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo);
                    if (ProcRes.Result && ProcRes.DownloadedFromPrimar)
                    {
                        // UploadAltern hands back the new alternative id through
                        // AlternFileInfo.IdDms, which CheckAndSave_PtoA writes to id_dms_altern.
                        ProcRes.UploadedToAltern = GEleAdmDMS.UploadAltern(context, Database, EleAP, SerDisRow, DcInfo, PrimarFileInfo, out AlternFileInfo.IdDms, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                        CheckAndSave_PtoA(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo, ref AlternFileInfo);
                    }

                }
                else if (TestType == TestTypeEnum.FromAltToPrimar)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.FromAltToPrimar");
                    // Same order as the primary-to-alternative transfer: the alternative copy is
                    // checked and committed first, and the upload to the primary DMS follows only
                    // when that check passed.
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref AlternFileInfo, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    CheckAndSave_AlternTest(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref AlternFileInfo);
                    if (ProcRes.Result && ProcRes.DownloadedFromAltern)
                    {
                        // The downloaded alternative file is the upload source, and PrimarFileInfo is
                        // the out target of IdDms, so the new primary id ends up in PrimarFileInfo for CheckAndSave_AtoP.
                        ProcRes.UploadedToPrimar = GEleAdmDMS.UploadPrimary(context, Database, EleAP, SerDisRow, DcInfo, ref AlternFileInfo, out PrimarFileInfo.IdDms, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                        CheckAndSave_AtoP(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo, ref AlternFileInfo);
                    }
                }
                else if (TestType == TestTypeEnum.CommonTest)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.CommonTest");
                    // CommonTest downloads both sides unconditionally. CheckAndSave_Test then
                    // fails at the first missing download or mismatching hash, without attempting
                    // any repair.
                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref PrimarFileInfo, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref AlternFileInfo, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    CheckAndSave_Test(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo, ref AlternFileInfo);
                }
                else if (TestType == TestTypeEnum.TestAndRepair)//bTranfer
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.TestAndRepair");
                    // The reassignments right after these lines decide the final values, which are
                    // what the two downloads return.
                    ProcRes.DownloadedFromPrimar = false;
                    ProcRes.DownloadedFromAltern = false;
                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref PrimarFileInfo, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref AlternFileInfo, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);

                    bool OKPrimary, OKAltern;

                    // The checks run against a separate result object built from ProcRes. Their
                    // accumulated messages and HashCompareError reach ProcRes only in the both-OK
                    // and both-failed cases. In the repair branches ProcRes keeps its pre-check
                    // state, and the transfer method fills it instead.
                    ProcessDocResult TmpProcRes = new ProcessDocResult(ProcRes);

                    // Passes the same UpdateDB flag, so with both sides OK this call already
                    // writes status 20 and commits before the branch below runs UpdateStatus.
                    CheckAndSave_TestRepair(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref TmpProcRes, ref PrimarFileInfo, ref AlternFileInfo, out OKPrimary, out OKAltern);

                    // Both sides match the database. With UpdateDB, overall status 20 is written through
                    // UpdateStatus, which commits, and primary_dms and altern_dms are both set to
                    // 1.
                    if (OKPrimary && OKAltern)
                    {
                        ProcRes = new ProcessDocResult(TmpProcRes);
                        if (UpdateDB)
                            UpdateStatus(Database, ProcRes.Ixs_Ulo, VerifStatus.Verifikováno_20, 1, 1);
                    }
                    else if (!OKPrimary && !OKAltern) /* chyba stahovani z primar i altern*/
                    {
                        // Neither side can serve as a source, so nothing is repaired. With
                        // UpdateDB, status 30 is written for the overall flag and both sides,
                        // using the messages gathered by CheckAndSave_TestRepair, and those
                        // messages then become the returned result.
                        if (UpdateDB)
                            UpdateErrStatus(context, Database, ProcRes.Ixs_Ulo, TestStartedAt, TestType, TmpProcRes, true, true);
                        ProcRes = new ProcessDocResult(TmpProcRes);
                    }
                    else if (OKPrimary && !OKAltern)
                    {
                        // Primary is intact and alternative is not. The downloaded primary file is
                        // uploaded to the alternative DMS, and CheckAndSave_PtoA re-checks the
                        // primary file and records status 20 on success or 30 on failure.
                        ProcRes.UploadedToAltern = GEleAdmDMS.UploadAltern(context, Database, EleAP, SerDisRow, DcInfo, PrimarFileInfo, out AlternFileInfo.IdDms, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                        CheckAndSave_PtoA(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo, ref AlternFileInfo);
                    }
                    else if (!OKPrimary)
                    {
                        // Reached only when the primary side failed and the alternative side
                        // passed, because the both-failed case was handled above. The alternative
                        // file becomes the source for a new primary copy.
                        if (OKAltern)
                        {
                            ProcRes.UploadedToPrimar = GEleAdmDMS.UploadPrimary(context, Database, EleAP, SerDisRow, DcInfo, ref AlternFileInfo, out PrimarFileInfo.IdDms, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                            CheckAndSave_AtoP(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref PrimarFileInfo, ref AlternFileInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception becomes result fields instead of propagating, so callers of
                // ProcessDocument see the failure through ProcRes. IsLockException lets them tell
                // a database lock conflict apart from other errors.
                ProcRes.IsLockException = ex is GDBLockException;
                ProcRes.IsException = true;
                ProcRes.ExceptionLocation = "[ProcessDocument]";
                ProcRes.ExceptionMessage = ex.Message;
                ProcRes.ExceptionStackTrace = ex.StackTrace;

                bGeneralException = true;
            }

            // Error status is written for both sides. Any failure of this write is swallowed, so
            // the original exception details stay in ProcRes and the file cleanup below still
            // runs.
            if (bGeneralException && UpdateDB)
            {
                try
                {
                    UpdateErrStatus(context, Database, DcInfo.ULO_IXS_ULO, TestStartedAt, TestType, ProcRes, true, true);
                }
                catch { }
            }

            // The paths are recorded before deletion; after this method they point at existing
            // files only when DisableDeleteDoc is true.
            if (File.Exists(PrimarFileInfo.FullFileName))
                ProcRes.PrimarFileName = PrimarFileInfo.FullFileName;
            if (File.Exists(AlternFileInfo.FullFileName))
                ProcRes.AlternFileName = AlternFileInfo.FullFileName;

            // Runs after every outcome, including a caught exception, so the temporary downloads
            // are removed unless the caller asked to keep them.
            if (!DisableDeleteDoc)
            {
                if (File.Exists(PrimarFileInfo.FullFileName))
                    File.Delete(PrimarFileInfo.FullFileName);

                if (File.Exists(AlternFileInfo.FullFileName))
                    File.Delete(AlternFileInfo.FullFileName);
            }

        }

        /// <summary>
        /// Je-li hash v databazi null, aktualizuje tabulku 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="Database">Ukazatel na databzi</param>
        /// <param name="DatabaseDocInfo">Informace o dokumentu ziskane z DATABAZE</param>
        /// <param name="StorageFileInfo">Informace o dokumentu ziskane z uloziste</param>
        /// <param name="datumH">Datum verifikace</param>
        /// <param name="doendtrans">Commituj transakci</param>
        void UpdateHashIfIsNull(GServerContext context, GDatabase Database, AdmEngDocInfo DatabaseDocInfo, AdmEngFileInfo StorageFileInfo, DateTime datumH, bool doendtrans)
        {
            // Builds one UPDATE that fills only the hash groups that are blank in DatabaseDocInfo,
            // taking the values from the hashes computed on the downloaded file. Example: both
            // groups blank gives 'soubor_h = ?, alg_h = ?, dat_h = ?, soubor_h2 = ?, alg_h2 = ?,
            // dat_h2 = ? where ixs_ulo = ?' with seven parameters. Only the second group blank
            // gives four parameters. Neither blank executes nothing.
            string statement = "UPDATE vas.wflsulo SET ";
            bool usedsha1 = false;
            bool usedsha256 = false;

            IGDbType[] parameters = new IGDbType[0];

            // A group counts as blank when the GString is null or trims to empty, so a value of
            // spaces is also filled in.
            if (DatabaseDocInfo.HIXB_SOUBOR_H == null || DatabaseDocInfo.HIXB_SOUBOR_H.Trimmed.IsNullOrEmpty)
            {
                statement += "soubor_h = ?, alg_h = ?, dat_h = ?";
                usedsha1 = true;
                // The parameter array grows by three per hash group and by one for the IXS, so the
                // values always line up with the placeholders in the order they are appended.
                Array.Resize(ref parameters, parameters.Length + 3);
                parameters[parameters.Length - 3] = new GString(StorageFileInfo.SHA1.Trim());
                // The algorithm column receives GHash's OID string for SHA-1, stored next to the
                // trimmed hash string and the given date.
                parameters[parameters.Length - 2] = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA1));
                parameters[parameters.Length - 1] = new GDateTime(datumH);
            }

            if (DatabaseDocInfo.HIXB_SOUBOR_H2 == null || DatabaseDocInfo.HIXB_SOUBOR_H2.Trimmed.IsNullOrEmpty)
            {
                // The separator is needed only when the SHA-1 group has already been appended.
                if (usedsha1)
                    statement += ", ";
                statement += "soubor_h2 = ?, alg_h2 = ?, dat_h2 = ?";
                usedsha256 = true;
                Array.Resize(ref parameters, parameters.Length + 3);
                parameters[parameters.Length - 3] = new GString(StorageFileInfo.SHA256.Trim());
                parameters[parameters.Length - 2] = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA256));
                parameters[parameters.Length - 1] = new GDateTime(datumH);
            }

            if (usedsha1 || usedsha256)
            {
                statement += " where ixs_ulo = ?";
                Array.Resize(ref parameters, parameters.Length + 1);
                parameters[parameters.Length - 1] = DatabaseDocInfo.ULO_IXS_ULO.Trim();

                try
                {
                    // Exactly one row must change; zero rows or more than one raise an exception.
                    // Every caller in this class passes doendtrans false and commits or rolls back
                    // itself, so the hash update lands in the same transaction as the status
                    // update.
                    int countRowAfected = Database.SQL.Execute(statement, parameters);
                    if (countRowAfected == 1)
                    {
                        if (doendtrans)
                            Database.Commit();
                    }
                    else
                    {
                        throw new Exception("No row updated by (" + statement + ")");
                    }
                }
                catch (Exception ex)
                {
                    if (doendtrans)
                        Database.Rollback();
                    throw ex;
                }
            }
        }

        ///<summary>
        /// Prvni typ ulozeni verifikace - pouze tesovani na strane primary
        ///</summary>
        void CheckAndSave_PrimarTest(
            DateTime TestStartedAt
            , GServerContext context
            , GDatabase Database
            , GEleAdvParams EleAP
            , System.Data.DataRow SerDisRow
            , AdmEngDocInfo DcInfo
            , TestTypeEnum TestType
            , bool UpdateDB
            , ref ProcessDocResult ProcRes
            , ref AdmEngFileInfo PrimarFileInfo
            )
        {
            // The checks form a chain in which each step runs only if all earlier ones passed: the
            // download flag, then the HIXB_SOUBOR_H and HIXB_ALG_H pair, then the SHA-256 pair.
            // The first failing step sets GeneralErrorMessage and TypeOfError, and the later steps
            // are skipped, so at most one error is described.
            bool Result = true;
            // Reset on entry so the value reflects only this check, even when ProcRes was filled
            // by an earlier step.
            ProcRes.TypeOfError = ProcessDocResult.TypErrUloEnum.NoErrorUlo;

            try
            {
                //1. down prim file 
                if (Result)
                {
                    Result = ProcRes.DownloadedFromPrimar;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from primary DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybanaPrimar;
                    }
                }

                //2a. porovnej hash z DB a disku
                if (Result)
                {
                    string erTex;
                    // erTex carries CompareHASH's description of the difference into
                    // GeneralErrorMessage.
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //2b. porovnej SHA256 z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage = "SHA256 - Different value between the DB and the primary DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during evaluation counts as failure but leaves TypeOfError at
                // NoErrorUlo, so only the message records what happened.
                Result = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + ex.Message;
                ProcRes.TypeOfError = TypErrUloEnum.NoErrorUlo;
            }

            // Database writes happen only here, after evaluation, and only with UpdateDB. An
            // exception from them is rethrown after rollback, which leaves ProcRes.Result
            // unassigned for ProcessDocumentPrivate's catch to handle.
            if (UpdateDB)
            {
                GString IxsDoc = new GString(DcInfo.ULO_IXS_ULO);
                if (Result)
                {
                    try
                    {
                        // TestMinDbVersion with these arguments chooses between two schemas. When
                        // it returns false, the single UPDATE also writes priz_ver_ulo = 20. When
                        // it returns true, the overall flag is left alone, and UpdateStatusPrimAlt
                        // writes the primary-side flag and the verification dates instead.
                        if (!context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
                        {// pro starsi verze
                            // The compression type is taken from the DIZ_TYP_ZIP column of the
                            // server–disk row, with -1 passed as GetRowInt's default.
                            GInt16 typzip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIZ_TYP_ZIP", -1));
                            GString iddms = new GString(PrimarFileInfo.IdDms);

                            IGDbType[] InfoNNULLparam = new IGDbType[3];
                            InfoNNULLparam[0] = typzip;
                            InfoNNULLparam[1] = iddms;
                            InfoNNULLparam[2] = IxsDoc;

                            Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 20, primary_dms = 1, typ_zip = ?, id_dms = ? where ixs_ulo = ?", InfoNNULLparam);
                        }
                        else
                        {
                            GInt16 typzip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIZ_TYP_ZIP", -1));
                            GString iddms = new GString(PrimarFileInfo.IdDms);

                            IGDbType[] InfoNNULLparam = new IGDbType[3];
                            InfoNNULLparam[0] = typzip;
                            InfoNNULLparam[1] = iddms;
                            InfoNNULLparam[2] = IxsDoc;

                            Database.SQL.Execute("Update vas.wflsulo set primary_dms = 1, typ_zip = ?, id_dms = ? where ixs_ulo = ?", InfoNNULLparam);

                            UpdateStatusPrimAlt(context, Database,
                               new GString(IxsDoc),
                               VerifStatus.Verifikováno_20,
                               new GDateTime(DateTime.Now), true, false, false);
                        }

                        // The hash backfill shares the transaction and the single Commit below, so
                        // status and hashes are saved together or rolled back together.
                        UpdateHashIfIsNull(context, Database, DcInfo, PrimarFileInfo, DateTime.Now, false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
                else
                {
                    try
                    {
                        // Marks the primary side only (true, false); the overall flag still
                        // becomes 30. UpdateErrStatus commits its own work before the Commit that
                        // follows here.
                        UpdateErrStatus(context, Database, IxsDoc, TestStartedAt, TestType, ProcRes, true, false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
            }

            // Set last, so ProcessDocumentPrivate reads the verdict of this check through
            // ProcRes.Result before deciding whether to upload.
            ProcRes.Result = Result;
        }

        ///<summary>
        /// Druha typ ulozeni verifikace - pouze alternativa
        ///</summary>
        void CheckAndSave_AlternTest(
            DateTime TestStartedAt
            , GServerContext context
            , GDatabase Database
            , GEleAdvParams EleAP
            , System.Data.DataRow SerDisRow
            , AdmEngDocInfo DcInfo
            , TestTypeEnum TestType
            , bool UpdateDB
            , ref ProcessDocResult ProcRes
            , ref AdmEngFileInfo AlternFileInfo
            )
        {
            // Mirror of CheckAndSave_PrimarTest for the alternative copy. It runs the same chain
            // of download flag and two hash comparisons against the database, and reports failures
            // as ChybanaAlter or ChybaHash with HashCompareError set to ErrorBetweenDBandAltern.
            bool Result = true;
            ProcRes.TypeOfError = ProcessDocResult.TypErrUloEnum.NoErrorUlo;

            try
            {
                //1. down altern file 
                if (Result)
                {
                    Result = ProcRes.DownloadedFromAltern;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from alternative DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybanaAlter;
                    }
                }

                //2a. porovnej hash z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage = "SHA1 - Different value between the DB and the alternative DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //2b. porovnej SHA256 z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage = "SHA256 - Different value between the DB and the alternative DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

            }
            catch (Exception ex)
            {
                Result = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + ex.Message;
                ProcRes.TypeOfError = TypErrUloEnum.NoErrorUlo;
            }

            if (UpdateDB)
            {
                GString IxsDoc = new GString(DcInfo.ULO_IXS_ULO);
                if (Result)
                {
                    try
                    {
                        // Writes the alternative-side columns altern_dms, typ_zip_altern and
                        // id_dms_altern. The overall flag is set only on the older-schema branch,
                        // and the per-side flag through UpdateStatusPrimAlt on the newer one.
                        if (!context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
                        {// pro starsi verze
                            GInt16 typzip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIZ_TYP_ZIP", -1));
                            GString iddms = new GString(AlternFileInfo.IdDms);

                            IGDbType[] InfoNNULLparam = new IGDbType[3];
                            InfoNNULLparam[0] = typzip;
                            InfoNNULLparam[1] = iddms;
                            InfoNNULLparam[2] = IxsDoc;

                            Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 20, altern_dms = 1, typ_zip_altern = ?, id_dms_altern = ? where ixs_ulo = ?", InfoNNULLparam);
                        }
                        else
                        {
                            // As in the primary test, the compression type is read from
                            // DIZ_TYP_ZIP, here stored into typ_zip_altern.
                            GInt16 typzip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIZ_TYP_ZIP", -1));
                            GString iddms = new GString(AlternFileInfo.IdDms);

                            IGDbType[] InfoNNULLparam = new IGDbType[3];
                            InfoNNULLparam[0] = typzip;
                            InfoNNULLparam[1] = iddms;
                            InfoNNULLparam[2] = IxsDoc;

                            Database.SQL.Execute("Update vas.wflsulo set altern_dms = 1, typ_zip_altern = ?, id_dms_altern = ? where ixs_ulo = ?", InfoNNULLparam);

                            UpdateStatusPrimAlt(context, Database,
                               new GString(IxsDoc),
                               VerifStatus.Verifikováno_20,
                               new GDateTime(DateTime.Now), false, true, false);
                        }

                        // Missing hashes are filled from the alternative file, in the same
                        // transaction as the status.
                        UpdateHashIfIsNull(context, Database, DcInfo, AlternFileInfo, DateTime.Now, false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
                else
                {
                    try
                    {
                        // Marks the alternative side only (false, true); the overall priz_ver_ulo
                        // still becomes 30.
                        UpdateErrStatus(context, Database, IxsDoc, TestStartedAt, TestType, ProcRes, false, true);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
            }

            ProcRes.Result = Result;
        }

        ///<summary>
        /// Treti typ ulozeni verifikace - down z primar, upload do altern
        ///</summary>
        void CheckAndSave_PtoA(
            DateTime TestStartedAt
            , GServerContext context
            , GDatabase Database
            , GEleAdvParams EleAP
            , System.Data.DataRow SerDisRow
            , AdmEngDocInfo DcInfo
            , TestTypeEnum TestType
            , bool UpdateDB
            , ref ProcessDocResult ProcRes
            , ref AdmEngFileInfo PrimarFileInfo
            , ref AdmEngFileInfo AlternFileInfo
            )
        {
            // Evaluates a primary-to-alternative transfer. The primary download flag and the
            // upload flag must both be true, and the primary file must match both database hashes.
            // The uploaded file is that same primary file, so its hashes stand for the new
            // alternative copy. An upload failure is reported as ChybaUploadAlternative.
            bool Result = true;
            ProcRes.TypeOfError = ProcessDocResult.TypErrUloEnum.NoErrorUlo;

            try
            {
                //1a. down prim file 
                if (Result)
                {
                    Result = ProcRes.DownloadedFromPrimar;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from primary DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybanaPrimar;
                    }
                }

                //1b. up altern file 
                if (Result)
                {
                    // UploadedToAltern is set by ProcessDocumentPrivate only after a successful
                    // primary check, so reaching this step means the primary side already passed
                    // once.
                    Result = ProcRes.UploadedToAltern;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error upload to alternative DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaUploadAlternative;
                    }
                }

                //2a. porovnej hash z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage = "SHA1 - Different value between the DB and the primary DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //2b. porovnej SHA256 z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage = "SHA256 - Different value between the DB and the primary DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }
            }
            catch (Exception ex)
            {
                Result = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + ex.Message;
                ProcRes.TypeOfError = TypErrUloEnum.NoErrorUlo;
            }

            if (UpdateDB)
            {
                GString IxsDoc = new GString(DcInfo.ULO_IXS_ULO);
                if (Result)
                {
                    try
                    {
                        GInt16 typzip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIZ_TYP_ZIP", -1));
                        GString iddms = new GString(AlternFileInfo.IdDms);

                        IGDbType[] InfoNNULLparam = new IGDbType[3];
                        InfoNNULLparam[0] = typzip;
                        InfoNNULLparam[1] = iddms;
                        InfoNNULLparam[2] = IxsDoc;

                        // There is no schema check here: this always writes priz_ver_ulo = 20
                        // together with the new alternative id and the DIZ_TYP_ZIP compression
                        // type. UpdateStatusPrimAlt then marks both sides verified when the schema
                        // supports it.
                        Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 20, altern_dms = 1, typ_zip_altern = ?, id_dms_altern = ? where ixs_ulo = ?", InfoNNULLparam);

                        UpdateStatusPrimAlt(context, Database,
                              new GString(IxsDoc),
                              VerifStatus.Verifikováno_20,
                              new GDateTime(DateTime.Now), true, true, false);

                        // Missing hashes are filled from the primary file, the source of the
                        // transfer.
                        UpdateHashIfIsNull(context, Database, DcInfo, PrimarFileInfo, DateTime.Now, false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
                else
                {
                    try
                    {
                        // Both sides are marked failed, even when only the upload went wrong.
                        UpdateErrStatus(context, Database, IxsDoc, TestStartedAt, TestType, ProcRes, true, true);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
            }

            ProcRes.Result = Result;
        }


        ///<summary>
        /// Ctvrty typ ulozeni verifikace - down z altern, atload do pri
        ///</summary>
        void CheckAndSave_AtoP(
            DateTime TestStartedAt
            , GServerContext context
            , GDatabase Database
            , GEleAdvParams EleAP
            , System.Data.DataRow SerDisRow
            , AdmEngDocInfo DcInfo
            , TestTypeEnum TestType
            , bool UpdateDB
            , ref ProcessDocResult ProcRes
            , ref AdmEngFileInfo PrimarFileInfo
            , ref AdmEngFileInfo AlternFileInfo
            )
        {
            // Mirror of CheckAndSave_PtoA in the other direction. The alternative download flag
            // and the primary upload flag must be true, and the alternative file must match the
            // database. An upload failure is reported as ChybaUploadPrimary.
            bool Result = true;
            ProcRes.TypeOfError = ProcessDocResult.TypErrUloEnum.NoErrorUlo;

            try
            {
                //1a. down alter file 
                if (Result)
                {
                    Result = ProcRes.DownloadedFromAltern;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from alternative DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybanaAlter;
                    }
                }

                //1b. up prim file 
                if (Result)
                {
                    Result = ProcRes.UploadedToPrimar;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error upload to primary DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaUploadPrimary;
                    }
                }

                //2a. porovnej hash z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //2b. porovnej SHA256 z DB a disku
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

            }
            catch (Exception ex)
            {
                Result = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + ex.Message;
                ProcRes.TypeOfError = TypErrUloEnum.NoErrorUlo;
            }

            if (UpdateDB)
            {
                GString IxsDoc = new GString(DcInfo.ULO_IXS_ULO);
                if (Result)
                {
                    try
                    {
                        // Here the compression type for the new primary copy comes from
                        // DIS_TYP_ZIP of the server–disk row. The id comes from
                        // PrimarFileInfo.IdDms, which UploadPrimary set.
                        GInt16 typzip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIS_TYP_ZIP", -1));
                        GString iddms = new GString(PrimarFileInfo.IdDms);

                        IGDbType[] InfoNNULLparam = new IGDbType[3];
                        InfoNNULLparam[0] = typzip;
                        InfoNNULLparam[1] = iddms;
                        InfoNNULLparam[2] = IxsDoc;

                        Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 20, primary_dms = 1, typ_zip = ?, id_dms = ? where ixs_ulo = ?", InfoNNULLparam);

                        IGDbType[] InfoNNULLparam2 = new IGDbType[2];
                        InfoNNULLparam2[0] = typzip;
                        InfoNNULLparam2[1] = IxsDoc;

                        // The same compression type is also written to wflsixb and wflhixb for
                        // this document; these two updates do not check how many rows they touch.
                        Database.SQL.Execute("Update vas.wflsixb set typ_zip = ? where ixs_ulo = ?", InfoNNULLparam2);
                        Database.SQL.Execute("Update vas.wflhixb set typ_zip = ? where ixs_ulo = ?", InfoNNULLparam2);

                        UpdateStatusPrimAlt(context, Database,
                            new GString(IxsDoc),
                            VerifStatus.Verifikováno_20,
                            new GDateTime(DateTime.Now), true, true, false);

                        // Missing hashes are filled from the alternative file, the one that served
                        // as the source.
                        UpdateHashIfIsNull(context, Database, DcInfo, AlternFileInfo, DateTime.Now, false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
                else
                {
                    try
                    {
                        UpdateErrStatus(context, Database, IxsDoc, TestStartedAt, TestType, ProcRes, true, true);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
            }

            ProcRes.Result = Result;
        }

        ///<summary>
        /// Pata verze evaluace. Test primary i altern. Pokud je vse ok vrati uspech, pokud ne vrati chybu.
        ///</summary>
        void CheckAndSave_Test(
            DateTime TestStartedAt
            , GServerContext context
            , GDatabase Database
            , GEleAdvParams EleAP
            , System.Data.DataRow SerDisRow
            , AdmEngDocInfo DcInfo
            , TestTypeEnum TestType
            , bool UpdateDB
            , ref ProcessDocResult ProcRes
            , ref AdmEngFileInfo PrimarFileInfo
            , ref AdmEngFileInfo AlternFileInfo
            )
        {
            // The strictest check. Both downloads must succeed, each file must match both database
            // hashes, and finally the two files are compared directly by SHA-1 and by SHA-256.
            // Example: a primary file that matches the database while the alternative differs
            // stops at step 3a with ErrorBetweenDBandAltern, and steps 4 and 5 never run.
            bool Result = true;
            ProcRes.TypeOfError = ProcessDocResult.TypErrUloEnum.NoErrorUlo;

            try
            {
                //1a. down prim file 
                if (Result)
                {
                    Result = ProcRes.DownloadedFromPrimar;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from primary DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybanaPrimar;
                    }
                }

                //1b. down altern file 
                if (Result)
                {
                    Result = ProcRes.DownloadedFromAltern;
                    if (!Result)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from alternative DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybanaAlter;
                    }
                }

                //2a. porovnej hash z DB s prim
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //2b. porovnej SHA256 z DB s prim
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the primary DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //3a. porovnej hash z DB s alter
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //3b. porovnej SHA256 z DB a alter
                if (Result)
                {
                    string erTex;
                    Result = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out erTex);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + erTex + ")";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //4. porovane SHA1 mezi altern a prim
                if (Result)
                {
                    // Compares the hashes computed from the two downloaded files directly,
                    // independent of what the database stores.
                    Result = AlternFileInfo.CompareSha1(PrimarFileInfo.Sha1Bytes, true);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenAlternAndPrimar;
                        ProcRes.GeneralErrorMessage = "SHA1 - Different value between the primary and the alternative DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }

                //5. porovane SHA256 mezi altern a prim
                if (Result)
                {
                    Result = AlternFileInfo.CompareSha256(PrimarFileInfo.Sha256Bytes, true);
                    if (!Result)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenAlternAndPrimar;
                        ProcRes.GeneralErrorMessage = "SHA256 - Different value between the primary and the alternative DMS";
                        if (ProcRes.TypeOfError == ProcessDocResult.TypErrUloEnum.NoErrorUlo)
                            ProcRes.TypeOfError = TypErrUloEnum.ChybaHash;
                    }
                }
            }
            catch (Exception ex)
            {
                Result = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + ex.Message;
                ProcRes.TypeOfError = TypErrUloEnum.NoErrorUlo;
            }

            if (UpdateDB)
            {
                GString IxsDoc = new GString(DcInfo.ULO_IXS_ULO);
                if (Result)
                {
                    // UpdateStatus and UpdateStatusPrimAlt (doEndTrans true) each commit their own
                    // change. The overall flag and both presence flags are therefore saved before
                    // the per-side flags and dates.
                    UpdateStatus(Database, IxsDoc, VerifStatus.Verifikováno_20, 1, 1);
                    UpdateStatusPrimAlt(context, Database,
                       new GString(IxsDoc),
                       VerifStatus.Verifikováno_20,
                       new GDateTime(DateTime.Now),
                       true, true, true);

                    UpdateHashIfIsNull(context, Database, DcInfo, PrimarFileInfo, DateTime.Now, false);
                }
                else
                {
                    try
                    {
                        // Failure marks the overall flag and both sides as 30, whichever side
                        // actually failed.
                        UpdateErrStatus(context, Database, IxsDoc, TestStartedAt, TestType, ProcRes, true, true);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
            }

            ProcRes.Result = Result;
        }

        void UpdateStatus(GDatabase Database, GString ixs_ulo, VerifStatus prizVerUlo, GInt16 primary_dms, GInt16 altern_dms)
        {
            // Sets the overall flag and both presence flags in one statement and commits at once;
            // on failure it rolls back and rethrows the same exception. Example: Verifikováno_20
            // with 1 and 1 writes priz_ver_ulo = 20, primary_dms = 1, altern_dms = 1. The affected
            // row count is not checked.
            try
            {
                IGDbType[] InfoNNULLparam = new IGDbType[4];
                // The enum is cast through int into a GInt16, so the numeric value of the enum
                // member is what gets stored.
                InfoNNULLparam[0] = new GInt16((int)prizVerUlo);
                InfoNNULLparam[1] = primary_dms;
                InfoNNULLparam[2] = altern_dms;
                InfoNNULLparam[3] = ixs_ulo;

                Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = ?, primary_dms = ?, altern_dms = ? where ixs_ulo = ?", InfoNNULLparam);

                Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw ex;
            }
        }

        ///<summary>
        /// "Opravny" typ ulozeni verifikace. Testuje ma primary i altern. Pokud je chyba na primar nebo altern, pak se dokument pokusi stahnout z duhe strany 
        /// a zkopirovat na druhou stranu. Pokud se stane chyba nelze dokument kura oprav, protze je problem ve zdroji i v cili pripadne v komunikaci.
        ///</summary>
        void CheckAndSave_TestRepair(
            DateTime TestStartedAt
            , GServerContext context
            , GDatabase Database
            , GEleAdvParams EleAP
            , System.Data.DataRow SerDisRow
            , AdmEngDocInfo DcInfo
            , TestTypeEnum TestType
            , bool UpdateDB
            , ref ProcessDocResult ProcRes
            , ref AdmEngFileInfo PrimarFileInfo
            , ref AdmEngFileInfo AlternFileInfo
            , out bool bOKPrimary
            , out bool bOKAltern
            )
        {
            // Both flags start true, and each side is evaluated in its own try block, so a failure
            // or exception on the primary side does not stop the alternative side from being
            // checked. Unlike the other CheckAndSave methods, this one appends messages with a
            // leading space instead of replacing them, and it leaves TypeOfError untouched.
            bOKPrimary = true;
            bOKAltern = true;

            try
            {
                if (bOKPrimary)
                {
                    bOKPrimary = ProcRes.DownloadedFromPrimar;
                    if (!bOKPrimary)
                    {
                        // Example of accumulation: a failed primary download followed by an
                        // alternative hash mismatch yields ' Error downloading from primary DMS
                        // HIXB_SOUBOR_H - Different value between the DB and the alternative DMS
                        // (...)'.
                        ProcRes.GeneralErrorMessage += " Error downloading from primary DMS";
                    }
                }

                //2a. porovnej hash z DB a disku
                if (bOKPrimary)
                {
                    string erTex;
                    bOKPrimary = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out erTex);
                    if (!bOKPrimary)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage += " HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + erTex + ")";
                    }
                }

                //2b. porovnej SHA256 z DB a disku
                if (bOKPrimary)
                {
                    string erTex;
                    bOKPrimary = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out erTex);
                    if (!bOKPrimary)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandPrimar;
                        ProcRes.GeneralErrorMessage += " HIXB_SOUBOR_H2 - Different value between the DB and the primary DMS (" + erTex + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                bOKPrimary = false;
                ProcRes.GeneralErrorMessage += " PRIMAR. Evaluation Exception : " + ex.Message;
            }

            try
            {
                //1b. down altern file 
                if (bOKAltern)
                {
                    bOKAltern = ProcRes.DownloadedFromAltern;
                    if (!bOKAltern)
                    {
                        ProcRes.GeneralErrorMessage += " Error downloading from alternative DMS";
                    }
                }

                //3a. porovnej hash z DB a disku
                if (bOKAltern)
                {
                    string erTex;
                    bOKAltern = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out erTex);
                    if (!bOKAltern)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage += " HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + erTex + ")";
                    }
                }

                //3b. porovnej SHA256 z DB a disku
                if (bOKAltern)
                {
                    string erTex;
                    bOKAltern = GEleAdmEngine.CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out erTex);
                    if (!bOKAltern)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ErrorBetweenDBandAltern;
                        ProcRes.GeneralErrorMessage += " HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + erTex + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                bOKAltern = false;
                ProcRes.GeneralErrorMessage += " ALTERN. Evaluation Exception : " + ex.Message;
            }

            // Only the all-OK case is written here. Mixed and failed cases are left to
            // ProcessDocumentPrivate, which either repairs the missing side or writes the error
            // status.
            if (UpdateDB)
            {
                GString IxsDoc = new GString(DcInfo.ULO_IXS_ULO);
                if (bOKPrimary && bOKAltern)
                {
                    try
                    {
                        // Writes status 20 and both presence flags, then the per-side flags when
                        // the schema supports them, then missing hashes from the primary file, all
                        // under the one Commit below.
                        Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 20, primary_dms = 1, altern_dms = 1 where ixs_ulo = ?", IxsDoc);

                        UpdateStatusPrimAlt(context, Database,
                            new GString(IxsDoc),
                            VerifStatus.Verifikováno_20,
                            new GDateTime(DateTime.Now),
                            true, true, false);

                        UpdateHashIfIsNull(context, Database, DcInfo, PrimarFileInfo, DateTime.Now, false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw ex;
                    }
                }
            }

            // True only when both sides passed; the out flags let the caller choose the repair
            // direction.
            ProcRes.Result = bOKPrimary && bOKAltern;
        }

        /// <summary>
        /// <para>Evaluuje hash a encrypted flag mezi databazi -> primarnim uloziste -> alternativnim ulozistem</para>
        /// Nepouzito.
        /// </summary>
        /// <param name="SerDisRow"></param>
        /// <param name="DcInfo"></param>
        /// <param name="ProcRes"></param>
        /// <param name="PrimarFileInfo"></param>
        /// <param name="AlternFileInfo"></param>
        /// <param name="PrimarIsOK"></param>
        /// <param name="AlternIsOK"></param>
        /// <returns></returns>
        bool EvaluateTest(System.Data.DataRow SerDisRow,
          AdmEngDocInfo DcInfo,
          ProcessDocResult ProcRes,
          AdmEngFileInfo PrimarFileInfo,
          AdmEngFileInfo AlternFileInfo,
          out bool PrimarIsOK, out bool AlternIsOK)
        {
            PrimarIsOK = false;
            AlternIsOK = false;

            if (ProcRes.DownloadedFromPrimar)
            {
                if (ProcRes.HashCompareError == ProcessDocResult.HashCompareStatus.None)
                {
                }
            }

            if (ProcRes.DownloadedFromAltern)
            {
                if (ProcRes.HashCompareError == ProcessDocResult.HashCompareStatus.None)
                {
                }
            }

            return false;
        }


        void UpdateWflsulo(GDatabase Database, int saved, string iddms, int typzip, int teststatus, bool UpdatePrimary)
        {
        }

        void UpdateStatusPrimAlt(GServerContext context, GDatabase Database, GString ixs_ulo, VerifStatus prizVerUlo, GDateTime current, bool setPrimar, bool setAltern, bool doEndTrans)
        {
            // Writes per-side verification flags and dates only when at least one side is
            // requested and context.TestMinDbVersion with these arguments returns true; otherwise
            // it returns without touching the database. The callers' older-schema branches write
            // priz_ver_ulo directly instead. dat_verif is set on every write alongside the
            // per-side date.
            string statement = null;
            IGDbType[] parameters = null;
            if ((setPrimar || setAltern) && context.TestMinDbVersion(378, 2, 46, 378, 3, 13))
            {
                if (setPrimar && setAltern)
                {
                    statement = "Update vas.wflsulo set priz_ver_ulo_pri=?, priz_ver_ulo_alt=?, dat_verif_pri=?, dat_verif_alt=?, dat_verif=? where ixs_ulo = ?";
                    parameters = new IGDbType[] {
                        new GInt16((int)prizVerUlo),
                        new GInt16((int)prizVerUlo),
                        current,
                        current,
                        current,
                        ixs_ulo };
                }
                else if (setPrimar)
                {
                    // Example with setPrimar only: four parameters in the order flag, current,
                    // current, IXS, matching priz_ver_ulo_pri, dat_verif_pri, dat_verif and the
                    // key.
                    statement = "Update vas.wflsulo set priz_ver_ulo_pri=?, dat_verif_pri=?, dat_verif=? where ixs_ulo = ?";
                    parameters = new IGDbType[] {
                        new GInt16((int)prizVerUlo),
                        current,
                        current,
                        ixs_ulo };
                }
                else if (setAltern)
                {
                    statement = "Update vas.wflsulo set priz_ver_ulo_alt=?, dat_verif_alt=?, dat_verif=? where ixs_ulo = ?";
                    parameters = new IGDbType[] {
                        new GInt16((int)prizVerUlo),
                        current,
                        current,
                        ixs_ulo };
                }

                try
                {
                    Database.SQL.Execute(statement, parameters);

                    // doEndTrans lets callers fold this write into their own transaction.
                    // CheckAndSave_Test is the only caller that passes true.
                    if (doEndTrans)
                        Database.Commit();
                }
                catch (Exception ex)
                {
                    if (doEndTrans)
                        Database.Rollback();
                    throw ex;
                }
            }
        }

        void UpdateErrStatus(GServerContext context, GDatabase pDatabase, GString ixs_ulo, DateTime TestStartedAt, TestTypeEnum TestType, ProcessDocResult ProcRes, bool setprimaryerror, bool setaltrnerror)
        {
            // Marks the document failed and stores error details in one transaction committed at
            // the end. The overall flag is always set to 30; the per-side flag is set to 30, with
            // TestStartedAt as its verification date, for each requested side; then one wfllule
            // row is written.
            try
            {
                pDatabase.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 30 where ixs_ulo = ?", ixs_ulo);

                if (setprimaryerror)
                    pDatabase.SQL.Execute("Update vas.wflsulo set priz_ver_ulo_pri = 30, dat_verif_pri=? where ixs_ulo = ?",
                        new GDateTime(TestStartedAt),
                        ixs_ulo);

                if (setaltrnerror)
                    pDatabase.SQL.Execute("Update vas.wflsulo set priz_ver_ulo_alt = 30, dat_verif_alt=? where ixs_ulo = ?",
                        new GDateTime(TestStartedAt),
                        ixs_ulo);

                {
                    // The short text combines the test type, the general message and the per-side
                    // short messages, with TestType printed as its enum name. Example:
                    // '[PrimarTest] [Error downloading from primary DMS] [ P=msg ] [ A= ] [SRV1 -
                    // D2]'. It is cut to 254 characters to fit the GString(254) it is stored in.
                    string erMess = "[" + TestType + "] [" + ProcRes.GeneralErrorMessage + "] [ P=" + ProcRes.PrmErrorMessage + " ] [ A=" + ProcRes.AltErrorMessage + " ] " + ProcRes.ServerDiskInfo;
                    GString ipoznamka = new GString(254);
                    ipoznamka.Value = erMess.Length > 254 ? erMess.Substring(0, 254) : erMess;

                    // TypeOfError is stored as its numeric value.
                    GInt16 typ_err_ulo = new GInt16((short)ProcRes.TypeOfError);

                    // podrobny text chyby se uklada po castech do poznamek ve wfllule
                    string lcbText3Pole = "[ P=" + ProcRes.PrmErrorText + " ] [ A=" + ProcRes.AltErrorText + " ]";

                    // The detailed text is split into four 254-character chunks for poznamka to
                    // poznamka4. A 600-character text fills chunks of 254, 254 and 92 characters
                    // and leaves the fourth empty; anything beyond 1016 characters is dropped.
                    GString GlcbPoznamkaTobeUlozenaVwfllule = new GString(GetStringChunk(lcbText3Pole, 0));
                    GString GlcbPoznamka2TobeUlozenaVwfllule = new GString(GetStringChunk(lcbText3Pole, 1));
                    GString GlcbPoznamka3TobeUlozenaVwfllule = new GString(GetStringChunk(lcbText3Pole, 2));
                    GString GlcbPoznamka4TobeUlozenaVwfllule = new GString(GetStringChunk(lcbText3Pole, 3));

                    // TestStartedAt also serves as the wfllule key date, so repeated errors for
                    // one document within one task run land in the same row.
                    GDateTime Glcbdat_zmena = new GDateTime(TestStartedAt);


                    // zapis do wfllule
                    InsertUpdateWfllule(pDatabase, ixs_ulo, Glcbdat_zmena, ipoznamka, typ_err_ulo, GlcbPoznamkaTobeUlozenaVwfllule, GlcbPoznamka2TobeUlozenaVwfllule, GlcbPoznamka3TobeUlozenaVwfllule, GlcbPoznamka4TobeUlozenaVwfllule);
                }

                pDatabase.Commit();
            }
            catch (Exception ex)
            {
                pDatabase.Rollback();
                // Rolls back everything this method wrote, then wraps the cause together with the
                // server/disk info and the three messages, using 'N/A' for any that is null.
                throw new GException(24400044, 24450037, ex,
                    ProcRes?.ServerDiskInfo ?? "N/A",
                    ProcRes?.GeneralErrorMessage ?? "N/A",
                    ProcRes?.PrmErrorMessage ?? "N/A",
                    ProcRes?.AltErrorMessage ?? "N/A");
            }
        }

        #region Zapis do wfllule v chunckach
        private static string GetStringChunk(string input, int chunkNumber, int chunkSize = 254)
        {
            // Returns slice number chunkNumber of chunkSize characters, or an empty string when
            // the slice starts at or past the end. Example: for a 300-character input, chunk 1
            // starts at 254 and returns the last 46 characters; chunk 2 starts at 508 and returns
            // ''.
            int start = chunkNumber * chunkSize;

            if (start >= input.Length)
            {
                return string.Empty;
            }

            // Math.Min shortens the last slice so Substring never reads past the end of the input.
            int length = Math.Min(chunkSize, input.Length - start);
            return input.Substring(start, length);
        }


        internal void InsertUpdateWfllule(GDatabase Database, GString ixs_ulo, GDateTime dat_zmena, GString text_err,
            GInt16 typ_err_ulo, GString poznamka1, GString poznamka2, GString poznamka3, GString poznamka4)
        {
            // Upserts one wfllule row keyed by ixs_ulo and dat_zmena. SelectImmediate reports
            // whether a row with that pair exists; if so, its error text, type and four notes are
            // overwritten, and otherwise a new row is inserted. Only the returned bool decides the
            // branch. Nothing is committed here; UpdateErrStatus commits.
            GString GlcbixsPreruseneVetveAzResultoh = new GString(12);

            bool lcbPreruseneVetveAzResultoh = Database.SQL.SelectImmediate(
                "Select ixs_ulo from vas.wfllule where ixs_ulo = ? AND dat_zmena = ?",
                new IGDbType[] { ixs_ulo, dat_zmena },
                new IGDbType[] { GlcbixsPreruseneVetveAzResultoh });


            if (lcbPreruseneVetveAzResultoh)
            {
                Database.SQL.Execute(
                    "Update vas.wfllule set " +
                    "text_err = ?, typ_err_ulo = ?, " +
                    "poznamka = ?, poznamka2 = ?, poznamka3 = ?, poznamka4 = ? " +
                    "where ixs_ulo = ? AND dat_zmena = ?",
                    new IGDbType[] { text_err, typ_err_ulo, poznamka1, poznamka2, poznamka3, poznamka4, ixs_ulo, dat_zmena });
            }
            else
            {
                Database.SQL.Execute(
                    "Insert into vas.wfllule " +
                    "(ixs_ulo, dat_zmena, text_err, " +
                    "typ_err_ulo, poznamka, poznamka2, poznamka3, poznamka4) " +
                    "values (?, ?, ?, ?, ?, ?, ?, ?)",
                    new IGDbType[] { ixs_ulo, dat_zmena, text_err, typ_err_ulo, poznamka1, poznamka2, poznamka3, poznamka4 });
            }
        }

        internal void InsertWfllule(GDatabase Database, GString ixs_ulo, GDateTime dat_zmena, GString text_err,
            GInt16 typ_err_ulo, GString poznamka1, GString poznamka2, GString poznamka3, GString poznamka4)
        {
            // A plain insert with the same column list as InsertUpdateWfllule, with no check for
            // an existing row with the same ixs_ulo and dat_zmena and no commit.
            Database.SQL.Execute(
                    "Insert into vas.wfllule " +
                    "(ixs_ulo, dat_zmena, text_err, " +
                    "typ_err_ulo, poznamka, poznamka2, poznamka3, poznamka4) " +
                    "values (?, ?, ?, ?, ?, ?, ?, ?)",
                    new IGDbType[] { ixs_ulo, dat_zmena, text_err, typ_err_ulo, poznamka1, poznamka2, poznamka3, poznamka4 });
        }
        #endregion

        bool GIntIs(GInt16 gint, int val)
        {
            // Null-safe equality: a null reference and a database NULL both give false, so an
            // unset value never equals anything, including 0.
            if (gint == null)
                return false;
            if (gint.IsNull)
                return false;
            if (gint.Value == val)
                return true;
            return false;
        }

        bool GIntIs(GInt32 gint, int val)
        {
            // Same rule as the 16-bit overload, for 32-bit values.
            if (gint == null)
                return false;
            if (gint.IsNull)
                return false;
            if (gint.Value == val)
                return true;
            return false;
        }

        /// <summary>
        /// Porovna obsah dokumentu stazenych z primarniho a alternativniho uloziste
        /// </summary>
        /// <param name="PrimarFileInfo">Informace o dokumentu z primarniho uloziste</param>
        /// <param name="AlternFileInfo">Informace o dokumentu z alternativniho uloziste</param>
        /// <param name="ErrText">Popis zjistene neshody</param>
        /// <returns>true, pokud jsou dokumenty shodne</returns>
        bool CheckDownloadedDocsContent(AdmEngFileInfo PrimarFileInfo, AdmEngFileInfo AlternFileInfo, out string ErrText)
        {
            bool Result = true;
            ErrText = "";

            // existence primarniho souboru
            if (Result)
            {
                Result = File.Exists(PrimarFileInfo.FullFileName);
                if (!Result)
                    ErrText = "Downloaded primary file not exists";
            }

            // existence alternativniho souboru
            if (Result)
            {
                Result = File.Exists(AlternFileInfo.FullFileName);
                if (!Result)
                    ErrText = "Downloaded alternative file not exists";
            }

            // delka souboru
            if (Result)
            {
                Result = PrimarFileInfo.Length == AlternFileInfo.Length;
                if (!Result)
                    ErrText = "Different files length";
            }

            // SHA1
            if (Result)
            {
                Result = AlternFileInfo.CompareSha1(PrimarFileInfo.Sha1Bytes, true);
                if (!Result)
                    ErrText = "Different SHA1 value";
            }

            // SHA256
            if (Result)
            {
                Result = AlternFileInfo.CompareSha256(PrimarFileInfo.Sha256Bytes, true);
                if (!Result)
                    ErrText = "Different SHA256 value";
            }

            return Result;
        }

        bool CompareStrGString(string str, GString gstr, bool CanBeNull)
        {
            if (IsStrNullOrEmpty(str))
                return CanBeNull;
            if (IsStrNullOrEmpty(gstr))
                return CanBeNull;
            return str.Trim().ToUpper() == gstr.Trimmed.Value;
        }

        bool CompareStrStr(string str1, string str2, bool CanBeNull)
        {
            if (IsStrNullOrEmpty(str1))
                return CanBeNull;
            if (IsStrNullOrEmpty(str2))
                return CanBeNull;
            return str1.Trim().ToUpper() == str2.Trim().ToUpper();
        }

        bool IsStrNullOrEmpty(string s)
        {
            return s == null || s.Trim().Length == 0;
        }

        bool IsStrNullOrEmpty(GString s)
        {
            return s == null || s.IsNullOrEmpty;
        }
    }
}
