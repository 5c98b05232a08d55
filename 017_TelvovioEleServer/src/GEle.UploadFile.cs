/*
 * Fetches a stored document, identified by IxsUlo, from a primary or an alternative DMS into a
 * local temp file, and accepts file uploads through a chain of overloads that all end in
 * _UploadServerFileNT. The download path reads the document header and its upload status, picks
 * which store to try first from the disk's advanced parameters, falls back to the other store,
 * unzips the file if needed and only then applies any checkout. The public UploadFile and
 * UploadFileNT entry points open their own server context and database and disconnect them
 * afterwards, while the UploadServerFile overloads work on a context and database the caller
 * supplies. Stream inputs are copied to a temp file and given a SHA1 hash. Every upload overload
 * fills defaults and passes them on as a GELEUploadFileParams object.
 */
using System;
using System.IO;
using System.IO.Compression;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;

namespace Telvovio.Ele.Server {
    public partial class GEle : GTransCommitAppLogic, IGEle {

        #region Implementace interface IGEle

        #region DownloadIxsUlo
        /// <summary>
        /// Returns the path of a local temp file that holds the document's content, which the
        /// caller must delete. Checks run in a fixed order: blank key, header lookup, header error,
        /// physical deletion, disk allowed, checkout eligibility, upload status. Then one or both
        /// stores are tried. With mustPrimary set, the document must have a readable upload status,
        /// must be in the primary store and must download from it, or a GException is thrown. On
        /// any failure except physical deletion, the partly written temp file is deleted before the
        /// exception is rethrown.
        /// </summary>
        internal string _DownloadIxsUloToFile(GDatabase Database, GServerContext context, GString IxsUlo, bool doCheckOut, bool mustPrimary = false)
        {
            MyLog(context.Log, "GEle.DownloadIxsUloToFile");
            MyLog(context.Log, "GEle.DownloadIxsUloToFile     - IxsUlo : " + LogGString(IxsUlo));
            MyLog(context.Log, "GEle.DownloadIxsUloToFile     - doCheckOut : " + doCheckOut);
            MyLog(context.Log, "GEle.DownloadIxsUloToFile     - mustPrimary : " + mustPrimary);

            // The session's IxsFun is the function identity used both to test checkout eligibility
            // and, after a successful download, to record the checkout.
            IGSessionInfo sessionInfo = context.GetSessionInfo();

            GString PomIxsUloDoc = null;
            bool DoCheckOutPomIxsUloDoc = false;
            string LocalFilePath = "";
            GString Id_Dms = "";
            GString Id_Dms_Alt = "";
            GInt16 Typ_Zip = new GInt16();
            GInt16 TypZipAlt = new GInt16();
            bool DocIsInPrimary = false;
            bool DocIsInAlter = false;
            string DownLoadEx = "";
            string DownLoadEx2 = "";
            // downloadResult holds the outcome of the last download attempt. Only its final value
            // decides whether the method throws.
            bool downloadResult = false;
            // dnAlternativeFirst is the configured preference read from advPrms.
            // dnAlternativesFirst, below, records the order actually used: true means primary then
            // alternative, false means alternative then primary, and it is used only in the
            // failure message.
            bool dnAlternativeFirst = false;
            // Each store's download fills its own log text. The two texts are appended to the
            // exception message when both stores fail.
            string primaryDmsLog = "";
            string alterDmsLog = "";
            bool? dnAlternativesFirst = null;

            try {
                // A blank key is rejected before any database access.
                if (IxsUlo.IsBlank()) {
                    throw new GArgumentNullException(24200010, 24200010);
                }

                // Loads the document header. DoIxsUloCheck is passed through so the lookup can
                // apply the same validation flag that also gates the physical-deletion check
                // below.
                GEleFileInfo eleInfo = SpElecomGetUloDb(Database, IxsUlo, DoIxsUloCheck);
                if (eleInfo == null) {
                    throw new GException(24200011, 24200011);
                }

                // kontrola jestli hlavicka dokumentu je OK
                if (eleInfo.nerrorresult != 0) {
                    throw new GException(24200012, 24200012);
                }

                // kdyz nemame typ souboru tak priradime typ souboru db - pro zpetnou kopatibilitu
                if (eleInfo.soubor_pri == null) {
                    eleInfo.soubor_pri = eleInfo.typ_soub;
                } else
                if (eleInfo.soubor_pri.IsNullOrEmpty) {
                    eleInfo.soubor_pri = eleInfo.typ_soub;
                }

                // The deletion lookup runs if either check flag is set. A physically deleted
                // document raises GDocPhysicallyDeletedExc, carrying the platform, host, timestamp
                // and filter of the deletion row, and this exception is rethrown unchanged by the
                // first catch.
                if (DoIxsUloCheck || DoPhysicallyDeletedCheck) {
                    GString RowHost;
                    GInt16 RowFilter;
                    GDateTime RowTimeStamp;
                    GInt16 RowPlatformID;
                    MyLog(context.Log, "         - Calling : DocIsPhysicalyDeleted");
                    if (DocIsPhysicalyDeleted(context, Database, IxsUlo, out RowPlatformID, out RowHost, out RowTimeStamp, out RowFilter)) {
                        MyLog(context.Log, "         - Physicaly Deleted = TRUE");
                        throw new GDocPhysicallyDeletedExc(GResources.GetResourceText(24200183) + " [" + RowHost.Value + "]", IxsUlo, RowPlatformID, RowHost, RowTimeStamp, RowFilter);
                    } else {
                        MyLog(context.Log, "         - Physicaly Deleted = FALSE");
                    }
                }

                // The disk named in the header may be disabled. The exception carries the server
                // and disk names so the caller can report which one is blocked.
                if (!this.IsDiskAlloved(Database, eleInfo)) {
                    throw new GEleDiskCanceledEx(24200135, 24200135, eleInfo.server_name, eleInfo.disk_name);
                }

                // Only decides whether a checkout is possible and which document key
                // (PomIxsUloDoc) it applies to. The checkout itself is written at the end, after
                // the file has been downloaded and unzipped.
                if (doCheckOut) {
                    DoCheckOutPomIxsUloDoc = this.CanCheckDocumentIxsUlo(Database, IxsUlo, sessionInfo.IxsFun, out PomIxsUloDoc);
                }

                // Advanced parameters are looked up per server and disk pair from the header. They
                // drive both the DMS client construction and the alternative-first preference.
                GEleAdvParams advPrms = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, Database, eleInfo.server_name, eleInfo.disk_name);

                // The DMS client type comes from the header's typ_srv. This object is used only
                // for primary downloads; the alternative path builds its own access from
                // Id_Dms_Alt.
                GDmsMain dmsMain = GDmsCommon.CreateDmsObjectNum(eleInfo.typ_srv.Value, context.Log, GEleCom.CanUseNETFtp(this.Configuration), advPrms, GEleCom.IsExternalConnect(context));
                if (dmsMain is null)
                    throw new GException(24200013, 24200013);

                // Only the value 1 selects alternative-first. Any other value, including the
                // default passed as false, means primary-first.
                dnAlternativeFirst = advPrms.AltDMSDownloadNum(false) == 1;

                MyLog(context.Log, "       - DnAlternativeFirst - " + dnAlternativeFirst.ToString());
                MyLog(context.Log, "       - CALLING - ReadUploadStatus");
                // Reads where the document was stored (primary and/or alternative), the DMS
                // identifiers and compression types for each store. A false result means no usable
                // status was found, and the out flags then come back as the method set them.
                bool ReadUploadStatusResult = this.ReadUploadStatus(Database
                    , context
                    , IxsUlo
                    , out DocIsInPrimary
                    , out DocIsInAlter
                    , out GString primaryServName
                    , out GString alterServName
                    , out Id_Dms
                    , out Id_Dms_Alt
                    , out Typ_Zip
                    , out TypZipAlt
                    , out GInt16 logPrizTelvovio
                    );

                // In both branches Typ_Zip ends up as the header's typ_zip, replacing the value
                // from the upload status. TypZipAlt keeps the status value. With mustPrimary, a
                // missing status is fatal.
                if (!ReadUploadStatusResult) {
                    Typ_Zip = eleInfo.typ_zip;

                    if (mustPrimary)
                        throw new GException(24400028, 24450027, IxsUlo.BaseValue);
                }
                else
                    Typ_Zip = eleInfo.typ_zip;

                // mustPrimary demands a primary copy. From here on, mustPrimary implies
                // DocIsInPrimary is true.
                if (!DocIsInPrimary && mustPrimary)
                    throw new GException(24400029, 24450028, IxsUlo.BaseValue);

                MyLog(context.Log, "       - [ID_DMS=" + Id_Dms + "] [ID_DMS_ALT=" + Id_Dms_Alt + "]");
                MyLog(context.Log, "       - [ DocIsInPrimary=" + DocIsInPrimary + ",  DocIsInAlter=" + DocIsInAlter + "]");
                // When the status names neither store, a store is assumed. Example: status read OK
                // with both flags false gives both true, so the preferred order below applies. No
                // status row gives primary only. After this step at least one flag is always true.
                if (!DocIsInPrimary && !DocIsInAlter) {
                    if (ReadUploadStatusResult) {
                        MyLog(context.Log, "       - IF (DocIsInPrimary == false) && (DocIsInAlter == false) && (ReadUploadStatusResult) THEN set ( DocIsInPrimary = true; DocIsInAlter = true;)");
                        DocIsInPrimary = true;
                        DocIsInAlter = true;
                    } else {
                        MyLog(context.Log, "       - IF (DocIsInPrimary == false) && (DocIsInAlter == false) && (NOT ReadUploadStatusResult) THEN set ( DocIsInPrimary = true; DocIsInAlter = false;)");
                        DocIsInPrimary = true;
                        DocIsInAlter = false;
                    }
                }

                // Operator precedence makes this (DocIsInPrimary & DocIsInAlter) | mustPrimary, so
                // a mandatory-primary request always takes this branch, where the primary-first
                // sub-branch is forced.
                if (DocIsInPrimary & DocIsInAlter | mustPrimary) {
                    // [povinna PRIMARI] V tomto pripade je to stejne
                    // [volna PRIMARI] Novy postup dle cis. 28801

                    MyLog(context.Log, "       - >>> DocIsInPrimary && DocIsInAlter) = true <<<");

                    // The alternative store is tried first only when configured and primary is not
                    // mandatory.
                    if (dnAlternativeFirst && !mustPrimary) {
                        MyLog(context.Log, "       - CALLING - AlternativeDMSDownload");
                        dnAlternativesFirst = false;
                        // The alternative download works on a copy of the header so that a failed
                        // attempt cannot alter the eleInfo later handed to PrimaryDmsDownload.
                        GEleFileInfo eleInfoAlt = new GEleFileInfo();
                        eleInfoAlt.SetValues(eleInfo);
                        downloadResult = AlternativeDMSDownload(context, Database, Id_Dms_Alt, TypZipAlt, false, ref eleInfoAlt, ref LocalFilePath, ref DownLoadEx, ref DownLoadEx2, out alterDmsLog);
                        
                        if (downloadResult) {
                            eleInfo = eleInfoAlt; // je treba zapamatovat atributy i z downoadu
                        } else {
                            MyLog(context.Log, "       - [not downoaded] CALLING - PrimaryDmsDownload");
                            // Fallback to the primary store, using the unmodified header and the
                            // primary DMS id.
                            downloadResult = PrimaryDmsDownload(Database, context, dmsMain, eleInfo, Id_Dms, Typ_Zip, ref LocalFilePath, ref DownLoadEx2, ref DownLoadEx, false, out primaryDmsLog);
                        }
                    }
                    else {
                        MyLog(context.Log, "       - CALLING - PrimaryDmsDownload");
                        // true records the order primary then alternative for the failure message.
                        dnAlternativesFirst = true;
                        downloadResult = PrimaryDmsDownload(Database, context, dmsMain, eleInfo, Id_Dms, Typ_Zip, ref LocalFilePath, ref DownLoadEx2, ref DownLoadEx, false, out primaryDmsLog);
                        
                        if (!downloadResult) {
                            // When the primary store is mandatory, no fallback is allowed. The
                            // primary log, or "N/A" when it is null, goes into the exception.
                            if (mustPrimary) {
                                throw new GException(24400030, 24450029, IxsUlo.BaseValue, primaryDmsLog ?? "N/A");
                            }
                            MyLog(context.Log, "       - [not downoaded] CALLING - AlternativeDMSDownload");
                            // Here the alternative download receives eleInfo itself, since no
                            // further attempt needs the original header. Any attributes it sets,
                            // such as typ_zip, are then used by the unzip step.
                            downloadResult = AlternativeDMSDownload(context, Database, Id_Dms_Alt, TypZipAlt, false, ref eleInfo, ref LocalFilePath, ref DownLoadEx, ref DownLoadEx2, out alterDmsLog);
                        }
                    }
                }
                else if (DocIsInPrimary && !DocIsInAlter) {
                    MyLog(context.Log, "       - >>> (DocIsInPrimary == true) && (DocIsInAlter == false) <<<");
                    // [PRIMARI] Novy postup dle cis. 28801
                    MyLog(context.Log, "       - CALLING - PrimaryDmsDownload");
                    dnAlternativesFirst = true;
                    downloadResult = PrimaryDmsDownload(Database, context, dmsMain, eleInfo, Id_Dms, Typ_Zip, ref LocalFilePath, ref DownLoadEx2, ref DownLoadEx, false, out primaryDmsLog);

                    if (!downloadResult) {
                        MyLog(context.Log, "       - [not downoaded] CALLING - AlternativeDMSDownload");
                        downloadResult = AlternativeDMSDownload(context, Database, Id_Dms_Alt, TypZipAlt, false, ref eleInfo, ref LocalFilePath, ref DownLoadEx, ref DownLoadEx2, out alterDmsLog);
                    }
                }
                else if (!DocIsInPrimary) {
                    if (DocIsInAlter) {
                        // [ALL] Novy postup dle cis. 28801
                        MyLog(context.Log, "       - >>> (DocIsInPrimary == false) && (DocIsInAlter == true) <<<");

                        MyLog(context.Log, "       - CALLING - AlternativeDMSDownload");
                        dnAlternativesFirst = false;
                        GEleFileInfo eleInfoAlt = new GEleFileInfo();
                        eleInfoAlt.SetValues(eleInfo);
                        downloadResult = AlternativeDMSDownload(context, Database, Id_Dms_Alt, TypZipAlt, false, ref eleInfoAlt, ref LocalFilePath, ref DownLoadEx, ref DownLoadEx2, out alterDmsLog);

                        if (downloadResult) {
                            eleInfo = eleInfoAlt; // je treba zapamatovat atributy i z downoadu
                        } else {
                            MyLog(context.Log, "       - [not downoaded] CALLING - PrimaryDmsDownload");
                            downloadResult = PrimaryDmsDownload(Database, context, dmsMain, eleInfo, Id_Dms, Typ_Zip, ref LocalFilePath, ref DownLoadEx2, ref DownLoadEx, false, out primaryDmsLog);
                        }
                    }
                }

                // Both stores failed or no attempt succeeded. The message starts with the order
                // used and appends each non-blank store log. Example: primary first, with logs "x"
                // and "y", gives "Pořadí: P,A [P=x] [A=y]".
                if (!downloadResult) {
                    string mess = "";

                    if (dnAlternativesFirst.HasValue) {
                        mess += dnAlternativesFirst.Value ? "Pořadí: P,A" : "Pořadí: A,P";
                    } else {
                        mess += " Pořadí neznámé.";
                    }

                    if ((primaryDmsLog != null) && (primaryDmsLog.Trim().Length > 0))
                        mess += $" [P={primaryDmsLog}]";


                    if ((alterDmsLog != null) && (alterDmsLog.Trim().Length > 0))
                        mess += $" [A={alterDmsLog}]";

                    throw new GException(24200187, 24200187, mess);
                }

                // Log informace o velikosti souboru.
                System.IO.FileInfo fi = new System.IO.FileInfo(LocalFilePath);
                if (fi.Length == 0) {
                    MyLog(context.Log, "    - downloaded file is empty");
                } else {
                    MyLog(context.Log, "    - downloaded file size : [ " + fi.Length + " ]");
                }

                // typ_zip 10 marks content stored compressed. The check reads eleInfo after a
                // successful alternative download may have replaced it, so the alternative store's
                // attributes decide whether to unzip.
                if (eleInfo.typ_zip == 10) {
                    using (GetEleActionTimer("ELE.DOWNLOAD.UNZIP")) {
                        MyLog(context.Log, $"UnzipToStream [ {LocalFilePath} ]");

                        // The unzipped data goes to a fresh temp file. The compressed file is then
                        // removed, and the returned path switches to the unzipped one.
                        string destFileTemp = GetTempFile(context);
                        MyLog(context.Log, $"            dest file : [ {destFileTemp} ]");

                        GEleCom.UnzipToFile(LocalFilePath, destFileTemp);

                        if (File.Exists(LocalFilePath)) {
                            File.Delete(LocalFilePath);
                        }

                        LocalFilePath = destFileTemp;
                    }
                }

                // The checkout is recorded only after the file has been obtained, so a failed
                // download leaves the document not checked out.
                if (DoCheckOutPomIxsUloDoc) {
                    this.SetCheckOut(Database, PomIxsUloDoc, sessionInfo.IxsFun, null);
                }
                MyLog(context.Log, "GEle.DownloadIxsUlo     - OK ! ");
            }
            catch (GDocPhysicallyDeletedExc gEx) {
                MyLog(context.Log, "GDocPhysicallyDeletedExc [ " + gEx.Message + " ]");
                throw gEx;
            }
            catch (Exception ex) {
                MyLog(context.Log, "Exception [ " + ex.Message + " ]");
                if (File.Exists(LocalFilePath)) {
                    File.Delete(LocalFilePath);
                }

                if (ex is GException gexc) {
                    MyLog(context.Log, "                    Long message : " + gexc.LongMessage);
                }
                throw ex;
            }

            return LocalFilePath;
        }
        #endregion

        #region UploadFile
        /// <summary>
        /// Convenience overload that passes DownloadTest as false.
        /// </summary>
        public void UploadFile(Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, out GString NewIxb, out GString NewIxsUlo)
        {
            this.UploadFile(sourcestream, OrigFileName, Ixb, Popis, PopisDms, IxsTyp, Ix, Ixp, false, out NewIxb, out NewIxsUlo);
        }

        /// <summary>
        /// An explicit null GString stands for "no KovTypSoub given" and is passed down in place of
        /// a missing file type.
        /// </summary>
        public void UploadFile(Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo)
        {
            GString KovTypSoub = new GString("", true);
            KovTypSoub.IsNull = true;
            UploadFile(sourcestream, OrigFileName, Ixb, Popis, PopisDms, IxsTyp, Ix, Ixp, KovTypSoub, DownloadTest, out NewIxb, out NewIxsUlo);
        }


        /// <summary>
        /// Opens its own server context and database for this call. The finally block disconnects
        /// them whether or not the upload succeeds.
        /// </summary>
        public void UploadFile(Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo)
        {
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            try {
                UploadServerFile(context, Database, sourcestream, OrigFileName, Ixb, Popis, PopisDms, IxsTyp, Ix, Ixp, KovTypSoub, DownloadTest, out NewIxb, out NewIxsUlo);
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                context.ConditionalDatabaseDisconnect(null, null);
            }
        }

        /// <summary>
        /// Passes a null SrcDocSHA1InHexa to the full overload.
        /// </summary>
        public void UploadFile(Stream sourcestream, GString OrigFileName, GString SourceFilePath, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, GString IxsUloNad, GInt16 PrizMulti, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo)
        {
            UploadFile(sourcestream, OrigFileName, SourceFilePath, Ixb, Popis, PopisDms, IxsTyp, Ix, Ixp, KovTypSoub, IxsUloNad, PrizMulti, GString.Null, DownloadTest, out NewIxb, out NewIxsUlo);
        }

        /// <summary>
        /// This entry point owns the context, copies the incoming stream to a temp file and hashes
        /// that file. SrcDocSHA1InHexa is not forwarded to UploadServerFile; the hash passed on is
        /// the one computed from the temp file.
        /// </summary>
        public void UploadFile(Stream sourcestream, GString OrigFileName, GString SourceFilePath, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, GString IxsUloNad, GInt16 PrizMulti, GString SrcDocSHA1InHexa, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo)
        {
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            MyLog(context.Log, "GEle.UploadServerFile (with SourceFilePath) Calling-StreamToTempFile");
            // The stream is materialized first, so the hash below is computed from the file on
            // disk rather than from the stream.
            var SourceFileName = StreamToTempFile(sourcestream, context);
            var sourceSHA1 = BuildSHA1ByDbParameter(SourceFileName);
            MyLog(context.Log, "              - Temp File is : " + SourceFileName);

            try {
                // The PronomID argument is a default GInt16, and both end-transaction flags are
                // true, so this call completes both transaction steps.
                UploadServerFile(context
                                , Database
                                , (GString)SourceFileName
                                , SourceFilePath
                                , OrigFileName
                                , Ixb
                                , Popis
                                , PopisDms
                                , IxsTyp
                                , Ix
                                , Ixp
                                , KovTypSoub
                                , IxsUloNad
                                , PrizMulti
                                , DownloadTest
                                , sourceSHA1
                                , new GInt16()
                                , out NewIxb
                                , out NewIxsUlo
                                , doEndTransPodani: true
                                , doEndTransPotvr: true
                                );

                // The temp copy is removed after the upload returns.
                if (File.Exists(SourceFileName)) {
                    File.Delete(SourceFileName);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                context.ConditionalDatabaseDisconnect(null, null);
            }
        }

        #endregion

        #region UploadServerFile

        /// <summary>
        /// Same as the next overload with KovTypSoub passed as an explicit null GString.
        /// </summary>
        public void UploadServerFile(GServerContext context, GDatabase Database, Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo)
        {
            GString KovTypSoub = new GString("", true);
            KovTypSoub.IsNull = true;
            this.UploadServerFile(context, Database, sourcestream, OrigFileName, Ixb, Popis, PopisDms, IxsTyp, Ix, Ixp, KovTypSoub, DownloadTest, out NewIxb, out NewIxsUlo);
        }

        /// <summary>
        /// Works within the caller's context and database. The stream is saved to a temp file,
        /// which is removed after the upload returns.
        /// </summary>
        public void UploadServerFile(GServerContext context, GDatabase Database, Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo)
        {
            MyLog(context.Log, "GEle.UploadServerFile Calling-StreamToTempFile");
            var SourceFileName = StreamToTempFile(sourcestream, context);
            MyLog(context.Log, "              - Temp File is : " + SourceFileName);
            this.UploadServerFile(context, Database, (GString)SourceFileName, OrigFileName, Ixb, Popis, PopisDms, IxsTyp, Ix, Ixp, KovTypSoub, DownloadTest, out NewIxb, out NewIxsUlo);
            if (File.Exists(SourceFileName)) {
                File.Delete(SourceFileName);
            }
        }




        /// <summary>
        /// Computes the source hash from the file at SourceFileName, then uploads with a default
        /// PronomID and both end-transaction flags set.
        /// </summary>
        public void UploadServerFile(GServerContext context
                                    , GDatabase Database
                                    , GString SourceFileName
                                    , GString OrigFileName
                                    , GString Ixb
                                    , GString Popis
                                    , GString PopisDms
                                    , GString IxsTyp
                                    , GString Ix
                                    , GString Ixp
                                    , GString KovTypSoub
                                    , bool DownloadTest
                                    , out GString NewIxb
                                    , out GString NewIxsUlo
                                    )
        {
            var sourceSHA1 = BuildSHA1ByDbParameter((string)SourceFileName);

            this.UploadServerFile(context
                                    , Database
                                    , SourceFileName
                                    , OrigFileName
                                    , Ixb
                                    , Popis
                                    , PopisDms
                                    , IxsTyp
                                    , Ix
                                    , Ixp
                                    , KovTypSoub
                                    , DownloadTest
                                    , sourceSHA1
                                    , new GInt16()
                                    , out NewIxb
                                    , out NewIxsUlo
                                    , doEndTransPodani: true
                                    , doEndTransPotvr: true
                                    );
        }

        /// <summary>
        /// Stream variant that lets the caller choose PronomID and the end-transaction flags. The
        /// temp file is removed both after success and before rethrowing a failure.
        /// </summary>
        public void UploadServerFile(GServerContext context
                                    , GDatabase Database
                                    , Stream SourceFileStream
                                    , GString OrigFileName
                                    , GString Ixb
                                    , GString Popis
                                    , GString PopisDms
                                    , GString IxsTyp
                                    , GString Ix
                                    , GString Ixp
                                    , GString KovTypSoub
                                    , bool DownloadTest
                                    , GInt16 PronomID
                                    , out GString NewIxb
                                    , out GString NewIxsUlo
                                    , bool doEndTransPodani
                                    , bool doEndTransPotvr
                                    )
        {
            // The hash is built from the stream before StreamToTempFile reads the same stream to
            // write the temp file.
            var sourceSHA1 = BuildSHA1ByDbParameter(SourceFileStream);
            var SourceFileName = StreamToTempFile(SourceFileStream, context);
            GString SourceFileNameGString = new GString(SourceFileName);

            try {
                UploadServerFile(context
                                , Database
                                , SourceFileNameGString
                                , OrigFileName
                                , Ixb
                                , Popis
                                , PopisDms
                                , IxsTyp
                                , Ix
                                , Ixp
                                , KovTypSoub
                                , DownloadTest
                                , sourceSHA1
                                , PronomID
                                , out NewIxb
                                , out NewIxsUlo
                                , doEndTransPodani
                                , doEndTransPotvr
                                );

                if (File.Exists(SourceFileName)) {
                    File.Delete(SourceFileName);
                }
            }
            catch (Exception ex) {
                if (File.Exists(SourceFileName)) {
                    File.Delete(SourceFileName);
                }
                throw ex;
            }

        }

        /// <summary>
        /// File-path variant with caller-chosen end-transaction flags. It hashes the file and fills
        /// in no target path, no parent IxsUloNad, PrizMulti 0 and a default PronomID.
        /// </summary>
        public void UploadServerFile(GServerContext context
                                    , GDatabase Database
                                    , GString SourceFileName
                                    , GString OrigFileName
                                    , GString Ixb, GString Popis
                                    , GString PopisDms
                                    , GString IxsTyp
                                    , GString Ix
                                    , GString Ixp
                                    , GString KovTypSoub
                                    , bool DownloadTest
                                    , out GString NewIxb
                                    , out GString NewIxsUlo
                                    , bool doEndTransPodani
                                    , bool doEndTransPotvr
                                    )
        {

            var sourceSHA1 = BuildSHA1ByDbParameter((string)SourceFileName);

            UploadServerFile(context
                            , Database
                            , SourceFileName
                            , GString.Null
                            , OrigFileName
                            , Ixb
                            , Popis
                            , PopisDms
                            , IxsTyp
                            , Ix
                            , Ixp
                            , KovTypSoub
                            , GString.Null
                            , new GInt16(0)
                            , DownloadTest
                            , sourceSHA1
                            , new GInt16()
                            , out NewIxb
                            , out NewIxsUlo
                            , doEndTransPodani
                            , doEndTransPotvr
                            );
        }

        /// <summary>
        /// Same defaults as the previous overload, but the caller supplies a precomputed hash and
        /// PronomID, so the file is not hashed here.
        /// </summary>
        public void UploadServerFile(GServerContext context
                                    , GDatabase Database
                                    , GString SourceFileName
                                    , GString OrigFileName
                                    , GString Ixb
                                    , GString Popis
                                    , GString PopisDms
                                    , GString IxsTyp
                                    , GString Ix
                                    , GString Ixp
                                    , GString KovTypSoub
                                    , bool DownloadTest
                                    , GOneHashInfo SouborH
                                    , GInt16 PronomID
                                    , out GString NewIxb
                                    , out GString NewIxsUlo
                                    , bool doEndTransPodani
                                    , bool doEndTransPotvr
                                    )
        {
            UploadServerFile(context
                            , Database
                            , SourceFileName
                            , GString.Null
                            , OrigFileName
                            , Ixb
                            , Popis
                            , PopisDms
                            , IxsTyp
                            , Ix
                            , Ixp
                            , KovTypSoub
                            , GString.Null
                            , new GInt16(0)
                            , DownloadTest
                            , SouborH
                            , PronomID
                            , out NewIxb
                            , out NewIxsUlo
                            , doEndTransPodani
                            , doEndTransPotvr
                            );
        }

        /// <summary>
        /// Packs every argument into a GELEUploadFileParams object and hands it to
        /// UploadServerFileNT. IxsUloElpod is left unset in this variant.
        /// </summary>
        public void UploadServerFile(GServerContext context
                                    , GDatabase Database
                                    , GString SourceFileName
                                    , GString SourceFileParh
                                    , GString OrigFileName
                                    , GString Ixb
                                    , GString Popis
                                    , GString PopisDms
                                    , GString IxsTyp
                                    , GString Ix
                                    , GString Ixp
                                    , GString KovTypSoub
                                    , GString IxsUloNad
                                    , GInt16 PrizMulti
                                    , bool DownloadTestParam
                                    , GOneHashInfo SourceSHA1
                                    , GInt16 PronomID
                                    , out GString NewIxb
                                    , out GString NewIxsUlo
                                    , bool doEndTransPodani
                                    , bool doEndTransPotvr
                                    ) {

            var eleUploadFileParams = new GELEUploadFileParams();

            eleUploadFileParams.OrigFileName = OrigFileName;
            eleUploadFileParams.Ixb = Ixb;
            eleUploadFileParams.Popis = Popis;
            eleUploadFileParams.PopisDms = PopisDms;
            eleUploadFileParams.IxsTyp = IxsTyp;
            eleUploadFileParams.Ix = Ix;
            eleUploadFileParams.Ixp = Ixp;
            eleUploadFileParams.KovTypSoub = KovTypSoub;
            eleUploadFileParams.IxsUloNad = IxsUloNad;
            eleUploadFileParams.PrizMulti = PrizMulti;
            eleUploadFileParams.DownloadTestParam = DownloadTestParam;
            eleUploadFileParams.SourceSHA1 = SourceSHA1;
            eleUploadFileParams.PronomID = PronomID;
            eleUploadFileParams.SourceFileName = SourceFileName;
            eleUploadFileParams.SourceFileParh = SourceFileParh;
            // PrizSystem is always 0 for uploads coming through these overloads.
            eleUploadFileParams.PrizSystem = new GInt16(0);

            UploadServerFileNT(context
                                , Database
                                , eleUploadFileParams
                                , out NewIxb
                                , out NewIxsUlo
                                , doEndTransPodani
                                , doEndTransPotvr
                                );
        }

        /// <summary>
        /// Like the previous overload, but it also carries aIxsUloElpod into IxsUloElpod. This
        /// overload and the previous one are where all UploadServerFile variants end up.
        /// </summary>
        public void UploadServerFile(GServerContext context
                                   , GDatabase Database
                                   , GString SourceFileName   // Full Temp Source File path
                                   , GString SourceFileParh   // Path where should be file saved.
                                   , GString OrigFileName
                                   , GString Ixb
                                   , GString Popis
                                   , GString PopisDms
                                   , GString IxsTyp
                                   , GString Ix
                                   , GString Ixp
                                   , GString KovTypSoub
                                   , GString IxsUloNad
                                   , GInt16 PrizMulti
                                   , bool DownloadTestParam
                                   , GOneHashInfo SourceSHA1
                                   , GInt16 PronomID
                                   , GString aIxsUloElpod
                                   , out GString NewIxb
                                   , out GString NewIxsUlo
                                   , bool doEndTransPodani
                                   , bool doEndTransPotvr
                                   )
        {
            var eleUploadFileParams = new GELEUploadFileParams();

            
            eleUploadFileParams.OrigFileName = OrigFileName;
            eleUploadFileParams.Ixb = Ixb;
            eleUploadFileParams.Popis = Popis;
            eleUploadFileParams.PopisDms = PopisDms;
            eleUploadFileParams.IxsTyp = IxsTyp;
            eleUploadFileParams.Ix = Ix;
            eleUploadFileParams.Ixp = Ixp;
            eleUploadFileParams.KovTypSoub = KovTypSoub;
            eleUploadFileParams.IxsUloNad = IxsUloNad;
            eleUploadFileParams.PrizMulti = PrizMulti;
            eleUploadFileParams.DownloadTestParam = DownloadTestParam;
            eleUploadFileParams.SourceSHA1 = SourceSHA1;
            eleUploadFileParams.PronomID = PronomID;
            eleUploadFileParams.SourceFileName = SourceFileName;
            eleUploadFileParams.SourceFileParh = SourceFileParh;
            eleUploadFileParams.IxsUloElpod = aIxsUloElpod;
            eleUploadFileParams.PrizSystem = new GInt16(0);

            UploadServerFileNT(context
                                , Database
                                , eleUploadFileParams
                                , out NewIxb
                                , out NewIxsUlo
                                , doEndTransPodani
                                , doEndTransPotvr
                                );
        }




        #endregion

        #region UploadFileNT
        /// <summary>
        /// Parameter-object entry point that opens and disconnects its own context and database,
        /// completing both transaction steps.
        /// </summary>
        public void UploadFileNT(Stream SourceFileStream, GELEUploadFileParams EleUplPrms, out GString NewIxb, out GString NewIxsUlo) {
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            try {
                UploadServerFileNT(context, Database, SourceFileStream, EleUplPrms, out NewIxb, out NewIxsUlo, doEndTransPodani: true, doEndTransPotvr: true);
            }
            catch (Exception) {
                throw;
            }
            finally {
                context.ConditionalDatabaseDisconnect(null, null);
            }
        }

        /// <summary>
        /// Stream variant of the parameter-object upload. It overwrites SourceSHA1 and
        /// SourceFileName in the caller's EleUplPrms, so the object afterwards points at a temp
        /// file that the finally block deletes.
        /// </summary>
        public void UploadServerFileNT(GServerContext context, GDatabase Database, Stream SourceFileStream, GELEUploadFileParams EleUplPrms, out GString NewIxb, out GString NewIxsUlo, bool doEndTransPodani, bool doEndTransPotvr) {

            // As in the other stream overloads, the hash is taken from the stream before the
            // stream is copied to disk.
            var sourceSHA1 = BuildSHA1ByDbParameter(SourceFileStream);
            var SourceFileName = StreamToTempFile(SourceFileStream, context);
            GString SourceFileNameGString = new GString(SourceFileName);
            EleUplPrms.SourceSHA1 = sourceSHA1;
            EleUplPrms.SourceFileName = SourceFileNameGString;

            try {
                UploadServerFileNT(context, Database, EleUplPrms, out NewIxb, out NewIxsUlo, doEndTransPodani, doEndTransPotvr);
            }
            catch (Exception) {
                throw;
            }
            finally {
                if (File.Exists(SourceFileName)) {
                    File.Delete(SourceFileName);
                }
            }
        }

        /// <summary>
        /// Every upload path ends here. The ELE.UPLOAD timer wraps the whole _UploadServerFileNT
        /// call and is disposed when it returns or throws.
        /// </summary>
        public void UploadServerFileNT(GServerContext context, GDatabase Database, GELEUploadFileParams EleUplPrms, out GString NewIxb, out GString NewIxsUlo, bool doEndTransPodani, bool doEndTransPotvr) {

            using (GetEleActionTimer("ELE.UPLOAD")) {
                _UploadServerFileNT(context, Database, EleUplPrms, out NewIxb, out NewIxsUlo, doEndTransPodani, doEndTransPotvr);
            }
        }
        #endregion

        #endregion
    }
}
