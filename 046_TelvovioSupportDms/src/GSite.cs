/*
 * Describes one end of a transfer: server address, port, file location, credentials and document
 * metadata, plus flags used by the transfer code. ClearAll gives the fields their empty defaults
 * and runs from the constructor. SetData copies another instance field by field, or clears this
 * one when given null. GetTraceString renders the fields as labelled lines for logging without
 * writing the secret itself, and LocalFileName joins Site, Path and File on each read.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.Support.Dms
{
    [Serializable()]
    public class GSite : IGObject
    {
        // server pametuje si jakou verzi konektoru podporuje
        // pokud server lze verze 1 nebo nelze nastavit verzi 2
        // => 1
        // pokud lze verze 2 
        // => 2
        private int msSPSConnectorVersion = 2;
        /// <summary>
        /// Zero means no retention span has been set; ClearAll restores it.
        /// </summary>
        private System.TimeSpan moRetentionTimeSpan = TimeSpan.Zero;
        private GCenteraConnector.RetentionPeriodEnum moCenteraRetention = GCenteraConnector.RetentionPeriodEnum.Default;
        private DateTime moServerCreationTime = DateTime.MinValue;

        private string msSite;
        private int mnPort;
        private string msDisk;
        /// <summary>
        /// Path, File and FileExtension together address the stored file; the SharePoint connector
        /// uses only the first 12 characters of File.
        /// </summary>
        private string msPath;
        private string msFile;
        private string msFileExtension;
        private string msFileNamePrefix;
        private long mnFileSize;
        private FileAttributes moFileAttr;
        private GDmsCommon.Compression moFileCompression;
        private string msUser;
        /// <summary>
        /// This holds a reference to the secret object, not a copy, and SetData shares that same
        /// object between sites.
        /// </summary>
        private IPasswordSecret msPasswordSecret;
        private bool mbCanOverWrite;
        private bool mbConnected;

        private string msID;
        private string msTitle;
        private string msDescription;
        private string msDMSSite;
        private string msDMSFolder;
        private string msDMSOriginalFileName;
        private string msDMSIxsUlo;
        private bool mbDownloadTest;
        private bool mbFTPActiveMode;
        private bool mbIsAlternative;

        /// <summary>
        /// The dictionary starts null, and neither ClearAll nor SetData touches it, so callers must
        /// create it before use.
        /// </summary>
        private Dictionary<string, string> moAdvavedParameters;

        /// <summary>
        /// This public field is left untouched by ClearAll and SetData, so it keeps its value
        /// across both.
        /// </summary>
        public long DownloadMaxSize = 0;

        /// <summary>
        /// Runs ClearAll, so the start state comes from ClearAll plus the initialisers of the
        /// fields it skips.
        /// </summary>
        public GSite()
        {
            ClearAll();
        }

        /// <summary>
        /// Formats one trace line, marking null and empty values so they stay distinguishable.
        /// ("Site", null) gives "Site = &lt;NULL&gt;", ("Site", "") gives "Site = &lt;Empty&gt;",
        /// and ("Site", "srv") gives "Site = srv".
        /// </summary>
        private string StrAdd(string NameStr, string SourcSrc)
        {
            if (SourcSrc == null)
            {
                return NameStr + " = <NULL>";
            }

            if (SourcSrc.Length == 0)
            {
                return NameStr + " = <Empty>";
            }

            return NameStr + " = " + SourcSrc;
        }
        /// <summary>
        /// Builds the name from the current Site, Path and File on every call through
        /// GDmsCommon.AddBSlash, so changing any of them changes LocalFileName. File is appended
        /// last, with nothing after it.
        /// </summary>
        private string LocalFileNameBuild()
        { 
            return GDmsCommon.AddBSlash(Site) + GDmsCommon.AddBSlash(Path) + File;
        }

        /// <summary>
        /// Resets the transfer fields to null, zero or false, FileAttr to Normal and compression to
        /// No. SPSConnectorVersion, CenteraRetention, AdvavedParameters and DownloadMaxSize are not
        /// reset, so they survive a clear.
        /// </summary>
        public void ClearAll()
        {
            msSite = null;
            mnPort = 0;
            msDisk = null;
            msPath = null;
            msFile = null;
            msFileExtension = null;
            msFileNamePrefix = null;
            msUser = null;
            msPasswordSecret = null;

            msID = null;
            mbCanOverWrite = false;
            mbConnected = false;
            moFileAttr = FileAttributes.Normal;
            mnFileSize = 0;
            moFileCompression = GDmsCommon.Compression.No;

            msTitle = null;
            msDescription = null;
            msDMSSite = null;
            msDMSFolder = null;
            msDMSOriginalFileName = null;
            msDMSIxsUlo = null;

            mbDownloadTest = false;
            mbFTPActiveMode = false;
            mbIsAlternative = false;
            moRetentionTimeSpan = TimeSpan.Zero;

            moServerCreationTime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies Source field by field; a null Source clears this site instead. FileSize,
        /// SPSConnectorVersion, CenteraRetention, AdvavedParameters and DownloadMaxSize are not
        /// copied and keep this instance's values. The secret is read from Source's field directly,
        /// so both sites share the same reference.
        /// </summary>
        public void SetData(GSite Source)
        {
            if (Source != null)
            {
                msSite = Source.Site;
                mnPort = Source.Port;
                msDisk = Source.Disk;
                msPath = Source.Path; 
                msFile = Source.File;
                msFileExtension = Source.FileExtension;
                msFileNamePrefix = Source.FileNamePrefix;
                msUser = Source.User;
                msPasswordSecret = Source.msPasswordSecret;
                msID = Source.ID;
                mbCanOverWrite = Source.CanOverWrite;
                mbConnected = Source.Connected;
                moFileAttr = Source.FileAttr;
                moFileCompression = Source.FileCompression;
                msTitle = Source.Title;
                msDescription = Source.Description;
                msDMSSite = Source.DMSSite;
                msDMSFolder = Source.DMSFolder;
                msDMSOriginalFileName = Source.DMSOriginalFileName;
                msDMSIxsUlo = Source.DMSIxsUlo;
                mbDownloadTest = Source.DownloadTest;
                mbFTPActiveMode = Source.FTPActiveMode;
                mbIsAlternative = Source.IsAlternative;
                moRetentionTimeSpan = Source.RetentionTimeSpan;
                moServerCreationTime = Source.ServerCreationTime;
                return;
            }
            ClearAll();
        }

        /// <summary>
        /// Each entry ends in a newline. RowPrefix goes before the labels from Site through
        /// FileNamePrefix and before User, Secret exists and ID; the other labels are written
        /// without it. For the secret, only whether it exists is shown: "true" needs a non-null
        /// secret whose Exists is true.
        /// </summary>
        public string GetTraceString(string RowPrefix)
        {
            string sTraceInfo =
                StrAdd(RowPrefix + "Site", msSite) + "\n" +
                StrAdd(RowPrefix + "Port", mnPort.ToString()) + "\n" +
                StrAdd(RowPrefix + "Disk", msDisk) + "\n" +
                StrAdd(RowPrefix + "Path", msPath) + "\n" +
                StrAdd(RowPrefix + "File", msFile) + "\n" +
                StrAdd(RowPrefix + "FileExtension", msFileExtension) + "\n" +
                StrAdd(RowPrefix + "FileNamePrefix", msFileNamePrefix) + "\n" +
                StrAdd("File Attributes", moFileAttr.ToString()) + "\n" +
                StrAdd("File Compression", moFileCompression.ToString()) + "\n" +
                StrAdd("File Size", mnFileSize.ToString()) + "\n" +
                StrAdd(RowPrefix + "User", msUser) + "\n" +
                StrAdd(RowPrefix + "Secret exists", ((msPasswordSecret != null && msPasswordSecret.Exists) ? "true" : "false")) + "\n" +
                StrAdd(RowPrefix + "ID", msID) + "\n" +
                StrAdd("Can Overwrite", mbCanOverWrite.ToString()) + "\n" +
                StrAdd("Connected", mbConnected.ToString()) + "\n" +
                StrAdd("Title", msTitle) + "\n" +
                StrAdd("Description", msDescription) + "\n" +
                StrAdd("DMSSite", msDMSSite) + "\n" +
                StrAdd("DMSFolder", msDMSFolder) + "\n" +
                StrAdd("DMSOriginalFileName", msDMSOriginalFileName) + "\n" +
                StrAdd("DMSIxsUlo", msDMSIxsUlo) + "\n" +
                StrAdd("DownloadTest", mbDownloadTest.ToString()) + "\n" +
                StrAdd("IsAlternative", mbIsAlternative.ToString()) + "\n" +
                StrAdd("RetentionTimeSpan", moRetentionTimeSpan.ToString()) + "\n" +
                StrAdd("ServerCreationTime", moServerCreationTime.ToString("dd.MM.yyyy HH.mm.sss")) + "\n";
            return sTraceInfo;
        }

        // propertes -----------------------------------------------

        public string Site
        {
            get { return msSite; }
            set { msSite = value; }
        }

        public int Port
        {
            get { return mnPort; }
            set { mnPort = value; }
        }

        public string Disk
        {
            get { return msDisk; }
            set { msDisk = value; }
        }

        public string Path
        {
            get { return msPath; }
            set { msPath = value; }
        }

        public string File
        {
            get { return msFile; }
            set { msFile = value; }
        }

        public string FileExtension
        {
            get { return msFileExtension; }
            set { msFileExtension = value; }
        }

        public string FileNamePrefix
        {
            get { return msFileNamePrefix; }
            set { msFileNamePrefix = value; }
        }

        public long FileSize
        {
            get { return mnFileSize; }
            set { mnFileSize = value; }
        }

        public FileAttributes FileAttr
        {
            get { return moFileAttr; }
            set { moFileAttr = value; }
        }

        public GDmsCommon.Compression FileCompression
        {
            get { return moFileCompression; }
            set { moFileCompression = value; }
        }

        public string User
        {
            get { return msUser; }
            set { msUser = value; }
        }

        public IPasswordSecret PasswordSecret
        {
            get { return msPasswordSecret; }
            set { msPasswordSecret = value; }
        }

        public bool CanOverWrite
        {
            get { return mbCanOverWrite; }
            set { mbCanOverWrite = value; }
        }

        public bool Connected
        {
            get { return mbConnected; }
            set { mbConnected = value; }
        }

        public string LocalFileName
        {
            get { return LocalFileNameBuild(); }
        }

        public string ID
        {
            get { return msID; }
            set { msID = value; }
        }

        public string Title
        {
            get { return msTitle; }
            set { msTitle = value; }
        }

        public string Description
        {
            get { return msDescription; }
            set { msDescription = value; }
        }

        public string DMSSite
        {
            get { return msDMSSite; }
            set { msDMSSite = value; }
        }

        public string DMSFolder
        {
            get { return msDMSFolder; }
            set { msDMSFolder = value; }
        }

        public string DMSOriginalFileName
        {
            get { return msDMSOriginalFileName; }
            set { msDMSOriginalFileName = value; }
        }

        public string DMSIxsUlo
        {
            set { msDMSIxsUlo = value; }
            get { return msDMSIxsUlo; }
        }

        public bool DownloadTest
        {
            get { return mbDownloadTest; }
            set { mbDownloadTest = value; }
        }

        public int SPSConnectorVersion
        {
            get { return msSPSConnectorVersion; }
            set { msSPSConnectorVersion = value; }
        }

        public bool FTPActiveMode
        {
            get { return mbFTPActiveMode; }
            set { mbFTPActiveMode = value; }
        }

        public bool IsAlternative
        {
            get { return mbIsAlternative; }
            set { mbIsAlternative = value; }
        }

        public GCenteraConnector.RetentionPeriodEnum CenteraRetention
        {
            get { return moCenteraRetention; }
            set { moCenteraRetention = value; }
        }

        public System.TimeSpan RetentionTimeSpan
        {
            get { return moRetentionTimeSpan; }
            set { moRetentionTimeSpan = value; }
        }

        public DateTime ServerCreationTime
        {
            get { return moServerCreationTime; }
            set { moServerCreationTime = value; }
        }

        public Dictionary<string, string> AdvavedParameters
        {
            get { return moAdvavedParameters; }
            set { moAdvavedParameters = value; }
        }

    }
}
