/*
 * Moves files between a local path and an FTP server with FtpWebRequest, filling in the transfer
 * steps that GDmsMain declares as overridable. Upload, download and delete each build the remote
 * directory and file name from the Remote settings in the same way. Each then asks GetRequest for
 * a new binary request carrying credentials, so no connection is held between calls, and
 * VirtualConnect only sets the Connected flag after optionally swapping in external server
 * settings. Upload creates the target directory first, streams the file with STOR and can download
 * it back to compare length and SHA1. On failure each operation logs the error, clears Connected
 * and rethrows it wrapped in a GException.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.WsDms.Client;
using System;
using System.IO;
using System.Net;

namespace Telvovio.Support.Dms
{
    #region comments
    ///<summary>
    ///<para>This class uses the GDmsMain class for Virtual methods (abstract)</para>
    ///<para>The class is GDmsMain (main class - common for all child classes - ingerited from there) </para>
    /// </summary>
    #endregion comments  

    public class GDmsNetFTP : GDmsMain, IGObject
    {
        /// <summary>
        /// Only hands the log engine to GDmsMain; the moLogEngine used by every trace call below is
        /// not declared in this class, so it comes from the base.
        /// </summary>
        public GDmsNetFTP(IGLogEngine LogEngine) : base(LogEngine)
        { }

        /// <summary>
        /// Builds a NetworkCredential from Remote.User and the stored secret; GetRequest calls this
        /// for every request, so a missing secret stops each operation before any network call.
        /// </summary>
        private ICredentials GetCredentials()
        {
            // Without a stored password no request is built; the secret's ToString() goes into the
            // exception as detail.
            if (!Remote.PasswordSecret.Exists)
            {
                throw new GException(24400012, 24450013, Remote.PasswordSecret.ToString());
            }
           
            ICredentials m_NetCredentials = new System.Net.NetworkCredential(Remote.User, Remote.PasswordSecret.Secret);
            return m_NetCredentials; 
        }

        private FtpWebRequest GetRequest(string server, int port, string fulldir, string filename, bool UseBinary, bool PasiveMode)
        {
            // A server name starting with the seven-character marker "@NODNS@" (checked
            // case-insensitively through ToUpper) has the marker removed, and the rest is used as
            // the host.
            string targetsrv = server.ToUpper().StartsWith("@NODNS@") ? server.Remove(0, 7) : server;

            string strport = "";
            // 21 is the standard FTP port, so both 0 and 21 leave the port out of the URL and the
            // default applies.
            if (port == 0 || port == 21)
            {
                strport = "";
            }
            else
            {
                strport = ":" + port.ToString();
            }


            string fullpath = "";
            fullpath += "ftp://" + targetsrv;
            fullpath += strport;
            fullpath += "/";
            // Forces exactly one trailing slash after the directory so the file name can be
            // appended directly.
            fullpath += (fulldir.EndsWith("/")) ? fulldir : fulldir + "/";
            if (filename == null || filename.Trim().Length == 0)
            {
                fullpath = fullpath.TrimEnd('/');
            }
            else
            {
                fullpath += filename;
            }
            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(fullpath);

            ftp.Credentials = GetCredentials(); 

            // Closes the control connection after each request, which fits the per-operation
            // requests built here.
            ftp.KeepAlive = false;
            ftp.UseBinary = UseBinary;
            ftp.UsePassive = PasiveMode;
            // 3600000 ms is one hour, so large transfers are not cut off by the default timeout.
            ftp.Timeout = 3600000;
            
            return ftp; 
        }

        /// <summary>
        /// Sends the request's command and returns the server's status text, which starts with the
        /// three-digit FTP reply code that callers test by prefix.
        /// </summary>
        private string GetResponseStatus(FtpWebRequest ftp )
        {
            string msg = "";

            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                msg  = response.StatusDescription;
                response.Close();
            }

            return msg; 

        }

        /// <summary>
        /// Sends the request and reads the whole response body as text with a default StreamReader;
        /// the response and streams are disposed before the text is returned.
        /// </summary>
        private string GetStringResponse(FtpWebRequest ftp)
        {
            string sourcestream = "";

            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                long siz = response.ContentLength;

                using (Stream rs = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(rs))
                    {
                        sourcestream = sr.ReadToEnd();
                        sr.Close();
                    }
                    rs.Close();

                }

                response.Close();
            }
            return sourcestream; 

        }

        #region overrided virtual

        /// <summary>
        /// Opens no network connection; it only sets Remote.Connected, because every transfer
        /// method builds its own request when it runs.
        /// </summary>
        protected override void VirtualConnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.VirtualConnect"); 
            // Clears the Connected flag first so a repeated connect starts from a disconnected
            // state.
            VirtualDisconnect();

            // For external connections the original settings are traced first, so the log shows
            // both the old and the replacement values.
            if (mbExtranetConnection)
            {
                GDmsCommon.TraceOutLn(moLogEngine, "[External connection detected !!!]");

                GDmsCommon.TraceOutLn(moLogEngine, "    original : GDmsFTP.Server    - " + Remote.Site);
                GDmsCommon.TraceOutLn(moLogEngine, "    original : GDmsFTP.Port      - " + Remote.Port.ToString());
                GDmsCommon.TraceOutLn(moLogEngine, "    original : Remote.FTPActiveMode - " + Remote.FTPActiveMode.ToString());



                // Each advanced parameter falls back to the current Remote value, so a missing
                // "_EXT" entry leaves that setting unchanged.
                Remote.Site = moEleAdvParams.GetString("FTP_SERVER_EXT", Remote.Site, Remote.IsAlternative);
                Remote.Port = moEleAdvParams.GetInt("FTP_PORT_EXT", Remote.Port, Remote.IsAlternative);
                // The mode is stored as text: only "1" means active mode, and any other value,
                // such as "0" or "true", gives passive mode.
                Remote.FTPActiveMode = moEleAdvParams.GetString("FTP_ACTIVE_EXT", (Remote.FTPActiveMode ? "1" : "0"), Remote.IsAlternative) == "1";
            }

            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.Server    - " + Remote.Site);
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.Port      - " + Remote.Port.ToString());
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.User      - " + Remote.User);
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.PasswordSecret  - " + Remote.PasswordSecret.ToString());
            GDmsCommon.TraceOutLn(moLogEngine, "Remote.FTPActiveMode - " + Remote.FTPActiveMode.ToString());

            try
            {
                Remote.Connected = true; 
            }
            catch (Exception ex)
            {
                Remote.Connected = false;
                GDmsCommon.TraceOutLn(moLogEngine, " Error - exception :" + ex.Message);
                VirtualDisconnect(); 
                throw new GException(24220042, 24220042, ex);
            }
        }

        protected override void VirtualDisconnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.VirtualConnect");
            Remote.Connected = false; 
        }

        /// <summary>
        /// Builds the remote name, uploads Local.LocalFileName and, when Local.DownloadTest is set,
        /// reads the file back to check it arrived intact.
        /// </summary>
        protected override void VirtualUpload()
        {
            string myLocalDownloadTestFileName = "";
            try
            {
                GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.VirtualUpload");

                string myRemoteFile = "";
                string myFullPath = "";


                // The remote directory is the disk with a slash added by Add_Slash, followed by
                // the path.
                myFullPath = GDmsCommon.Add_Slash(Remote.Disk) + Remote.Path;

                // Only the first 12 characters of Remote.File are used: "INVOICEDATA01X" (14
                // characters) becomes "INVOICEDATA0".
                if (Remote.File.Length > 12)
                {
                    myRemoteFile = Remote.File.Substring(0, 12);
                }
                else
                {
                    myRemoteFile = Remote.File;
                }


                // The extension is added only for uncompressed files and only when the name does
                // not already end with it; with extension "txt", "INVOICEDATA0" becomes
                // "INVOICEDATA0.txt".
                if (Remote.FileCompression == GDmsCommon.Compression.No)
                {

                    if (Remote.FileExtension != null
                        && Remote.FileExtension.Trim().Length > 0
                        && !myRemoteFile.EndsWith("." + Remote.FileExtension)
                        )
                    {
                        myRemoteFile = myRemoteFile + "." + Remote.FileExtension;
                    }
                }

                // The prefix is added last, after truncation, so it never counts toward the
                // 12-character limit; prefix "X_" gives "X_INVOICEDATA0.txt".
                myRemoteFile = Remote.FileNamePrefix + myRemoteFile;

                GDmsCommon.TraceOutLn(moLogEngine, "    FtpWebRequest ftp = GetRequest");
                GDmsCommon.TraceOutLn(moLogEngine, "         - FullPath : " + myFullPath);
                GDmsCommon.TraceOutLn(moLogEngine, "         - RemoteFile : " + myRemoteFile);


                int Result = 0;

                // Passive mode is the inverse of FTPActiveMode; Result receives the number of
                // bytes sent.
                DoUpload(Remote.Site,
                        Remote.Port,
                        myFullPath,
                        myRemoteFile,
                        !Remote.FTPActiveMode,
                        Local.LocalFileName,
                        out Result);

                GDmsCommon.TraceOutLn(moLogEngine, "    (upload loop finished)");

                #region downloda test

                GDmsCommon.TraceOutLn(moLogEngine, "    Download test flag (check) : " + Local.DownloadTest.ToString());

                if (Local.DownloadTest)
                {
                    // When no bytes were sent there is nothing to compare, so the check is
                    // skipped.
                    if (Result == 0)
                    {
                        GDmsCommon.TraceOutLn(moLogEngine, "    - download test disabled - file is empty");
                    }
                    else
                    {
                        GDmsCommon.TraceOutLn(moLogEngine, "        - do download test");

                        // The check copy is written next to the source file, with "tempfile"
                        // appended to its full name.
                        myLocalDownloadTestFileName = Local.LocalFileName + "tempfile";

                        FileInfo f = new FileInfo(Local.LocalFileName);
                        int myLen = (int)f.Length;
                        // Downloads the just-uploaded file through the same path and name, and
                        // with the same mode, that the upload used.
                        int myRes = DoDownload(Remote.Site,
                                Remote.Port,
                                myFullPath,
                                myRemoteFile,
                                !Remote.FTPActiveMode,
                                myLocalDownloadTestFileName);

                        // -1 from DoDownload means the check copy does not exist after the
                        // transfer.
                        if (myRes == -1)
                        {
                            throw new GException(24220029);
                        }

                        // A size check comes first because it is cheaper than hashing both files.
                        if (myLen != myRes)
                        {
                            throw new GException(24220031);
                        }

                        // Equal sizes can still hide different content, so the two files are
                        // compared by SHA1.
                        if (GDmsCommon.CompareFileSHA1(Local.LocalFileName, myLocalDownloadTestFileName, moLogEngine) == false)
                        {
                            throw new GException(24220064);
                        }
                    }

                }
                else
                {
                    GDmsCommon.TraceOutLn(moLogEngine, "        - no test");
                }
                // The check copy is removed on success as well, so only the source file stays
                // behind.
                if (File.Exists(myLocalDownloadTestFileName))
                {
                    File.Delete(myLocalDownloadTestFileName);
                }

                #endregion



            }
            catch (Exception ex)
            {
                // The check copy is also removed when any step failed, before the error is wrapped
                // and rethrown.
                if (File.Exists(myLocalDownloadTestFileName))
                {
                    File.Delete(myLocalDownloadTestFileName);
                }
                GDmsCommon.TraceOutLn(moLogEngine, "      Upload Error : " + ex.Message);
                VirtualDisconnect();
                throw new GException(24220041, 24220041, ex);
            }

        }

        /// <summary>
        /// Downloads the remote file into Local.LocalFileName after making sure that path may be
        /// written; the remote name is built with the same rules as in upload and delete.
        /// </summary>
        protected override void VirtualDownload()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.VirtualUpload");

            string myLocalDownloadTestFileName = "";
            string myPath = "";
            try
            {


                #region create and check temp file

                GDmsCommon.TraceOutLn(moLogEngine, "    Prepare local file (check exists and create)");

                if (File.Exists(Local.LocalFileName))
                {

                    // An existing local file is deleted only when overwriting is allowed;
                    // otherwise the download stops before any network call.
                    if (Local.CanOverWrite)
                    {
                        System.IO.File.Delete(Local.LocalFileName);
                    }
                    else
                    {
                        GDmsCommon.TraceOutLn(moLogEngine, "    ERROR : cannot overwrite local file [" + Local.LocalFileName + "]");
                        throw new GException(24220049);
                    }
                }

                // create your own 
                if (File.Exists(Local.LocalFileName) == false)
                {
                    // Creating and closing an empty file proves the path is writable before the
                    // transfer starts; the check below catches a create that left no file.
                    System.IO.File.Create(Local.LocalFileName).Close();
                }

                if (File.Exists(Local.LocalFileName) == false)
                {
                    GDmsCommon.TraceOutLn(moLogEngine, "    ERROR : Cannot create local file [" + Local.LocalFileName + "]");
                    throw new GException(24220048);
                }

                #endregion create and check temp file



                #region FTP connetion - download file

                string myRemoteFile = "";

                // The name rules match VirtualUpload, so a file uploaded under the same settings
                // is found again.
                if (Remote.File.Length > 12)
                {
                    myRemoteFile = Remote.File.Substring(0, 12);
                }
                else
                {
                    myRemoteFile = Remote.File;
                }


                if (Remote.FileCompression == GDmsCommon.Compression.No)
                {

                    if (Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0
                        && !myRemoteFile.EndsWith("." + Remote.FileExtension))
                    {
                        myRemoteFile = myRemoteFile + "." + Remote.FileExtension;
                    }


                }

                myRemoteFile = Remote.FileNamePrefix + myRemoteFile;

                myPath = GDmsCommon.Add_Slash(Remote.Disk) + Remote.Path;

                GDmsCommon.TraceOutLn(moLogEngine, "    FtpWebRequest ftp = GetRequest");
                GDmsCommon.TraceOutLn(moLogEngine, "         - FullPath : " + myPath);
                GDmsCommon.TraceOutLn(moLogEngine, "         - SourceFile : " + myRemoteFile);



                // DoDownload deletes and rewrites the local file itself, so the empty placeholder
                // made above is replaced.
                int myDown = DoDownload(Remote.Site,
                                        Remote.Port,
                                        myPath,
                                        myRemoteFile,
                                        !Remote.FTPActiveMode,
                                        Local.LocalFileName);

                // -1 means no local file exists after the transfer.
                if (myDown == -1)
                {
                    throw new GException(24220032);
                }
                #endregion FTP connetion - download file

            }
            catch (Exception ex)
            {
                GDmsCommon.TraceOutLn(moLogEngine, "      Download Error : " + ex.Message);
                VirtualDisconnect();
                throw new GException(24220040, 24220040, ex);
            }

            return;
        }

        /// <summary>
        /// Deletes the remote file with the FTP DELE command, using the same name and path rules as
        /// upload and download.
        /// </summary>
        protected override void VirtualDelete()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsNetFTP.VirtualDelete");
            string myRemoteFile = "";
            string myPath = "";
            try
            {

                #region get params from options

                if (Remote.File.Length > 12)
                {
                    myRemoteFile = Remote.File.Substring(0, 12);
                }
                else
                {
                    myRemoteFile = Remote.File;
                }


                if (Remote.FileCompression == GDmsCommon.Compression.No)
                {

                    if (Remote.FileExtension != null
                        && Remote.FileExtension.Trim().Length > 0
                        && !myRemoteFile.EndsWith("." + Remote.FileExtension)
                        )
                    {
                        myRemoteFile = myRemoteFile + "." + Remote.FileExtension;
                    }
                }

                myRemoteFile = Remote.FileNamePrefix + myRemoteFile;

                myPath = GDmsCommon.Add_Slash(Remote.Disk) + Remote.Path;

                GDmsCommon.TraceOutLn(moLogEngine, "    FtpWebRequest ftp = GetRequest");
                GDmsCommon.TraceOutLn(moLogEngine, "         - FullPath : " + myPath);
                GDmsCommon.TraceOutLn(moLogEngine, "         - ServerFile : " + myRemoteFile);
                #endregion



                FtpWebRequest ftp = GetRequest(Remote.Site,
                        Remote.Port,
                        myPath,
                        myRemoteFile,
                        true,
                        !Remote.FTPActiveMode);


                // DELE removes the file named at the end of the request URL.
                ftp.Method = "DELE";

                string myRet = GetResponseStatus(ftp);

                // Reply 250 means the requested file action was completed; any other status text
                // is logged and raised as an error.
                if (myRet.StartsWith("250"))
                {
                    GDmsCommon.TraceOutLn(moLogEngine, "      Server file was deleted !");
                }
                else
                {
                    // zaloguj vystup ze serveru 
                    GDmsCommon.TraceOutLn(moLogEngine, "      Delete file error [" + myRet + "]");
                    throw new GException(24220050);
                }

            }
            catch (Exception ex)
            {
                GDmsCommon.TraceOutLn(moLogEngine, "      Delete Error : " + ex.Message);
                VirtualDisconnect();
                throw new GException(24220039, 24220039, ex);
            }

            return;
        }

        /// <summary>
        /// Searching is not offered for FTP, so any search call fails with a plain Exception.
        /// </summary>
        protected override void VirtualSearch()
        {
            throw new Exception("Search is not supported for FTP server"); 
        }
        #endregion

        #region compas


        /// <summary>
        /// Issues MKD for serverDir and reports whether the server replied 257 (path created).
        /// </summary>
        private bool CreateDirectory(string FtpServer, int FtpPort, string serverDir, bool pasivemode)
        {
            try
            {
                // The empty file name makes GetRequest end the URL at the directory itself.
                FtpWebRequest ftp = GetRequest(FtpServer, FtpPort, serverDir, "", true, pasivemode);

                ftp.Method = "MKD";
                string myRet = GetResponseStatus(ftp);

                if (myRet.StartsWith("257"))
                {
                    return true;
                }

                return false;

            }
            catch
            {

            }
            // Any exception, such as an error reply for a directory that already exists, is
            // swallowed and reported as false.
            return false;
        }

        /// <summary>
        /// Retrieves serverFile with RETR into localfilename and returns the local file's length
        /// afterwards, or -1 if the file is not there.
        /// </summary>
        private int DoDownload(string FtpServer,
                                int FtpPort,
                                string serverDir,
                                string serverFile,
                                bool pasivemode,
                                string localfilename)
        {
            FtpWebRequest ftp = GetRequest(FtpServer, FtpPort, serverDir, serverFile, true, pasivemode);

            // Set request to DownLoad a File.
            ftp.Method = "RETR";


            GDmsCommon.TraceOutLn(moLogEngine, "    FtpWebResponse response = (FtpWebResponse)ftp.GetResponse()");
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                GDmsCommon.TraceOutLn(moLogEngine, "    Stream responseStream = response.GetResponseStream()");
                using (Stream responseStream = response.GetResponseStream())
                {
                    GDmsCommon.TraceOutLn(moLogEngine, "    FileStream fs = File.Open(Local.LocalFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite)");
                    // The old file is deleted before it is opened, so OpenOrCreate always starts
                    // from an empty file and no old bytes remain past the new data.
                    if ( File.Exists( localfilename ))
                    {
                        File.Delete(localfilename); 
                    }
                    using (FileStream fs = File.Open(localfilename, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        try
                        {
                            byte[] buffer = new byte[2048];
                            int resLen = 0;

                            GDmsCommon.TraceOutLn(moLogEngine, "    Read data in loop (do - while)");
                            // Copies in 2048-byte blocks until Read returns 0, the end of the
                            // response stream.
                            do
                            {
                                resLen = responseStream.Read(buffer, 0, buffer.Length);
                                fs.Write(buffer, 0, resLen);

                            } while (resLen != 0);


                            responseStream.Close();
                            fs.Flush();
                            fs.Close();
                        }
                        catch (Exception ex)
                        {

                            // On a read or write failure the partial local file is closed and
                            // deleted, so no truncated copy is left, and the error is rethrown.
                            GDmsCommon.TraceOutLn(moLogEngine, "    write data exception : " + ex.Message);
                            fs.Close();
                            File.Delete(localfilename);
                            throw;
                        }

                        responseStream.Close();
                    }
                }
                response.Close();
            }

            // The returned size is read from disk, so it reflects what was actually written.
            if (File.Exists(localfilename))
            {
                FileInfo f = new FileInfo(localfilename);
                return (int)f.Length;
            }

            return -1;
        }

        /// <summary>
        /// Uploads localfilename to serverDir/serverFile with STOR; DataLength receives the total
        /// bytes read from the local file.
        /// </summary>
        private bool DoUpload(string FtpServer,
                            int FtpPort,
                            string serverDir,
                            string serverFile,
                            bool pasivemode,
                            string localfilename,
                            out int DataLength)
        {
            DataLength = 0;

            // The MKD result is ignored, so the upload goes ahead whether the directory was
            // created or already existed.
            CreateDirectory(FtpServer, FtpPort, serverDir, pasivemode);

            FtpWebRequest ftp = GetRequest(FtpServer, FtpPort, serverDir, serverFile, true, pasivemode);

            ftp.Method = "STOR";

            byte[] doByteArray = new byte[2048];
            int rLen = 0;

            try
            {
                GDmsCommon.TraceOutLn(moLogEngine, "    FileStream fs = File.Open(Local.LocalFileName, FileMode.Open, FileAccess.Read)");
                using (FileStream fileStream = File.Open(localfilename, FileMode.Open, FileAccess.Read))
                {
                    GDmsCommon.TraceOutLn(moLogEngine, "    Stream rs = ftp.GetRequestStream()");
                    using (Stream rs = ftp.GetRequestStream())
                    {
                        GDmsCommon.TraceOutLn(moLogEngine, "    Read data in loop (do - while)");
                        do
                        {

                            // Each block read from the file is added to DataLength and then
                            // written to the request stream; the loop goes on while a read fills
                            // the whole 2048-byte buffer.
                            rLen = fileStream.Read(doByteArray, 0, 2048);

                            DataLength = DataLength + rLen;
                            rs.Write(doByteArray, 0, rLen);
                        } while (rLen >= 2048);

                        rs.Close();
                    }
                }

                ftp = null;
                return true;
            }
            catch (Exception ex)
            {
                ftp = null;
                GDmsCommon.TraceOutLn(moLogEngine, "    Upload data - Exception : " + ex.Message);
                // The exception is rethrown after tracing, so VirtualUpload's catch wraps it in a
                // GException.
                throw ex;
            }
        }


        #endregion compas

    }
}
