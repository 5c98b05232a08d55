using System;
using System.IO;
using System.Net;
using System.Text;

namespace Telvovio.Support.Dms
{
    ///<summary>
    ///<para>The FTP calls of the Pdu package download (066 GPduSipDownloader) in the form it names them, each handed to
    ///GNetFtpClient (one server and login per Connect); directories may be written with "\" or "/".</para>
    ///<para>Calls that fail return false or throw the WebException; DebugString holds the client's trace since Connect.</para>
    /// </summary>
    public class GFTPNet
    {
        private GNetFtpClient m_Client;
        private readonly StringBuilder m_Debug = new StringBuilder();

        /// <summary>The client's trace since Connect.</summary>
        public string DebugString
        {
            get { return m_Debug.ToString(); }
        }

        /// <summary>Connects to the server (port 0 = 21) and checks the login by listing the root; false when it fails.</summary>
        public bool Connect(string server, string user, string password, int port, bool passive)
        {
            m_Debug.Length = 0;
            m_Client = new GNetFtpClient(passive, server, user, password, port, line => m_Debug.AppendLine(line));
            return TryRun(() => m_Client.ListDirectory("", false));
        }

        /// <summary>Names in the directory (detail: the server's long listing lines instead).</summary>
        public string[] GetFileList(string dir, bool detail, bool fullPath)
        {
            string[] names = Client.ListDirectory(Dir(dir), detail);
            for (int i = 0; i < names.Length; i++)
            {
                string name = detail ? names[i] : Path.GetFileName(names[i].TrimEnd('/'));
                names[i] = fullPath ? Dir(dir) + "/" + name : name;
            }
            return names;
        }

        public bool Delete(string dir, string name)
        {
            return TryRun(() => Client.DeleteFile(Dir(dir), name));
        }

        public bool DeleteDirectory(string dir)
        {
            string path = Dir(dir);
            int slash = path.LastIndexOf('/');
            return TryRun(() => Client.RemoveDirectory(slash < 0 ? "" : path.Substring(0, slash), path.Substring(slash + 1)));
        }

        /// <summary>Downloads dir/name into the local file.</summary>
        public void Download(string localPath, string dir, string name)
        {
            Client.DownloadFile(localPath, Dir(dir), name);
        }

        /// <summary>Uploads the local file as dir/name.</summary>
        public void Upload(string localPath, string dir, string name)
        {
            Client.UploadFile(localPath, Dir(dir), name);
        }

        public void Disconnect()
        {
            m_Client = null;
        }

        private GNetFtpClient Client
        {
            get
            {
                if (m_Client == null)
                    throw new InvalidOperationException("GFTPNet: not connected");
                return m_Client;
            }
        }

        private bool TryRun(Action call)
        {
            try
            {
                call();
                return true;
            }
            catch (WebException ex)
            {
                m_Debug.AppendLine(ex.Message);
                return false;
            }
        }

        private static string Dir(string dir)
        {
            return (dir ?? "").Replace('\\', '/').Trim('/');
        }
    }
}
