/*
 * Uploads a document to DMS through a configured server and disk pair, and exposes search calls
 * that fill a temporary result table. AlternativeUpload calls GetAlternativeSerDis to read the
 * server row from VAS.WFLSSEZ, the disk row from vas.wflsdiz and the db_name/servername pair from
 * vas.ginscfd. It then checks that the server and disk are active and that the disk's database
 * matches the current connection, picks the file to send, builds a DMS object from the server
 * type, uploads, and records the result with UpdateUploadStatus. The search methods create a
 * GServerContext and delegate to GSearchServer; the temp-table variants clear rows for the given
 * LogPorCislo before inserting, and the outermost wrappers commit, roll back and disconnect. A
 * null or zero search type runs types 3, 4, 5 and 6 in turn into one shared count.
 */
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ele.Interface;

using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

namespace Telvovio.Ele.Server
{
    /// <summary>
    /// Interni trida pro obsluhu operaci se serverem.
    /// </summary>
    public partial class GEle : GTransCommitAppLogic, IGEle
    {
        /// <summary>
        /// Alternativni metoda pro upload na server - pokud dokument vlastni ES nenavazal spojeni do DMS.
        /// Soucasti je i kontrola stejnych databazi.
        /// </summary>
        private bool AlternativeUpload(GServerContext context, GDatabase Database, GString server_name, GString disk_name, string SourceFilename, string ZippedFile, long SourceFileLen, long ZippedFileLen, string OriginalFName, string DestFileName, string DestPathName, string FileExtension,
            GDmsCommon.Compression compress, bool FTPActiveMode, string Popis, string PopisDms, string ixs_ulo, string aSrcDocSHA1InHexa, string aSrcDocSHA256InHexa, string aZmenuProv, TimeSpan RetentionTSpan, Dictionary<string, string> AdvParams, out string DMSID, out string ErrMsg)
        {
            #region variable description

            // Both out values start empty, so a caller that gets false back without an exception
            // sees an empty DMSID and ErrMsg.
            DMSID = "";
            ErrMsg = "";

            // ReturnOK gates every stage below; once it is false the later stages are skipped and
            // false is returned. Only a missing server or disk row, or an aktivita other than 100,
            // ends with false; the other failures throw.
            bool ReturnOK = true;

            GDmsMain DmsObject = null;

            GString cfd_db_name = new GString(100);
            GString cfd_servername = new GString(100);

            GString srv_ldb = new GString(254);
            GString srv_pdb = new GString(254);
            GString srv_server_name_fyz = new GString(254);

            GInt16 srv_typ_srv = new GInt16();
            GString dis_disk_name_fyz = new GString(254);
            GString dis_typ_db = new GString(3);
            GString dis_db_name = new GString(100);
            GString dis_servername32 = new GString(100);


            GInt16 srv_aktivita = new GInt16();
            GInt16 dis_aktivita = new GInt16();
            GInt16 dis_typ_zip = new GInt16();

            // Holds the path actually handed to DMS: the caller's ZippedFile, a new temp zip, or
            // SourceFilename itself, depending on the disk's typ_zip and the caller's compression.
            string tmp_compressed_file = "";



            #endregion

            if (ReturnOK)
            {
                MyLog(context.Log, "GEle.AlternativeSave - Calling GetAlternativeSerDis");
                // Passing true for SelectDbFromCfd makes the lookup also fill cfd_db_name and
                // cfd_servername from vas.ginscfd, which the same-instance check below needs. A
                // missing server or disk row yields false; a missing ginscfd row throws instead.
                ReturnOK = GetAlternativeSerDis(context, Database, server_name, disk_name, true, out cfd_db_name, out cfd_servername, out srv_typ_srv, out srv_ldb, out srv_pdb, out srv_server_name_fyz, out srv_aktivita, out dis_typ_zip, out dis_disk_name_fyz, out dis_typ_db, out dis_db_name, out dis_servername32, out dis_aktivita);
            }

            if (ReturnOK)
            {
                MyLog(context.Log, "GEle.AlternativeSave - Check server activity");

                // Only aktivita exactly 100 lets the upload go on; for example a value of 0 or 99
                // logs the refusal and the method later returns false without throwing.
                if (srv_aktivita.Value == 100)
                {
                    MyLog(context.Log, "      - aktivita = 100 - can continue");
                    ReturnOK = true;
                }
                else
                {
                    MyLog(context.Log, "      - aktivita <> 100 - CANNOT continue");
                    ReturnOK = false;
                }
            }

            
            if (ReturnOK)
            {
                MyLog(context.Log, "GEle.AlternativeSave - Check disk activity");

                // Same rule for the disk row: its aktivita must be exactly 100, otherwise every
                // later stage is skipped.
                if (dis_aktivita.Value == 100)
                {
                    MyLog(context.Log, "      - aktivita = 100 - can continue");
                    ReturnOK = true;
                }
                else
                {
                    MyLog(context.Log, "      - aktivita <> 100 - CANNOT continue");
                    ReturnOK = false;
                }
            }

            // First same-database check: the disk's typ_db code must name the engine of the
            // connection this method was given.
            if (ReturnOK)
            {
                try
                {
                    MyLog(context.Log, "GEle.AlternativeSave - START testing same DB instance-step1 [typ_db=" + NVL(dis_typ_db, "") + "] [CurrentDb = " + Database.Setup.ActiveDatabase.ToString() + "]");

                    // An empty typ_db means the disk sets no requirement, so the engine check is
                    // skipped and only logged.
                    if (!(dis_typ_db.IsNullOrEmpty))
                    {
                        #region check same DB

                        bool CheckOK = false;


                        // The codes are compared after Trimmed and ToUpper: Oracle needs "ORA",
                        // Informix "INF", MSSQL "MSS", so " ora" matches Oracle. If the active
                        // engine is none of these three, CheckOK stays false and a non-empty
                        // typ_db always fails.
                        if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                        {
                            CheckOK = dis_typ_db.Trimmed.Value.ToUpper() == "ORA";
                        }
                        if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
                        {
                            CheckOK = dis_typ_db.Trimmed.Value.ToUpper() == "INF";
                        }

                        if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                        {
                            CheckOK = dis_typ_db.Trimmed.Value.ToUpper() == "MSS";
                        }

                        MyLog(context.Log, "   - Dbype check - evaluated to : " + CheckOK.ToString());

                        if (CheckOK == false)
                        {
                            // Thrown inside the try, so it is logged by the catch below and then
                            // reaches the caller as an exception rather than a false result.
                            throw new GException(24200156);
                        }
                        #endregion
                    }
                    else
                    {
                        MyLog(context.Log, "   - No value to compare");
                    }

                }
                catch (System.Exception o)
                {
                    // Each catch in this file logs the message, adds LongMessage for a GException,
                    // and rethrows the same exception object.
                    MyLog(context.Log, "GEle.AlternativeSave - exception while testing same DB instance-step1 [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }

            }

            if (ReturnOK)
            {
                // Second same-database check, run only when the disk row names both db_name and
                // servername32; if either is empty the check is skipped.
                if (!dis_db_name.IsNullOrEmpty && !dis_servername32.IsNullOrEmpty)
                {
                    #region Check same db_name + servername32

                    // The disk demands a match but ginscfd gave empty values, so no comparison is
                    // possible and 24200159 is thrown; this block has no catch, so nothing beyond
                    // this log line is written.
                    if (cfd_db_name.IsNullOrEmpty || cfd_servername.IsNullOrEmpty)
                    {
                        MyLog(context.Log, "   - Empty values selected from ginscfd");
                        throw new GException(24200159);
                    }

                    bool CheckOK = false;
                    MyLog(context.Log, "   - Values from ginscfd[server=" + NVL(cfd_servername, "") + "] [database=" + NVL(cfd_db_name, "") + "]");


                    // Server names are compared first, then database names, both after trimming
                    // and upper-casing. For example disk "srv1"/"db1" against ginscfd "SRV1
                    // "/"DB1" passes; any difference in either leaves CheckOK false and throws
                    // 24200157.
                    if (cfd_servername.Trimmed.Value.ToUpper() == dis_servername32.Trimmed.Value.ToUpper())
                    {
                        MyLog(context.Log, "   - Server compared status = true");

                        if (dis_db_name.Trimmed.Value.ToUpper() == cfd_db_name.Trimmed.Value.ToUpper())
                        {
                            MyLog(context.Log, "   - DBName compared status = true");
                            CheckOK = true;
                        }
                        else
                        {
                            MyLog(context.Log, "   - DBName compared status = false");

                        }
                    }
                    else
                    {
                        MyLog(context.Log, "   - Server compared status = false");
                    }

                    if (!CheckOK)
                    {
                        throw new GException(24200157);
                    }
                    #endregion


                }
                else
                {
                    MyLog(context.Log, "   - No values to compare");
                }
            }


            if (ReturnOK)
            {
                try
                {
                    // Disk typ_zip 10 means the disk stores compressed files. A caller file
                    // already compressed as ZIP_NoPassword is reused as is; any other compression
                    // setting zips SourceFilename afresh into a temp file from GetTempFile.
                    if (dis_typ_zip == (short)10)
                    {
                        #region Send compressed File

                        if (compress == GDmsCommon.Compression.ZIP_NoPassword)
                        {
                            tmp_compressed_file = ZippedFile;
                        }
                        else
                        {
                            tmp_compressed_file = GetTempFile(context);
                            GZip.Zip(SourceFilename, tmp_compressed_file, false, -1);

                            FileInfo fi = new FileInfo(tmp_compressed_file);

                            long compressedSize = fi.Length;
                        }
                        #endregion
                    }
                    else
                    {
                        // Any typ_zip other than 10 sends the original source file uncompressed.
                        tmp_compressed_file = SourceFilename;
                    }

                    // Covers all three choices above: whichever path was chosen must exist on
                    // disk, otherwise 24200160 is thrown and logged as a zipping failure.
                    if (!File.Exists(tmp_compressed_file))
                    {
                        throw new GException(24200160);
                    }

                }
                catch (System.Exception o)
                {
                    MyLog(context.Log, "GEle.AlternativeSave - exception while zipping file [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }
            }

            if (ReturnOK)
            {
                try
                {
                    // Advanced parameters are loaded by server and disk name; the DMS object class
                    // is then chosen by the server's numeric typ_srv, together with the configured
                    // FTP library choice and whether the context is an external connection.
                    MyLog(context.Log, "GEle.AlternativeSave - START creating DMS object");
                    // Zalozi objekt s danym typem serveru vuci DMS

                    Support.Dms.GEleAdvParams EleAdvParams = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, server_name, disk_name);
                    DmsObject = Support.Dms.GDmsCommon.CreateDmsObjectNum((int)srv_typ_srv.Value, context.Log, GEleCom.CanUseNETFtp(Configuration), EleAdvParams, GEleCom.IsExternalConnect(context));
                }
                catch (System.Exception o)
                {
                    MyLog(context.Log, "GEle.AlternativeSave - exception while creating DMS object [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }

            }

            if (ReturnOK)
            {
                try
                {
                    MyLog(context.Log, "GEle.AlternativeSave set values to DMS object");

                    // Nastaveni hodnot (pro remote server jsou akorat path a filename odlisne)
                    DmsObject.Local.CanOverWrite = false;
                    DmsObject.Local.Site = "";
                    // The local side describes the file being sent, split from tmp_compressed_file
                    // into directory and name, so a temp zip goes out under its temp name while
                    // DMSOriginalFileName keeps only the file-name part of OriginalFName.
                    DmsObject.Local.Path = Path.GetDirectoryName(tmp_compressed_file);
                    DmsObject.Local.File = Path.GetFileName(tmp_compressed_file);
                    DmsObject.Local.DMSOriginalFileName = Path.GetFileName(OriginalFName);
                    DmsObject.Local.DownloadTest = false;
                    // Source hashes and ZmenuProv are passed to the DMS object unchanged from the
                    // caller.
                    DmsObject.SrcDocSHA1InHexa = aSrcDocSHA1InHexa;
                    DmsObject.SrcDocSHA256InHexa = aSrcDocSHA256InHexa;
                    DmsObject.ZmenuProv = aZmenuProv;

                    // Flags the remote side as the alternative path and passes the caller's
                    // advanced parameter dictionary along.
                    DmsObject.Remote.IsAlternative = true;

                    DmsObject.Remote.AdvavedParameters = AdvParams;

                    // Remote credentials come from the server row's ldb through GEleCom.decodeF51
                    // and from the server's password secret; the physical site, disk name and
                    // destination path are trimmed, while DestFileName is used as given.
                    DmsObject.Remote.User = GEleCom.decodeF51(srv_ldb);
                    DmsObject.Remote.PasswordSecret = GetEleServerPasswordSecret(server_name, false);
                    DmsObject.Remote.Site = srv_server_name_fyz.Trim();
                    DmsObject.Remote.Disk = dis_disk_name_fyz.Trim();
                    DmsObject.Remote.Path = DestPathName.Trim();
                    DmsObject.Remote.File = DestFileName;
                    DmsObject.Remote.FileExtension = FileExtension;

                    // Must mirror the typ_zip branch above: the remote side is told ZIP_NoPassword
                    // exactly when typ_zip is 10, the same case in which a zip file was chosen for
                    // sending.
                    if (dis_typ_zip == (short)10)
                    {
                        DmsObject.Remote.FileCompression = GDmsCommon.Compression.ZIP_NoPassword;
                    }
                    else
                    {
                        DmsObject.Remote.FileCompression = GDmsCommon.Compression.No;
                    }

                    DmsObject.Remote.Title = Popis;
                    DmsObject.Remote.Description = PopisDms;
                    DmsObject.Remote.DMSIxsUlo = ixs_ulo;
                    // Active FTP mode is decided by configuration and is only considered when the
                    // created object is a GDmsNetFTP or GDmsFTP.
                    DmsObject.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode((DmsObject is GDmsNetFTP) || (DmsObject is GDmsFTP), Configuration);
                    DmsObject.Remote.RetentionTimeSpan = RetentionTSpan;

                    MyLog(context.Log, "GEle.AlternativeSave calling set [Dms.Upload]");
                    // DMSID is read from Remote.ID only after Upload returns; an exception from
                    // Upload skips that assignment and leaves DMSID empty.
                    DmsObject.Upload();

                    DMSID = DmsObject.Remote.ID;
                    ReturnOK = true;
                }
                catch (System.Exception o)
                {
                    // ErrMsg is an out parameter, so this assignment reaches the caller's variable
                    // even though the exception is rethrown afterwards.
                    ErrMsg = o.Message;
                    ReturnOK = false;
                    MyLog(context.Log, "GEle.AlternativeSave - exception while uploading file [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }

            }

            if (ReturnOK)
            {
                // Reached only after a successful upload; records the new DMS ID and the disk's
                // typ_zip against ixs_ulo using the same database connection.
                UpdateUploadStatus(Database, context, ixs_ulo, new GString(DmsObject.Remote.ID), dis_typ_zip, false);
            }

            // True only when every stage ran; false only from a missing server or disk row or an
            // inactive server or disk.
            return ReturnOK;
        }

        /// <summary>
        /// Metoda pro ziskani serveru a disku pro prislusny ULO. 
        /// K dispozici je priponadne vyber dbname a servename z GINSCFD, abychom moli overit, ze uzivatel pouziva stejnou verzi databaze v ES.
        /// </summary>
        private bool GetAlternativeSerDis(GServerContext context, GDatabase Database,
            GString server_name, GString disk_name, bool SelectDbFromCfd,
            out GString cfd_db_name, out GString cfd_servername,
            out GInt16 srv_typ_srv, out GString srv_ldb, out GString srv_pdb,
            out GString srv_server_name_fyz,
            out GInt16 srv_aktivita,
            out GInt16 dis_typ_zip, out GString dis_disk_name_fyz,
            out GString dis_typ_db, out GString dis_db_name, out GString dis_servername32,
            out GInt16 dis_aktivita)
        {
            // ReturnOK gates the three lookups in order: server, then disk, then optionally
            // ginscfd.
            bool ReturnOK = true;

            // Every out value is allocated here before any query, so each one holds an object even
            // when a lookup finds no row and false is returned. The objects are placed in the
            // outVals arrays below and are filled from there by SelectImmediate.
            cfd_db_name = new GString(100);
            cfd_servername = new GString(100);


            srv_typ_srv = new GInt16();
            srv_ldb = new GString(254);
            srv_pdb = new GString(254);
            srv_server_name_fyz = new GString(254);
            srv_aktivita = new GInt16();

            dis_typ_zip = new GInt16();
            dis_disk_name_fyz = new GString(254);
            dis_typ_db = new GString(3);
            dis_db_name = new GString(100);
            dis_servername32 = new GString(100);
            dis_aktivita = new GInt16();

            if (ReturnOK)
            {
                try
                {
                    MyLog(context.Log, "GEle.GetAlternativeSerDis - START searching alternative server");

                    #region search server

                    // Najit prislusny server podle serveru.
                    IGDbType[] srvArgs = { server_name };
                    // Array order must match the column order of the select: typ_srv, ldb, pdb,
                    // server_name_fyz, aktivita.
                    IGDbType[] srvoutVals = { srv_typ_srv, srv_ldb, srv_pdb, srv_server_name_fyz, srv_aktivita };
                    string sqlsrvc = "Select typ_srv, ldb, pdb, server_name_fyz, aktivita from VAS.WFLSSEZ where server_name=?";

                    // No matching server row sets ReturnOK to false, which skips the disk lookup
                    // and the ginscfd read.
                    if (Database.SQL.SelectImmediate(sqlsrvc, srvArgs, srvoutVals))
                    {
                        MyLog(context.Log, "GEle.GetAlternativeSerDis - alternative server selected [servername=" + NVL(server_name, "<NULL>") + "]");
                        ReturnOK = true;
                    }
                    else
                    {
                        MyLog(context.Log, "GEle.GetAlternativeSerDis - alternative server not found");
                        ReturnOK = false;
                    }
                    #endregion

                }
                catch (System.Exception o)
                {
                    MyLog(context.Log, "GEle.GetAlternativeSerDis - exception while selecting alternative server [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }
            }

            if (ReturnOK)
            {
                try
                {
                    MyLog(context.Log, "GEle.GetAlternativeSerDis - START searching alternative disk");
                    #region search disk

                    // Najit prislusny disk podle serveru a disku.
                    IGDbType[] disArgs = { server_name, disk_name };
                    // The disk row is keyed by both server_name and disk_name; this array's order
                    // matches typ_zip, disk_name_fyz, typ_db, db_name, servername32, aktivita in
                    // the select.
                    IGDbType[] disoutVals = { dis_typ_zip, dis_disk_name_fyz, dis_typ_db, dis_db_name, dis_servername32, dis_aktivita };
                    string sqldisc = "Select typ_zip, disk_name_fyz, typ_db, db_name, servername32, aktivita from vas.wflsdiz Where server_name=? AND disk_name=?";

                    if (Database.SQL.SelectImmediate(sqldisc, disArgs, disoutVals))
                    {
                        MyLog(context.Log, "GEle.GetAlternativeSerDis - alternative disk selected [diskname=" + NVL(disk_name, "<NULL>") + "]");
                        ReturnOK = true;
                    }
                    else
                    {
                        MyLog(context.Log, "GEle.GetAlternativeSerDis - alternative disk not found");
                        ReturnOK = false;
                    }
                    #endregion
                }
                catch (System.Exception o)
                {
                    MyLog(context.Log, "GEle.GetAlternativeSerDis - exception while selecting alternative disk [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }
            }

            if (ReturnOK)
            {
                try
                {
                    // The ginscfd query has no WHERE clause and no arguments; it is run only when
                    // the caller asks for it, as AlternativeUpload does.
                    if (SelectDbFromCfd)
                    {
                        MyLog(context.Log, "GEle.GetAlternativeSerDis - SELECT db_name, servername FROM vas.ginscfd");
                        //select db from ginscfd
                        IGDbType[] cfdoutVals = { cfd_db_name, cfd_servername };

                        if (Database.SQL.SelectImmediate("SELECT db_name, servername FROM vas.ginscfd", cfdoutVals))
                        {
                            MyLog(context.Log, "   - Values from ginscfd[server=" + NVL(cfd_servername, "") + "] [database=" + NVL(cfd_db_name, "") + "]");
                            ReturnOK = true;
                        }
                        else
                        {
                            MyLog(context.Log, "   - No row selected");
                            ReturnOK = false;
                            // No ginscfd row is reported by this exception, not by the flag: the
                            // catch rethrows it, so the return statement below is not reached in
                            // this case.
                            throw new GException(24200209, 24200209);
                        }

                    }


                }
                catch (System.Exception o)
                {
                    MyLog(context.Log, "GEle.GetAlternativeSerDis - exception while testing same DB instance-step2 [" + o.Message + "]");
                    if (o is GException)
                    {
                        MyLog(context.Log, "                    Long message : " + (o as GException).LongMessage);
                    }

                    throw o;
                }

            }

            // True when the server row, the disk row and, if requested, the ginscfd row were all
            // found.
            return (ReturnOK);
        }

        /// <summary>
        /// Metoda pro ziskani serveru a disku pro prislusny ULO z DB. 
        /// K dispozici je priponadne vyber dbname a servename z GINSCFD, abychom moli overit, ze uzivatel pouziva stejnou verzi databaze v ES.
        /// </summary>
        private bool GetAlternativeSerDisByUlo(GServerContext context, GDatabase Database, GString IxsUlo, bool SelectDbFromCfd,
            out GString cfd_db_name, out GString cfd_servername,
            out GInt16 srv_typ_srv, out GString srv_ldb, out GString srv_pdb,
            out GString srv_server_name_fyz, out GInt16 srv_aktivita,
            out GInt16 dis_typ_zip, out GString dis_disk_name_fyz,
            out GString dis_typ_db, out GString dis_db_name, out GString dis_servername32,
            out GInt16 dis_aktivita)
        {
            // The ULO's server and disk names are read into two 30-character buffers and then
            // passed to GetAlternativeSerDis, whose result is returned directly.
            IGDbType[] ugInVals = { IxsUlo };
            IGDbType[] ugOutVals = { new GString(30), new GString(30) };

            if (Database.SQL.SelectImmediate("Select server_name, disk_name from vas.wflsulo where ixs_ulo=?", ugInVals, ugOutVals))
            {
                return
                    GetAlternativeSerDis(context, Database, ((GString)ugOutVals[0]), ((GString)ugOutVals[1]), SelectDbFromCfd,
                    out cfd_db_name, out cfd_servername,
                    out srv_typ_srv, out srv_ldb, out srv_pdb,
                    out srv_server_name_fyz, out srv_aktivita,
                    out dis_typ_zip, out dis_disk_name_fyz,
                    out dis_typ_db, out dis_db_name, out dis_servername32,
                    out dis_aktivita);
            }
            // With no vas.wflsulo row, every out value is set to its Null instance, unlike
            // GetAlternativeSerDis, which leaves freshly allocated objects on a failed lookup.
            cfd_db_name = GString.Null;
            cfd_servername = GString.Null;
            srv_typ_srv = GInt16.Null;
            srv_ldb = GString.Null;
            srv_pdb = GString.Null;
            srv_server_name_fyz = GString.Null;
            srv_aktivita = GInt16.Null;
            dis_typ_zip = GInt16.Null;
            dis_disk_name_fyz = GString.Null;
            dis_typ_db = GString.Null;
            dis_db_name = GString.Null;
            dis_servername32 = GString.Null;
            dis_aktivita = GInt16.Null;


            return false;
        }


        /// <summary>
        /// OBSOLETE - NAHRAZENO GetSearchServersTableNew
        /// Vraci vsechny sloupce z vas.wselpgd a WFLSSEZ.
        /// </summary>
        /// <returns></returns>
        public DataTable GetSearchSerDis()
        {
            // Builds its own server context, database and session for the call.
            GServerContext context = new GServerContext();
            GDatabase Db = context.GetDatabase();
            IGSessionInfo SessInfo = context.GetSessionInfo();
            GInt32 LogPorCislo = SessInfo.LogPorCislo;
            GSearchServer SearchSrv = new GSearchServer();

            // Delegates to GSearchServer.GetSearchServersTable with null as the last argument.
            return SearchSrv.GetSearchServersTable(context, SessInfo, Db, null);
        }

        /// <summary>
        /// Vraci vsechny sloupce z vas.wselpgd a WFLSSEZ.
        /// </summary>
        /// <returns></returns>
        public DataTable GetSearchServersTableNew()
        {
            // Same setup as GetSearchSerDis, but calls GetSearchServersTableNew, which takes no
            // fourth argument.
            GServerContext context = new GServerContext();
            GDatabase Db = context.GetDatabase();
            IGSessionInfo SessInfo = context.GetSessionInfo();
            GInt32 LogPorCislo = SessInfo.LogPorCislo;
            GSearchServer SearchSrv = new GSearchServer();

            return SearchSrv.GetSearchServersTableNew(context, SessInfo, Db);
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a jeho odeslani zpet serveru.
        /// </summary>
        public DataTable Search(GString servername, string[] containwords, string[] notcontainwords)
        {
            // Builds its own context and takes LogPorCislo from the session before forwarding to
            // the overload that accepts a context.
            GServerContext context = new GServerContext();

            GDatabase Db = context.GetDatabase();
            IGSessionInfo SessInfo = context.GetSessionInfo();
            GInt32 LogPorCislo = SessInfo.LogPorCislo;

            return Search(context, Db, SessInfo, LogPorCislo, servername, containwords, notcontainwords);
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a jeho odeslani zpet serveru.
        /// </summary>
        public DataTable SearchExpression(GString servername, string Expression)
        {
            // Same pattern as Search above, forwarding an expression string instead of word lists.
            GServerContext context = new GServerContext();

            GDatabase Db = context.GetDatabase();
            IGSessionInfo SessInfo = context.GetSessionInfo();
            GInt32 LogPorCislo = SessInfo.LogPorCislo;

            return SearchExpression(context, Db, SessInfo, LogPorCislo, servername, Expression);
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a jeho odeslani zpet serveru.
        /// </summary>
        public DataTable Search(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GInt32 LogPorCislo, GString servername, string[] containwords, string[] notcontainwords)
        {
            // A new GSearchServer is created for each call; the contains/not-contains lists go
            // straight to SearchContains.
            GSearchServer SearchSrv = new GSearchServer();
            return SearchSrv.SearchContains(context, sessinfo, dbs, servername, containwords, notcontainwords);
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a jeho odeslani zpet serveru.
        /// </summary>
        public DataTable SearchExpression(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GInt32 LogPorCislo, GString servername, string Expression)
        {
            // Same delegation as Search above, using GSearchServer.SearchExpression.
            GSearchServer SearchSrv = new GSearchServer();
            return SearchSrv.SearchExpression(context, sessinfo, dbs, servername, Expression);
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// KRITICKE PRO SuSE!!! - Nutnost commit a Rollback
        /// </summary>
        /// <param name="containwords">Hledat musi obsahovat tato slova.</param>
        /// <param name="notcontainwords">Hledat nesmi obsahovat tato slova.</param>
        /// <returns></returns>
        public int SearchAndInsertToTemp(GString servername, string[] containwords, string[] notcontainwords, GInt32 LogPorCislo)
        {
            // Returns the number reported by the inner overload; stays 0 only if that call returns
            // 0.
            int returnadd = 0;

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();
            IGSessionInfo sessinfo = context.GetSessionInfo();

            // Commit happens only after the inner search and insert succeed; any exception rolls
            // back and is rethrown, and the finally block disconnects conditionally in both cases.
            try
            {
                returnadd = SearchAndInsertToTemp(context, dbs, sessinfo, LogPorCislo, servername, containwords, notcontainwords);

                dbs.Commit();
            }
            catch (Exception e)
            {
                dbs.Rollback();
                throw e;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }

            return returnadd;
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="containwords">Hledat musi obsahovat tato slova.</param>
        /// <param name="notcontainwords">Hledat nesmi obsahovat tato slova.</param>
        /// <returns></returns>
        public int SearchAndInsertToTemp(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GInt32 LogPorCislo, GString servername, string[] containwords, string[] notcontainwords)
        {
            // The search runs before the delete, so a failed search leaves earlier temp rows for
            // this LogPorCislo untouched.
            DataTable data = Search(context, dbs, sessinfo, LogPorCislo, servername, containwords, notcontainwords);

            // smazat   - pred vlozenim tato funkce smaze radky stejne jako LogPorCislo
            DeleteSearchTempTb(dbs, LogPorCislo);

            // InsertToSearchTemp fills this list; its Count, not the row count of data, is what
            // this method returns.
            List<string> sortedList = new List<string>();

            // Ulo datatable do temp tabulky vas.wselstd a vrati pocet vlozenych
            InsertToSearchTemp(context, dbs, data, LogPorCislo, new GInt16(6), sortedList);

            return sortedList.Count;
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="Expression">Expression.</param>
        /// <returns>Number of records that was created.</returns>
        public int SearchExpressionAndInsertToTemp(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GInt32 LogPorCislo, GString servername, string Expression)
        {
            // Same order as the word-list overload: search first, then clear this LogPorCislo,
            // then insert under type 6.
            DataTable data = SearchExpression(context, dbs, sessinfo, LogPorCislo, servername, Expression);

            // smazat   - pred vlozenim tato funkce smaze radky stejne jako LogPorCislo
            DeleteSearchTempTb(dbs, LogPorCislo);

            List<string> sortedList = new List<string>();

            // Ulo datatable do temp tabulky vas.wselstd a vrati pocet vlozenych
            InsertToSearchTemp(context, dbs, data, LogPorCislo, new GInt16(6), sortedList);

            return sortedList.Count;
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="containWords">Hledat musi obsahovat tato slova.</param>
        /// <param name="notContainWords">Hledat nesmi obsahovat tato slova.</param>
        /// <param name="sType">Nastaveni moznosti Metoda vyhledavani dokumentu na serveru</param>        
        /// <returns></returns>
        public int SearchAndInsertToTemp(GString serverName, string[] containWords, string[] notContainWords, GInt32 logPorCislo, GELEConst.SearchType sType)
        {
            // The enum value is cast to int and wrapped in GInt16; SearchAndInsertToTempServer
            // then chooses between the single-type and all-types paths.
            int returnAdd = 0;

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();

            try
            {
                // Runs in the same commit, rollback and conditional-disconnect pattern as the
                // other wrappers.
                returnAdd = SearchAndInsertToTempServer(context, dbs, context.GetSessionInfo(), serverName, containWords, notContainWords, logPorCislo, new GInt16((int)sType));

                dbs.Commit();
            }
            catch (Exception e)
            {
                dbs.Rollback();
                throw e;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }

            return returnAdd;
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="Expression">Expression.</param>
        /// <returns>Number of records that was created.</returns>
        public int SearchExpressionAndInsertToTemp(GString serverName, string Expression, GInt32 logPorCislo)
        {
            // Transaction wrapper around the expression overload with the context; commit only
            // after it succeeds.
            int returnAdd = 0;

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();

            try
            {
                returnAdd = SearchExpressionAndInsertToTemp(context, dbs, context.GetSessionInfo(), logPorCislo, serverName, Expression);

                dbs.Commit();
            }
            catch (Exception e)
            {
                dbs.Rollback();
                throw e;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }

            return returnAdd;
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="containWords">Hledat musi obsahovat tato slova.</param>
        /// <returns></returns>
        public int SearchAndInsertToTemp(GString serverName, string[] containWords, GInt32 logPorCislo, GELEConst.SearchType sType)
        {
            // Converts the enum to GInt16 and forwards to the overload below, which owns the
            // transaction.
            return SearchAndInsertToTemp(serverName, containWords, logPorCislo, new GInt16((int)sType));
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// KRITICKE PRO SuSE!!! - Nutnost commit a Rollback
        /// </summary>
        public int SearchAndInsertToTemp(GString serverName, string[] containWords, GInt32 logPorCislo, GInt16 searchType)
        {
            // Same transaction pattern as above, without a not-contains list.
            int returnAdd = 0;

            GServerContext context = new GServerContext();
            GDatabase dbs = context.GetDatabase();

            try
            {
                returnAdd = SearchAndInsertToTempServer(context, dbs, context.GetSessionInfo(), serverName, containWords, logPorCislo, searchType);

                dbs.Commit();
            }
            catch (Exception e)
            {
                dbs.Rollback();
                throw e;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect();
            }

            return returnAdd;
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="containWords">Hledat musi obsahovat tato slova.</param>
        /// <param name="logPorCislo">ID porad. rel., zalezi na pouzite metode vyhledani dokumentu, zda metoda nahlizi do tabulky vas.wselgrd</param>
        /// <param name="searchType">Metoda vyhledavani dokumentu na serveru.</param>
        /// <returns></returns>
        public int SearchAndInsertToTempServer(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GString serverName, string[] containWords, GInt32 logPorCislo, GInt16 searchType)
        {
            // Passes null for the not-contains words and forwards to the main dispatch overload.
            return SearchAndInsertToTempServer(context, dbs, sessinfo, serverName, containWords, null, logPorCislo, searchType);
        }

        /// <summary>
        /// Trida pro vyhledavani na serveru a vlozeni do databaze temp tabulky.
        /// </summary>
        /// <param name="containWords">Hledat musi obsahovat tato slova.</param>
        /// <param name="NotContainWords">Hledat nesmi obsahovat tato slova.</param>
        /// <param name="logPorCislo">ID porad. rel.</param>
        /// <param name="searchType">Metoda vyhledavani dokumentu na serveru.</param>
        /// <returns></returns>

        public int SearchAndInsertToTempServer(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GString serverName, string[] containWords, string[] NotContainWords, GInt32 logPorCislo, GInt16 searchType)
        {
            // A null searchType, a GInt16 whose IsNull is true, or the value 0 selects the
            // all-types path; any other value is searched as that single type.
            bool boolSearchType = false;

            if (searchType == null || searchType.IsNull == true)
                boolSearchType = true;
            else
                boolSearchType = (searchType.Value == (short)0) ? true : false;

            if (boolSearchType)
                return SearchAllAndInsertToTempServer(context, dbs, sessinfo, serverName, containWords, NotContainWords, logPorCislo);

            // Here the temp rows are cleared before the search, so a failed search still leaves
            // this LogPorCislo empty. For example searchType 4 clears the rows, searches with type
            // 4 and inserts the results under 4.
            DeleteSearchTempTb(dbs, logPorCislo);
            DataTable dt = SearchServerByType(context, dbs, sessinfo, serverName, containWords, NotContainWords, searchType);


            List<string> sortedList = new List<string>();

            // Ulo datatable do temp tabulky vas.wselstd a vrati pocet vlozenych
            InsertToSearchTemp(context, dbs, dt, logPorCislo, searchType, sortedList);

            // The count is taken from the list filled by InsertToSearchTemp.
            return sortedList.Count;
        }


        /// <summary>
        /// Runs four searches in a fixed order, types 3, 4, 5 and 6, each stored under its own type
        /// in the same LogPorCislo.
        /// </summary>
        private int SearchAllAndInsertToTempServer(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo, GString serverName, string[] containWords, string[] NotContainWords, GInt32 LogPorCislo)
        {
            // One list is shared by all four inserts, so its final Count covers every pass, not
            // just the last one.
            List<string> sortedList = new List<string>();

            DataTable dt = null;

            // Cleared only once, before the first pass, so later passes add to the rows of earlier
            // passes instead of replacing them.
            DeleteSearchTempTb(dbs, LogPorCislo);

            dt = SearchServerByType(context, dbs, sessinfo, serverName, containWords, NotContainWords, new GInt16(3));

            InsertToSearchTemp(context, dbs, dt, LogPorCislo, new GInt16(3), sortedList);

            dt = SearchServerByType(context, dbs, sessinfo, serverName, containWords, NotContainWords, new GInt16(4));

            InsertToSearchTemp(context, dbs, dt, LogPorCislo, new GInt16(4), sortedList);

            dt = SearchServerByType(context, dbs, sessinfo, serverName, containWords, NotContainWords, new GInt16(5));

            // Ulo datatable do temp tabulky vas.wselstd a vrati pocet vlozenych
            InsertToSearchTemp(context, dbs, dt, LogPorCislo, new GInt16(5), sortedList);


            dt = SearchServerByType(context, dbs, sessinfo, serverName, containWords, NotContainWords, new GInt16(6));

            InsertToSearchTemp(context, dbs, dt, LogPorCislo, new GInt16(6), sortedList);

            // The total from all four passes is returned to the dispatch overload.
            return sortedList.Count;
        }
    }
}
