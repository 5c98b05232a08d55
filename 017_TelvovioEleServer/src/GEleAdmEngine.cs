/*
 * Checks and repairs documents held in two DMS stores, a primary one and an alternative one, and
 * records the outcome in the VAS tables. A caller takes active server/disk rows from
 * GetDiskSerTable, then passes one row, or a document index, to ProcessNextDoc or
 * ProcessSpecificDoc. These obtain a server context and database, select a document row for that
 * server and disk, load the channel parameters and hand everything to ProcessDocument.
 * ProcessDocument downloads and uploads copies through GEleAdmDMS according to the TestTypeEnum
 * value, then a CheckAndSave or CheckHashes method compares the files' hashes with the hashes
 * stored in the database. When UpdateDB is true, a success is written to vas.wflsulo as status 20
 * with the presence flags, and a failure as status 30 with a log row in vas.wfllule. Downloaded
 * temporary files are deleted at the end unless the caller disables it.
 */
using System;
using System.IO;
using System.Data;
using Telvovio.General;
using Telvovio.Support.Dms;
using Telvovio.Support.Database;
using Telvovio.Ele.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.Ele.Interface.GAdmEngSupport;
using Telvovio.Security.Service;

namespace Telvovio.Ele.Server
{
    /// <summary>
    /// Implements the engine interface but holds no fields, so calls share no state; each public
    /// call builds its own context and database, or works with ones the caller passes in.
    /// </summary>
    public class GEleAdmEngine : IGEleAdmEngine, IGObject
    {
        #region Private Enums

        /// <summary>
        /// Values stored in ulo.priz_ver_ulo. Success paths write 20 and UpdateErrStatus writes 30.
        /// The document selection in ProcessNextDocPrivate takes only rows below 20, so rows at 20
        /// or 30 are not picked again unless a specific document index is given.
        /// </summary>
        private enum VerifStatus : int
        {
            /// <summary>
            /// Not written by this class; because it is below 20, rows with this value pass the
            /// status filter and get processed.
            /// </summary>
            Neverifikováno_0    = 0,
            /// <summary>
            /// Also below 20, so rows with this value are selected for processing like those at 0.
            /// </summary>
            Verifikovat_10      = 10,
            /// <summary>
            /// Written through UpdateStatus as this enum value, but the CheckAndSave updates spell
            /// 20 as a literal in their SQL, so both places must change together if the value
            /// moves.
            /// </summary>
            Verifikováno_20     = 20,
            /// <summary>
            /// Written only by UpdateErrStatus, which formats this value into the SQL text rather
            /// than binding it as a parameter.
            /// </summary>
            Chyba_30            = 30
        }

        #endregion

        #region Implementace IGEleAdmEngine

        /// <summary>
        /// Processes one pending document for the server and disk named in r. r is expected to be
        /// shaped like a GetDiskSerTable row, because the worker reads SER_SERVER_NAME and
        /// DIS_DISK_NAME, and the copy steps read the DIS_ and DIZ_ zip types. Returns true when
        /// the selection read a document, false when nothing pending was found for that disk.
        /// ProcRes is created before processing starts, so the caller gets a fresh result even on
        /// false. Status writes are enabled and temporary files are deleted.
        /// </summary>
        public bool ProcessNextDoc(DateTime TestStartedAt, DataRow r, TestTypeEnum TestType, bool FromNewToOld, bool TryNoExtensionOnError, out ProcessDocResult ProcRes)
        {
            bool bRetVal = false;
            // Each call owns this context; the finally block below asks it to disconnect, so
            // nothing obtained from it should be kept after return.
            GServerContext context = new GServerContext();
            GDmsCommon.TraceOutLn(context.Log, "GEleEngine.ProcessNextDoc(DataRow r) - start method");
            GDatabase Database = context.GetDatabase();
            ProcRes = new ProcessDocResult();
            try
            {
                // A null index makes the worker pick a document by status and test type. UpdateDB
                // is true and DisableDeleteDoc is false for this entry point.
                bRetVal = ProcessNextDocPrivate(TestStartedAt, r, null, TestType, FromNewToOld, context, Database, true, false, TryNoExtensionOnError, ref ProcRes);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Runs on success and on failure alike, so the connection from GetDatabase is
                // released before an exception leaves the method.
                context.ConditionalDatabaseDisconnect();
            }
            return bRetVal;
        }

        /// <summary>
        /// Processes the one document given by its index, together with the server and disk that
        /// hold it. The lookup must return exactly one server/disk row. Zero rows, such as an
        /// unknown index or an inactive disk, or several rows leave ProcRes in its fresh state and
        /// raise no error. Downloaded files are deleted afterwards and status writes are enabled.
        /// </summary>
        public void ProcessSpecificDoc(GString IxsUlo, TestTypeEnum TestType, bool FromNewToOld, bool TryNoExtensionOnError, out ProcessDocResult ProcRes)
        {
            GServerContext context = new GServerContext();
            GDmsCommon.TraceOutLn(context.Log, "GEleEngine.ProcessSpecificDoc - start method");
            GDatabase Database = context.GetDatabase();
            ProcRes = new ProcessDocResult();
            try
            {
                // With a non-blank index, GetDiskSerTable joins through vas.wflsulo, so only the
                // server and disk holding this document come back; an invalid index makes it
                // throw.
                DataTable serdis = GetDiskSerTable(Database, IxsUlo);
                // DateTime.Now serves as the test start time here, and UpdateErrStatus writes it
                // into the log row's dat_zmena if the document fails.
                if (serdis.Rows.Count == 1) ProcessNextDocPrivate(DateTime.Now, serdis.Rows[0], IxsUlo, TestType, FromNewToOld, context, Database, true, false, TryNoExtensionOnError, ref ProcRes);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }
        }

        /// <summary>
        /// Same as the previous overload, but the caller decides whether downloaded copies stay on
        /// disk. With DisableDeleteDoc true, ProcRes.PrimarFileName and AlternFileName still name
        /// existing files after return.
        /// </summary>
        public void ProcessSpecificDoc(GString IxsUlo, TestTypeEnum TestType, bool DisableDeleteDoc, bool FromNewToOld, bool TryNoExtensionOnError, out ProcessDocResult ProcRes)
        {
            GServerContext context = new GServerContext();
            GDmsCommon.TraceOutLn(context.Log, "GEleEngine.ProcessSpecificDoc - start method");
            GDatabase Database = context.GetDatabase();
            ProcRes = new ProcessDocResult();
            try
            {
                DataTable serdis = GetDiskSerTable(Database, IxsUlo);
                if (serdis.Rows.Count == 1) ProcessNextDocPrivate(DateTime.Now, serdis.Rows[0], IxsUlo, TestType, FromNewToOld, context, Database, true, DisableDeleteDoc, TryNoExtensionOnError, ref ProcRes);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }
        }

        /// <summary>
        /// Variant for callers that already hold a context and database; TryNoExtensionOnError is
        /// passed on as false.
        /// </summary>
        public void ProcessSpecificDoc(GString IxsUlo, TestTypeEnum TestType, bool FromNewToOld, GDatabase Database, GServerContext context, bool DisableDeleteDoc, out ProcessDocResult ProcRes)
        {
            ProcessSpecificDoc(IxsUlo, TestType, FromNewToOld, Database, context, DisableDeleteDoc, false, out ProcRes);
        }

        /// <summary>
        /// Works on the caller's context and database and never disconnects them, so the caller
        /// owns the connection's lifetime. UpdateDB is passed as false, so no status update and no
        /// error log row is written; only ProcRes carries the outcome.
        /// </summary>
        public void ProcessSpecificDoc(GString IxsUlo, TestTypeEnum TestType, bool FromNewToOld, GDatabase Database, GServerContext context, bool DisableDeleteDoc, bool TryNoExtensionOnError, out ProcessDocResult ProcRes)
        {
            ProcRes = new ProcessDocResult();
            // No try block surrounds this lookup, so exceptions from it, or from the wrapped
            // GException of the worker, go straight to the caller.
            DataTable serdis = GetDiskSerTable(Database, IxsUlo);
            if (serdis.Rows.Count == 1) ProcessNextDocPrivate(DateTime.Now, serdis.Rows[0], IxsUlo, TestType, FromNewToOld, context, Database, false, DisableDeleteDoc, TryNoExtensionOnError, ref ProcRes);
        }

        /// <summary>
        /// Returns every active server/disk combination joined with its sez and diz rows, in the
        /// column layout built by the private overload; callers feed these rows to ProcessNextDoc.
        /// Exceptions propagate after the connection is released.
        /// </summary>
        public DataTable GetDiskSerTable()
        {
            DataTable ret = null;
            GServerContext context = new GServerContext();
            GDmsCommon.TraceOutLn(context.Log, "GEleEngine.GetDiskSerTable() - start method");
            GDatabase Database = context.GetDatabase();
            try
            {
                ret = GetDiskSerTable(Database, null);
            }
            catch (Exception exp)
            {
                ret = null;
                throw exp;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }
            return ret;
        }

        #endregion

        #region private procedures

        /// <summary>
        /// Shared worker for all entry points. It reads the server and disk names from r and builds
        /// a SELECT whose column list depends on the database version. It narrows the SELECT either
        /// by status and test type or by one document index, then runs it to fill a new
        /// AdmEngDocInfo. Only when the select reports a row does it load the channel parameters
        /// and call ProcessDocument. Every exception, including an invalid index, is rethrown
        /// wrapped in a GException that names this method.
        /// </summary>
        private bool ProcessNextDocPrivate(DateTime TestStartedAt, DataRow r, GString IxsUlo, TestTypeEnum TestType, bool FromNewToOld, GServerContext context, GDatabase Database, bool UpdateDB, bool DisableDeleteDoc, bool TryNoExtensionOnError, ref ProcessDocResult ProcRes)
        {
            try
            {
                GDmsCommon.TraceOutLn(context.Log, "GEleEngine.ProcessNextDocPrivate - start method");
                bool bRetVal = false;

                //načteme si parametry kánálu
                GString ServerNameFyz = GAdmEngSupport.GetRowGString(r, "SER_SERVER_NAME");
                // Server and disk bind, in this order, to the two ? markers that end the base
                // SELECT.
                GString DiskNameFyz = GAdmEngSupport.GetRowGString(r, "DIS_DISK_NAME");
                IGDbType[] ParList = new IGDbType[] { ServerNameFyz, DiskNameFyz };
                // The select writes into the field objects of this instance that make up retList,
                // so DcInfo carries the document's data into ProcessDocument.
                AdmEngDocInfo DcInfo = new AdmEngDocInfo();

                //SELECT
                string strSelect = "";
                IGDbType[] retList = null;
                // When the database passes this version test, the hash columns are read from the
                // ULO row and a third hash pair is included. Otherwise the hash columns come from
                // HIXB and only two pairs are selected.
                if (context.TestMinDbVersion(368, 5, 23, 370, 3, 14))
                {
                    GDmsCommon.TraceOutLn(context.Log, "       - TestMinDbVersion(368, 5, 23, 370, 3, 14) = true");
                    // The 20 entries follow the 20 selected columns one for one. HIXB_SOUBOR_PRI
                    // sits where HIXB.TYP_SOUB is selected, and the HIXB_ hash fields sit where
                    // ULO hash columns are selected. Reordering either list moves values into the
                    // wrong fields.
                    retList = new IGDbType[] { DcInfo.ULO_IXS_ULO, 
                                              DcInfo.ULO_PATH_NAME,
                                              DcInfo.ULO_AKTIVITA,
                                              DcInfo.ULO_VELIKOST,
                                              DcInfo.ULO_PRIMARY_DMS,
                                              DcInfo.ULO_ALTERN_DMS,
                                              DcInfo.ULO_ID_DMS,
                                              DcInfo.ULO_ID_DMS_ALTERN,
                                              DcInfo.ULO_TYP_ZIP,
                                              DcInfo.ULO_TYP_ZIP_ALTERN,
                                              DcInfo.HIXB_SOUBOR_H,
                                              DcInfo.HIXB_ALG_H,
                                              DcInfo.HIXB_SOUBOR_H2,
                                              DcInfo.HIXB_ALG_H2,
                                              DcInfo.HIXB_SOUBOR_H3,
                                              DcInfo.HIXB_ALG_H3,
                                              DcInfo.HIXB_SOUBOR,
                                              DcInfo.HIXB_SOUBOR_PRI,
                                              DcInfo.HIXB_ID_DMS,
                                              DcInfo.HIXB_TYP_ZIP };
                    // Only rows with S_TRANS 0 and activity 100 or 500 on both ULO and HIXB
                    // qualify, and the two tables are joined on IXS_ULO.
                    strSelect = "SELECT ULO.IXS_ULO, ULO.PATH_NAME, ULO.AKTIVITA, ULO.VELIKOST, ULO.PRIMARY_DMS, ULO.ALTERN_DMS, ULO.ID_DMS, ULO.ID_DMS_ALTERN, ULO.TYP_ZIP, ULO.TYP_ZIP_ALTERN, ULO.SOUBOR_H, ULO.ALG_H, ULO.SOUBOR_H2, ULO.ALG_H2, ULO.SOUBOR_H3, ULO.ALG_H3, HIXB.SOUBOR, HIXB.TYP_SOUB, HIXB.ID_DMS, HIXB.TYP_ZIP FROM VAS.WFLSULO ULO, VAS.WFLHIXB HIXB WHERE ULO.S_TRANS = 0 AND ULO.AKTIVITA IN (100, 500) AND HIXB.AKTIVITA IN (100, 500) AND ULO.IXS_ULO = HIXB.IXS_ULO AND ULO.SERVER_NAME = ? AND ULO.DISK_NAME = ?";
                }
                else
                {
                    GDmsCommon.TraceOutLn(context.Log, "       - TestMinDbVersion(368, 5, 23, 370, 3, 14) = false");
                    // Eighteen entries matching eighteen columns. In this layout HIXB.SOUBOR and
                    // TYP_SOUB come before the hash columns, and the list follows that order.
                    retList = new IGDbType[] { DcInfo.ULO_IXS_ULO,
                                              DcInfo.ULO_PATH_NAME,
                                              DcInfo.ULO_AKTIVITA,
                                              DcInfo.ULO_VELIKOST,
                                              DcInfo.ULO_PRIMARY_DMS,
                                              DcInfo.ULO_ALTERN_DMS,
                                              DcInfo.ULO_ID_DMS,
                                              DcInfo.ULO_ID_DMS_ALTERN,
                                              DcInfo.ULO_TYP_ZIP,
                                              DcInfo.ULO_TYP_ZIP_ALTERN, 
                                              DcInfo.HIXB_SOUBOR,
                                              DcInfo.HIXB_SOUBOR_PRI,
                                              DcInfo.HIXB_SOUBOR_H,
                                              DcInfo.HIXB_ALG_H,
                                              DcInfo.HIXB_SOUBOR_H2,
                                              DcInfo.HIXB_ALG_H2,
                                              DcInfo.HIXB_ID_DMS,
                                              DcInfo.HIXB_TYP_ZIP };
                    strSelect = "SELECT ULO.IXS_ULO, ULO.PATH_NAME, ULO.AKTIVITA, ULO.VELIKOST, ULO.PRIMARY_DMS, ULO.ALTERN_DMS, ULO.ID_DMS, ULO.ID_DMS_ALTERN, ULO.TYP_ZIP, ULO.TYP_ZIP_ALTERN, HIXB.SOUBOR, HIXB.TYP_SOUB, HIXB.SOUBOR_H, HIXB.ALG_H, HIXB.SOUBOR_H2, HIXB.ALG_H2, HIXB.ID_DMS, HIXB.TYP_ZIP FROM VAS.WFLSULO ULO, VAS.WFLHIXB HIXB WHERE ULO.AKTIVITA IN (100, 500) AND HIXB.AKTIVITA IN (100, 500) AND ULO.S_TRANS = 0 AND ULO.IXS_ULO = HIXB.IXS_ULO AND ULO.SERVER_NAME = ? AND ULO.DISK_NAME = ?";
                }
                // Without an index the document is chosen by status below 20, meaning not yet
                // recorded as 20 or 30. The transfer types narrow this further by which copy is
                // flagged absent. DownAndHash adds no condition here.
                if (IxsUlo == null || IxsUlo.IsNullOrEmpty)
                {
                    GDmsCommon.TraceOutLn(context.Log, "       - IxsUlo == null");
                    if (TestType == TestTypeEnum.FromPrimarToAlt)
                    {
                        // A primary-to-alternative move only takes documents whose alternative
                        // copy is flagged 0, so a document already copied is not moved twice.
                        strSelect = strSelect + " AND ULO.ALTERN_DMS = 0 AND ULO.PRIZ_VER_ULO < 20";
                    }
                    else if (TestType == TestTypeEnum.FromAltToPrimar)
                    {
                        // The reverse move only takes documents whose primary copy is flagged 0.
                        strSelect = strSelect + " AND ULO.PRIMARY_DMS = 0 AND ULO.PRIZ_VER_ULO < 20";
                    }
                    else if (TestType == TestTypeEnum.CommonTest)
                    {
                        strSelect = strSelect + " AND ULO.PRIZ_VER_ULO < 20";
                    }
                    else if (TestType == TestTypeEnum.TestAndRepair)
                    {
                        strSelect = strSelect + " AND ULO.PRIZ_VER_ULO < 20";
                    }
                }
                else
                {
                    // je zadany ixs ulo, tak se ulouchame jen o tenti. (kontrolujeme jen validitu, zdali je to platny ixs)
                    GDmsCommon.TraceOutLn(context.Log, "       - IxsUlo != null");
                    // A positive result from CheckIxs counts as an invalid index. The GException
                    // raised here is caught below and wrapped again with this method's name.
                    if (GValidation.CheckIxs(IxsUlo.Value) > 0) throw new GException(24400008, 24200190);
                    // With an index no status condition is added, so a document already at 20 or
                    // 30 is processed again.
                    strSelect = strSelect + " AND ULO.IXS_ULO = ?";
                    // The index binds to the third ? marker, after server and disk, so this list
                    // replaces the two-element one built earlier.
                    ParList = new IGDbType[] { ServerNameFyz, DiskNameFyz, IxsUlo };
                }

                GDmsCommon.TraceOutLn(context.Log, "       - Database.SQL.SelectImmediate (start) [ " + DateTime.Now.ToString("HH:mm:ss") + " ]");
                // DcInfo only holds document data after a true result, which is why loading the
                // channel parameters and processing both sit inside this branch.
                if (Database.SQL.SelectImmediate(strSelect, ParList, retList))
                {
                    GDmsCommon.TraceOutLn(context.Log, "       - Database.SQL.SelectImmediate (finished) [ " + DateTime.Now.ToString("HH:mm:ss") + " ]");
                    bRetVal = true;

                    //Načteme si parametry kanálu pro následné akce prováděné již nezávisle spojení s databází
                    GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, ServerNameFyz, DiskNameFyz);
                    // a zpracováváme testování nebo přenos nebo kontrolu nebo opravu...
                    ProcessDocument(TestStartedAt, r, TestType, DcInfo, EleAP, context, Database, UpdateDB, DisableDeleteDoc, TryNoExtensionOnError, ref ProcRes);
                }

                //vracíme true, pokud jsme něco našli
                return bRetVal;

            }
            catch (Exception exp)
            {
                // Any failure leaves as this one GException with the method name as argument.
                // ProcessDocument catches its own exceptions, so what arrives here comes from the
                // query, the validation or the parameter load.
                throw new GException(24400017, 24450020, exp, new object[] { "ProcessNextDocPrivate" });
            }

        }

        /// <summary>
        /// Defines the result columns first, then fills them from a four-table join of active
        /// servers and disks with their sez and diz partners. With a non-blank index, the join also
        /// passes through vas.wflsulo to keep only the server and disk holding that document. The
        /// select aliases repeat these column names. Failures, including an invalid index, are
        /// rethrown as one GException.
        /// </summary>
        private DataTable GetDiskSerTable(GDatabase Database, GString IxsUlo)
        {
            try
            {
                DataTable ret = new DataTable("DiskSerTable");
                // ProcessNextDocPrivate reads these first two columns by name to bind its document
                // selection.
                ret.Columns.Add("SER_SERVER_NAME", typeof(string));
                ret.Columns.Add("DIS_DISK_NAME", typeof(string));

                ret.Columns.Add("SER_TYP_SRV", typeof(short));// SER.typ_srv
                ret.Columns.Add("SER_LDB", typeof(string));   // SER.LDB
                ret.Columns.Add("SER_PDB", typeof(string));   // SER.PDB
                ret.Columns.Add("SER_PRIORITA", typeof(short));// SER.priorita
                ret.Columns.Add("SER_SERVER_NAME_FYZ", typeof(string));// SER.server_name_fyz
                ret.Columns.Add("SER_AKTIVITA", typeof(short));
                
                ret.Columns.Add("DIS_AKTIVITA", typeof(short));// DIS.aktivita
                ret.Columns.Add("DIS_PRIORITA", typeof(short));// DIS.priorita 
                // CheckAndSave_AtoP writes this value as typ_zip when a copy lands in the primary
                // store.
                ret.Columns.Add("DIS_TYP_ZIP", typeof(short)); // DIS.typ_zip
                ret.Columns.Add("DIS_DISK_NAME_FYZ", typeof(string));// DIS.disk_name_fyz
                ret.Columns.Add("DIS_TYP_DB", typeof(string));// DIS.typ_db
                ret.Columns.Add("DIS_DB_NAME", typeof(string));// DIS.db_name
                ret.Columns.Add("DIS_SERVERNAME32", typeof(string));// DIS.servername32

                ret.Columns.Add("SEZ_TYP_SRV", typeof(short));// sez.typ_srv
                ret.Columns.Add("SEZ_LDB", typeof(string));// sez.LDB
                ret.Columns.Add("SEZ_PDB", typeof(string));// sez.PDB
                ret.Columns.Add("SEZ_SERVER_NAME_FYZ", typeof(string));// SEZ.server_name_fyz
                ret.Columns.Add("SEZ_AKTIVITA", typeof(short)); // sez.aktivita
                ret.Columns.Add("DIZ_AKTIVITA", typeof(short));// diz.aktivita

                // CheckAndSave_PtoA writes this value as typ_zip_altern when a copy lands in the
                // alternative store.
                ret.Columns.Add("DIZ_TYP_ZIP", typeof(short));
                ret.Columns.Add("DIZ_DISK_NAME_FYZ", typeof(string));// diz.disk_name_fyz
                ret.Columns.Add("DIZ_TYP_DB", typeof(string));// diz.typ_db
                ret.Columns.Add("DIZ_DB_NAME", typeof(string));// diz.db_name
                ret.Columns.Add("DIZ_SERVERNAME32", typeof(string));// diz.servername32

                string StrSQL;
                // A null or blank index returns every active combination; any other value is
                // validated and used as a filter.
                if (GExtensionMethods.IsBlank(IxsUlo, true))
                {
                    // Every table must have activity 100 or 500. dis and sez are tied to ser by
                    // server name, and diz is tied to dis by server and disk name, so a disk
                    // without an active diz row does not appear.
                    StrSQL = " " +
                        "SELECT " +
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
                        " diz.servername32 diz_servername32 " +
                        " FROM " +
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
                    // This statement has no ? markers, so no parameters are bound.
                    Database.SQL.FillDataTable(ret, StrSQL);
                }
                else
                {
                    // je zadany ixs ulo, tak hledame jen pro tento. (kontrola validity) 
                    if (GValidation.CheckIxs(IxsUlo.Value) > 0) throw new GException(24400009, 24200189);
                    // Same columns as the unfiltered query, with ulo joined on server and disk
                    // name and restricted to the given index.
                    StrSQL = " " +
                        "SELECT " +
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
                        " diz.servername32 diz_servername32 " +
                        " FROM " +
                        " vas.wflsser ser, vas.wflsdis dis, vas.wflssez sez, vas.wflsdiz diz, vas.wflsulo ulo  " +
                        " WHERE " +
                        " (ser.aktivita=100 or ser.aktivita=500) and " +
                        " (dis.aktivita=100 or dis.aktivita=500) and " +
                        " (sez.aktivita=100 or sez.aktivita=500) and " +
                        " (diz.aktivita=100 or diz.aktivita=500) and " +
                        " ser.server_name = dis.server_name and " +
                        " ser.server_name = sez.server_name and " +
                        " dis.server_name = diz.server_name and " +
                        " dis.disk_name = diz.disk_name and " +
                        " ser.server_name = ulo.server_name and " +
                        " dis.disk_name = ulo.disk_name and " +
                        " ulo.ixs_ulo = ? ";
                    // The index binds to the single ? marker in the final condition.
                    Database.SQL.FillDataTable(ret, StrSQL, IxsUlo);
                }

                return ret;
            }
            catch (Exception exp)
            {
                // Wraps every failure of the table build or the query into one error code for this
                // stage.
                throw new GException(24400015, 24450018, exp);
            }
        }

        /// <summary>
        /// Runs one test type for the selected document. Primar and Altern describe the downloaded
        /// files; the GEleAdmDMS helpers fill them by reference and also fill the error fields of
        /// ProcRes. Exceptions are caught here and recorded in ProcRes instead of rethrown, and
        /// with UpdateDB the document is also marked 30. The method ends by publishing the names of
        /// temporary files that exist and, unless DisableDeleteDoc is set, deleting them.
        /// </summary>
        private void ProcessDocument(DateTime TestStartedAt, DataRow SerDisRow, TestTypeEnum TestType, AdmEngDocInfo DcInfo, GEleAdvParams EleAP, GServerContext context, GDatabase Database, bool UpdateDB, bool DisableDeleteDoc, bool TryNoExtensionOnError, ref ProcessDocResult ProcRes)
        {

            // Set in the catch block so the status-30 write can run after it, outside the catch.
            bool Exeption = false;

            GDmsCommon.TraceOutLn(context.Log, "ProcessDocument STRT !!!");

            AdmEngFileInfo Primar = new AdmEngFileInfo();
            AdmEngFileInfo Altern = new AdmEngFileInfo();

            try
            {

                // The presence flags copy the database values read before anything moves; GIntIs
                // treats a null or a database NULL as not present.
                ProcRes.Ixs_Ulo = DcInfo.ULO_IXS_ULO;
                ProcRes.IsInPrimarDbFlag = GIntIs(DcInfo.ULO_PRIMARY_DMS, 1);
                ProcRes.IsInAlternDbFlag = GIntIs(DcInfo.ULO_ALTERN_DMS, 1);

                if (TestType == TestTypeEnum.FromPrimarToAlt)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.FromPrimarToAlt");
                    // stahnout dokument z primarni DMS, nahrat dokument do altern DMS, zkontrolovat HASHE vuci DB a nastavit verifikacni status na 20.
                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Primar, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);

                    // The upload only runs after a successful download, otherwise UploadedToAltern
                    // keeps the value it had before this branch.
                    if (ProcRes.DownloadedFromPrimar)
                    {
                        // Altern.IdDms receives the identifier assigned by the alternative store,
                        // which CheckAndSave_PtoA writes to id_dms_altern.
                        ProcRes.UploadedToAltern = GEleAdmDMS.UploadAltern(context, Database, EleAP, SerDisRow, DcInfo, Primar, out Altern.IdDms, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    }

                    // Called even when the download failed, so that failure is reported in ProcRes
                    // and, with UpdateDB, recorded as status 30.
                    CheckAndSave_PtoA(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref Primar, ref Altern);

                }

                else if (TestType == TestTypeEnum.FromAltToPrimar)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.FromAltToPrimar");
                    // stahnout dokument z alternativni DMS, nahrat dokument do primarni DMS a nastavit verifikacni status na 20.

                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Altern, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    if (ProcRes.DownloadedFromAltern)
                    {
                        // Primar.IdDms receives the identifier from the primary store, which
                        // CheckAndSave_AtoP writes to ulo.id_dms.
                        ProcRes.UploadedToPrimar = GEleAdmDMS.UploadPrimary(context, Database, EleAP, SerDisRow, DcInfo, ref Altern, out Primar.IdDms, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    }
                    // Runs whether or not the transfer happened, so a failed download or upload
                    // still reaches the status tables.
                    CheckAndSave_AtoP(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref Primar, ref Altern);

                }

                else if (TestType == TestTypeEnum.CommonTest)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.CommonTest");
                    // stahnout dokument z primarni i alternativni DMS, zkontrolovat HASHE vuci DB i mezi prijatymi dokumenty a nastavit verifikacni status na 20.

                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Primar, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    // The two downloads do not depend on each other, so one failing does not stop
                    // the other; CheckAndSave_Test then requires both to have succeeded.
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Altern, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    CheckAndSave_Test(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref Primar, ref Altern);

                }

                else if (TestType == TestTypeEnum.DownAndHash)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.DownAndHash");

                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Primar, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Altern, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                    // CheckHashes_Test writes nothing to the database, so in this branch UpdateDB
                    // only matters if an exception reaches the catch below.
                    CheckHashes_Test(EleAP, DcInfo, ref ProcRes, ref Primar, ref Altern);

                }

                else if (TestType == TestTypeEnum.TestAndRepair)
                {
                    GDmsCommon.TraceOutLn(context.Log, "         - TestTypeEnum.TestAndRepair");
                    //
                    // 1) načítání jen kontrola velikostí a haš primárního souboru
                    // 2) načítání jen kontrola velikostí a haš alternativního souboru
                    // 3) - pokud haš souborů vyhovují, tak protestuji a oba aktualizuji na V20
                    // 4) - pokud oba cílové soubory nevyhovují, pak nedělám nic a vše dokončuji s chybou a jdu dál
                    // 5) - pokud první nevyhovuje a druhý ano, tak nahraji z druhého do prvního, pokud mohu,
                    // 6) - pokud první vyhovuje a druhý ne, tak nahraji z prv. do druh., pokud mohu,                    
                    //
                    ProcRes.DownloadedFromPrimar = false;
                    ProcRes.DownloadedFromAltern = false;

                    ProcRes.DownloadedFromPrimar = GEleAdmDMS.DownloadPrimar(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Primar, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                    ProcRes.DownloadedFromAltern = GEleAdmDMS.DownloadAltern(context, Database, EleAP, SerDisRow, DcInfo, TryNoExtensionOnError, ref Altern, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);

                    bool bOKPrimary = false;
                    bool bOKAltern = false;
                    // prdTest is a separate result object, so the evaluation's messages and hash
                    // errors stay out of ProcRes. Only the both-good branch replaces ProcRes with
                    // it. The repair branches continue from ProcRes as it stood after the
                    // downloads.
                    ProcessDocResult prdTest = new ProcessDocResult(ProcRes);

                    // With UpdateDB and both copies good, this call already writes status 20 with
                    // both presence flags.
                    CheckAndSave_TestRepair(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref prdTest, ref Primar, ref Altern, out bOKPrimary, out bOKAltern);

                    // Four outcomes follow: both copies good, both bad, only the primary good so
                    // the alternative is repaired, or only the alternative good so the primary is
                    // repaired.
                    if (bOKPrimary && bOKAltern != false)
                    {
                        ProcRes = new ProcessDocResult(prdTest);
                        // UpdateStatus commits on its own, and it sets both presence flags to 1
                        // along with status 20; only with UpdateDB.
                        if (UpdateDB)
                            UpdateStatus(Database, ProcRes.Ixs_Ulo, VerifStatus.Verifikováno_20, new GInt16(1), new GInt16(1));
                    }
                    else if (!bOKPrimary && !bOKAltern)
                    {
                        // When both copies fail there is nothing to copy from. The document is
                        // marked 30 (with UpdateDB) and the run moves on.
                        if (UpdateDB)
                            UpdateErrStatus(Database, ProcRes.Ixs_Ulo, TestStartedAt, TestType, prdTest);
                    }
                    else if (bOKPrimary && !bOKAltern)
                    {
                        // Copies the good primary download into the alternative store, then
                        // verifies and records it exactly as a primary-to-alternative move would.
                        ProcRes.UploadedToAltern = GEleAdmDMS.UploadAltern(context, Database, EleAP, SerDisRow, DcInfo, Primar, out Altern.IdDms, out ProcRes.AltErrorMessage, out ProcRes.AltErrorText);
                        CheckAndSave_PtoA(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref Primar, ref Altern);
                    }
                    else
                    {
                        // primarni je nahrazen z alternativniho, kdyz alt dokument existuje a kdyz je okO KONTROLA !
                        if (bOKAltern)
                        {
                            // Reached only with a bad primary and a good alternative. The
                            // alternative download is uploaded to the primary store and checked as
                            // in an alternative-to-primary move.
                            ProcRes.UploadedToPrimar = GEleAdmDMS.UploadPrimary(context, Database, EleAP, SerDisRow, DcInfo, ref Altern, out Primar.IdDms, out ProcRes.PrmErrorMessage, out ProcRes.PrmErrorText);
                            CheckAndSave_AtoP(TestStartedAt, context, Database, EleAP, SerDisRow, DcInfo, TestType, UpdateDB, ref ProcRes, ref Primar, ref Altern);
                        }
                    }
                }


            }
            catch (Exception exp)
            {
                // Exceptions from any branch land here, including those rethrown after a rollback
                // in the CheckAndSave methods. They are described in ProcRes instead of
                // propagating to the caller.
                ProcRes.IsException = true;
                ProcRes.ExceptionLocation = "[ProcessDocument]";
                ProcRes.ExceptionMessage = exp.Message;
                ProcRes.ExceptionStackTrace = exp.StackTrace;
                Exeption = true;
            }

            // The status write runs outside the catch, and its own failure is swallowed, so a
            // second database error cannot replace the exception already recorded in ProcRes.
            if (Exeption && UpdateDB)
            {
                try
                {
                    UpdateErrStatus(Database, DcInfo.ULO_IXS_ULO, TestStartedAt, TestType, ProcRes);
                }
                catch
                { }
            }

            // File.Exists returns false for a null or absent path, so names are published only for
            // files actually on disk, such as a download that never happened leaving the name
            // unset.
            if (File.Exists(Primar.FullFileName)) ProcRes.PrimarFileName = Primar.FullFileName;
            if (File.Exists(Altern.FullFileName)) ProcRes.AlternFileName = Altern.FullFileName;

            // With deletion enabled, the names published just above point to files that no longer
            // exist once this method returns.
            if (!DisableDeleteDoc)
            {
                if (File.Exists(Primar.FullFileName)) File.Delete(Primar.FullFileName);
                if (File.Exists(Altern.FullFileName)) File.Delete(Altern.FullFileName);
            }
        }

        /// <summary>
        /// Decides whether a primary-to-alternative copy succeeded by chaining checks: primary
        /// download, alternative upload, then the primary file against both database hash pairs.
        /// Each check runs only if the previous one passed, so the first failure's message is the
        /// one kept. With UpdateDB, success records status 20, the alternative flag, zip type and
        /// new identifier in one commit, and failure writes status 30 plus a log row. A failed
        /// database write is rolled back and rethrown to ProcessDocument.
        /// </summary>
        private void CheckAndSave_PtoA(DateTime TestStartedAt, GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow SerDisRow, AdmEngDocInfo DcInfo, TestTypeEnum TestType, bool UpdateDB, ref ProcessDocResult ProcRes, ref AdmEngFileInfo PrimarFileInfo, ref AdmEngFileInfo AlternFileInfo)
        {
            /*********************************************************************
                Při stěhování z primáru do alterny nás zajímají tyto kontroly:
                ^ je primární kontrola doručení a haš
                ^ je alternativní kontrola nahrání
               
                Pokud je všechno v pořádku, tak na konci nastavíme do verze serveru
                na V20 a dokončíme odstěhování.
             *********************************************************************/

            bool Success = true;

            try
            {
                if (Success)
                {
                    Success = ProcRes.DownloadedFromPrimar;
                    if (!Success) ProcRes.GeneralErrorMessage = "Error downloading from primary DMS";
                }
                if (Success)
                {
                    Success = ProcRes.UploadedToAltern;
                    if (!Success) ProcRes.GeneralErrorMessage = "Error upload to alternative DMS";
                }
                if (Success)
                {
                    string strCompInfo = "";
                    // Only the primary download is compared with the database; the alternative
                    // copy is not downloaded again. CanBeNull is true, so an empty stored hash
                    // counts as a match.
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out strCompInfo);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + strCompInfo + ")";
                    }
                }
                if (Success)
                {
                    string strCompInfo2 = "";
                    // Second stored hash pair, checked against the same primary file with the same
                    // rules.
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out strCompInfo2);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the primary DMS  (" + strCompInfo2 + ")";
                    }
                }
            }
            catch (System.Exception exp)
            {
                // An exception during evaluation counts as a failed check, so it falls through to
                // the status-30 branch below instead of escaping.
                Success = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + exp.Message;
            }

            // Vyhodnoceni situace a zpracovani dat v tabulkach
            if (UpdateDB)
            {
                GString ixs_ulo = new GString((string)DcInfo.ULO_IXS_ULO);
                if (Success)
                {
                    try
                    {
                        // The zip type written for the alternative copy comes from the diz columns
                        // of the server/disk row.
                        GInt16 typ_zip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIZ_TYP_ZIP", -1));
                        GString id_dms = new GString(AlternFileInfo.IdDms);
                        IGDbType[] par = new IGDbType[] { typ_zip, id_dms, ixs_ulo };
                        // Parameter order follows the three ? markers: zip type, new identifier,
                        // then the document index.
                        Database.SQL.Execute(
                            "Update vas.wflsulo set priz_ver_ulo = 20, " +
                            "altern_dms = 1, typ_zip_altern = ?, id_dms_altern = ? " +
                            "where ixs_ulo = ?", par);
                        Database.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        // After the rollback the exception reaches ProcessDocument's catch, which
                        // records it and, with UpdateDB, attempts a status-30 write.
                        Database.Rollback();
                        throw exp;
                    }
                }
                else
                {
                    try
                    {
                        // UpdateErrStatus does not commit by itself; committing here makes its
                        // status update and log insert land together.
                        UpdateErrStatus(Database, ixs_ulo, TestStartedAt, TestType, ProcRes);
                        Database.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        Database.Rollback();
                        throw exp;
                    }
                }
            }
            // Set whether or not UpdateDB is true, so a run without writes still reports the
            // outcome; it is skipped only when a database write throws.
            ProcRes.Result = Success;
        }

        /// <summary>
        /// Mirror of CheckAndSave_PtoA for an alternative-to-primary copy: alternative download,
        /// primary upload, then the alternative file against the database hashes, with hash
        /// failures marked ExternalCompareError. On success with UpdateDB, it records status 20
        /// with primary presence and identifier. It also writes the zip type into vas.wflsixb and
        /// vas.wflhixb, and all of this is committed together.
        /// </summary>
        private void CheckAndSave_AtoP(DateTime TestStartedAt, GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow SerDisRow, AdmEngDocInfo DcInfo, TestTypeEnum TestType, bool UpdateDB, ref ProcessDocResult ProcRes, ref AdmEngFileInfo PrimarFileInfo, ref AdmEngFileInfo AlternFileInfo)
        {
            /*********************************************************************
                Při stěhování z alterny do primáru nás zajímají tyto kontroly:
                ^ je alternativní kontrola doručení a haš
                ^ je primární kontrola nahrání
               
                Pokud je všechno v pořádku, tak na konci nastavíme do verze serveru
                na V20 a dokončíme odstěhování.
             *********************************************************************/

            bool Success = true;

            try
            {
                if (Success)
                {
                    Success = ProcRes.DownloadedFromAltern;
                    if (!Success) ProcRes.GeneralErrorMessage = "Error downloading from alternative DMS";
                }
                if (Success)
                {
                    Success = ProcRes.UploadedToPrimar;
                    if (!Success) ProcRes.GeneralErrorMessage = "Error upload to primary DMS";
                }
                if (Success)
                {
                    string strCompInfo = "";
                    // The alternative download is compared because it is the content just written
                    // to the primary store.
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out strCompInfo);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + strCompInfo + ")";
                    }
                }
                if (Success)
                {
                    string strCompInfo2 = "";
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out strCompInfo2);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + strCompInfo2 + ")";
                    }
                }
            }
            catch (System.Exception exp)
            {
                Success = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + exp.Message;
            }

            // Vyhodnoceni situace a zpracovani dat v tabulkach
            if (UpdateDB)
            {
                GString ixs_ulo = new GString((string)DcInfo.ULO_IXS_ULO);
                if (Success)
                {
                    try
                    {
                        // The primary copy's zip type comes from the dis columns;
                        // CheckAndSave_PtoA takes the alternative's from diz.
                        GInt16 typ_zip = new GInt16(GAdmEngSupport.GetRowInt(SerDisRow, "DIS_TYP_ZIP", -1));
                        GString id_dms = new GString(PrimarFileInfo.IdDms);
                        Database.SQL.Execute(
                            "Update vas.wflsulo set priz_ver_ulo = 20, primary_dms = 1, " +
                            "typ_zip = ?, id_dms = ? " +
                            "where ixs_ulo = ?",
                            new IGDbType[] { typ_zip, id_dms, ixs_ulo });

                        // The same zip type goes into both index tables for the document. All
                        // three updates share one commit, so a failure in any of them rolls back
                        // all three.
                        Database.SQL.Execute(
                            "Update vas.wflsixb set typ_zip = ? " +
                            "where ixs_ulo = ?", new IGDbType[] { typ_zip, ixs_ulo });

                        Database.SQL.Execute(
                            "Update vas.wflhixb set typ_zip = ? " +
                            "where ixs_ulo = ?", new IGDbType[] { typ_zip, ixs_ulo });
                        Database.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        Database.Rollback();
                        throw exp;
                    }
                }
                else
                {
                    try
                    {
                        // A failed check records status 30 and a log row, committed together here.
                        UpdateErrStatus(Database, ixs_ulo, TestStartedAt, TestType, ProcRes);
                        Database.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        Database.Rollback();
                        throw exp;
                    }
                }
            }
            ProcRes.Result = Success;
        }
        /// <summary>
        /// Evaluates a common test that needs both copies. Both downloads must have succeeded, each
        /// file must match both stored hash pairs, and the two files must have equal SHA-1 and
        /// SHA-256 values. Checks stop at the first failure, whose HashCompareError and message are
        /// kept. On success with UpdateDB, UpdateStatus marks 20 and sets both presence flags; on
        /// failure a status-30 record is written and committed.
        /// </summary>
        private void CheckAndSave_Test(DateTime TestStartedAt, GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow SerDisRow, AdmEngDocInfo DcInfo, TestTypeEnum TestType, bool UpdateDB, ref ProcessDocResult ProcRes, ref AdmEngFileInfo PrimarFileInfo, ref AdmEngFileInfo AlternFileInfo)
        {
            /*********************************************************************
                Při testu nás zajímají tyto kontroly:
                ^ je primární kontrola doručení a haš
                ^ je alternativní kontrola doručení a haš
                ^ je srovnatelnost primáru a alternativy v haších
               
                Pokud je všechno v pořádku, tak na konci nastavíme do verze serveru
                na V20 a dokončíme otestování.
             *********************************************************************/

            bool Success = true;

            try
            {
                if (Success)
                {
                    Success = ProcRes.DownloadedFromPrimar;
                    if (!Success) ProcRes.GeneralErrorMessage = "Error downloading from primary DMS";
                }
                if (Success)
                {
                    Success = ProcRes.DownloadedFromAltern;
                    if (!Success) ProcRes.GeneralErrorMessage = "Error downloading from alternative DMS";
                }
                if (Success)
                {
                    string strCompInfo = "";
                    // Primary file against the first stored pair; a mismatch is tagged
                    // InternalCompareError, while the alternative's mismatches below are tagged
                    // ExternalCompareError.
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out strCompInfo);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + strCompInfo + ")";
                    }
                }
                if (Success)
                {
                    string strCompInfo2 = "";
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out strCompInfo2);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the primary DMS (" + strCompInfo2 + ")";

                    }
                }
                if (Success)
                {
                    string strCompInfo = "";
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out strCompInfo);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + strCompInfo + ")";
                    }
                }
                if (Success)
                {
                    string strCompInfo2 = "";
                    Success = CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out strCompInfo2);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + strCompInfo2 + ")";
                    }
                }
                if (Success)
                {
                    // Compares the copies directly with each other. Because an empty stored hash
                    // counts as a match, this is the check that catches two copies that differ
                    // when the database holds no hash.
                    Success = AlternFileInfo.CompareSha1(PrimarFileInfo.Sha1Bytes, true);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalAndExternalCompareError;
                        ProcRes.GeneralErrorMessage = "SHA1 - Different value between the primary and the alternative DMS";
                    }
                }
                if (Success)
                {
                    // Same comparison for the SHA-256 values, reached only if the SHA-1 values
                    // agreed.
                    Success = AlternFileInfo.CompareSha256(PrimarFileInfo.Sha256Bytes, true);
                    if (!Success)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalAndExternalCompareError;
                        ProcRes.GeneralErrorMessage = "SHA256 - Different value between the primary and the alternative DMS";
                    }
                }
            }
            catch (System.Exception exp)
            {
                Success = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + exp.Message;
            }

            // Vyhodnoceni situace a zpracovani dat v tabulkach
            if (UpdateDB)
            {
                GString ixs_ulo = new GString((string)DcInfo.ULO_IXS_ULO);
                // UpdateStatus commits and rolls back on its own, so the success branch needs no
                // try block of its own.
                if (Success)
                {
                    // Save downloaded informations to WFLSULO table
                    UpdateStatus(Database, ixs_ulo, VerifStatus.Verifikováno_20, new GInt16(1), new GInt16(1));
                }
                else
                {
                    try
                    {
                        UpdateErrStatus(Database, ixs_ulo, TestStartedAt, TestType, ProcRes);
                        Database.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        Database.Rollback();
                        throw exp;
                    }
                }
            }
            ProcRes.Result = Success;
        }

        /// <summary>
        /// Hash-only evaluation for DownAndHash, with no database writes. Unlike CheckAndSave_Test
        /// it tolerates a missing copy: each downloaded file is checked on its own, and the
        /// cross-copy comparison runs only when both exist. The result is false when neither copy
        /// downloaded or any check fails. A later failure overwrites the earlier one's
        /// HashCompareError and message. For example, a primary mismatch followed by an alternative
        /// mismatch leaves ExternalCompareError, or InternalAndExternalCompareError if the two
        /// files also differ.
        /// </summary>
        private void CheckHashes_Test(GEleAdvParams EleAP, AdmEngDocInfo DcInfo, ref ProcessDocResult ProcRes, ref AdmEngFileInfo PrimarFileInfo, ref AdmEngFileInfo AlternFileInfo)
        {
            /*********************************************************************
                Při testu nás zajímají tyto kontroly:
                ^ je primární kontrola doručení a haš
                ^ je alternativní kontrola doručení a haš
                ^ je srovnatelnost primáru a alternativy v haších
             *********************************************************************/

            try
            {
                // Starts as true; each failing check below sets it false and nothing sets it back.
                ProcRes.Result = true;
                if (!ProcRes.DownloadedFromPrimar && !ProcRes.DownloadedFromAltern)
                {
                    // Neither download worked, so there is nothing to hash and the checks below
                    // are skipped.
                    ProcRes.GeneralErrorMessage = "Error downloading from any DMS";
                    ProcRes.Result = false;
                }
                else
                {
                    if (ProcRes.DownloadedFromPrimar)
                    {
                        string strCompInfo = "";
                        if (!CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out strCompInfo))
                        {
                            ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                            ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + strCompInfo + ")";
                            ProcRes.Result = false;
                        }
                        else
                        {
                            // strCompInfo is reset and reused, so on a second-pair failure the
                            // message shows only that comparison.
                            strCompInfo = "";
                            if (!CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out strCompInfo))
                            {
                                ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                                ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the primary DMS (" + strCompInfo + ")";
                                ProcRes.Result = false;
                            }
                        }
                    }
                    // Checked even when the primary failed, so one run reports on both copies.
                    if (ProcRes.DownloadedFromAltern)
                    {
                        string strCompInfo = "";
                        if (!CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out strCompInfo))
                        {
                            ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                            ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + strCompInfo + ")";
                            ProcRes.Result = false;
                        }
                        else if (!CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out strCompInfo))
                        {
                            ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                            ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + strCompInfo + ")";
                            ProcRes.Result = false;
                        }
                    }
                    // The copies are compared with each other only when both were downloaded; with
                    // one copy, a pass against the database is enough for a true result.
                    if (ProcRes.DownloadedFromPrimar && ProcRes.DownloadedFromAltern)
                    {
                        if (!AlternFileInfo.CompareSha1(PrimarFileInfo.Sha1Bytes, true))
                        {
                            ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalAndExternalCompareError;
                            ProcRes.GeneralErrorMessage = "SHA1 - Different value between the primary and the alternative DMS";
                            ProcRes.Result = false;
                        }
                        else if (!AlternFileInfo.CompareSha256(PrimarFileInfo.Sha256Bytes, true))
                        {
                            ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalAndExternalCompareError;
                            ProcRes.GeneralErrorMessage = "SHA256 - Different value between the primary and the alternative DMS";
                            ProcRes.Result = false;
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                // An exception during evaluation only marks the result false; nothing is written.
                ProcRes.Result = false;
                ProcRes.GeneralErrorMessage = "Evaluation Exception : " + exp.Message;
            }
        }

        /// <summary>
        /// Sets the status and both presence flags in one statement and commits at once; on failure
        /// it rolls back and rethrows. The enum is cast to its integer, so Verifikováno_20 writes
        /// 20.
        /// </summary>
        private void UpdateStatus(GDatabase Database, GString ixs_ulo, VerifStatus prizVerUlo, GInt16 primary_dms, GInt16 altern_dms)
        {
            try
            {
                Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = ?, primary_dms = ?, altern_dms = ? where ixs_ulo = ?", new IGDbType[] { new GInt16((int)prizVerUlo), primary_dms, altern_dms, ixs_ulo });
                Database.Commit();
            }
            catch (System.Exception exp)
            {
                Database.Rollback();
                throw exp;
            }

        }

        /// <summary>
        /// Evaluates the two copies independently for the repair mode and reports each verdict
        /// through bOKPrimary and bOKAltern. Each side has its own try block, so an exception on
        /// the primary still lets the alternative be checked. Per side the steps are download, then
        /// both stored hash pairs, stopping at that side's first failure; there is no cross-copy
        /// comparison. With UpdateDB and both sides good it writes status 20 and both flags, and
        /// for a failed side it writes nothing, leaving the error record and repair to
        /// ProcessDocument.
        /// </summary>
        private void CheckAndSave_TestRepair(DateTime TestStartedAt, GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow SerDisRow, AdmEngDocInfo DcInfo, TestTypeEnum TestType, bool UpdateDB, ref ProcessDocResult ProcRes, ref AdmEngFileInfo PrimarFileInfo, ref AdmEngFileInfo AlternFileInfo, out bool bOKPrimary, out bool bOKAltern)
        {
            /*********************************************************/
            // 1) načítání jen kontrola velikostí a haš primárního souboru
            // 2) načítání jen kontrola velikostí a haš alternativního souboru
            // 3) - pokud haš souborů vyhovují, tak protestuji a oba aktualizuji na V20
            // 4) - pokud oba cílové soubory nevyhovují, pak nedělám nic a vše dokončuji s chybou a jdu dál
            // 5) - pokud první nevyhovuje a druhý ano, tak nahraji z druhého do prvního, pokud mohu,
            // 6) - pokud první vyhovuje a druhý ne, tak nahraji z prv. do druh., pokud mohu,                    

            /*********************************************************/


            bOKPrimary = true;
            // Both verdicts start true so that the gated checks below run.
            bOKAltern = true;

            try
            {
                if (bOKPrimary)
                {
                    bOKPrimary = ProcRes.DownloadedFromPrimar;
                    if (!bOKPrimary) ProcRes.GeneralErrorMessage = "Error downloading from primary DMS";
                }

                if (bOKPrimary)
                {
                    string strCompInfo = "";
                    bOKPrimary = CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, PrimarFileInfo, true, out strCompInfo);
                    if (!bOKPrimary)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the primary DMS (" + strCompInfo + ")";
                    }
                }
                if (bOKPrimary)
                {
                    string strCompInfo2 = "";
                    bOKPrimary = CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, PrimarFileInfo, true, out strCompInfo2);
                    if (!bOKPrimary)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.InternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the primary DMS (" + strCompInfo2 + ")";

                    }
                }
            }
            catch (System.Exception exp)
            {
                // An exception marks only the primary as bad; the alternative block still runs.
                bOKPrimary = false;
                ProcRes.GeneralErrorMessage = "PRIMAR. Evaluation Exception : " + exp.Message;
            }

            //======  ALTERNATIVNI
            //
            try
            {
                // When both sides fail, the alternative's message overwrites the primary's in
                // GeneralErrorMessage, and an alternative hash mismatch also replaces
                // HashCompareError.
                if (bOKAltern)
                {
                    bOKAltern = ProcRes.DownloadedFromAltern;
                    if (!bOKAltern)
                    {
                        ProcRes.GeneralErrorMessage = "Error downloading from alternative DMS";
                    }
                }
                if (bOKAltern)
                {
                    string strCompInfo = "";
                    bOKAltern = CompareHASH(DcInfo.HIXB_SOUBOR_H, DcInfo.HIXB_ALG_H, AlternFileInfo, true, out strCompInfo);
                    if (!bOKAltern)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H - Different value between the DB and the alternative DMS (" + strCompInfo + ")";
                    }
                }
                if (bOKAltern)
                {
                    string strCompInfo2 = "";
                    bOKAltern = CompareHASH(DcInfo.HIXB_SOUBOR_H2, DcInfo.HIXB_ALG_H2, AlternFileInfo, true, out strCompInfo2);
                    if (!bOKAltern)
                    {
                        ProcRes.HashCompareError = ProcessDocResult.HashCompareStatus.ExternalCompareError;
                        ProcRes.GeneralErrorMessage = "HIXB_SOUBOR_H2 - Different value between the DB and the alternative DMS (" + strCompInfo2 + ")";
                    }
                }
            }
            catch (System.Exception exp)
            {
                bOKAltern = false;
                ProcRes.GeneralErrorMessage = "ALTERN. Evaluation Exception : " + exp.Message;
            }

            // Vyhodnoceni situace a zpracovani dat v tabulkach
            if (UpdateDB)
            {
                GString ixs_ulo = new GString((string)DcInfo.ULO_IXS_ULO);
                // A single bad side writes nothing here; ProcessDocument then either repairs it or
                // records the failure.
                if (bOKPrimary & bOKAltern)
                {
                    // Save downloaded informations to WFLSULO table
                    try
                    {
                        Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = 20, primary_dms = 1, altern_dms = 1 where ixs_ulo = ?", new IGDbType[] { ixs_ulo });
                        Database.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        // Rollback and rethrow send the exception to ProcessDocument's catch,
                        // which records it in ProcRes.
                        Database.Rollback();
                        throw exp;
                    }
                }
            }
            // Set whether or not UpdateDB is true. ProcessDocument chooses its branch from the two
            // out flags, not from this value.
            ProcRes.Result = bOKPrimary && bOKAltern;

        }


        private bool EvaluateTest(DataRow SerDisRow, AdmEngDocInfo DcInfo, ProcessDocResult ProcRes, AdmEngFileInfo PrimarFileInfo, AdmEngFileInfo AlternFileInfo, out bool PrimarIsOK, out bool AlternIsOK)
        {
            PrimarIsOK = false;
            AlternIsOK = false;

            if (ProcRes.DownloadedFromPrimar)
            {
                if (ProcRes.HashCompareError == ProcessDocResult.HashCompareStatus.InternalCompareError)
                { }
            }
            if (ProcRes.DownloadedFromAltern)
            {
                if (ProcRes.HashCompareError == ProcessDocResult.HashCompareStatus.ExternalCompareError)
                { }
            }

            return false;
        }

        private void UpdateWflsulo(GDatabase Database, int saved, string iddms, int typzip, int teststatus, bool UpdatePrimary)
        {
        }

        /// <summary>
        /// Marks the document as 30 and appends a log row to vas.wfllule. The row holds the test
        /// start time, a text built from the test type and the general, primary and alternative
        /// messages, and a note built from the primary and alternative error texts. It does not
        /// commit; the caller does.
        /// </summary>
        private void UpdateErrStatus(GDatabase Database, GString ixs_ulo, DateTime TestStartedAt, TestTypeEnum TestType, ProcessDocResult ProcRes)
        {
            {
                // The status is written into the SQL as a literal; only the document index is a
                // bound parameter.
                Database.SQL.Execute("Update vas.wflsulo set priz_ver_ulo = " + ((int)VerifStatus.Chyba_30).ToString() + " where ixs_ulo = ?", new IGDbType[] { ixs_ulo });
                // Example: TestType CommonTest, general message "E" and empty primary and
                // alternative messages give "[CommonTest] [E] [ P= ] [ A= ]"; null messages
                // concatenate as empty text.
                string strPoz = "[" + TestType.ToString() + "] [" + ProcRes.GeneralErrorMessage + "] [ P=" + ProcRes.PrmErrorMessage + " ] [ A=" + ProcRes.AltErrorMessage + " ]";
                GString textErr = new GString((ushort)254);
                // The text is cut to its first 254 characters to fit a GString of that capacity,
                // so a 300-character text keeps characters 0 to 253 and the rest is lost.
                textErr.Value = (strPoz.Length > 254) ? strPoz.Substring(0, 254) : strPoz;

                string strPoz2 = "[ P=" + ProcRes.PrmErrorText + " ] [ A=" + ProcRes.AltErrorText + " ]";
                GString poznamka = new GString((ushort)254);
                // The note uses the same 254-character limit, applied to the primary and
                // alternative error texts.
                poznamka.Value = (strPoz2.Length > 254) ? strPoz2.Substring(0, 254) : strPoz2;

                // The log row carries the test start time rather than the current time, so errors
                // from one run share the timestamp the caller passed in.
                GDateTime actTime = new GDateTime(TestStartedAt);
                Database.SQL.Execute("Insert into vas.wfllule (ixs_ulo, dat_zmena, text_err, poznamka) values (?, ?, ?, ?)", new IGDbType[] { ixs_ulo, actTime, textErr, poznamka });
            }
        }
        #endregion // private procedures

        #region private utility procedures
        /// <summary>
        /// Null-tolerant comparison: a null object or a database NULL yields false, so a presence
        /// flag read as NULL counts as not present, and a value of 1 compared with 1 yields true.
        /// </summary>
        private bool GIntIs(GInt16 gint, int val)
        {
            if (gint == null) return false;
            if (gint.IsNull) return false;
            return (gint.Value == val);
        }

        /// <summary>
        /// Same rule for 32-bit values.
        /// </summary>
        private bool GIntIs(GInt32 gint, int val)
        {
            if (gint == null) return false;
            if (gint.IsNull) return false;
            return (gint.Value == val);
        }

        private bool CheckDownloadedDocsContent(AdmEngFileInfo PrimarFileInfo, AdmEngFileInfo AlternFileInfo, out string ErrText)
        {
            bool bRes = true;
            ErrText = "";

            // Zkontroluji tedy jestli soubory opravdu existuji, ze nejsou prazdne, atd..
            if (bRes)
            {
                bRes = File.Exists(PrimarFileInfo.FullFileName);
                if (!bRes) ErrText = "Downloaded primary file not exists";
            }
            if (bRes)
            {
                bRes = File.Exists(AlternFileInfo.FullFileName);
                if (!bRes) ErrText = "Downloaded alternative file not exists";
            }
            if (bRes)
            {
                bRes = PrimarFileInfo.Length == AlternFileInfo.Length;
                if (!bRes) ErrText = "Different files length";
            }
            if (bRes)
            {
                bRes = AlternFileInfo.CompareSha1(PrimarFileInfo.Sha1Bytes, true);
                if (!bRes) ErrText = "Different SHA1 value";
            }
            if (bRes)
            {
                bRes = AlternFileInfo.CompareSha256(PrimarFileInfo.Sha256Bytes, true);
                if (!bRes) ErrText = "Different SHA256 value";
            }

            return bRes;
        }

        /// <summary>
        /// Entry point for database GStrings. An empty stored hash returns CanBeNull, and every
        /// call in this class passes true, so it counts as a match. A stored hash without an
        /// algorithm fails; otherwise the string overload decides. strInfo explains the outcome for
        /// the callers' error messages.
        /// </summary>
        public static bool CompareHASH(GString DBHashValue, GString DBHashAlg, AdmEngFileInfo fileinfo, bool CanBeNull, out string strInfo)
        {
            strInfo = "";
            if (DBHashValue == null || DBHashValue.IsNullOrEmpty) { strInfo = "DBHashValue is null or empty"; return CanBeNull; }
            if (DBHashAlg == null || DBHashAlg.IsNullOrEmpty) { strInfo = "DBHashAlg is null or empty"; return false; }
            return CompareHASH(DBHashValue.Value, DBHashAlg.Value, fileinfo, CanBeNull, out strInfo);
        }

        /// <summary>
        /// Compares a stored hash with the hash computed for a downloaded file. The algorithm label
        /// is trimmed and uppercased, then must equal either the label GHash gives for SHA-1 or
        /// SHA-256, or one of the literal labels listed; any other label fails with an
        /// unsupported-algorithm message. The stored value matches when it equals either the short
        /// or the full form held by the file info.
        /// </summary>
        private static bool CompareHASH(string DBHashValue, string DBHashAlg, AdmEngFileInfo fileinfo, bool CanBeNull, out string strInfo)
        {
            strInfo = "";
            if (DBHashValue == null || DBHashValue.Trim().Length == 0) { strInfo = "DBHashValue is null or empty"; return CanBeNull; }
            if (DBHashAlg == null || DBHashAlg.Trim().Length == 0) { strInfo = "DBHashAlg is null or empty"; return false; }
            // Example: the label " sha1 1.3.14.3.2.26 " becomes "SHA1 1.3.14.3.2.26" and takes the
            // SHA-1 branch below.
            string alg = DBHashAlg.Trim().ToUpper();

            if ((alg == GHash.GetHashOIDStatic(GHashAlgEnum.SHA1)) || (alg == @"SHA1_G32 1.3.14.3.2.26") || (alg == @"SHA1 1.3.14.3.2.26"))
            {
                // A file without a computed SHA-1 returns CanBeNull instead of failing, and
                // strInfo records which form was empty.
                if (fileinfo.SHA1 == null || fileinfo.SHA1.Trim().Length == 0) { strInfo = "fileinfo.SHA1 is null or empty (can be null=" + CanBeNull.ToString() + ")"; return CanBeNull; }
                if (fileinfo.SHA1Short == null || fileinfo.SHA1Short.Trim().Length == 0) { strInfo = "fileinfo.SHA1Short is null or empty (can be null=" + CanBeNull.ToString() + ")"; return CanBeNull; }
                // Both sides are trimmed and uppercased before comparing, so letter case and
                // surrounding blanks in either value do not matter.
                if ((fileinfo.SHA1Short.Trim().ToUpper() == DBHashValue.Trim().ToUpper()) || (fileinfo.SHA1.Trim().ToUpper() == DBHashValue.Trim().ToUpper()))
                {
                    // For both outcomes strInfo lists the algorithm, the stored value and both
                    // computed forms; callers append it to GeneralErrorMessage on failure.
                    strInfo = "HASH TEST [OK] (DBHashAlg = " + alg.ToString() + ") " +
                              "(DBHashValue = " + DBHashValue.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA1Short = " + fileinfo.SHA1Short.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA1 = " + fileinfo.SHA1.Trim().ToUpper() + ")";
                    return true;
                }
                else
                {
                    strInfo = "HASH TEST [ERROR] (DBHashAlg = " + alg.ToString() + ") " +
                              "(DBHashValue = " + DBHashValue.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA1Short = " + fileinfo.SHA1Short.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA1 = " + fileinfo.SHA1.Trim().ToUpper() + ")";
                    return false;
                }
            }
            // Reached only when the label is not a SHA-1 label; the SHA-256 forms follow the same
            // rules.
            if ((alg == GHash.GetHashOIDStatic(GHashAlgEnum.SHA256)) || (alg == @"SHA256 2.16.840.1.101.3.4.2.1"))
            {
                if (fileinfo.SHA256 == null || fileinfo.SHA256.Trim().Length == 0) { strInfo = "fileinfo.SHA256 is null or empty (can be null=" + CanBeNull.ToString() + ")"; return CanBeNull; }
                if (fileinfo.SHA256Short == null || fileinfo.SHA256Short.Trim().Length == 0) { strInfo = "fileinfo.SHA256Short is null or empty (can be null=" + CanBeNull.ToString() + ")"; return CanBeNull; }
                if ((fileinfo.SHA256Short.Trim().ToUpper() == DBHashValue.Trim().ToUpper()) || (fileinfo.SHA256.Trim().ToUpper() == DBHashValue.Trim().ToUpper()))
                {
                    strInfo = "HASH TEST [OK] (DBHashAlg = " + alg.ToString() + ") " +
                              "(DBHashValue = " + DBHashValue.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA256Short = " + fileinfo.SHA256Short.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA256 = " + fileinfo.SHA256.Trim().ToUpper() + ")";
                    return true;
                }
                else
                {
                    strInfo = "HASH TEST [ERROR] (DBHashAlg = " + alg.ToString() + ") " +
                              "(DBHashValue = " + DBHashValue.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA256Short = " + fileinfo.SHA256Short.Trim().ToUpper() + ") " +
                              "(fileinfo.SHA256 = " + fileinfo.SHA256.Trim().ToUpper() + ")";
                    return false;
                }
            }

            // Any label matching neither branch ends here as a failure, whatever the value of
            // CanBeNull.
            strInfo = "Unsuported HASH algorithm (" + alg + ")";
            return false;
        }

        private bool CompareStrGString(string str, GString gstr, bool CanBeNull)
        {
            if (str == null || str.Trim().Length == 0) return CanBeNull;
            if (gstr == null || gstr.IsNullOrEmpty) return CanBeNull;
            return str.Trim().ToUpper() == gstr.Trimmed.Value;
        }

        private bool CompareStrStr(string str1, string str2, bool CanBeNull)
        {
            if (str1 == null || str1.Trim().Length == 0) return CanBeNull;
            if (str2 == null || str2.Trim().Length == 0) return CanBeNull;
            return str1.Trim().ToUpper() == str2.Trim().ToUpper();
        }

        private bool IsStrNullOrEmpty(string s)
        {
            return (s == null) || (s.Trim().Length == 0);
        }

        private bool IsStrNullOrEmpty(GString s)
        {
            return (s == null) || (s.IsNullOrEmpty);
        }
        #endregion // private utility procedures
    }
}
