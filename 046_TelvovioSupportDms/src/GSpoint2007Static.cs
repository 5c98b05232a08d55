/*
 * Static entry points for a SharePoint document store reached through a web-service client. Each
 * method creates a new GSp2007Client, initialises it with a service address built from RemoteSite
 * and the given credentials, and performs one download, upload, search or delete. The download and
 * upload methods first register the same six DMS_ metadata fields on the client: empty for
 * downloads, filled from the parameters for uploads. File names follow one rule throughout: the
 * first twelve characters of the given name, plus the extension unless FileCompression is "10".
 * The class keeps no state, so every call sets up its own client.
 */
using System;
using Telvovio.General;
using Telvovio.SharePoint2007;
using Telvovio.SharePoint2007.Client;
using System.Data;

namespace Telvovio.Support.Dms
{
    public class GSpoint2007Static : IGObject
    {

        #region methods

        /// <summary>
        /// Downloads by the computed storage name from RemoteDisk into LocalFileName. The
        /// registered fields carry empty values, since no metadata is passed in.
        /// </summary>
        public static void Download(string RemoteSite, string RemoteUser, string RemotePassword, 
            string RemoteFileName, string FileCompression, string RemoteFileExtension, string RemoteDisk, string LocalFileName)
        {

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            // RemoteSite with or without a trailing slash gives the same service address, because
            // Add_Slash adds the slash only when it is absent before the fixed service path is
            // appended.
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);

            Telvovio.SharePoint2007.Common.GField DMS_SourceFile = new SharePoint2007.Common.GField("DMS_SourceFile", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_ID = new SharePoint2007.Common.GField("DMS_ID", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Title = new SharePoint2007.Common.GField("DMS_Title", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Description = new SharePoint2007.Common.GField("DMS_Description", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSSite = new SharePoint2007.Common.GField("DMS_DMSSite", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSFolder = new SharePoint2007.Common.GField("DMS_DMSFolder", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            oSpoint.InputFields.Add(DMS_SourceFile);
            oSpoint.InputFields.Add(DMS_ID);
            oSpoint.InputFields.Add(DMS_Title);
            oSpoint.InputFields.Add(DMS_Description);
            oSpoint.InputFields.Add(DMS_DMSSite);
            oSpoint.InputFields.Add(DMS_DMSFolder);


            // Cut to twelve characters, so a shorter RemoteFileName throws
            // ArgumentOutOfRangeException, after the client has already been initialised.
            string RealRemoteFileName = RemoteFileName.Substring(0, 12);

            // FileCompression arrives as text, and "10" is the numeric value of
            // GDmsCommon.Compression.ZIP_NoPassword, so zipped files keep the bare name. For
            // example ABCDEFGHIJKLMNOP with compression "0" and extension pdf becomes
            // ABCDEFGHIJKL.pdf, and with "10" it becomes ABCDEFGHIJKL. Unlike GDmsFileSys, nothing
            // checks whether the name already ends with the extension.
            if (FileCompression != "10" && RemoteFileExtension != null && RemoteFileExtension.Trim().Length > 0)
            {
                RealRemoteFileName = RealRemoteFileName + "." + RemoteFileExtension;
            }

            oSpoint.DownloadFile(RemoteDisk, RealRemoteFileName, "", LocalFileName);
        }

        /// <summary>
        /// Same as Download, except that RemotePath goes to DownloadFileInPath together with the
        /// disk and the computed name.
        /// </summary>
        public static void DownloadFromPath(string RemoteSite, string RemoteUser, string RemotePassword,
           string RemoteFileName, string FileCompression, string RemoteFileExtension, string RemoteDisk, string RemotePath, string LocalFileName)
        {

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);

            Telvovio.SharePoint2007.Common.GField DMS_SourceFile = new SharePoint2007.Common.GField("DMS_SourceFile", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_ID = new SharePoint2007.Common.GField("DMS_ID", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Title = new SharePoint2007.Common.GField("DMS_Title", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Description = new SharePoint2007.Common.GField("DMS_Description", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSSite = new SharePoint2007.Common.GField("DMS_DMSSite", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSFolder = new SharePoint2007.Common.GField("DMS_DMSFolder", "", Telvovio.SharePoint2007.Common.GFieldType.ftString);
            oSpoint.InputFields.Add(DMS_SourceFile);
            oSpoint.InputFields.Add(DMS_ID);
            oSpoint.InputFields.Add(DMS_Title);
            oSpoint.InputFields.Add(DMS_Description);
            oSpoint.InputFields.Add(DMS_DMSSite);
            oSpoint.InputFields.Add(DMS_DMSFolder);

            string RealRemoteFileName = RemoteFileName.Substring(0, 12);

            if (FileCompression != "10" && RemoteFileExtension != null && RemoteFileExtension.Trim().Length > 0)
            {
                RealRemoteFileName = RealRemoteFileName + "." + RemoteFileExtension;
            }

            oSpoint.DownloadFileInPath(RemoteDisk, RealRemoteFileName, "", RemotePath, LocalFileName);
        }
        /// <summary>
        /// Upload, Not use DMS_DMSFolder
        /// </summary>
        public static void Upload(string RemoteSite, string RemoteUser, string RemotePassword,
            string RemoteFileName, string FileCompression, string RemoteFileExtension, string RemoteDisk, string LocalFileName,
                string DmsSourceFile,
                string DmsId,
                string DmsTitle,
                string DmsDescription,
                string DmsSite,
                string DmsFolder)
        {

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);

            Telvovio.SharePoint2007.Common.GField DMS_SourceFile = new SharePoint2007.Common.GField("DMS_SourceFile", DmsSourceFile, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_ID = new SharePoint2007.Common.GField("DMS_ID", DmsId, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Title = new SharePoint2007.Common.GField("DMS_Title", DmsTitle, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Description = new SharePoint2007.Common.GField("DMS_Description", DmsDescription, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSSite = new SharePoint2007.Common.GField("DMS_DMSSite", DmsSite, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSFolder = new SharePoint2007.Common.GField("DMS_DMSFolder", DmsFolder, Telvovio.SharePoint2007.Common.GFieldType.ftString);

            oSpoint.InputFields.Add(DMS_SourceFile);
            oSpoint.InputFields.Add(DMS_ID);
            oSpoint.InputFields.Add(DMS_Title);
            oSpoint.InputFields.Add(DMS_Description);
            oSpoint.InputFields.Add(DMS_DMSSite);
            oSpoint.InputFields.Add(DMS_DMSFolder);

            string RealRemoteFileName = RemoteFileName.Substring(0, 12);

            // Same naming rule as the downloads, so a file uploaded and later downloaded with the
            // same name, compression and extension arguments resolves to the same stored name.
            if (FileCompression != "10" && RemoteFileExtension != null && RemoteFileExtension.Trim().Length > 0)
            {
                RealRemoteFileName = RealRemoteFileName + "." + RemoteFileExtension;
            }

            //upload the file
            oSpoint.UploadFile(RemoteDisk, LocalFileName, "", RealRemoteFileName);
        }

        /// <summary>
        /// Differs from Upload only in the final call. DmsFolder is used twice: as the
        /// DMS_DMSFolder field value and as the folder argument of UploadFileToFolder.
        /// </summary>
        public static void UploadToPath(string RemoteSite, string RemoteUser, string RemotePassword,
            string RemoteFileName, string FileCompression, string RemoteFileExtension, string RemoteDisk, string LocalFileName,
                string DmsSourceFile,
                string DmsId,
                string DmsTitle,
                string DmsDescription,
                string DmsSite,
                string DmsFolder)
        {

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);

            Telvovio.SharePoint2007.Common.GField DMS_SourceFile = new SharePoint2007.Common.GField("DMS_SourceFile", DmsSourceFile, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_ID = new SharePoint2007.Common.GField("DMS_ID", DmsId, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Title = new SharePoint2007.Common.GField("DMS_Title", DmsTitle, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_Description = new SharePoint2007.Common.GField("DMS_Description", DmsDescription, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSSite = new SharePoint2007.Common.GField("DMS_DMSSite", DmsSite, Telvovio.SharePoint2007.Common.GFieldType.ftString);
            Telvovio.SharePoint2007.Common.GField DMS_DMSFolder = new SharePoint2007.Common.GField("DMS_DMSFolder", DmsFolder, Telvovio.SharePoint2007.Common.GFieldType.ftString);

            oSpoint.InputFields.Add(DMS_SourceFile);
            oSpoint.InputFields.Add(DMS_ID);
            oSpoint.InputFields.Add(DMS_Title);
            oSpoint.InputFields.Add(DMS_Description);
            oSpoint.InputFields.Add(DMS_DMSSite);
            oSpoint.InputFields.Add(DMS_DMSFolder);

            string RealRemoteFileName = RemoteFileName.Substring(0, 12);

            if (FileCompression != "10" && RemoteFileExtension != null && RemoteFileExtension.Trim().Length > 0)
            {
                RealRemoteFileName = RealRemoteFileName + "." + RemoteFileExtension;
            }

            //upload the file
            oSpoint.UploadFileToFolder(RemoteDisk, LocalFileName, "", DmsFolder, RealRemoteFileName);
        }

        /// <summary>
        /// Returns the number of rows the service returned and, through SearchResult, their
        /// first-column values joined with '|'. The search words are '|'-separated too:
        /// "contract|invoice" is sent as two words, and rows a/x.pdf and b/y.pdf give
        /// "a/x.pdf|b/y.pdf" and 2.
        /// </summary>
        public static int Search(string RemoteSite, string RemoteUser, string RemotePassword, string RemoteDisk, 
            string StrFindWords, int limit, out string SearchResult, out string TraceStr)

        {
            TraceStr = "";
            string searchresult = "";
            int searchresultcount = 0;

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);
            // Null, empty or whitespace-only search text skips the service call, leaving the count
            // at 0 and SearchResult and TraceStr empty. The client is still created and
            // initialised before this check.
            if (StrFindWords != null && StrFindWords.Trim().Length > 0)
            {
                string[] FindWords = StrFindWords.Split(new Char[] { '|' });
                // limit is passed on unchanged, and TraceStr comes back filled by SearchInternal
                // through ref.
                DataTable dtFoundFiles = oSpoint.SearchInternal(FindWords, RemoteDisk, "", limit, ref TraceStr);
                // A null table is treated the same as no hits.
                if (dtFoundFiles != null)
                {
                    searchresultcount = dtFoundFiles.Rows.Count;
                    foreach (DataRow oRow in dtFoundFiles.Rows)
                    {
                        object oFilePath = oRow[0];
                        // The separator goes before every value except the first, so the result
                        // has no leading or trailing '|'.
                        if (searchresult.Length > 0) searchresult = searchresult + "|";
                        searchresult = searchresult + (oFilePath == null ? "" : (string)oFilePath);
                    }
                }
            }
            SearchResult = searchresult;
            return searchresultcount;
        }
        /// <summary>
        /// = method overload (out string TraceStr hidden)
        /// </summary>
        public static int Search(string RemoteSite, string RemoteUser, string RemotePassword, string RemoteDisk, 
            string StrFindWords, int limit, out string SearchResult)

        {
            // For callers that do not need the trace text, which is discarded here.
            string TraceStr = "";
            return Search(RemoteSite, RemoteUser, RemotePassword, RemoteDisk, StrFindWords, limit, out SearchResult, out TraceStr);

        }

        /// <summary>
        /// Deletes from RemoteDisk by the same computed name the downloads use, so delete and
        /// download address the same stored file for the same arguments.
        /// </summary>
        public static void Delete(string RemoteSite, string RemoteUser, string RemotePassword, 
            string RemoteFile, string FileCompression, string RemoteFileExtension, string RemoteDisk)
        {

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);

            // A name shorter than twelve characters throws here, before the delete request is
            // made.
            string RemoteFileName = RemoteFile.Substring(0, 12);

            if (FileCompression != "10" && RemoteFileExtension != null && RemoteFileExtension.Trim().Length > 0)
            {
                RemoteFileName = RemoteFileName + "." + RemoteFileExtension;
            }


            oSpoint.DeleteFile(RemoteDisk, "", RemoteFileName);
        }

        /// <summary>
        /// Same as Delete, with RemotePath passed to DeleteFileInPath between the empty argument
        /// and the file name.
        /// </summary>
        public static void DeleteInPath(string RemoteSite, string RemoteUser, string RemotePassword,
           string RemoteFile, string FileCompression, string RemoteFileExtension, string RemoteDisk, string RemotePath)
        {

            Telvovio.SharePoint2007.Client.GSp2007Client oSpoint = new Telvovio.SharePoint2007.Client.GSp2007Client();
            string URL = GDmsCommon.Add_Slash(RemoteSite) + "Telvovio/Ginis/Ws/SP701/" + "Telvovio.SharePoint2007.Service.SPService.asmx";
            oSpoint.Initialise(URL, RemoteUser, RemotePassword);

            string RemoteFileName = RemoteFile.Substring(0, 12);

            if (FileCompression != "10" && RemoteFileExtension != null && RemoteFileExtension.Trim().Length > 0)
            {
                RemoteFileName = RemoteFileName + "." + RemoteFileExtension;
            }


            oSpoint.DeleteFileInPath(RemoteDisk, "", RemotePath, RemoteFileName);
        }
        #endregion
    }
}
