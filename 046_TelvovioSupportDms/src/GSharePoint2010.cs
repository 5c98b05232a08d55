/*
 * Works with SharePoint 2010 over HTTP through static, stateless methods. Item URLs are built by
 * joining servername, serverdisc, serverpath and the file name with ADDSLASH. DownloadFile uses
 * WebClient, and Upload sends an HTTP PUT and then, if properties are given, sets item fields
 * through the Lists web service. CreateFolder goes through the DWS service, and every call takes
 * its credentials from CreateCredentials.
 */
using Telvovio.Support.Dms.SPWS_DWS;
using Telvovio.Support.Dms.SPWS_Lists;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// SharePoint 2010 implementace
    /// </summary>
    public class GSharePoint2010
    {
        /// <summary>
        /// <list type="">Pouze sharepoint 2010</list>
        /// </summary>
        public static bool DownloadFile(string localfilename, string servername, string serverdisc, string serverpath, string serverfile, string serveruser, string serverpassword)
        {
            // Empty parts disappear. For example, "srv", "Docs", "a/b", "f.txt" gives
            // "srv/Docs/a/b/f.txt", and with an empty serverpath it gives "srv/Docs/f.txt".
            string filename = ADDSLASH(servername) + ADDSLASH(serverdisc) + ADDSLASH(serverpath) + serverfile;

            WebClient wcClient = new WebClient();
            wcClient.Credentials = CreateCredentials(serveruser, serverpassword);
            wcClient.DownloadFile(filename, localfilename);
            // Reports only whether the local file exists after the download call returns.
            return File.Exists(localfilename);
        }

        /// <summary>
        /// <list type="">Pouze sharepoint 2010</list>
        /// </summary>
        public static void Upload(string localfilename, string servername, string serverdisc, string serverpath, string serverfile, string serveruser, string serverpassword, Dictionary<string, object> FilePoperties)
        {
            // If the local file is missing, the method returns without sending anything and
            // without signalling it.
            if (File.Exists(localfilename))
            {
                string filename = ADDSLASH(servername) + ADDSLASH(serverdisc) + ADDSLASH(serverpath) + serverfile;
                WebRequest objRequest = WebRequest.Create(filename);
                objRequest.Credentials = CreateCredentials(serveruser, serverpassword);
                objRequest.Method = "PUT";
                // Streams the file in 1024-byte chunks, writing only the bytes actually read. A
                // 2500-byte file is written as 1024, 1024 and 452 bytes.
                Byte[] bytes = new Byte[1024];
                using (Stream inStream = objRequest.GetRequestStream())
                {
                    using (FileStream InputStream = new FileStream(localfilename, FileMode.Open, FileAccess.Read))
                    {
                        int bytebuffer = InputStream.Read(bytes, 0, bytes.Length);
                        while (bytebuffer > 0)
                        {
                            inStream.Write(bytes, 0, bytebuffer);
                            bytebuffer = InputStream.Read(bytes, 0, bytes.Length);
                        }
                    }
                }
                // GetResponse completes the PUT, and closing the response releases the connection.
                // Properties are updated only after this point.
                objRequest.GetResponse().Close();

                if (FilePoperties != null && FilePoperties.Count > 0)
                {
                    UpdateProperties(servername, serverdisc, serverpath, serverfile, serveruser, serverpassword, FilePoperties);
                }
            }
        }
        /// <summary>
        /// Builds a single-Update Batch that identifies the item by FileRef, the same joined URL as
        /// Upload. Each dictionary entry becomes one Field, with its key and its Convert.ToString
        /// value XML-escaped. The batch is sent to the fixed list "GINVIEW".
        /// </summary>
        public static void UpdateProperties(string servername, string serverdisc, string serverpath, string serverfile, string serveruser, string serverpassword, Dictionary<string, object> FilePoperties)
        {
            string downloadFileName = ADDSLASH(servername) + ADDSLASH(serverdisc) + ADDSLASH(serverpath) + serverfile;

            StringBuilder sb = new StringBuilder();
            sb.Append("<Method ID='1' Cmd='Update'>" + "<Field Name='ID'/>");
            sb.AppendFormat("<Field Name='FileRef'>{0}</Field>", SecurityElement.Escape(downloadFileName));
            foreach (KeyValuePair<string, object> Prop in FilePoperties)
            {
                sb.AppendFormat("<Field Name='{0}'>{1}</Field>", SecurityElement.Escape(Prop.Key), SecurityElement.Escape(Convert.ToString(Prop.Value)));
            }

            sb.Append("</Method>");


            XmlDocument dd = new XmlDocument();
            XmlElement root = dd.CreateElement("Batch"); // My root node  
            root.SetAttribute("OnError", "Continue");
            root.SetAttribute("PreCalc", "TRUE");
            root.InnerXml = sb.ToString();

            Lists mys_li = new Lists();
            mys_li.Url = UrlWs(servername, "Lists.asmx");
            mys_li.Credentials = CreateCredentials(serveruser, serverpassword);

            XmlNode receive = mys_li.UpdateListItems("GINVIEW", root);

            // Throws unless the inner text of the reply's first grandchild is exactly
            // "0x00000000". A reply without those children throws NullReferenceException instead.
            if (receive.FirstChild.FirstChild.InnerText != "0x00000000")
            {
                throw new Exception("Could not update properties.");
            }




        }


        /// <summary>
        /// <list type="">Pouze sharepoint 2010</list>
        /// </summary>
        public static void CreateFolder(string servername, string serverdisc, string serverpath, string newpath, string serveruser, string serverpassword)
        {
            // The folder path is relative to the site and leaves out servername. For example,
            // "Docs", "a", "new" gives "Docs/a/new".
            Dws d = new Dws();
            d.Credentials = CreateCredentials(serveruser, serverpassword);
            d.Url = UrlWs(servername, "DWS.asmx");
            string folderpath = ADDSLASH(serverdisc) + ADDSLASH(serverpath) + newpath;
            d.CreateFolder(folderpath);
        }


        /// <summary>
        /// For example, "srv" with "Lists.asmx" gives "srv/_vti_bin/Lists.asmx".
        /// </summary>
        private static string UrlWs(string servername, string wsname)
        {
            return ADDSLASH(servername) + @"_vti_bin/" + wsname;
        }
        /// <summary>
        /// A null or blank segment becomes "", so it drops out of the joined path; otherwise a
        /// trailing "/" is added once.
        /// </summary>
        private static string ADDSLASH(string str)
        {
            if (str == null || str.Trim().Length == 0)
                return "";
            return str.EndsWith("/") ? str : str + @"/";
        }

        /// <summary>
        /// A blank user gives the process's default network credentials. A name holding exactly one
        /// delimiter character is split into domain and then user; with no delimiter or more than
        /// one, the whole string becomes the user name with no domain.
        /// </summary>
        private static ICredentials CreateCredentials(string user, string password)
        {
            if (user == null || user.Trim().Length == 0)
                return System.Net.CredentialCache.DefaultNetworkCredentials;

            string[] Domna = user.Split(new char[] { (char)92 });
            if (Domna.Length == 2)
                return new NetworkCredential(Domna[1], password, Domna[0]);
            else
                return new NetworkCredential(user, password);
        }
    }
}
