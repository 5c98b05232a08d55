/*
 * Stores, fetches and deletes files as block blobs in one Azure Storage container, and runs
 * searches through GAzureSearchByAPI, by overriding the GDmsMain Virtual hooks. VirtualConnect
 * builds a connection string from the Remote settings and keeps the account, client and container
 * references. Upload, download and delete need that state and fail while mbConnected is false;
 * VirtualDisconnect clears it. All three file operations derive the same blob name from Remote
 * through BuildRemoteFileName, and each wraps any failure in a new exception that carries the
 * original as its inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.IO;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.Auth;
using Telvovio.General;

namespace Telvovio.Support.Dms
{
    public class GDmsAzureBlob: GDmsMain, IGObject
    {
		#region Fields

		private bool mbConnected;
		CloudStorageAccount moStorageAccount;
		CloudBlobClient moBlobClient;
		CloudBlobContainer moBlobContainer;

		/// <summary>
		/// Chooses the connection-string form in VirtualConnect; only AzureBlob and AzureBlobSAS
		/// are accepted.
		/// </summary>
		private GDmsCommon.ServerType m_serverType;

		private string msConnectionString = "";
		private string msContainerName = "";


		#endregion

		#region Construct

		public GDmsAzureBlob(Telvovio.General.ApplicationInterface.IGLogEngine LogEngine, GDmsCommon.ServerType serverType):base(LogEngine)
		{
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - constructor");
			m_serverType = serverType;
		}

		#endregion

		#region Overriden virtual functions

		/// <summary>
		/// Returns at once when already connected, so settings changed since then take effect only
		/// after VirtualDisconnect. The secret must exist. Any failure, including an unsupported
		/// server type, leaves mbConnected false and is rethrown wrapped in a GException.
		/// </summary>
		protected override void VirtualConnect()
        {
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - VirtualConnect");
			if(mbConnected)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "      - ALREADY CONNECTED");
				return;
			}
			try
			{
				if (!Remote.PasswordSecret.Exists)
				{
					throw new GException(24400003, 24450004, Remote.PasswordSecret.ToString());
				}

				if (m_serverType == GDmsCommon.ServerType.AzureBlob)
				{
					// ConnectionString 
					GDmsCommon.TraceOutLn(moLogEngine, "      - ConnectionString = "
						+ "DefaultEndpointsProtocol=https;AccountName=" + Remote.Site + ";AccountKey=" + Remote.PasswordSecret.ToString());

					// Account-key form: Remote.Site is used as the account name and the secret as
					// the account key.
					msConnectionString = "DefaultEndpointsProtocol=https;AccountName=" + Remote.Site + ";AccountKey=" + Remote.PasswordSecret.Secret;
				}
				else if (m_serverType == GDmsCommon.ServerType.AzureBlobSAS)
				{
					GDmsCommon.TraceOutLn(moLogEngine, "BlobEndpoint=https://" + Remote.Site + ".blob.core.windows.net;"
						+ "SharedAccessSignature=ldb+" + Remote.PasswordSecret.ToString());
					// SAS form: the endpoint is built from Remote.Site, and the signature is
					// Remote.User followed directly by the secret, with no separator.
					msConnectionString = "BlobEndpoint=https://" + Remote.Site + ".blob.core.windows.net;SharedAccessSignature=" + Remote.User + Remote.PasswordSecret.Secret;
				}
				else
				{
					throw new GException(24400002, 24450003, m_serverType.ToString());
				}


				// ContainerName
				GDmsCommon.TraceOutLn(moLogEngine, "      - ContainerName = " + ((Remote.Disk==null) ? "<NULL>" : Remote.Disk));
				// Remote.Disk names the container and is stored as given, even when null.
				msContainerName = Remote.Disk;


				// Connect to
				GDmsCommon.TraceOutLn(moLogEngine, "      - DO CONNECT");
				moStorageAccount = CloudStorageAccount.Parse(msConnectionString);
				moBlobClient = moStorageAccount.CreateCloudBlobClient();
				moBlobContainer = moBlobClient.GetContainerReference(msContainerName);

				// Set only after all three references are created, so a parse failure leaves the
				// object disconnected.
				mbConnected = true;
			}
			catch (Exception ee)
			{
				mbConnected = false;
				GDmsCommon.TraceOutLn(moLogEngine, "    - Exception : " + ee.Message);
				throw new GException(24400004, 24450005, ee);
			}
        }

        /// <summary>
        /// Drops only the references and settings; nothing is sent to the service. A later
        /// VirtualConnect rebuilds everything from Remote.
        /// </summary>
        protected override void VirtualDisconnect()
        {
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - VirtualDisconnect");
			try
			{
				mbConnected = false;
				msConnectionString = "";
				msContainerName = "";
				moStorageAccount = null;
				moBlobClient = null;
				moBlobContainer = null;
			}
			catch (Exception ee)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "    - Exception : " + ee.Message);
				throw new Exception("Disconnect error", ee);
			}
        }

        protected override void VirtualUpload()
        {
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - VirtualUpload");

			try
			{
				string sRemoteFileName = BuildRemoteFileName();
				string sLocalFile = Local.LocalFileName;
				
				GDmsCommon.TraceOutLn(moLogEngine, "      - BlobName = " + ((sRemoteFileName == null) ? "<NULL>" : sRemoteFileName));
				GDmsCommon.TraceOutLn(moLogEngine, "      - LocalFileName = " + ((sLocalFile == null) ? "<NULL>" : sLocalFile));
				if (!mbConnected)
					throw new Exception("Cannot upload blob - no connection");

				// The local file is opened read-only. A missing file fails inside the try and
				// surfaces as "Upload error".
				CloudBlockBlob blockBlob = moBlobContainer.GetBlockBlobReference(sRemoteFileName);
				using (var fileStream = System.IO.File.OpenRead(sLocalFile))
				{
					// ResetTls runs right before the network call in upload, download and delete.
					// The protocol setting is therefore assigned again on every such operation,
					// not once at connect.
					ResetTls();
					blockBlob.UploadFromStream(fileStream);
				}
			}
			catch (Exception ee)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "    - Exception : " + ee.Message);
				throw new Exception("Upload error", ee);
			}
        }

		private void ResetTls()
		{
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - ResetTls");
			GServicePointManager48.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
		}

        protected override void VirtualDownload()
        {
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - VirtualDownload");

			try
			{
				string sRemoteFileName = BuildRemoteFileName();
				string sLocalFile = Local.LocalFileName;
				
				GDmsCommon.TraceOutLn(moLogEngine, "      - BlobName = " + ((sRemoteFileName == null) ? "<NULL>" : sRemoteFileName));
				GDmsCommon.TraceOutLn(moLogEngine, "      - LocalFileName = " + ((sLocalFile == null) ? "<NULL>" : sLocalFile));

				if (!mbConnected)
					throw new Exception("Cannot download blob - no connection");

				CloudBlockBlob blockBlob = moBlobContainer.GetBlockBlobReference(sRemoteFileName);

				// Without CanOverWrite an existing file is not deleted first, and opening it with
				// CreateNew fails when the file already exists.
				if (Local.CanOverWrite)
					if (System.IO.File.Exists(sLocalFile))
						System.IO.File.Delete(sLocalFile);

				using (var fileStream = new FileStream(sLocalFile, Local.CanOverWrite ? FileMode.Create : FileMode.CreateNew))
				{
					ResetTls();
					blockBlob.DownloadToStream(fileStream);
				}

			}
			catch (Exception ee)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "    - Exception : " + ee.Message);
				throw new Exception("Download error", ee);
			}
        }

        protected override void VirtualDelete()
        {
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - VirtualDelete");

			try
			{
				string sRemoteFileName = BuildRemoteFileName();
				
				GDmsCommon.TraceOutLn(moLogEngine, "      - BlobName = " + ((sRemoteFileName == null) ? "<NULL>" : sRemoteFileName));
				
				if (!mbConnected)
					throw new Exception("Cannot delete blob - no connection");

				// A blob that is missing or cannot be removed fails in Delete and is reported as
				// "Deleting error".
				CloudBlockBlob blockBlob = moBlobContainer.GetBlockBlobReference(sRemoteFileName);
				ResetTls();
				blockBlob.Delete(DeleteSnapshotsOption.None);
			}
			catch (Exception ee)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "    - Exception : " + ee.Message);
				throw new Exception("Deleting error", ee);
			}
        }

        /// <summary>
        /// Does not check mbConnected. It reads server, index and key from moEleAdvParams for the
        /// primary or alternative remote, runs one query with moSearch.Containt, NotContaint and
        /// SearchLimit, and replaces moSearch.SearchResult. The index comes from the search-engine
        /// user setting and the key from the password setting; the trace masks the key.
        /// </summary>
        protected override void VirtualSearch()
        {
			GDmsCommon.TraceOutLn(moLogEngine, "GDmsAzureBlob - VirtualSearch (not implemented)");
			GAzureSearchByAPI azsearch = null;
			try
			{
				string sServer = moEleAdvParams.SearchEngineURL(Remote.IsAlternative);
				string sIndex = moEleAdvParams.SearchEngineUser(Remote.IsAlternative);
				string sQuery = moEleAdvParams.SearchEnginePassword(Remote.IsAlternative);


				GDmsCommon.TraceOutLn(moLogEngine, "     - Server : " + ((sServer == null) ? "<NULL>" : sServer));
				GDmsCommon.TraceOutLn(moLogEngine, "     - Index : " + ((sIndex == null) ? "<NULL>" : sIndex));
				GDmsCommon.TraceOutLn(moLogEngine, "     - QueryKey : " + ((sQuery == null) ? "<NULL>" : "*****"));

				azsearch = new GAzureSearchByAPI();
				azsearch.Initialise(sServer, sIndex, sQuery);

				GDmsCommon.TraceOutLn(moLogEngine, "     - Containt length : " + ((moSearch.Containt == null) ? "<NULL>" : moSearch.Containt.Length.ToString() ));
				GDmsCommon.TraceOutLn(moLogEngine, "     - NOT Containt length : " + ((moSearch.NotContaint == null) ? "<NULL>" : moSearch.NotContaint.Length.ToString() ));
				GDmsCommon.TraceOutLn(moLogEngine, "     - Search Limit : " + ((moSearch.SearchLimit).ToString() ));

				List<GAzureSearchByAPI.GinResult> sres = azsearch.SearchGin(moSearch.Containt, moSearch.NotContaint, moSearch.SearchLimit);
				// A null or empty result sets moSearch.SearchResult to an empty table, so no table
				// from an earlier search remains.
				if (sres is null)
				{
					GDmsCommon.TraceOutLn(moLogEngine, "     [RESULT : List<GAzureSearchByAPI.GinResult> (IS NULL) ]");
					moSearch.SearchResult = SearchResultToDataTable(new List<GAzureSearchByAPI.GinResult>());
				}
				else if (sres.Count == 0)
				{
					GDmsCommon.TraceOutLn(moLogEngine, "     [RESULT : List<GAzureSearchByAPI.GinResult> (IS EMPTY) ]");
					moSearch.SearchResult = SearchResultToDataTable(new List<GAzureSearchByAPI.GinResult>());
				}
				else
				{
					GDmsCommon.TraceOutLn(moLogEngine, "     [RESULT LEN : " + sres.Count.ToString() + "]");
					moSearch.SearchResult = SearchResultToDataTable(sres);
				}
			}
			catch (Exception ee)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "    - Exception : " + ee.Message);
				throw new Exception("Search error", ee);
			}
			finally
			{
				// Release runs whether the search succeeded or threw, once the search object
				// exists.
				if (azsearch != null)
					azsearch.Release();
			}
        }

		/// <summary>
		/// Builds a four-column string table with one row per result, filled by position from the
		/// array a. The file name is fileID plus the extension as stored, with no dot added: ".pdf"
		/// gives "A1.pdf", a blank extension gives "A1." and a null one gives "A1".
		/// </summary>
		private DataTable SearchResultToDataTable(List<GAzureSearchByAPI.GinResult> sres)
		{
			DataTable dt = new DataTable();
			object[] a = new object[4];

			dt.Columns.Add("ID", typeof(string));
			dt.Columns.Add("FileName", typeof(string));
			dt.Columns.Add("Library", typeof(string));
			dt.Columns.Add("Url", typeof(string));

			foreach (GAzureSearchByAPI.GinResult res in sres)
			{
				string sFileName = res.fileID + ((res.fileExtension == null) ? "" : (res.fileExtension.Trim().Length == 0) ? "." : res.fileExtension);

				string sUrl = res.filePath;
				a[1] = sFileName;
				a[2] = sUrl;
				a[3] = moRemote.Site;
				dt.Rows.Add(a);
			}

			return dt;
		}


		#endregion

		#region Private functions			

		/// <summary>
		/// Keeps at most the first 12 characters of Remote.File and adds "." plus
		/// Remote.FileExtension unless the extension is blank or already at the end. The result is
		/// prefixed with Remote.Path and "_". For example, Path "docs", File "ABCDEFGHIJKLMNOP" and
		/// extension "pdf" give "docs_ABCDEFGHIJKL.pdf".
		/// </summary>
		private string BuildRemoteFileName()
		{
			string sNameOutSrc = "";

			if (Remote.File.Length > 12)
				sNameOutSrc = Remote.File.Substring(0, 12);
			else
				sNameOutSrc = Remote.File;

			// add extension
			if (Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0 && !sNameOutSrc.EndsWith("." + Remote.FileExtension))
			{
				sNameOutSrc = sNameOutSrc + "." + Remote.FileExtension;
			}

			return (Remote.Path + "_" + sNameOutSrc);
		}


		#endregion





	}
}
