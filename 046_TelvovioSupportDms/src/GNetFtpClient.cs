using System;
using System.Linq;
using System.Net;
using System.IO;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Plain FTP transfers over FtpWebRequest. Each call builds a new request from the stored
    /// server settings and traces its steps through an optional delegate.
    /// </summary>
    public class GNetFtpClient
    {

        #region "Delegates"

        /// <summary>
        /// Receives each trace line, and may be null.
        /// </summary>
        public delegate void GFtpClientTraceEventHandler(string TraceLine);

        #endregion

        #region "Variables"

        private GFtpClientTraceEventHandler moFtpClientTrace;

        /// <summary>
        /// Passive mode is the default unless it is set otherwise.
        /// </summary>
        private bool mbPasiveMode = true;

        private string msServerName = "";
        private string msUser = "";
        private string msPassword = "";
        private int mnPort = 21;

        #endregion      

        #region "Constructeurs"

        public GNetFtpClient(GFtpClientTraceEventHandler aFtpClientTrace)
        {
            moFtpClientTrace = aFtpClientTrace;

            TraceOutput("CLASS : GNetFtpClient - constructor : [public GNetFtpClient(GFtpClientTraceEventHandler aFtpClientTrace)]");

            // This constructor leaves the server, user and password empty with port 21. They must
            // be set through the properties before any transfer.
            mbPasiveMode = true;

            msServerName = "";
            msUser = "";
            msPassword = "";
            mnPort = 21;
        }

        public GNetFtpClient(
            Boolean aPasiveMode, 
            string aServerName, string aUser, string aPassword, int aPort, 
            GFtpClientTraceEventHandler aFtpClientTrace)
        {

            moFtpClientTrace = aFtpClientTrace;

            TraceOutput("CLASS : GNetFtpClient - constructor : [public GNetFtpClient(bool aPasiveMode,string aServerName,string aUser,string aPassword,int aPort,GFtpClientTraceEventHandler aFtpClientTrace)]");

            TraceOutput("       - PasiveMode : " + aPasiveMode);
            TraceOutput("       - ServerName : " + aServerName);
            TraceOutput("       - User : " + aUser);
            // Only whether the password is null is traced, never its value.
            TraceOutput("       - Password : " + (aPassword == null ? "<NULL>" : "********"));
            TraceOutput("       - Port : " + aPort);

            mbPasiveMode = aPasiveMode;

            msServerName = aServerName;
            msUser = aUser;
            msPassword = aPassword;
            mnPort = aPort;
        }
        #endregion



        

        #region "Methods FTP"
        /// <summary>
        /// Method to get create and return FTP Web Request
        /// </summary>
        /// <param name="Server">Name of the FTP server</param>
        /// <param name="Port">Port number for FTP (default 21)</param>
        /// <param name="FullDir">Name of the folder on the server in relative terms</param>
        /// <param name="FileName">Name of the filename on the server</param>
        /// <param name="Username">User name of the user for login credentials</param>
        /// <param name="Password">Password of the user for login credentials</param>
        /// <param name="UseBinary">Boolean TRUE for Binary Files / FALSE for Text Files</param>
        /// <param name="PasiveMode">Boolean TRUE to set PASSIVE Mode / FALSE to set ACTIVE Mode</param>
        private FtpWebRequest GetRequest(
            string server, int port, string fulldir, string filename, string Username, string Password, bool UseBinary, bool PasiveMode)
        {
            TraceOutput("CLASS : GNetFtpClient - method : [GetRequest(..............)]");
            TraceOutput("       - server : " + server);
            TraceOutput("       - port : " + port);
            TraceOutput("       - fulldir : " + fulldir);
            TraceOutput("       - filename : " + filename);
            TraceOutput("       - Username : " + (Username == null ? "<NULL>" : Username));
            // Only the password length is traced.
            TraceOutput("       - Password (len): " + (Password == null ? "<NULL>" : Password.Length.ToString()));
            TraceOutput("       - UseBinary : " + UseBinary);
            TraceOutput("       - PasiveMode : " + PasiveMode);

            // serveur port 
            string sPort = "";
            if (port == 0 || port == 21)
            {
                sPort = "";
            }
            else
            {
                sPort = ":" + port.ToString();
            }

            // full URI
            string strURI = "";
            strURI += ("ftp://");
            strURI += (server);
            strURI += (sPort);
            strURI += ("/");
            // This ensures exactly one slash before the file name.
            strURI += (fulldir.EndsWith("/") ? fulldir : fulldir + "/");
            strURI += (filename);

            TraceOutput("         [ URI : " + strURI + " ]");

            // FTP client request
            TraceOutput("         [ FtpWebRequest.Create(strURI) ]");
            FtpWebRequest ftp = (FtpWebRequest)FtpWebRequest.Create(strURI);

            // Credentials (if provided)
            //    use (null, null) for default network credentials
            if (Username == null || (Username != null && Username.Trim().Length == 0))
            {
                TraceOutput("         [ WebRequest.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials ]");
                ftp.Credentials = CredentialCache.DefaultNetworkCredentials;
            }
            else
            {
                TraceOutput("         [ WebRequest.Credentials = new System.Net.NetworkCredential(Username, Password) ]");
                ftp.Credentials = new NetworkCredential(Username, Password);
            }

            // type of request
            ftp.KeepAlive = false;
            // Every caller passes true, so file bytes travel unchanged, with no line-ending
            // conversion.
            ftp.UseBinary = UseBinary;
            ftp.UsePassive = PasiveMode;

            // return
            return ftp;
        }

        #endregion

        #region "Method Trace"

        private void TraceOutput(string sline)
        {
            if (moFtpClientTrace != null)
            {
                moFtpClientTrace(sline);
            }
        }

        #endregion

        /// <summary>
        /// Notes :
        ///  la fonction retourne void car tout le traitement est contenu dans la fonciton elle meme
        ///  il n'y a pas de traitement independant des exception en sortie de la fonction
        /// </summary>

        #region "Methods upload / download"

        public void UploadFile(string sourcefile, string serverdir, string serverfile)
        {
            /// <summary>
            /// Method to upload files on the Remote FTP Server
            /// </summary>
            /// <param name="sourcefile">The source full path and file name of the file to be uploaded on remote server</param>
            /// <param name="serverdir">The partial path on remote server where file is to be uploaded</param>
            /// <param name="serverfile">The name of the file on remote server after uopload</param>

            TraceOutput("CLASS : GNetFtpClient - method : [UploadFile(string sourcefile, string serverdir, string serverfile)]");
            TraceOutput("       - sourcefile : " + sourcefile);
            TraceOutput("       - serverdir : " + serverdir);
            TraceOutput("       - serverfile : " + serverfile);

            // ftp request
            TraceOutput("         [ FtpWebRequest ftp = GetRequest(.....) ]");
            FtpWebRequest ftp = GetRequest(msServerName, mnPort, serverdir, serverfile, msUser, msPassword, true, mbPasiveMode);
            // The method must be set before GetRequestStream is called.
            ftp.Method = WebRequestMethods.Ftp.UploadFile;


            TraceOutput("         [ prepare buffer ]");
            byte[] buffer = new byte[2048];
            int bytes = 0;

            // filestream to read source file
            TraceOutput("         [ FileStream fs = File.Open(sourcefile, FileMode.Open, FileAccess.Read) ]");
            // The local file is opened before the request stream, so a missing source file fails
            // before any connection to the server is made.
            using (FileStream fs = System.IO.File.Open(sourcefile, FileMode.Open, FileAccess.Read))
            {
                
                // requeststream to write data on remote host
                TraceOutput("         [ Stream rs = ftp.GetRequestStream() -  ]");
                using (Stream rs = ftp.GetRequestStream())
                {
                    TraceOutput("         [ (do / while) loop read / write data ]");
                    // read write loop
                    do
                    {
                        // read
                        bytes = fs.Read(buffer, 0, 2048);
                        // write
                        rs.Write(buffer, 0, bytes);
                    }
                    while (bytes >= 2048);
                }
                
            }

            // sortie
            TraceOutput("         [ end of method UploadFile ]");
            ftp = null;
        }

        public void DownloadFile(string destfile, string serverdir, string serverfile)
        {
            /// <summary>
            /// Method to download files from the Remote FTP Server
            /// </summary>
            /// <param name="destfile">The destination full path and file name of the file to be downloaded from remote server</param>
            /// <param name="serverdir">The partial path on remote server where file is to be downloaded from</param>
            /// <param name="serverfile">The name of the file on remote server to be downloaded</param>

            TraceOutput("CLASS : GNetFtpClient - method : [DownloadFile(string destfile, string serverdir, string serverfile)]");
            TraceOutput("       - destfile : " + destfile);
            TraceOutput("       - serverdir : " + serverdir);
            TraceOutput("       - serverfile : " + serverfile);

            // ftp request
            TraceOutput("         [ FtpWebRequest ftp = GetRequest(.....) ]");
            FtpWebRequest ftp = GetRequest(msServerName, mnPort, serverdir, serverfile, msUser, msPassword, true, mbPasiveMode);
            ftp.Method = WebRequestMethods.Ftp.DownloadFile;

            // get response
            TraceOutput("         [ FtpWebResponse response = (FtpWebResponse)ftp.GetResponse() ]");
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {          

                // response
                TraceOutput("         [ Stream responseStream = response.GetResponseStream() ]");
                using (Stream responseStream = response.GetResponseStream())
                {
                    // file
                    TraceOutput("         [ FileStream fs = File.Open(destfile, FileMode.Create, FileAccess.ReadWrite) ]");
                    // The destination file is created if it does not exist, or emptied if it does.
                    using (FileStream fs = System.IO.File.Open(destfile, FileMode.Create, FileAccess.ReadWrite))
                    {

                        try
                        {
                            // buffer
                            TraceOutput("         [ prepare buffer ]");
                            byte[] buffer = new byte[2048];

                            // read
                            int read = 0;
                            TraceOutput("         [ (do / while) loop read / write data ]");
                            do
                            {
                                // A zero-byte read marks the end of the response. The final Write
                                // then writes nothing.
                                read = responseStream.Read(buffer, 0, buffer.Length);
                                fs.Write(buffer, 0, read);
                            } while (read != 0);

                            // close streams
                            TraceOutput("         [ loop end, responseStream.Close, fs.Flush, fs.Close]");
                            responseStream.Close();
                            fs.Flush();
                            fs.Close();
                        }
                        catch (System.Exception ex)
                        {
                            // close streams
                            TraceOutput("         [ EXCEPTION !!! :  " + ex.Message + "]");
                            // On failure, the partial file is closed and deleted so that no
                            // incomplete copy is left behind. The exception then goes to the
                            // caller.
                            fs.Close();
                            // malformed file
                            System.IO.File.Delete(destfile);
                            // rethrow
                            throw ex;
                        }
                                           
                    }

                    responseStream.Close();
                }
                response.Close();
            }

            // return
            TraceOutput("         [ end of method DownloadFile ]");
        }

        public void DeleteFile(string serverdir, string serverfile)
        {
            TraceOutput("CLASS : GNetFtpClient - method : [DeleteFile(string serverdir, string serverfile)]");
            GetResponseText(WebRequestMethods.Ftp.DeleteFile, serverdir, serverfile);
        }

        /// <summary>
        /// Names in the server folder (NLST), or the server's long listing lines (LIST) with details.
        /// </summary>
        public string[] ListDirectory(string serverdir, bool details)
        {
            TraceOutput("CLASS : GNetFtpClient - method : [ListDirectory(string serverdir, bool details)]");
            string list = GetResponseText(details ? WebRequestMethods.Ftp.ListDirectoryDetails : WebRequestMethods.Ftp.ListDirectory, serverdir, "");
            return list.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Removes the empty folder serverfolder of serverdir.
        /// </summary>
        public void RemoveDirectory(string serverdir, string serverfolder)
        {
            TraceOutput("CLASS : GNetFtpClient - method : [RemoveDirectory(string serverdir, string serverfolder)]");
            GetResponseText(WebRequestMethods.Ftp.RemoveDirectory, serverdir, serverfolder);
        }

        private string GetResponseText(string method, string serverdir, string serverfile)
        {
            FtpWebRequest ftp = GetRequest(msServerName, mnPort, serverdir, serverfile, msUser, msPassword, true, mbPasiveMode);
            ftp.Method = method;
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                TraceOutput("         [ " + response.StatusDescription.TrimEnd() + " ]");
                return reader.ReadToEnd();
            }
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// The properties are read on every transfer, so changes apply to the next call.
        /// </summary>
        public bool PasiveMode
        {
            get { return mbPasiveMode; }
            set { mbPasiveMode = value; }
        }

        public string ServerName
        {
            get { return msServerName; }
            set { msServerName = value; }
        }

        public string User
        {
            get { return msUser; }
            set { msUser = value; }
        }

        public string Password
        {
            get { return msPassword; }
            set { msPassword = value; }
        }

        public int Port
        {
            get { return mnPort; }
            set { mnPort = value; }
        }

        private GFtpClientTraceEventHandler FtpClientTrace
        {
            get { return moFtpClientTrace; }
            set { moFtpClientTrace = value; }
        }

        #endregion


    }
}
