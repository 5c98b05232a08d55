/*
 * Uploads one server-side source file into the document store as part of a submission: the code
 * validates the parameters, hashes the file, registers the submission in the database, zips the
 * file or uses it as it is, and writes it to a primary DMS. Depending on a configured count, it
 * also writes to an alternative DMS as a mirror or as a fallback, then confirms the submission and
 * sets follow-up attributes. If anything fails after registration, the submission is cancelled and
 * a primary copy already uploaded is deleted. The upload status is kept in vas.wflsulo, which one
 * helper updates and another reads. A temporary zip file is removed in every case.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using IO = System.IO;
using System;
using System.Collections.Generic;
using Telvovio.Ele.Interface;
using Telvovio.Support.Dms;
//using Telvovio.Support.Database.GDbMsSqlFlavor;

//using Telvovio.General.DataCluster;
using static Telvovio.Support.Dms.GCenteraConnector;
//using Telvovio.Dms.Plugin;


namespace Telvovio.Ele.Server
{
    /// ELE Server application logic
    public partial class GEle : GTransCommitAppLogic, Interface.IGEle
    {
        /// <summary>
        /// Runs the whole upload for one file and returns the new Ixb and ixs_ulo through the out
        /// parameters. Validation errors are thrown before the try block, so they reach the caller
        /// unwrapped. Any later failure leaves as a GException 24200020, which wraps 24200029 when
        /// the failure came after the submission was registered. The two doEndTrans flags are
        /// passed on to the registration step and to the confirmation steps.
        /// </summary>
        private void _UploadServerFileNT(GServerContext context, GDatabase Database, Interface.GELEUploadFileParams EleUplPrms, out GString NewIxb, out GString NewIxsUlo, bool doEndTransPodani = true, bool doEndTransPotvr = true)
        {
            //Zkontroluji a odstraním nepovolené znaky v parametrech
            SanitizeFields(EleUplPrms);


            MyLog(context.Log, "GEle.UploadFile");
            MyLog(context.Log, "GEle.UploadFile     - OrigFileName : " + EleUplPrms.OrigFileName);
            MyLog(context.Log, "GEle.UploadFile     - Ixb : " + EleUplPrms.Ixb);
            MyLog(context.Log, "GEle.UploadFile     - doEndTransPotvr + " + doEndTransPotvr.ToString());


            // A local copy of the flag, so it can be switched off for empty files without changing
            // the caller's parameters.
            bool DownloadTest = EleUplPrms.DownloadTestParam;
            IGSessionInfo sinfo = context.GetSessionInfo();


            string tempfile = "";
            string dstfile = "";
            IO.FileInfo ioFile=null;
            long file_size = 0;
            long file_size_zipped = 0;
            bool uploadOK = false;
            bool altup = false;
            string uplerr = "";
            Exception primupluserr;
            string altuplerr = "";
            bool UseSHA264 = false;
            string altDMSName = "";


            // The outputs are cleared first, so a caller that gets an exception never sees stale
            // values; they are set only after a successful confirmation.
            NewIxb = null;
            NewIxsUlo = null;

            // výstupní interface proměnné pro pozdější ZRUŠENÍ PODÁNÍ v případě chyby odesílání na DMS
            GDmsMain UploadDms = null;
            GEleFileInfo eleFileInfo = null;
            GAllHashesInfo orighashinfo = null;
            GOneHashInfo origsha1info = null;

            string toUploadFileHashInHexa = "";
            GElePodInfo pod_info = null;

            MyLog(context.Log, "GEle.UploadFile     check input params");
            // Each required parameter has its own error number, so the caller can tell which input
            // was missing.
            if (EleUplPrms.OrigFileName == null)
            {
                throw new GArgumentNullException(24200022, 24200022);
            }

            if (EleUplPrms.Ixb == null)
            {
                throw new GArgumentNullException(24200023, 24200023);
            }

            // The source must exist on this server's disk, because it is hashed, measured and
            // possibly zipped in place.
            if (!IO.File.Exists(EleUplPrms.SourceFileName))
            {
                throw new GArgumentNullException(24200021, 24200021);
            }

            if (EleUplPrms.Popis == null)
            {
                throw new GArgumentNullException(24200024, 24200024);
            }

            if (EleUplPrms.PopisDms == null)
            {
                throw new GArgumentNullException(24200025, 24200025);
            }

            if (EleUplPrms.IxsTyp == null)
            {
                throw new GArgumentNullException(24200026, 24200026);
            }

            if (EleUplPrms.Ix == null)
            {
                throw new GArgumentNullException(24200027, 24200027);
            }

            if (EleUplPrms.Ixp == null)
            {
                throw new GArgumentNullException(24200028, 24200028);
            }

            // Unlike the first check, this one also rejects an empty OrigFileName.
            if (EleUplPrms.OrigFileName == null || EleUplPrms.OrigFileName.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200205, 24200205);
            }




            MyLog(context.Log, "GEle.UploadFile     start try block");
            try
            {
                // Hashing runs before the registration, so the original hashes stay available
                // later for the download test, the zip check and the confirmation.
                using (GDbActionTimer opTimer = GetEleActionTimer("ELE.UPLOAD.HASH"))
                {
                    {
                        // The flag decides which hashing helper runs; its result is logged under
                        // the MD5 label.
                        UseSHA264 = GEleCom.CanComputeMD5Hash(Configuration);
                        MyLog(context.Log, $"GEle.UploadFile     MD5 computing = {UseSHA264}");

                        if (UseSHA264)
                        {
                            orighashinfo = GEleCom.GetSHA(EleUplPrms.SourceFileName, true, true, UseSHA264);
                        }
                        else
                        {
                            orighashinfo = GEleCom.GetSHAOfFile(EleUplPrms.SourceFileName, true, true);
                        }


                        // The document check runs with the session's function ID, before anything
                        // is written for this upload.
                        CanCheckDocument(Database, EleUplPrms.Ixb, sinfo.IxsFun);



                        //if Is Empty - without stream
                        var fi = new IO.FileInfo(EleUplPrms.SourceFileName);
                        // A zero-length file has no content to verify, so the round-trip download
                        // test is turned off for it.
                        if (fi.Length == 0)
                        {
                            MyLog(context.Log, $"          - source file is empty - disable download test");
                            DownloadTest = false;
                        }

                    }
                }


                using (GDbActionTimer opTimer = GetEleActionTimer("ELE.UPLOAD.Podani"))
                {

                    pod_info = new GElePodInfo();

                    ioFile = new IO.FileInfo(EleUplPrms.SourceFileName);
                    file_size = ioFile.Length;
                    // Podani registers the submission and fills pod_info by ref with ixs_ulo, the
                    // file type and extension, and the error fields. It returns the target storage
                    // details that the remaining steps use: server, disk, path, credentials,
                    // typ_zip and typ_srv.
                    eleFileInfo = Podani(sinfo, context, Database, ref pod_info, EleUplPrms.SourceFileName, EleUplPrms.OrigFileName, EleUplPrms.Ixb, EleUplPrms.Popis, EleUplPrms.IxsTyp, EleUplPrms.Ix, EleUplPrms.Ixp, doEndTransPodani);
                    if (pod_info.err_code == 0)
                    {
                        MyLog(context.Log, $"\t\tixs_ulo : {LogGString(pod_info.ixs_ulo)}");

                        // The cast to object makes this a reference null check that ignores any
                        // equality operator the type defines.
                        if ((Object)eleFileInfo == null)
                        {
                            MyLog(context.Log, "\t\tfileinfo == null");
                        }
                        else
                        {
                            MyLog(context.Log, $"\t\tfileinfo.server_name_fyz : {LogGString(eleFileInfo.server_name_fyz)}");
                            MyLog(context.Log, $"\t\tfileinfo.disk_name_fyz : {LogGString(eleFileInfo.disk_name_fyz)}");
                            MyLog(context.Log, $"\t\tfileinfo.ldb : {LogGString(eleFileInfo.ldb)}");

                            if (eleFileInfo.PasswordSecret == null)
                            {
                                MyLog(context.Log, "\t\tfileinfo.passwordSecret == null");
                            }
                            else
                            {
                                MyLog(context.Log, "\t\tfileinfo.passwordSecret is set");
                            }
                        }

                    }

                    // A missing file info or a non-zero err_code stops the upload here, before any
                    // file is prepared or sent.
                    if ((Object)eleFileInfo == null)
                    {
                        throw new GException(24200015, 24200015);
                    }

                    if (pod_info.err_code != 0)
                    {
                        // The database error code and text go into the message, with "<NULL>" when
                        // the field itself is null.
                        throw new GException(24200016, 24200016, pod_info.err_code == null ? "<NULL>" : pod_info.err_code.DbValue.ToString(), pod_info.err_txt == null ? "<NULL>" : pod_info.err_txt.DbValue.ToString());
                    }

                }

                // uplDoing records how far the upload got: 1 means preparing the file, 2 creating
                // the DMS object, 4 uploading, 6 confirming, 8 check-in, 9 a confirmation error.
                // The catch block puts this number into the wrapping exception.
                int uplDoing = 0;
                try
                {
                    uplDoing = 1;

                    // For zipped storage the SHA1 of the original is taken before zipping.
                    // Otherwise it is computed later, and only when the download test runs.
                    if (eleFileInfo.typ_zip == 10)
                    {
                        origsha1info = GEleCom.GetSHA1(EleUplPrms.SourceFileName);
                    }

                    // Fills tempfile, dstfile and file_size_zipped, and points ioFile at the zip
                    // when one is made. All later steps upload tempfile under the name dstfile.
                    ZipOrPrepareFile(context, eleFileInfo, pod_info, EleUplPrms.SourceFileName, file_size, DownloadTest, orighashinfo, ref ioFile, ref dstfile, ref tempfile, ref file_size_zipped);

                    uplDoing = 2;

                    MyLog(context.Log, "GEle.UploadFile     set parameters to DMS object");
                    GEleAdvParams adv_params = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, eleFileInfo.server_name, eleFileInfo.disk_name);



                    MyLog(context.Log, "GEle.UploadFile     GDmsCommon.CreateDmsObjectNum : " + eleFileInfo.typ_srv.Value.ToString());
                    // The DMS implementation is chosen by the numeric server type. The options for
                    // .NET FTP and external connection come from the configuration and the
                    // context.
                    UploadDms = GDmsCommon.CreateDmsObjectNum(eleFileInfo.typ_srv.Value, context.Log, GEleCom.CanUseNETFtp(Configuration), adv_params, GEleCom.IsExternalConnect(context));
                    if (UploadDms == null)
                    {
                        throw new GException(24200017, 24200017);
                    }

                    uplDoing = 3;

                    // Sets the alternative-DMS mode: 1 means no alternative, 2 mirrors to it after
                    // a primary success, 3 uses it as a fallback after a primary failure.
                    int AlternativeDmsCountParam = adv_params.AlternativeDmsNum(false);

                    // Any value outside 1 to 3 becomes 3; a setting of 0, for example, gives
                    // fallback mode.
                    if (AlternativeDmsCountParam < 1 || AlternativeDmsCountParam > 3)
                    {
                        AlternativeDmsCountParam = 3;
                    }
                    MyLog(context.Log, $"GEle.UploadFile     Alternative DMS using is : {AlternativeDmsCountParam}");

                    uplDoing = 4;


                    MyLog(context.Log, "GEle.UploadFile     [START Upload to primary DMS] - call [DmsUpload]");
                    if (DownloadTest)
                    {
                        if (eleFileInfo.typ_zip != 10)
                        {
                            origsha1info = GEleCom.GetSHA1(EleUplPrms.SourceFileName);
                        }

                        // Checks that the SHA1 from the first hashing pass matches a fresh SHA1 of
                        // the same source file. It then checks that this SHA1 matches the hash the
                        // caller supplied, so a file that changed on disk is caught before upload.
                        if (!orighashinfo.Sha1.Compare(origsha1info))
                        {
                            throw new GException(24200198, 24200198);
                        }

                        if (!origsha1info.Compare(EleUplPrms.SourceSHA1))
                        {
                            throw new GException(24200197, 24200197);
                        }
                    }


                    //Mám hash od uživatele - toUploadFileHashInHexa použiji pro potvrzení podání později                    
                    // A zaroven kontroluji, jestli kvp NENI null a kvp pripadne nema prazdny hash
                    if (EleUplPrms.SourceSHA1 == null || EleUplPrms.SourceSHA1.Hash.IsNullOrEmpty)
                    {
                        // The caller's SHA1 is preferred; the computed one is used only when none
                        // was supplied or its hash is empty. The chosen value goes to both DMS
                        // uploads and to the confirmation.
                        toUploadFileHashInHexa = orighashinfo.Sha1.Hash.Value;
                    }
                    else
                    {
                        toUploadFileHashInHexa = EleUplPrms.SourceSHA1.Hash.Value;
                    }


                    // PrimaryUpload swallows its own errors only in fallback mode (3). In modes 1
                    // and 2 a primary failure throws out of it and goes straight to the
                    // cancellation catch.
                    using (GDbActionTimer opTimer = GetEleActionTimer("ELE.UPLOAD.DmsUpload.Primary"))
                    {
                        //Poznámka : KovTypSoub se nepoužívá při zápisu do WFLSULO
                        uploadOK = PrimaryUpload(Database, context,
                            eleFileInfo, pod_info, adv_params, UploadDms, tempfile, file_size, EleUplPrms.OrigFileName, DownloadTest, dstfile, EleUplPrms.Popis, EleUplPrms.PopisDms, (AlternativeDmsCountParam == 3),
                            toUploadFileHashInHexa, orighashinfo.Sha2.Hash, sinfo.IxsZmp,
                            EleUplPrms.CenteraRetentionType, EleUplPrms.RetentionTimeSpan, EleUplPrms.AdvancedParameters,
                            out uplerr, out primupluserr);
                    }

                    uplDoing = 5;

                    bool callSecondaryUpload = false;
                    // In mirror mode (2), the alternative upload runs only after the primary
                    // upload has succeeded.
                    if (uploadOK)
                    {
                        MyLog(context.Log, "GEle.UploadFile     upload to primary DMS - success");
                        callSecondaryUpload = AlternativeDmsCountParam == 2;
                    }
                    else
                    {
                        // The primary flag of this ixs_ulo is set to 0 and committed at once,
                        // before the fallback attempt.
                        UpdatePrimaryDms(Database, pod_info.ixs_ulo, 0);
                        Database.Commit();
                        MyLog(context.Log, "GEle.UploadFile     upload to primary DMS - error");
                        callSecondaryUpload = AlternativeDmsCountParam == 3;
                    }

                    if (callSecondaryUpload)
                    {
                        MyLog(context.Log, "GEle.UploadFile     [START Upload to alternative DMS] - call [AlternativeUpload]");
                        using (GDbActionTimer opTimer = GetEleActionTimer("ELE.UPLOAD.DmsUpload.Secondary"))
                        {
                            // The alternative upload reuses the remote settings that PrimaryUpload
                            // wrote into UploadDms.Remote: path, compression, FTP mode, title,
                            // description and ixs_ulo. So it must run after PrimaryUpload. It
                            // returns the alternative DMS name that the confirmation stores.
                            altup = AlternativeUpload(context, Database, eleFileInfo.server_name, eleFileInfo.disk_name, EleUplPrms.SourceFileName, tempfile, file_size, file_size_zipped, EleUplPrms.OrigFileName, dstfile, UploadDms.Remote.Path, pod_info.FileExtension, UploadDms.Remote.FileCompression, UploadDms.Remote.FTPActiveMode, UploadDms.Remote.Title, UploadDms.Remote.Description, UploadDms.Remote.DMSIxsUlo,
                                toUploadFileHashInHexa, orighashinfo.Sha2.Hash, sinfo.IxsZmp,
                                EleUplPrms.RetentionTimeSpan, EleUplPrms.AdvancedParameters,
                                out altDMSName, out altuplerr);
                        }

                        //Pokud selhaly oba pokusy o uložení dokumentu na DMS, vyhodí se výjimka na ukončení celého podání
                        if (!uploadOK && !altup)
                        {
                            // When the fallback failed without any error text, the primary
                            // exception captured by PrimaryUpload is rethrown as it is. Otherwise
                            // both messages are joined, for example " [P=timeout] [A=refused]".
                            if (altuplerr.IsNullOrWhiteSpace())
                            {
                                throw primupluserr;
                            }

                            string bothErrors = $" [P={uplerr}] [A={altuplerr}]";
                            throw new GException(24200185, 24200185, bothErrors);
                        }
                    }
                    else
                    {
                        // With no alternative attempt, a failed primary upload ends the upload
                        // with the primary exception.
                        if (!uploadOK)
                        {
                            throw primupluserr;
                        }
                    }

                    uplDoing = 6;
                    using (GDbActionTimer opTimer = GetEleActionTimer("ELE.UPLOAD.PodaniPotvrzeni"))
                    {
                        MyLog(context.Log, "GEle.UploadFile     calling SP - sp_elecom_potvr03 ");
                        MyLog(context.Log, $"  [LogPorCislo : {sinfo.LogPorCislo}] [typ_srv : {eleFileInfo.typ_srv}]");


                        // Confirms the submission together with the hashes, sizes, DMS IDs and
                        // server type. The error fields, the change date and the new Ixb come back
                        // by ref in pod_info.
                        PotvrzeniPodaniAndHash(context, Database, new GInt32(sinfo.LogPorCislo), new GString(sinfo.LicAdr), new GString(sinfo.IxsZmp),
                                                                    new GInt16(eleFileInfo.typ_zip), new GString(pod_info.FileType), EleUplPrms.OrigFileName, new GString(pod_info.FileExtension), EleUplPrms.Popis, EleUplPrms.PopisDms,
                                                                    new GInt64(file_size), new GInt64(file_size_zipped), new GString((string)pod_info.ixs_ulo), EleUplPrms.Ixb, new GString(UploadDms.Remote.ID), new GString(altDMSName), new GInt32(eleFileInfo.typ_srv),
                                                                    orighashinfo, EleUplPrms.PronomID, EleUplPrms.PrizSystem, EleUplPrms.IxsUloElpod,
                                                                    ref pod_info.err_code, ref pod_info.sql_err, ref pod_info.isam_err, ref pod_info.err_txt,
                                                                    ref pod_info.dat_zmena, ref pod_info.oNewIxb, doEndTransPotvr);

                        MyLog(context.Log, $"\t\terr_code :{pod_info.err_code.DbValue}");
                        MyLog(context.Log, $"\t\tsql_err :{pod_info.sql_err.DbValue}");
                        MyLog(context.Log, $"\t\tisam_err :{pod_info.isam_err.DbValue}");
                        MyLog(context.Log, $"\t\terr_txt :{pod_info.err_txt.DbValue}");
                    }

                    // err_code 0 means the confirmation succeeded. Only then are the outputs set
                    // and the follow-up steps run in this order: conversion, parent link, multi
                    // flag, check-in.
                    if (pod_info.err_code == 0)
                    {
                        uplDoing = 7;

                        NewIxb = pod_info.oNewIxb;
                        NewIxsUlo = pod_info.ixs_ulo;



                        MyLog(context.Log, "GEle.UploadFile     SetFileConvertAndCommit");

                        //metoda obsahuje commit/rollbacky
                        if (!SetFileConvertAndCommit(context, Database, NewIxb, null, EleUplPrms.KovTypSoub, doEndTransPotvr))
                        {
                            throw new GException(24200059, 24200058);
                        }


                        // The parent link is written only when a parent ixs_ulo was given,
                        // together with the source file path.
                        if (!EleUplPrms.IxsUloNad.IsNullOrEmpty)
                        {
                            MyLog(context.Log, "GEle.UploadFile     SetParentAndCommit");
                            if (!SetParentAndCommit(Database, pod_info.ixs_ulo, EleUplPrms.IxsUloNad, EleUplPrms.SourceFileParh, doEndTransPotvr))
                            {
                                throw new GException(24200140);
                            }
                        }
                        else
                        {
                            MyLog(context.Log, "GEle.UploadFile     IxsUloNad IS NULL (no action)");
                        }

                        // pokud se nepozna provolala funkce s Null hodnotou, neupdatuje se
                        if (!EleUplPrms.PrizMulti.IsNull)
                        {
                            MyLog(context.Log, "GEle.UploadFile     SetPrizMulti");
                            // Runs only when the caller supplied a non-null value, so an unset
                            // value leaves the stored flag unchanged.
                            SetPrizMulti(Database, pod_info.ixs_ulo, EleUplPrms.PrizMulti, doEndTransPotvr);
                        }

                        uplDoing = 8;
                        MyLog(context.Log, "Calling : SetCheckIn");
                        // The check-in uses the original Ixb from the parameters, not the new one.
                        SetCheckIn(context, Database, EleUplPrms.Ixb, sinfo.IxsFun, null, doEndTransPotvr);

                    }

                    else
                    {
                        uplDoing = 9;
                        // Fields that are blank or null are reported as "N/A", so a confirmation
                        // with only err_code set still gives a complete message.
                        string errNumStr = pod_info.err_code.IsBlank(true) ? "N/A" : pod_info.err_code.Value.ToString();
                        string sqlErrStr = pod_info.sql_err.IsBlank(true) ? "N/A" : pod_info.sql_err.Value.ToString();
                        string isamErrStr = pod_info.isam_err.IsBlank(true) ? "N/A" : pod_info.isam_err.Value.ToString();
                        string errTxtStr = pod_info.err_txt.HasNullOrEmptyValue() ? "N/A" : pod_info.err_txt.Value.Trim();
                        throw new GException(24200019, 24200019, errNumStr, errTxtStr, sqlErrStr, isamErrStr);
                    }
                }
                catch (Exception internalex)
                {
                    MyLog(context.Log, "GEle.UploadFile     Exception - call SP ZruseniPodani");
                    if (internalex is GException)
                    {
                        MyLog(context.Log, $"                    Long message : {(internalex as GException).LongMessage}");
                    }
                    MyLog(context.Log, $"                    {internalex.Message}");
                    MyLog(context.Log, $"                    {internalex.StackTrace}");
                    // Every failure after registration cancels the submission, whatever step
                    // failed.
                    ZruseniPodani(Database, new GInt32(sinfo.LogPorCislo), pod_info.ixs_ulo, new GString(sinfo.IxsZmp), ref pod_info.err_code, ref pod_info.sql_err, ref pod_info.isam_err, ref pod_info.err_txt, ref pod_info.dat_zmena, doEndTransPotvr);

                    // Pokud je DMS externi a DMS soubor neni read-only (Temp!) => Temp ma priznak priz_ro_disk nastaven, pak se dokument NESMI mazat z DMS
                    if (eleFileInfo.priz_ro_disk != 1)
                    {
                        // Only the primary copy held by UploadDms is deleted, and only when the
                        // primary upload succeeded; a failure at stage 1 or 2 leaves uploadOK
                        // false.
                        if (uploadOK)
                        {
                            UploadDms.Delete();
                        }
                    }

                    MyLog(context.Log, $"GEle.UploadFile     - Exception : {internalex.Message}");

                    // The wrapping exception carries the stage number from uplDoing.
                    throw new GException(24200029, 24200029, internalex, uplDoing.ToString());
                }

            }
            catch (Exception ex)
            {
                MyLog(context.Log, $"GEle.UploadFile     - Exception : {ex.Message}");
                if (ex is GException)
                {
                    MyLog(context.Log, $"                    Long message : {(ex as GException).LongMessage}");
                }

                // Every exception from the try block is wrapped once more here, including the
                // 24200029 from the inner catch.
                throw new GException(24200020, 24200020, ex);
            }
            finally
            {
                // Runs after success and after failure alike.
                MyLog(context.Log, "GEle.UploadFile     finally section");

                // Undo local allocations
                ioFile = null;

                UploadDms = null;
                eleFileInfo = null;
                orighashinfo = null;
                origsha1info = null;
                pod_info = null;

                // Requests an optimized, non-blocking, non-compacting collection of generation 0;
                // in optimized mode the runtime decides whether to collect.
                GC.Collect(0, GCCollectionMode.Optimized, false, false);

                // The temp file is deleted only when it is a separate zip copy. Without zipping,
                // tempfile is the source path and the source is kept.
                if (tempfile != EleUplPrms.SourceFileName)
                    if (IO.File.Exists(tempfile))
                        IO.File.Delete(tempfile);
            }
        }


        //helper
        private string NVL(GString gstr, string defstr)
        {
            // Object.Equals checks the reference without any overloaded operator. A null reference
            // or an empty value gives the default, so NVL(empty, "-") returns "-".
            if (Object.Equals(gstr, null))
            {
                return defstr;
            }
            if (gstr.IsNullOrEmpty)
            {
                return defstr;
            }
            return gstr.Value;
        }
        //helper
        private string NVL(GInt16 gn, string defstr)
        {
            // A null reference or a null value gives the default; otherwise the number as text, so
            // a value of 5 gives "5".
            if (Object.Equals(gn, null))
            {
                return defstr;
            }
            if (gn.IsNull)
            {
                return defstr;
            }
            return gn.Value.ToString();
        }
        //helper
        private string NVL(GInt32 gn, string defstr)
        {
            // Works the same as the GInt16 overload, for 32-bit values.
            if (Object.Equals(gn, null))
            {
                return defstr;
            }
            if (gn.IsNull)
            {
                return defstr;
            }
            return gn.Value.ToString();
        }

        /// <summary>
        /// Sets up the DMS object's local and remote sides and uploads. Returns true on success; a
        /// failure returns false only when IgnoreError is set and is rethrown otherwise. Either way
        /// the message and exception are passed out. Callers rely on the Remote settings it leaves
        /// behind.
        /// </summary>
        private bool PrimaryUpload(GDatabase Database, GServerContext context, GEleFileInfo fileinfo, GElePodInfo PodInfo, GEleAdvParams EleAP,
            GDmsMain Dms, string sFileToUpload, long Velikost, string OrigFileName, bool DownloadTest, string sDestFile, string Popis, string PopisDms, bool IgnoreError,
            string aSrcDocSHA1InHexa, string aSrcDocSHA256InHexa, string aZmenuProv,
            GCenteraConnector.RetentionPeriodEnum RetenType, TimeSpan Retention, Dictionary<string, string> AdvParams,
            out string strError, out Exception primExp)
        {
            strError = "";
            primExp = null;

            MyLog(context.Log, "[ METHOD - GEle.DmsUpload ] -------------------------------");
            bool ret = false;

            try
            {
                // Uploads never overwrite an existing remote file.
                Dms.Local.CanOverWrite = false;
                Dms.Local.Site = "";

                Dms.Local.Path = IO.Path.GetDirectoryName(sFileToUpload);
                Dms.Local.File = IO.Path.GetFileName(sFileToUpload);
                Dms.Local.DMSOriginalFileName = IO.Path.GetFileName(OrigFileName);
                Dms.Local.FileSize = Velikost;
                Dms.Local.DownloadTest = DownloadTest;
                Dms.SrcDocSHA1InHexa = aSrcDocSHA1InHexa;
                Dms.SrcDocSHA256InHexa = aSrcDocSHA256InHexa;
                Dms.ZmenuProv = aZmenuProv;

                Dms.Remote.IsAlternative = false;
                Dms.Remote.AdvavedParameters = AdvParams;
                // The stored ldb value is passed through decodeF51 before use as the remote user.
                Dms.Remote.User = GEleCom.decodeF51((string)fileinfo.ldb);
                Dms.Remote.PasswordSecret = fileinfo.PasswordSecret;
                Dms.Remote.Site = (string)fileinfo.server_name_fyz.Trim();
                Dms.Remote.Disk = (string)fileinfo.disk_name_fyz.Trim();
                Dms.Remote.Path = (string)fileinfo.path_name.Trim();
                Dms.Remote.File = sDestFile;
                Dms.Remote.FileExtension = (string)PodInfo.FileExtension;
                // typ_zip 10 means the file was zipped by ZipOrPrepareFile, so the remote side is
                // told to expect a zip without password.
                if (fileinfo.typ_zip == 10)
                {
                    Dms.Remote.FileCompression = GDmsCommon.Compression.ZIP_NoPassword;
                }
                else
                {
                    Dms.Remote.FileCompression = GDmsCommon.Compression.No;
                }
                Dms.Remote.Title = Popis;
                Dms.Remote.Description = PopisDms;
                Dms.Remote.DMSIxsUlo = (string)PodInfo.ixs_ulo.Trim();
                // The FTP active-mode flag is true only when the DMS object is one of the two FTP
                // types and the configuration allows it.
                Dms.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode((Dms as GDmsNetFTP != null || Dms as GDmsFTP != null), Configuration);

                Dms.Remote.CenteraRetention = RetenType;
                Dms.Remote.RetentionTimeSpan = Retention;

                MyLog(context.Log, "GEle.DmsUpload     START - upload by DMS object");
                // Remote.ID is read after this call, when the upload status is stored.
                Dms.Upload();
                MyLog(context.Log, "GEle.DmsUpload     Upload finished - OK");

                ret = true;
            }
            catch (Exception ex)
            {
                // The message and exception are kept for the caller, which can rethrow the
                // exception or combine the message with the alternative's error.
                strError = ex.Message;
                primExp = ex;
                MyLog(context.Log, $"GEle.DmsUpload     EXCEPTION : {ex.Message}");
                if (ex is GException)
                {
                    MyLog(context.Log, $"                    Long message : {(ex as GException).LongMessage}");
                }
                ret = false;
                // The status update below sits outside the try block, so its exception reaches the
                // caller even when IgnoreError is set.
                if (!IgnoreError)
                    throw ex;
            }

            // Marks the primary copy in vas.wflsulo with the DMS ID and zip type.
            if (ret)
                UpdateUploadStatus(Database, context, PodInfo.ixs_ulo, new GString(Dms.Remote.ID), fileinfo.typ_zip, true);

            return ret;
        }

        /// <summary>
        /// Sets either the primary or the alternative columns of one vas.wflsulo row, chosen by
        /// UpdatePrimary.
        /// </summary>
        private void UpdateUploadStatus(GDatabase Database, GServerContext context, GString IxsUlo, GString IdDms, GInt16 TypZip, bool UpdatePrimary)
        {
            MyLog(context.Log, "[ METHOD - GEle.UpdateUploadStatus]");

            string sql = "";

            if (UpdatePrimary)
            {
                sql = "Update vas.wflsulo set primary_dms = 1, id_dms = ?, typ_zip = ? where ixs_ulo = ?";
            }
            else
            {
                sql = "Update vas.wflsulo set altern_dms = 1, id_dms_altern = ?, typ_zip_altern = ? where ixs_ulo = ?";
            }

            // The order of inputs must match the placeholders: DMS ID, zip type, then ixs_ulo.
            IGDbType[] inputs = { IdDms, TypZip, IxsUlo };
            int rows = Database.SQL.Execute(sql, inputs);

            // Exactly one row must change. A missing ixs_ulo (0 rows) or a duplicate (2 rows)
            // throws with the SQL text and the key.
            if (rows != 1)
            {
                MyLog(context.Log, $"      - Update error - updated rows count is : {rows.ToString()}");
                throw new Exception($"Error update table vas.wflsulo [{sql}] [ixsUlo={IxsUlo}]");
            }

            MyLog(context.Log, "      - Update OK");
        }

        /// <summary>
        /// Reads the storage location, the DMS flags, the IDs, the zip types and the activity value
        /// for one ixs_ulo. Returns false when no row is found; the outputs then keep their initial
        /// values.
        /// </summary>
        private bool ReadUploadStatus(GDatabase Database, GServerContext context, GString IxsUlo, out bool DocIsInPrimary, out bool DocIsInAlter, out GString server_name, out GString disk_name, out GString ID_DMS, out GString ID_DMS_ALT, out GInt16 TYP_ZIP, out GInt16 TYP_ZIP_ALTERN, out GInt16 wflsulo_aktivita)
        {
            bool ret = false;

            DocIsInPrimary = false;
            DocIsInAlter = false;
            server_name = new GString();
            disk_name = new GString();
            ID_DMS = new GString(254);
            ID_DMS_ALT = new GString(254);
            TYP_ZIP = new GInt16();
            TYP_ZIP_ALTERN = new GInt16();
            // This value is returned as it is when no row is fetched.
            wflsulo_aktivita = 900;

            MyLog(context.Log, "[ METHOD - GEle.ReadUploadStatus]");

            GInt16 DMS, ALTDMS;
            DMS = new GInt16();
            ALTDMS = new GInt16();

            IGDbType[] inputs = { IxsUlo };
            // The outputs bind in the order of the select list, so the two arrays must stay
            // aligned.
            IGDbType[] outputs = { server_name, disk_name, DMS, ALTDMS, ID_DMS, ID_DMS_ALT, TYP_ZIP, TYP_ZIP_ALTERN, wflsulo_aktivita };
            string sql = "select server_name, disk_name, primary_dms, altern_dms, id_dms, id_dms_altern, typ_zip, typ_zip_altern, aktivita from vas.wflsulo where ixs_ulo = ?";

            MyLog(context.Log, $"      - [{sql}]");

            if (Database.SQL.SelectImmediate(sql, inputs, outputs))
            {
                MyLog(context.Log, "      - Fetch from DB is OK");
                // A flag counts as set only when the column is not null and equals 1.
                DocIsInPrimary = !DMS.IsNull && DMS == 1;
                DocIsInAlter = !ALTDMS.IsNull && ALTDMS == 1;
                // The server and disk names are replaced by trimmed copies after the fetch.
                server_name = server_name.BaseValueTrimmed;
                disk_name = disk_name.BaseValueTrimmed;
                ret = true;
            }
            else
            {
                MyLog(context.Log, "      - No fetch from DB");
            }

            return ret;
        }

        /// <summary>
        /// Decides what file gets uploaded and under what remote name. Zipped storage creates a
        /// temporary zip and can check it by unzipping. Otherwise the source is used as it is. The
        /// results go back by ref to the caller.
        /// </summary>
        private void ZipOrPrepareFile(GServerContext context, GEleFileInfo fileinfo, GElePodInfo PodInfo, string SourceFileName, long Velikost, bool DoTest, GAllHashesInfo HashInfo,
            ref IO.FileInfo finfo, ref string sDestFile, ref string sFileToUpload, ref long VelikostNew)
        {
            GAllHashesInfo hashinfoNew = null;

            MyLog(context.Log, "[ METHOD - GEle.ZipOrPrepareFile ]");

            // Only typ_zip 10 makes a zip copy; every other value uploads the original.
            if (fileinfo.typ_zip == 10)
            {
                using (GDbActionTimer opTimer = GetEleActionTimer("ELE.UPLOAD.ZIP"))
                {
                    MyLog(context.Log, "      - GEle.ZipOrPrepareFile     fileinfo.typ_zip == 10  : ZIPPING");
                    // A zipped file is stored under the bare ixs_ulo, without the original
                    // extension.
                    sDestFile = (string)PodInfo.ixs_ulo.Trim();

                    MyLog(context.Log, "      - GEle.ZipOrPrepareFile     GetTempFile");
                    // This temp path is the tempfile that the caller deletes in its finally block.
                    sFileToUpload = GetTempFile(context);

                    // Zazipuji moji sFileToUpload
                    MyLog(context.Log, $"      - GEle.ZipOrPrepareFile     GZip.Zip [{SourceFileName}] [{sFileToUpload}]");
                    // The source is zipped into the temp file; the source file itself is not
                    // changed.
                    GZip.Zip(SourceFileName, sFileToUpload, false, -1);

                    MyLog(context.Log, "      - GEle.ZipOrPrepareFile     FileInfo");
                    // The caller's FileInfo and the zipped size now describe the zip, while
                    // Velikost keeps the original size.
                    finfo = new IO.FileInfo(sFileToUpload);
                    MyLog(context.Log, $"      - GEle.ZipOrPrepareFile     VelikostNew {finfo.Length.ToString()}");
                    VelikostNew = finfo.Length;

                    //Kontrola zda-li se nezazipoval poskozeny soubor
                    if (DoTest)
                    {
                        //Unzip to mem-stream
                        var zipstream = new IO.MemoryStream();
                        // Only the first entry is unzipped into memory. Its SHA1 must equal the
                        // original's, otherwise 24200204 reports a damaged zip before anything is
                        // uploaded.
                        GZip.UnzipFirstFile(sFileToUpload, zipstream);

                        //Get hash of unziped file
                        hashinfoNew = GEleCom.GetSHA(zipstream, true, false, false);

                        //Compare
                        if (HashInfo.Sha1.Hash != hashinfoNew.Sha1.Hash)
                        {
                            throw new GException(24200204, 24200204);
                        }
                    }
                }
            }
            else
            {
                MyLog(context.Log, "      - GEle.ZipOrPrepareFile     fileinfo.typ_zip != 10  : NO ZIP");
                // Without zipping, the source path itself is uploaded, so the caller's finally
                // block does not delete it.
                sFileToUpload = SourceFileName;
                // The name is the trimmed ixs_ulo plus the pod extension: an ixs_ulo of X1 with
                // extension pdf gives X1.pdf.
                sDestFile = (string)(PodInfo.ixs_ulo.Trim() + "." + PodInfo.FileExtension);
                VelikostNew = Velikost;
            }

            // Drops the reference to the hashes computed for the check.
            hashinfoNew = null;
        }


    }
}
