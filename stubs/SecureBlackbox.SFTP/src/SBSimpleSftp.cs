// Stand-in for SecureBlackbox's SFTP client (SBSimpleSftp.TElSimpleSFTPClient, with SBSftpCommon, SBSSHCommon's key
// event, SBSSHKeyStorage, SBTypes.TSBFileTransferMode and SBBaseClasses.ESecureBlackboxError): connects, lists, creates and removes directories, uploads and
// downloads files over SFTP with SSH.NET (password authentication; the server key is handed to OnKeyValidate).
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Renci.SshNet;
using SBSftpCommon;
using SBSSHCommon;
using SBSSHKeyStorage;
using SBTypes;

namespace SBTypes
{
    public enum TSBFileTransferMode
    {
        ftmOverwrite,
        ftmSkip,
        ftmAppendToEnd,
        ftmResume,
        ftmOverwriteIfDiffSize,
        ftmAppendToEndIfDiffSize
    }
}

namespace SBSSHCommon
{
    public delegate void TSSHKeyValidateEvent(object Sender, TElSSHKey ServerKey, ref bool Validate);
}

namespace SBBaseClasses
{
    public class ESecureBlackboxError : Exception
    {
        public ESecureBlackboxError(int errorCode, string message, Exception inner) : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }
}

namespace SBSSHKeyStorage
{
    /// <summary>An SSH key: here the server's host key (algorithm and MD5 fingerprint).</summary>
    public class TElSSHKey
    {
        public string Algorithm { get; set; } = "";
        public byte[] FingerprintMD5 { get; set; } = new byte[0];
    }

    public class TElSSHMemoryKeyStorage
    {
        private readonly ArrayList m_Keys = new ArrayList();

        public int Count { get { return m_Keys.Count; } }

        public void Add(TElSSHKey key)
        {
            m_Keys.Add(key);
        }

        public void Clear()
        {
            m_Keys.Clear();
        }
    }
}

namespace SBSftpCommon
{
    public enum TSBSftpFileType
    {
        ftFile,
        ftDirectory,
        ftSymblink,
        ftSpecial,
        ftUnknown
    }

    public class TElSftpFileAttributes
    {
        public TSBSftpFileType FileType { get; set; }
        public long Size { get; set; }
    }

    public class TElSftpFileInfo
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public TElSftpFileAttributes Attributes { get; set; } = new TElSftpFileAttributes();
    }
}

namespace SBSimpleSftp
{
    public class TElSimpleSFTPClient
    {
        private SftpClient m_Client;

        public string Address { get; set; } = "";
        public int Port { get; set; } = 22;
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string ClientHostname { get; set; } = "";
        public string ClientUsername { get; set; } = "";
        public string SoftwareName { get; set; } = "";
        public int AuthenticationTypes { get; set; }
        public int CompressionLevel { get; set; }
        public bool ForceCompression { get; set; }
        public int Versions { get; set; }
        public object SFTPExt { get; set; }
        public TElSSHMemoryKeyStorage KeyStorage { get; set; }
        public int LastSyncError { get; private set; }
        public string LastSyncComment { get; private set; } = "";

        public event TSSHKeyValidateEvent OnKeyValidate;

        public bool Active
        {
            get { return m_Client != null && m_Client.IsConnected; }
        }

        public void Open()
        {
            m_Client = new SftpClient(Address, Port, Username, Password);
            m_Client.HostKeyReceived += (sender, e) =>
            {
                bool validate = OnKeyValidate == null;
                TElSSHKey key = new TElSSHKey { Algorithm = e.HostKeyName, FingerprintMD5 = e.FingerPrint };
                if (OnKeyValidate != null)
                    OnKeyValidate(this, key, ref validate);
                e.CanTrust = validate;
            };
            try
            {
                Run(() => m_Client.Connect());
            }
            catch (Exception e)
            {
                throw new SBBaseClasses.ESecureBlackboxError(LastSyncError, e.Message, e);
            }
        }

        public void Close(bool silent)
        {
            if (m_Client != null)
            {
                m_Client.Disconnect();
                m_Client.Dispose();
                m_Client = null;
            }
        }

        public string RequestAbsolutePath(string path)
        {
            return Run(() => m_Client.Get(path).FullName);
        }

        /// <summary>A handle of the opened directory (its absolute path); the directory must exist.</summary>
        public byte[] OpenDirectory(string path)
        {
            return Run(() =>
            {
                if (!m_Client.GetAttributes(path).IsDirectory)
                    throw new IOException("Not a directory: " + path);
                return System.Text.Encoding.UTF8.GetBytes(m_Client.Get(path).FullName);
            });
        }

        /// <summary>
        /// Does nothing in this stub, because OpenDirectory's handle is only the path's bytes and
        /// not a handle the server opened, which SecureBlackbox would close here.
        /// </summary>
        public void CloseHandle(byte[] handle)
        {
        }

        public void ListDirectory(string path, ArrayList list)
        {
            Run(() =>
            {
                foreach (var f in m_Client.ListDirectory(path).Where(f => f.Name != "." && f.Name != ".."))
                    list.Add(new TElSftpFileInfo
                    {
                        Name = f.Name,
                        LongName = f.FullName,
                        Attributes = new TElSftpFileAttributes { FileType = f.IsDirectory ? TSBSftpFileType.ftDirectory : f.IsRegularFile ? TSBSftpFileType.ftFile : f.IsSymbolicLink ? TSBSftpFileType.ftSymblink : TSBSftpFileType.ftSpecial, Size = f.Length }
                    });
                return 0;
            });
        }

        public void MakeDirectory(string path, TElSftpFileAttributes attributes)
        {
            // The attributes are ignored, so the directory gets whatever the server gives it by
            // default.
            Run(() => { m_Client.CreateDirectory(path); return 0; });
        }

        public void RemoveDirectory(string path, bool recursive)
        {
            Run(() => { RemoveDirectoryTree(path, recursive); return 0; });
        }

        public void RemoveFile(string path)
        {
            Run(() => { m_Client.DeleteFile(path); return 0; });
        }

        public bool FileExists(string path)
        {
            return Run(() => m_Client.Exists(path));
        }

        public void UploadStream(Stream source, string remotePath, TSBFileTransferMode mode)
        {
            // Only ftmOverwrite lets an existing remote file be replaced; the other modes (skip,
            // append, resume and the size checks) are not carried out here as they are in
            // SecureBlackbox, so with any of them SSH.NET fails when the file already exists.
            Run(() => { m_Client.UploadFile(source, remotePath, mode == TSBFileTransferMode.ftmOverwrite); return 0; });
        }

        public void DownloadStream(string remotePath, Stream destination, TSBFileTransferMode mode)
        {
            // The transfer mode is ignored and the whole file is always written to the stream,
            // unlike SecureBlackbox, which resumes, appends or skips according to the mode.
            Run(() => { m_Client.DownloadFile(remotePath, destination); return 0; });
        }

        private void RemoveDirectoryTree(string path, bool recursive)
        {
            if (recursive)
                foreach (var f in m_Client.ListDirectory(path).Where(f => f.Name != "." && f.Name != ".."))
                {
                    if (f.IsDirectory)
                        RemoveDirectoryTree(f.FullName, true);
                    else
                        m_Client.DeleteFile(f.FullName);
                }
            m_Client.DeleteDirectory(path);
        }

        private void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        // The last error and its text are kept as the SecureBlackbox client keeps them.
        private T Run<T>(Func<T> action)
        {
            try
            {
                if (m_Client == null)
                    throw new InvalidOperationException("SFTP client is not connected");
                T result = action();
                LastSyncError = 0;
                LastSyncComment = "";
                return result;
            }
            catch (Exception e)
            {
                LastSyncError = -1;
                LastSyncComment = e.Message;
                throw;
            }
        }
    }
}
