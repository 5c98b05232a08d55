using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Telvovio.Support.Dms
{
    ///<summary>
    ///<para>FTP client of the Pdu package download (066 GPduSipDownloader): one server and login per Connect, each call one
    ///request (System.Net FtpWebRequest, as GDmsNetFTP); directories may be written with "\" or "/".</para>
    ///<para>Calls that fail return false or throw the WebException; DebugString holds the server's replies.</para>
    /// </summary>
    public class GFTPNet
    {
        private string m_Server;
        private int m_Port;
        private bool m_Passive;
        private NetworkCredential m_Credentials;
        private readonly StringBuilder m_Debug = new StringBuilder();

        /// <summary>Replies of the server to the requests since Connect.</summary>
        public string DebugString
        {
            get { return m_Debug.ToString(); }
        }

        /// <summary>Connects to the server (port 0 = 21) and checks the login by listing the root; false when it fails.</summary>
        public bool Connect(string server, string user, string password, int port, bool passive)
        {
            m_Server = server;
            m_Port = port == 0 ? 21 : port;
            m_Passive = passive;
            m_Credentials = new NetworkCredential(user, password);
            m_Debug.Length = 0;
            try
            {
                Run("", null, WebRequestMethods.Ftp.ListDirectory, null);
                return true;
            }
            catch (WebException ex)
            {
                m_Debug.AppendLine(ex.Message);
                return false;
            }
        }

        /// <summary>Names in the directory (detail: the server's long listing lines instead).</summary>
        public string[] GetFileList(string dir, bool detail, bool fullPath)
        {
            string list = Run(dir, null, detail ? WebRequestMethods.Ftp.ListDirectoryDetails : WebRequestMethods.Ftp.ListDirectory, null);
            List<string> names = new List<string>();
            foreach (string line in list.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = detail ? line : Path.GetFileName(line.TrimEnd('/'));
                names.Add(fullPath ? Combine(dir, name) : name);
            }
            return names.ToArray();
        }

        public bool Delete(string dir, string name)
        {
            return TryRun(dir, name, WebRequestMethods.Ftp.DeleteFile);
        }

        public bool DeleteDirectory(string dir)
        {
            return TryRun(dir, null, WebRequestMethods.Ftp.RemoveDirectory);
        }

        /// <summary>Downloads dir/name into the local file.</summary>
        public void Download(string localPath, string dir, string name)
        {
            Run(dir, name, WebRequestMethods.Ftp.DownloadFile, localPath);
        }

        /// <summary>Uploads the local file as dir/name.</summary>
        public void Upload(string localPath, string dir, string name)
        {
            FtpWebRequest request = Request(dir, name, WebRequestMethods.Ftp.UploadFile);
            using (Stream target = request.GetRequestStream())
            using (FileStream source = File.OpenRead(localPath))
                source.CopyTo(target);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                m_Debug.AppendLine(response.StatusDescription);
        }

        public void Disconnect()
        {
            m_Credentials = null;
        }

        private bool TryRun(string dir, string name, string method)
        {
            try
            {
                Run(dir, name, method, null);
                return true;
            }
            catch (WebException ex)
            {
                m_Debug.AppendLine(ex.Message);
                return false;
            }
        }

        private string Run(string dir, string name, string method, string localPath)
        {
            FtpWebRequest request = Request(dir, name, method);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                string text = "";
                if (localPath != null)
                {
                    using (FileStream file = File.Create(localPath))
                        stream.CopyTo(file);
                }
                else
                {
                    using (StreamReader reader = new StreamReader(stream))
                        text = reader.ReadToEnd();
                }
                m_Debug.AppendLine(response.StatusDescription);
                return text;
            }
        }

        private FtpWebRequest Request(string dir, string name, string method)
        {
            if (m_Credentials == null)
                throw new InvalidOperationException("GFTPNet: not connected");
            string path = Combine(dir, name).Replace('\\', '/').TrimStart('/');
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + m_Server + ":" + m_Port + "/" + path));
            request.Method = method;
            request.Credentials = m_Credentials;
            request.UsePassive = m_Passive;
            request.UseBinary = true;
            request.KeepAlive = false;
            return request;
        }

        private static string Combine(string dir, string name)
        {
            dir = (dir ?? "").Replace('\\', '/').TrimEnd('/');
            if (string.IsNullOrEmpty(name))
                return dir;
            return dir.Length == 0 ? name : dir + "/" + name;
        }
    }
}
