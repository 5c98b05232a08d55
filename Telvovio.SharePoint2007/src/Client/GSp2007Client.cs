/*
 * Wraps a private SOAP proxy for the connector service. Initialise creates the proxy with its
 * address and optional credentials, and every later call goes through the Service property, which
 * throws until Initialise has run. Uploads read the whole local file into memory and send it
 * together with the current InputFields, while downloads write the returned bytes over the local
 * file. The overloads without a folder parameter pass an empty folder name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.SharePoint2007.Common;

namespace Telvovio.SharePoint2007.Client
{
    /// <summary>
    /// Client of the SharePoint connector service (Telvovio.SharePoint2007.Service.SPService.asmx): stores,
    /// reads, deletes and searches documents of a document library ("disk"), with the InputFields as the
    /// stored document's metadata.
    /// </summary>
    public class GSp2007Client
    {
        private SPService m_Service;

        /// <summary>
        /// Sent with every upload as the document's fields. The list is kept between calls, so a
        /// caller clears or replaces it when the next document needs other fields.
        /// </summary>
        public List<GField> InputFields { get; set; } = new List<GField>();

        public void Initialise(string url, string user, string password)
        {
            // Calling Initialise again replaces the proxy, which also drops any earlier
            // credentials.
            m_Service = new SPService { Url = url };
            if (!string.IsNullOrEmpty(user))
            {
                // A user written as domain\name is split at the first backslash: DOMAIN\clerk
                // gives user clerk in domain DOMAIN. With no backslash, or one at position 0, the
                // whole string is the user name and no domain is set.
                int i = user.IndexOf('\\');
                m_Service.Credentials = i > 0 ? new NetworkCredential(user.Substring(i + 1), password, user.Substring(0, i)) : new NetworkCredential(user, password);
            }
        }

        public void UploadFile(string disk, string localFile, string subSite, string fileName)
        {
            UploadFileToFolder(disk, localFile, subSite, "", fileName);
        }

        public void UploadFileToFolder(string disk, string localFile, string subSite, string folder, string fileName)
        {
            // File.ReadAllBytes loads the entire file, so memory use grows with file size;
            // InputFields is copied into an array at call time.
            Service.UploadFile(subSite, disk, folder, fileName, File.ReadAllBytes(localFile), InputFields.ToArray());
        }

        public void DownloadFile(string disk, string fileName, string subSite, string localFile)
        {
            DownloadFileInPath(disk, fileName, subSite, "", localFile);
        }

        public void DownloadFileInPath(string disk, string fileName, string subSite, string folder, string localFile)
        {
            // File.WriteAllBytes creates or overwrites localFile with the downloaded bytes.
            File.WriteAllBytes(localFile, Service.DownloadFile(subSite, disk, folder, fileName));
        }

        public void DeleteFile(string disk, string subSite, string fileName)
        {
            DeleteFileInPath(disk, subSite, "", fileName);
        }

        public void DeleteFileInPath(string disk, string subSite, string folder, string fileName)
        {
            Service.DeleteFile(subSite, disk, folder, fileName);
        }

        public GSearchResultCollection SearchByContainWords(string webName, string libName, string[] containWords, string[] notContainWords)
        {
            GSearchResultCollection result = new GSearchResultCollection();
            // A null answer from the service becomes an empty collection, so callers never get
            // null.
            result.AddRange(Service.SearchByContainWords(webName, libName, containWords, notContainWords) ?? new GSearchResult[0]);
            return result;
        }

        /// <summary>The search through SharePoint's own search: the result table, and the service's XML answer.</summary>
        public DataTable SearchInternal(string[] containWords, string webName, string scope, int limit, ref string xmlResult)
        {
            // xmlResult is assigned before parsing, so the caller holds the raw XML even if
            // reading it into the DataSet then fails.
            xmlResult = Service.SearchInternal(containWords, webName, scope, limit);
            DataSet ds = new DataSet();
            using (StringReader reader = new StringReader(xmlResult))
                ds.ReadXml(reader);
            // When the XML yields no table, an empty table named SearchResult is returned instead
            // of null; only the first table is ever used.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable("SearchResult");
        }

        private SPService Service
        {
            get
            {
                // Guards every remote call, so a missing Initialise shows up as this message
                // rather than as a null reference.
                if (m_Service == null)
                    throw new InvalidOperationException("GSp2007Client is not initialised");
                return m_Service;
            }
        }

        [WebServiceBinding(Name = "SPServiceSoap", Namespace = Ns)]
        private class SPService : SoapHttpClientProtocol
        {
            /// <summary>
            /// Used both as the SOAP action prefix and as the request and response namespace, so it
            /// must equal the namespace the service publishes.
            /// </summary>
            internal const string Ns = "http://tempuri.org/";

            [SoapDocumentMethod(Ns + "UploadFile", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public void UploadFile(string subSite, string disk, string folder, string fileName, byte[] data, GField[] fields)
            {
                // The array order must follow this method's parameter order, because Invoke maps
                // the values onto the method's parameters by position.
                Invoke("UploadFile", new object[] { subSite, disk, folder, fileName, data, fields });
            }

            [SoapDocumentMethod(Ns + "DownloadFile", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public byte[] DownloadFile(string subSite, string disk, string folder, string fileName)
            {
                return (byte[])Invoke("DownloadFile", new object[] { subSite, disk, folder, fileName })[0];
            }

            [SoapDocumentMethod(Ns + "DeleteFile", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public void DeleteFile(string subSite, string disk, string folder, string fileName)
            {
                Invoke("DeleteFile", new object[] { subSite, disk, folder, fileName });
            }

            [SoapDocumentMethod(Ns + "SearchByContainWords", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public GSearchResult[] SearchByContainWords(string webName, string libName, string[] containWords, string[] notContainWords)
            {
                return (GSearchResult[])Invoke("SearchByContainWords", new object[] { webName, libName, containWords, notContainWords })[0];
            }

            [SoapDocumentMethod(Ns + "SearchInternal", RequestNamespace = Ns, ResponseNamespace = Ns)]
            public string SearchInternal(string[] containWords, string webName, string scope, int limit)
            {
                return (string)Invoke("SearchInternal", new object[] { containWords, webName, scope, limit })[0];
            }
        }
    }
}
