/*
 * Connects to a remote server through GSFTPSBBClient with Remote's site, port, user and password
 * secret. It then uploads, downloads or deletes one file, whose remote path is built from
 * Remote.Disk, Remote.Path, an optional prefix and a name cut to 12 characters. Remote.Connected
 * is the shared state: VirtualConnect sets it only after Connect returns, VirtualDisconnect clears
 * it, and each file operation throws "Error - no connection" while it is false, so connect must
 * come before any transfer. Upload reads the whole local file into memory first, and download
 * writes the returned MemoryStream to Local.LocalFileName. Each operation checks its result
 * afterwards and throws if it is missing.
 */
using System;
using System.Linq;
using System.IO;

using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Support.Dms
{    
    public class GDmsSecureFTP : GDmsMain, IGObject
    {
        /// <summary>
        /// Created fresh by each VirtualConnect and set to null on disconnect; the upload, download
        /// and delete methods use it only after IsConnected reports true.
        /// </summary>
        GSFTPSBBClient moSftpClient;

        public GDmsSecureFTP(IGLogEngine LogEngine)
            : base(LogEngine)
        {

        }


        //Connection
        protected override void VirtualConnect()
        {
            // Cleared before anything else so that, if Connect throws below, Remote.Connected
            // stays false and every later file operation refuses to run.
            Remote.Connected = false;

            Log("GDmsSecureFTP - VirtualConnect()");

            //Si déjà connecté client FTP
            if (IsConnected)
            {
                VirtualDisconnect();
            }

            //Connection stage to FTP server and user login

            try
            {

                Log("GDmsSecureFTP - Site: " + Remote.Site);
                Log("GDmsSecureFTP - Port: " + Remote.Port);
                Log("GDmsSecureFTP - User: " + Remote.User);
                // Only a fixed mask is logged for the password; Remote.PasswordSecret itself is
                // passed to Connect and written nowhere else.
                Log("GDmsSecureFTP - PasswordSecret: ********");

                // A new client replaces any previous one on each connect; the second constructor
                // argument is passed as null.
                moSftpClient = new GSFTPSBBClient(moLogEngine, null);

                moSftpClient.Connect(
                        Remote.Site,
                        Remote.Port,
                        Remote.User,
                        Remote.PasswordSecret);

                Log("              - Connected");

                // Set only after Connect returns without throwing, so the flag means the last
                // connect attempt succeeded.
                Remote.Connected = true;

            }
            catch (System.Exception ex)
            {
                Log("              [EXCEPTION] - " + ex.Message);
                Log("              " + ex.StackTrace);
                // A failure is logged with its message and stack trace, then rethrown wrapped in a
                // GException that carries the original exception, leaving Remote.Connected false.
                throw new GException(24400015, 24450017, ex);
            }

        }

        //Disconnection
        protected override void VirtualDisconnect()
        {
            Log("GDmsSecureFTP - VirtualDisconnect()");

            if (IsConnected)
            {
                // Errors from Disconnect are swallowed so that the client reference is always
                // dropped and the flag always cleared, even when the session is already broken.
                try
                {
                    //Disconnect client
                    moSftpClient.Disconnect();
                }
                catch { }

                moSftpClient = null;
            }

            Remote.Connected = false;
        }


        //Upload file
        protected override void VirtualUpload()
        {
            Log("GDmsSecureFTP - VirtualUpload()");

            string sFullRemoteDir = "";
            string sRemoteFileName = "";
            string sRemoteFile = "";

            byte[] buffer = null;

            if (IsConnected)
            {

                // AddSlash turns a null or blank Disk into an empty string, so the directory is
                // then just Remote.Path; Disk "data" with Path "in" gives "data/in".
                sFullRemoteDir = AddSlash(Remote.Disk) + Remote.Path;

                //change or create dir
                Log("              - Change Or Make Dir : " + sFullRemoteDir);
                // Upload calls DirChangeOrMake here, while download and delete call DirChange on
                // the same directory.
                moSftpClient.DirChangeOrMake(sFullRemoteDir);


                //File Name
                if (Remote.File.Length > 12)
                {
                    // Names longer than 12 characters keep only their first 12: "INVOICE_2024_03"
                    // becomes "INVOICE_2024". This naming block is repeated in download and delete
                    // and must stay identical in all three, or they would address different remote
                    // files.
                    sRemoteFileName = Remote.File.Substring(0, 12);
                }
                else
                {
                    sRemoteFileName = Remote.File;
                }

                // The extension is added only for uncompressed files with a non-blank extension,
                // and only when the name does not already end with it: "REPORT" with "txt" gives
                // "REPORT.txt", while "REPORT.txt" is left as is. It is added after truncation, so
                // it does not count toward the 12 characters.
                if (Remote.FileCompression == GDmsCommon.Compression.No)
                {
                    if (Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0)
                    {
                        if (sRemoteFileName.EndsWith("." + Remote.FileExtension) == false)
                        {
                            sRemoteFileName = sRemoteFileName + "." + Remote.FileExtension;
                        }
                    }
                }

                // The prefix is applied last, outside the 12-character limit; a null prefix
                // concatenates as an empty string.
                sRemoteFileName = Remote.FileNamePrefix + sRemoteFileName;

                //get file buffer from local file
                buffer = FileToBuffer();
                // FileToBuffer returns null both when the file cannot be opened or read and when
                // it is empty, so a zero-byte local file is rejected here as an error too.
                if (buffer == null || (buffer != null && buffer.Length == 0))
                {
                    Log("              - Error opening local file : " + Local.LocalFileName);
                    throw new System.Exception("Error opening local file : " + Local.LocalFileName);
                }

                //full path + filename on the remote computer
                sRemoteFile = AddSlash(sFullRemoteDir) + sRemoteFileName;
                Log("              - Check the file exists : " + sRemoteFile);
                //check if file already exists
                if (moSftpClient.FileExists(sRemoteFile))
                {
                    //Delete the file
                    Log("              - Server file exists - delete : " + sRemoteFile);
                    // An existing remote file is deleted before the upload instead of being
                    // written over.
                    moSftpClient.FileDelete(sRemoteFile);
                }

                //Upload the file
                Log("              - File Upload : " + sRemoteFile);
                moSftpClient.FileUpload(buffer, sRemoteFile);

                //check if file already exists
                Log("              - Check the file exists : " + sRemoteFile);
                // Only the existence of the remote file is checked after the upload; size and
                // content are not compared.
                if (moSftpClient.FileExists(sRemoteFile) == false)
                {
                    Log("              - Error - server file not exists : " + sRemoteFile);
                    throw new System.Exception("Error - server file not exists : " + sRemoteFile);
                }

            }
            else
            {
                Log("              - Error - no connection");
                throw new System.Exception("Error - no connection");
            }
        }


        //Download file
        protected override void VirtualDownload()
        {
            Log("GDmsSecureFTP - VirtualDownload()");
            
            string sFullRemoteDir = "";
            string sRemoteFileName = "";
            string sRemoteFile = "";


            if (IsConnected)
            {

                sFullRemoteDir = AddSlash(Remote.Disk) + Remote.Path;

                //Change Dir
                Log("              - ChangeDir : " + sFullRemoteDir);
                moSftpClient.DirChange(sFullRemoteDir);


                //File Name
                if (Remote.File.Length > 12)
                {
                    sRemoteFileName = Remote.File.Substring(0, 12);
                }
                else
                {
                    sRemoteFileName = Remote.File;
                }

                if (Remote.FileCompression == GDmsCommon.Compression.No)
                {
                    if (Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0)
                    {
                        if (sRemoteFileName.EndsWith("." + Remote.FileExtension) == false)
                        {
                            sRemoteFileName = sRemoteFileName + "." + Remote.FileExtension;
                        }
                    }
                }

                sRemoteFileName = Remote.FileNamePrefix + sRemoteFileName;

                //Full path + filename on the remote computer
                sRemoteFile = AddSlash(sFullRemoteDir) + sRemoteFileName;

                //Download the file
                Log("              - File Download : " + sRemoteFile);
                // The MemoryStream returned by FileDownload is disposed once StreamToFile has
                // written it out.
                using (MemoryStream ms = moSftpClient.FileDownload(sRemoteFile))
                {
                    //Save stream to local file                
                    Log("              - Saving stream to file : " + Local.LocalFileName);
                    StreamToFile(ms);

                }

                // Confirms that StreamToFile actually produced the local file before the download
                // is reported as saved.
                if (System.IO.File.Exists(Local.LocalFileName))
                {
                    Log("              - File saved ");
                }
                else
                {
                    Log("              - ERROR  - File not exists");
                    throw new System.Exception("ERROR  - File not exists : " + Local.LocalFileName);
                }
            }
            else
            {
                Log("              - Error - no connection");
                throw new System.Exception("Error - no connection");
            }
        }

        //Delete file
        protected override void VirtualDelete()
        {

            Log("GDmsSecureFTP - VirtualDelete()");

            string sFullRemoteDir = "";
            string sRemoteFileName = "";
            string sRemoteFile = "";

            if (IsConnected)
            {

                sFullRemoteDir = AddSlash(Remote.Disk) + Remote.Path;

                //change dir
                Log("              - ChangeDir : " + sFullRemoteDir);
                moSftpClient.DirChange(sFullRemoteDir);


                //File Name
                if (Remote.File.Length > 12)
                {
                    sRemoteFileName = Remote.File.Substring(0, 12);
                }
                else
                {
                    sRemoteFileName = Remote.File;
                }

                if (Remote.FileCompression == GDmsCommon.Compression.No)
                {
                    if (Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0)
                    {
                        if (sRemoteFileName.EndsWith("." + Remote.FileExtension) == false)
                        {
                            sRemoteFileName = sRemoteFileName + "." + Remote.FileExtension;
                        }
                    }
                }

                sRemoteFileName = Remote.FileNamePrefix + sRemoteFileName;

                //full path + filename on the remote computer
                sRemoteFile = AddSlash(sFullRemoteDir) + sRemoteFileName;

                //check if file already exists
                if (moSftpClient.FileExists(sRemoteFile))
                {
                    //Delete the file
                    Log("              - File delete : " + sRemoteFile);
                    moSftpClient.FileDelete(sRemoteFile);
                }
                else
                {
                    Log("              - Nothing to delete - [file not exists]");
                }


                // Checked again after the delete. A file that never existed also passes, so
                // deleting a missing file is not an error, while one that survives FileDelete
                // throws.
                if (moSftpClient.FileExists(sRemoteFile))
                {
                    Log("              - Error - file delete error [still exists]");
                    throw new System.Exception("Error - file delete error [still exists]");
                }
            }
            else
            {
                Log("              - Error - no connection");
                throw new System.Exception("Error - no connection");
            }
        }


        #region "Properties"

        /// <summary>
        /// Reflects only the Remote.Connected flag kept by connect and disconnect, not a check of
        /// the live session.
        /// </summary>
        private Boolean IsConnected
        {
            get { return Remote.Connected; }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Logging is skipped without error when no log engine was supplied.
        /// </summary>
        private void Log(string s)
        {
            if (moLogEngine != null)
            {
                moLogEngine.Write(s);
            }
        }

        /// <summary>
        /// Returns "" for null or whitespace-only input and otherwise guarantees one trailing
        /// slash: "root" becomes "root/", and "root/" is unchanged.
        /// </summary>
        private string AddSlash(string sIn)
        {
            if (sIn == null || (sIn != null && sIn.Trim().Length == 0))
            {
                return "";
            }

            if (sIn.EndsWith("/") == false)
            {
                return sIn + "/";
            }

            return sIn;
        }

        /// <summary>
        /// Reads the whole of Local.LocalFileName into memory with one Read call. Any exception is
        /// swallowed, so the caller gets null for a file that cannot be opened or read. It also
        /// gets null for an empty file, because the buffer is allocated only when the length is
        /// above zero.
        /// </summary>
        private byte[] FileToBuffer()
        {
            byte[] buffer = null;

            try
            {

                //Open local file
                using (FileStream fileStream = System.IO.File.Open(Local.LocalFileName, FileMode.Open, FileAccess.Read))
                {

                    if (fileStream.Length > 0)
                    {
                        //Build buffer
                        buffer = new byte[fileStream.Length];
                        fileStream.Seek(0, SeekOrigin.Begin);
                        fileStream.Read(buffer, 0, (int)(fileStream.Length));
                    }
                }
            }
            catch { }

            return buffer;

        }


        /// <summary>
        /// An existing local file is removed only when Local.CanOverWrite is true; otherwise this
        /// throws before any byte is written, leaving the old file untouched. The catch below
        /// rethrows the exception unchanged.
        /// </summary>
        private void StreamToFile(MemoryStream ms)
        {
            if (System.IO.File.Exists(Local.LocalFileName))
            {
                if (Local.CanOverWrite)
                {
                    System.IO.File.Delete(Local.LocalFileName);
                }
                else
                {
                    throw new System.Exception("Local file exists and cannot be ovewrited");
                }
            }


            try
            {
                //Creating local file
                using (FileStream fileStream = System.IO.File.Create(Local.LocalFileName))
                {
                    //Copy stream to local file                
                    CopyStream(ms, fileStream);

                }
            }
            catch { throw; }

        }

        /// <summary>
        /// Rewinds the source first so the copy starts at byte zero whatever position it was left
        /// at, then copies 4096-byte chunks until Read returns 0.
        /// </summary>
        private void CopyStream(Stream source, Stream target)
        {
            //Reset position of the source stream to beginning
            source.Seek(0, SeekOrigin.Begin);

            const int bufferSize = 4096;
            byte[] buffer = new byte[bufferSize];
            int bytesRead;

            while ((bytesRead = source.Read(buffer, 0, bufferSize)) > 0)
            {
                target.Write(buffer, 0, bytesRead);
            }
        }
 
        #endregion



   }


}
