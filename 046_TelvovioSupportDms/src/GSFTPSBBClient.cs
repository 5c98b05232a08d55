/*
 * Wraps one SecureBlackbox SFTP client so that callers can connect, move between remote
 * directories, and upload, download, delete or list files. The constructor sets the license key,
 * builds the client with an in-memory key storage, and turns off the SSH library's memory manager.
 * Connect opens the session and records the server's starting absolute path as both the root and
 * the current directory. Every operation first checks SftpClient.Active and throws "no server
 * connection" if it is false. When a library call fails, the operation copies LastSyncError and
 * LastSyncComment into LastError and LastErrorText, logs them and rethrows. Connect must therefore
 * succeed before any other call, and Disconnect or a new Connect ends the session.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using SBSSHCommon;
using SBSSHKeyStorage;
using SBSimpleSftp;
using SBSftpCommon;
using System;
using System.Collections;
using System.IO;


namespace Telvovio.Support.Dms
{
    #region GSFTPSBBClient

    public class GSFTPSBBClient : IGObject
    {
        /// <summary>
        /// Receives every log line that Log writes, alongside the log engine.
        /// </summary>
        public delegate void TraceOutWriteLineDelegete(string strline);

        /// <summary>
        /// Receives a fresh key storage at construction, and Connect empties it before every open.
        /// </summary>
        private TElSSHMemoryKeyStorage KeyStorage;
        private TElSimpleSFTPClient SftpClient;

        /// <summary>
        /// Holds an empty string until Connect succeeds, and Connect resets it to empty at its
        /// start, so a failed connect leaves it empty. DirChange updates it. Among the operations,
        /// only GetFilesList reads it; the others pass names to the client unchanged.
        /// </summary>
        private string moCurrentDir = "";
        /// <summary>
        /// Set once per successful Connect to the server's starting path and never changed by
        /// DirChange.
        /// </summary>
        private string moRootDir = "";
        /// <summary>
        /// Holds the most recent failure's code. No call resets it on success, so after a
        /// successful call it may still show an older error.
        /// </summary>
        private int mnLastError = 0;
        private string msLastErrortext = "";

        private IGLogEngine moLogEngine;
        TraceOutWriteLineDelegete moTraceOutWriteLineDlg;

        public GSFTPSBBClient(IGLogEngine LogEngine, TraceOutWriteLineDelegete TraceOutWriteLineDlg)
        {
            moLogEngine = LogEngine;
            moTraceOutWriteLineDlg = TraceOutWriteLineDlg;

            // The license key is set before the client object is created in the next step.
            GSecServiceCommon.SetSBBLicenseKey();
            CreateInstanceOfSftpClient();
            // Set through the library's static global object, so this affects every SSH client in
            // the process, not just this instance.
            SBSSHCommon.__Global.SSHMemoryManager().Enabled = false;
        }

        #region interfaces

        public string CurrentDirectory { get { return moCurrentDir; } }

        public string RootDirectory { get { return moRootDir; } }

        public int LastError { get { return mnLastError; } }

        public string LastErrorText { get { return msLastErrortext; } }

        /// <summary>
        /// Inicializace instance FTP klienta
        /// </summary>
        private void CreateInstanceOfSftpClient()
        {
            // Username, Password, Address and Port set here are only defaults; Connect overwrites
            // them before opening.
            SftpClient = new TElSimpleSFTPClient();
            SftpClient.ClientHostname = "";
            SftpClient.ClientUsername = "";
            SftpClient.CompressionLevel = 6;
            SftpClient.ForceCompression = false;
            SftpClient.KeyStorage = null;
            SftpClient.Password = "";
            SftpClient.SFTPExt = null;
            SftpClient.SoftwareName = "Telvovio.Sftp.Client";
            SftpClient.Username = "";
            SftpClient.Versions = 28;

            // The handler attached here is removed by Disconnect and re-attached by Connect.
            SftpClient.OnKeyValidate += new TSSHKeyValidateEvent(SftpClient_OnKeyValidate);

            KeyStorage = new TElSSHMemoryKeyStorage();
            SftpClient.KeyStorage = KeyStorage;
        }


        /// <summary>
        /// Metoda pro debuggovní účely, zapisuje vše do debug outputu a přes LogEngine
        /// </summary>
        private void Log(string s)
        {
            // Either sink may be null and is then skipped, so logging works with one, both or
            // neither.
            if (moLogEngine != null)
                moLogEngine.Write(s);

            if (moTraceOutWriteLineDlg != null)
                moTraceOutWriteLineDlg(s);
        }

        #endregion


        #region helpers 

        /// <summary>
        /// Appends "/" only when it is missing: "a/b" becomes "a/b/" and "a/" stays "a/". A null
        /// prefix throws NullReferenceException.
        /// </summary>
        private string AddBSlash(string prefix)
        {
            return prefix.EndsWith("/") ? prefix : prefix + "/";
        }

        /// <summary>
        /// Lists moCurrentDir, not the directory the server would use for a relative name. The
        /// items added are TElSftpFileInfo objects, which is what FilesList casts them to.
        /// </summary>
        private ArrayList GetFilesList()
        {
            ArrayList al = new ArrayList();
            Log("GSFTPSBB - GetFilesList");
            if (SftpClient.Active)
            {
                try
                {
                    SftpClient.ListDirectory(CurrentDirectory, al);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ GetFilesList ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }

            return al;
        }

        #endregion


        #region ftp operations

        /// <summary>
        /// Sends a null secret and a plain password, and a non-null password makes the private
        /// overload ignore the secret.
        /// </summary>
        [Obsolete("Použij přetížení s IPasswordSecret")]
        public void Connect(string host, int port, string user, string password)
        {
            Connect(host, port, user, null, password);
        }
        /// <summary>
        /// Passes a null password, so the secret path is taken; a null passwordSecret therefore
        /// throws NullReferenceException at its Exists check.
        /// </summary>
        public void Connect(string host, int port, string user, IPasswordSecret passwordSecret)
        {
            Connect(host, port, user, passwordSecret, null);
        }
        /// <summary>
        /// Chooses the credential by the password argument: if it is non-null it is used as is,
        /// otherwise passwordSecret must exist and its Secret is used.
        /// </summary>
        private void Connect(string host, int port, string user, IPasswordSecret passwordSecret, string password )
        {
            if ( password == null )
                Log("GSFTPSBB - Connect [ Host=" + host + ", Port=" + port.ToString() + ", User=" + user + ", PasswordSecret=" + passwordSecret + " ]");
            else
                Log("GSFTPSBB - Connect [ Host=" + host + ", Port=" + port.ToString() + ", User=" + user + ", Password!=" + password.Length.ToString() + " ]");


            // Cleared before anything can fail, so after a failed attempt both directories read as
            // empty.
            moCurrentDir = "";
            moRootDir = "";

            // An already open session is closed first, which lets Connect be called again to
            // reconnect.
            if (SftpClient.Active)
                Disconnect();

            SftpClient.Username = user;
            if (password == null)
            {
                // A missing secret throws GException before any network activity, but after
                // Username has already been changed.
                if (!passwordSecret.Exists)
                    throw new GException(24400016, 24450018, passwordSecret.ToString());
                SftpClient.Password = passwordSecret.Secret;
            }
            else
                SftpClient.Password = password;

            SftpClient.Address = host;
            SftpClient.Port = port;

            // A port after the first colon in host overrides the port argument. For example,
            // "srv:2222" gives del=3, Substring(4, 8-3-1=4) = "2222" and Address "srv". A
            // non-numeric suffix makes int.Parse throw FormatException.
            int del = SftpClient.Address.IndexOf(':');
            if (del > 0)
            {
                SftpClient.Port = int.Parse(SftpClient.Address.Substring(del + 1, SftpClient.Address.Length - del - 1));
                SftpClient.Address = SftpClient.Address.Substring(0, del);
            }
            // A zero or negative port, whether passed in or parsed, falls back to 22. For example,
            // Connect("srv", 0, ...) opens on port 22.
            if (SftpClient.Port <= 0)
                SftpClient.Port = 22;

            KeyStorage.Clear();
            // Removing before adding keeps exactly one subscription across repeated Connect calls.
            // Adding alone would stack duplicate handlers whenever Connect runs twice without a
            // Disconnect in between.
            SftpClient.OnKeyValidate -= new TSSHKeyValidateEvent(SftpClient_OnKeyValidate);
            SftpClient.OnKeyValidate += new TSSHKeyValidateEvent(SftpClient_OnKeyValidate);
            TElSSHKey key = new TElSSHKey();
            SftpClient.AuthenticationTypes = 20;
            SftpClient.AuthenticationTypes = (SftpClient.AuthenticationTypes & ~ 0x0002);

            try
            {
                // RequestAbsolutePath(".") asks the server for its starting directory as an
                // absolute path, and that path becomes both the root and the current directory.
                SftpClient.Open();
                moCurrentDir = SftpClient.RequestAbsolutePath(".");
                moRootDir = moCurrentDir;
                Log("         - CONNECTED ! ");
            }
            catch (SBBaseClasses.ESecureBlackboxError esbErr)
            {
                // For library errors, LastError takes the exception's ErrorCode rather than
                // LastSyncError. The error is then rethrown as a GException that wraps the
                // original and carries the address, code and message.
                mnLastError = esbErr.ErrorCode;
                msLastErrortext = esbErr.Message ?? "null";

                Log("         - ab - ]");
                Log("         - ERROR [ Connect ] [ ESecureBlackboxError.ErrorCode: " + mnLastError.ToString() + " ] [ ESecureBlackboxError.Message: " + msLastErrortext + " ]");
                Log("         - ERROR [ Connect ]  [ SftpClient.LastSyncError: " + SftpClient.LastSyncError.ToString() + " ] [ SftpClient.LastSyncComment: " + SftpClient.LastSyncComment);

                throw new GException(24400001, 24450001, esbErr, SftpClient.Address ?? "null", esbErr.ErrorCode.ToString(), esbErr.Message ?? "null");
            }
            catch (Exception e)
            {
                // Any other exception keeps its type; it is only rethrown after the client's sync
                // error state is recorded.
                mnLastError = SftpClient.LastSyncError;
                msLastErrortext = SftpClient.LastSyncComment ?? "null";
                Log("         - ERROR [ Connect ]  [ SftpClient.LastSyncError: " + mnLastError.ToString() + " ] [ SftpClient.LastSyncComment: " + msLastErrortext + " ]");
                throw e;
            }
        }

        /// <summary>
        /// When not connected this only writes the two log lines. When connected it closes the
        /// session and unsubscribes the key handler, which the next Connect re-subscribes.
        /// </summary>
        public void Disconnect()
        {
            Log("GSFTPSBB - Disconnect ");
            if (SftpClient.Active)
            {
                SftpClient.Close(true);
                SftpClient.OnKeyValidate -= new TSSHKeyValidateEvent(SftpClient_OnKeyValidate);
            }
            Log("         - DISCONNECTED ! ");
        }

        /// <summary>
        /// Proves the directory exists by opening and immediately closing a handle on it; only then
        /// is its absolute path resolved and stored. If OpenDirectory throws, moCurrentDir keeps
        /// its old value. DirName goes to the client as given and is not combined with
        /// moCurrentDir.
        /// </summary>
        public void DirChange(string DirName)
        {
            Log("GSFTPSBB - DirChange [ " + DirName + " ]");
            if (SftpClient.Active)
            {
                byte[] pDir = null;
                try
                {
                    pDir = SftpClient.OpenDirectory(DirName);
                    SftpClient.CloseHandle(pDir);
                    moCurrentDir = SftpClient.RequestAbsolutePath(DirName);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ DirChange ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
        }

        /// <summary>
        /// Creates the directory with null attributes and leaves the current directory unchanged.
        /// </summary>
        public void DirMake(string DirName)
        {
            Log("GSFTPSBB - DirMake [ " + DirName + " ]");
            if (SftpClient.Active)
            {
                try
                {
                    SftpClient.MakeDirectory(DirName, null);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ DirMake ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
        }

        /// <summary>
        /// Tries DirChange first; on any failure it tries DirMake, logs and ignores that error (for
        /// example, when the directory already exists), then calls DirChange again. Only that
        /// second DirChange's exception reaches the caller. A failed first attempt still overwrites
        /// LastError.
        /// </summary>
        public void DirChangeOrMake(string DirName)
        {
            Log("GSFTPSBB - DirChangeOrMake [ " + DirName + " ]");
            if (SftpClient.Active)
            {
                bool blRes = false;
                try
                {
                    DirChange(DirName);
                    blRes = true;
                }
                catch
                {
                    blRes = false;
                }

                if (!blRes)
                {
                    try
                    {
                        DirMake(DirName);
                    }
                    catch (Exception)
                    {
                        Log("         - ERROR [ adr. " + (DirName ?? "N/A") + " se nepodařilo vytvořit – možná už existoval – chyba se ignoruje]");
                    }
                    DirChange(DirName);
                    blRes = true;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
        }

        /// <summary>
        /// Follows the same pattern as DirMake: the name goes to the client unchanged, and on
        /// failure the error is recorded, logged and rethrown.
        /// </summary>
        public void DirRemove(string DirName)
        {
            Log("GSFTPSBB - DirRemove [ " + DirName + " ]");
            if (SftpClient.Active)
            {
                try
                {
                    SftpClient.RemoveDirectory(DirName, true);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ DirRemove ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
        }


        /// <summary>
        /// Copies the bytes into a new stream and delegates to the stream overload. The stream is
        /// left positioned at its end, which that overload rewinds; null data throws before the
        /// connection check.
        /// </summary>
        public void FileUpload(byte[] data, string RemoteFileName)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(data, 0, data.Length);
                FileUpload(ms, RemoteFileName);
            }
        }

        public void FileUpload(MemoryStream ms, string RemoteFileName)
        {
            Log("GSFTPSBB - FileUpload [ Stream.Length = " + ms.Length.ToString() + ", RemoteFileName=" + RemoteFileName + " ]");
            if (SftpClient.Active)
            {
                // Rewinds so that the whole stream is sent whatever the caller's position. The
                // stream stays owned by the caller and is not disposed here, and the remote file
                // is overwritten if it exists.
                ms.Seek(0, SeekOrigin.Begin);
                try
                {
                    SftpClient.UploadStream(ms, RemoteFileName, SBTypes.TSBFileTransferMode.ftmOverwrite);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ FileUpload ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;

                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
        }

        /// <summary>
        /// Returns a new MemoryStream that the caller owns, with its position left wherever
        /// DownloadStream leaves it. Callers that read it should seek to the start first, as
        /// FileDownloadBytes does.
        /// </summary>
        public MemoryStream FileDownload(string RemoteFileName)
        {
            MemoryStream ms = new MemoryStream();
            Log("GSFTPSBB - FileDownload [ RemoteFileName=" + RemoteFileName + " ]");
            if (SftpClient.Active)
            {
                try
                {
                    SftpClient.DownloadStream(RemoteFileName, ms, SBTypes.TSBFileTransferMode.ftmOverwrite);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ FileDownload ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }

            return ms;
        }

        public byte[] FileDownloadBytes(string RemoteFileName)
        {
            byte[] data = null;

            // Copies the whole downloaded stream into an array and disposes the stream. The (int)
            // cast limits the length to the int range.
            using (MemoryStream ms = FileDownload(RemoteFileName))
            {
                data = new byte[ms.Length];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(data, 0, (int)ms.Length);
            }

            return data;
        }

        public void FileDelete(string RemoteFileName)
        {
            Log("GSFTPSBB - FileDelete [ RemoteFileName=" + RemoteFileName + " ]");
            if (SftpClient.Active)
            {
                try
                {
                    SftpClient.RemoveFile(RemoteFileName);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ FileDelete ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
        }

        /// <summary>
        /// Throws when not connected instead of returning false, so false always comes from the
        /// server's answer.
        /// </summary>
        public bool FileExists(string RemoteFileName)
        {
            bool bolRes = false;
            Log("GSFTPSBB - FileExists [ RemoteFileName=" + RemoteFileName + " ]");
            if (SftpClient.Active)
            {
                try
                {
                    bolRes = SftpClient.FileExists(RemoteFileName);
                }
                catch (Exception e)
                {
                    mnLastError = SftpClient.LastSyncError;
                    msLastErrortext = SftpClient.LastSyncComment;
                    Log("         - ERROR [ FileExists ] [ " + mnLastError.ToString() + " ] [ " + msLastErrortext + " ]");
                    throw e;
                }
            }
            else
            {
                Log("         - ERROR [ no server connection ]");
                throw new Exception("no server connection");
            }
            return bolRes;
        }


        /// <summary>
        /// Keeps the listing order of moCurrentDir. The first constructor argument is true only for
        /// entries whose FileType is ftFile, so directories and every other type get false.
        /// </summary>
        public GSftpFile[] FilesList()
        {
            ArrayList collFilesList = GetFilesList();
            GSftpFile[] filesList = new GSftpFile[collFilesList.Count];
            for (int i = 0; i < collFilesList.Count; i++)
            {
                TElSftpFileInfo info = (TElSftpFileInfo)collFilesList[i];
                filesList[i] = new GSftpFile(info.Attributes.FileType == TSBSftpFileType.ftFile, info.Name, info.LongName);
            }

            return filesList;
        }

        #endregion

        private void SftpClient_OnKeyValidate(Object Sender, TElSSHKey ServerKey, ref bool Validate)
        {
            Validate = true;
        }
    }

    #endregion
}
