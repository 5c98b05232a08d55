/*
 * Carries out upload, download, delete and search against a SharePoint 2007 back end through a
 * GSp2007Client web-service client. Each public operation first runs VirtualConnect, which reads
 * an @V1@ marker on Remote.Site to choose connector version 1 or 2. The step then builds the
 * service URL, checks that Remote's password secret exists, initialises the client and calls it.
 * Files are addressed by the first 12 characters of Remote.File, with Remote.FileExtension
 * appended when the file is uncompressed. Version 1 calls omit Remote.Path, and version 2 calls
 * pass it as the folder.
 */
using System;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.SharePoint2007.Client;
using Telvovio.SharePoint2007.Common;
using GCommon = Telvovio.SharePoint2007.Common.GCommon;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
    public class GDmsSpoint2007 : GDmsMain, IGObject
    {
        /// <summary>
        /// There is one client per instance, reused across operations. Each step re-creates it if
        /// it has been set to null and re-initialises it with the current URL and credentials.
        /// </summary>
        GSp2007Client SpClient = new GSp2007Client();

        public GDmsSpoint2007(IGLogEngine LogEngine)
            : base(LogEngine)
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsSpoint2007 - constructor");
        }

        protected override void VirtualConnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualConnect");

            Remote.SPSConnectorVersion = 2;
            if (Remote.Site.StartsWith("@V1@")) {
                // musi se oddelit substring, v else vetvi se nevola
                Remote.Site = Remote.Site.Substring(4);
                GDmsCommon.TraceOutLn(moLogEngine, "    - detect connector version 1 ");
                Remote.SPSConnectorVersion = 1;
            }

        }

        protected override void VirtualDisconnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualDisconnect"); 
        }

        protected override void VirtualDownload()
        {
            if (SpClient == null)
            {
                SpClient = new GSp2007Client();
            }

            string sUrlService = "";
            if (Remote.Site.ToUpper().EndsWith(".ASMX"))
            {
                sUrlService = Remote.Site;
            }
            else 
            {
                sUrlService = GDmsCommon.Add_Slash(Remote.Site) + "Telvovio/Ginis/Ws/SP701/Telvovio.SharePoint2007.Service.SPService.asmx";

            }


            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualDownload");
            // download
            if (Remote.PasswordSecret.Exists == false)
            {
                throw new GException(24400017, 24450019, new string[] { Remote.PasswordSecret.ToString() });
            }

            SpClient.Initialise(sUrlService, Remote.User, Remote.PasswordSecret.Secret);

            // Download needs no metadata, so all six fields are empty strings.
            SpClient.InputFields = GCommon.CreateDefaultFields("",      // OriginalFileName
                                                               "",      // Ixs_Ulo
                                                               "",      // Title,
                                                               "",      // Description
                                                               "",      // DmsSite
                                                               "");     // DmsFolder

            // This takes exactly the first 12 characters; a File shorter than 12 throws
            // ArgumentOutOfRangeException, and a null File throws NullReferenceException. With
            // File "ABCDEFGHIJKLxyz", extension "pdf" and no compression, the name is
            // "ABCDEFGHIJKL.pdf"; with compression it stays "ABCDEFGHIJKL". The extension is
            // trimmed only for the emptiness test, so it is appended as given.
            string sFileName = Remote.File.Substring(0, 12);

            if (Remote.FileCompression == GDmsCommon.Compression.No)
            {
                if ((Remote.FileExtension != null) && (Remote.FileExtension.Trim().Length > 0))
                {
                    sFileName = sFileName + "." + Remote.FileExtension;
                }
            }

            if (Remote.SPSConnectorVersion == 1)
            {
                // The local target path is Local.LocalFileName, built from Local's Site, Path and
                // File.
                SpClient.DownloadFile(Remote.Disk, sFileName, "", Local.LocalFileName);
            }
            else
            {
                SpClient.DownloadFileInPath(Remote.Disk, sFileName, "", Remote.Path, Local.LocalFileName);
            }
        }

        protected override void VirtualUpload()
        {
            if (SpClient == null)
            {
                SpClient = new GSp2007Client();
            }

            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualUpload"); 
            // upload

            string sUrlService = "";
            if (Remote.Site.ToUpper().EndsWith(".ASMX"))
            {
                sUrlService = Remote.Site;
            }
            else
            {
                sUrlService = GDmsCommon.Add_Slash(Remote.Site) + "Telvovio/Ginis/Ws/SP701/Telvovio.SharePoint2007.Service.SPService.asmx";
            }

            if (Remote.PasswordSecret.Exists == false)
            {
                throw new GException(24400021, 24450023, new string[] { Remote.PasswordSecret.ToString() });
            }
            SpClient.Initialise(sUrlService, Remote.User, Remote.PasswordSecret.Secret);

            // Upload fills the metadata from Local's original file name and Remote's fields, with
            // Remote.Path in the DmsFolder position.
            SpClient.InputFields = GCommon.CreateDefaultFields(Local.DMSOriginalFileName,
                                                               Remote.DMSIxsUlo,
                                                               Remote.Title,
                                                               Remote.Description,
                                                               Remote.DMSSite,
                                                               Remote.Path);

            string sFileName = Remote.File.Substring(0, 12);

            if (Remote.FileCompression == GDmsCommon.Compression.No)
            {
                if ((Remote.FileExtension != null) && (Remote.FileExtension.Trim().Length > 0))
                {
                    sFileName = sFileName + "." + Remote.FileExtension;
                }
            }

            if (Remote.SPSConnectorVersion == 1)
            {
                SpClient.UploadFile(Remote.Disk, Local.LocalFileName, "", sFileName);
            }
            else
            {
                SpClient.UploadFileToFolder(Remote.Disk, Local.LocalFileName, "", Remote.Path, sFileName);
            }
        }

        protected override void VirtualDelete()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualDelete"); 

            if (SpClient == null)
            {
                SpClient = new GSp2007Client();
            }

            string sUrlService = "";
			if(Remote.Site.ToUpper().EndsWith(".ASMX"))
			{
				sUrlService = Remote.Site;
			}
			else
			{
				sUrlService = GDmsCommon.Add_Slash(Remote.Site) + "Telvovio/Ginis/Ws/SP701/Telvovio.SharePoint2007.Service.SPService.asmx";
			}

            if (Remote.PasswordSecret.Exists == false)
            {
                throw new GException(24400020, 24450022, new string[] { Remote.PasswordSecret.ToString() });
            }
            SpClient.Initialise(sUrlService, Remote.User, Remote.PasswordSecret.Secret);

            string sFileName = Remote.File.Substring(0, 12);

            if (Remote.FileCompression == GDmsCommon.Compression.No)
            {
                if ((Remote.FileExtension != null) && (Remote.FileExtension.Trim().Length > 0))
                {
                    sFileName = sFileName + "." + Remote.FileExtension;
                }
            }

            if (Remote.SPSConnectorVersion == 1)
            {
                SpClient.DeleteFile(Remote.Disk, "", sFileName);
            }
            else
            {
                SpClient.DeleteFileInPath(Remote.Disk, "", Remote.Path, sFileName);
            }
        }

        protected override void VirtualSearch()
        {
            SearchNew();
        }

        /// <summary>
        /// This builds the URL by always appending the service path, with no .asmx test, and runs
        /// only a ContainWords search, passing the web, library and both word lists. Any other
        /// search kind leaves oResult null, so Search.SearchResult is overwritten with null.
        /// Otherwise the result collection is converted with GCommon.SearchResultToDataTable.
        /// </summary>
        protected void SearchOld()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualSearch"); 
            GSearchResultCollection oResult = null;
            DataTable oTable = null;

            if (SpClient == null)
            {
                SpClient = new GSp2007Client();
            }

            string sUrlService = GDmsCommon.Add_Slash(Remote.Site) + "Telvovio/Ginis/Ws/SP701/Telvovio.SharePoint2007.Service.SPService.asmx";

            if (Remote.PasswordSecret.Exists == false)
            {
                throw new GException(24400019, 24450021, new string[] { Remote.PasswordSecret.ToString() });
            }


            SpClient.Initialise(sUrlService, Remote.User, Remote.PasswordSecret.Secret);

            switch (Search.Searchby)
            {
                case GSearch.SearchBy.ContainWords:
                    oResult = SpClient.SearchByContainWords(Search.WebName, Search.LibName, Search.Containt, Search.NotContaint);
                    break;
                default:
                    break; 
            }

            if (oResult != null)
            {
                oTable = GCommon.SearchResultToDataTable(oResult);
            }

            Search.SearchResult = oTable;
        }

        protected void SearchNew()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GSpoint2007.VirtualSearch");

            if (SpClient == null)
            {
                SpClient = new GSp2007Client();
            }

            string sUrlService = "";
            if (Remote.Site.ToUpper().EndsWith(".ASMX"))
            {
                sUrlService = Remote.Site;
            }
            else 
            {
                sUrlService = GDmsCommon.Add_Slash(Remote.Site) + "Telvovio/Ginis/Ws/SP701/Telvovio.SharePoint2007.Service.SPService.asmx";
            }

            if (Remote.PasswordSecret.Exists == false)
            {
                throw new GException(24400018, 24450020, new string[] { Remote.PasswordSecret.ToString() });
            }


            SpClient.Initialise(sUrlService, Remote.User, Remote.PasswordSecret.Secret);

            // Only ContainWords runs a query here; any other kind leaves Search.SearchResult as it
            // was. Only the include words and the web name are sent, so LibName and NotContaint
            // have no effect. The XML returned through XmlResult is written to the trace.
            if (Search.Searchby == GSearch.SearchBy.ContainWords)
            {
                string XmlResult = "";
                Search.SearchResult = SpClient.SearchInternal(Search.Containt, Search.WebName, "", 1000, ref XmlResult);
                GDmsCommon.TraceOutLn(moLogEngine, "Search : " + XmlResult);
            }
        }

    }
}
