/*
 * Downloads and uploads a document's file on its primary or alternative storage by forwarding to
 * GEleAdm.DownloadStatic and GEleAdm.UploadStatic. Each method reads the server and disk settings
 * from the DataRow, using SER_/DIS_ columns for the primary copy and SEZ_/DIZ_ columns for the
 * alternative one. It takes the path, index and file fields from AdmEngDocInfo and sets the zip
 * and alternative-data flags. Any exception is caught and turned into a false result, with
 * "EXCEPTION : " plus the message in ErrorMessage and the stack trace in ErrorText.
 */
using System;
using System.Data;

using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;

namespace Telvovio.Ele.Server
{
	public class GEleAdmDMS
	{
		public static bool DownloadPrimar(GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow r, AdmEngDocInfo DcInfo, bool TryNoExtensionOnError, ref AdmEngFileInfo finfo, out string ErrorMessage, out string ErrorText)
		{
			try
			{
				// Missing row values fall back to -1 or "", and these defaults are passed on
				// unchanged to DownloadStatic.
				int prTypSrv = GAdmEngSupport.GetRowInt(r, "SER_TYP_SRV", -1);
				string prLDBAlias = GAdmEngSupport.GetRowStr(r, "SER_LDB", "");
				string prPDBAlias = GAdmEngSupport.GetRowStr(r, "SER_PDB", "");
				string prComputerName = GAdmEngSupport.GetRowStr(r, "SER_SERVER_NAME", "");
				string prHostName = GAdmEngSupport.GetRowStr(r, "SER_SERVER_NAME_FYZ", "");
				string prDiskName = GAdmEngSupport.GetRowStr(r, "DIS_DISK_NAME_FYZ", "");

				string ULO_PATH_NAME=(string)DcInfo.ULO_PATH_NAME;
				string ULO_ID_DMS=(string)DcInfo.ULO_ID_DMS;
				// A null or whitespace-only document DMS id falls back to HIXB_ID_DMS; for example
				// "  " trims to length 0 and is replaced.
				if ((ULO_ID_DMS==null)||(ULO_ID_DMS.Trim().Length==0)) ULO_ID_DMS=(string)DcInfo.HIXB_ID_DMS;

				string ULO_IXS_ULO=(string)DcInfo.ULO_IXS_ULO;
				string HIXB_SOUBOR_PRI=(string)DcInfo.HIXB_SOUBOR_PRI;

				// Only the value 10 marks the stored file as zipped; any other value gives false.
				bool prExistsZip=(DcInfo.HIXB_TYP_ZIP==10);
				bool IsAlternData=false;

				GEleAdm.DownloadStatic(context, Database, EleAP, prTypSrv, prLDBAlias, prPDBAlias, prHostName, prDiskName,
					ULO_PATH_NAME, ULO_ID_DMS, ULO_IXS_ULO, HIXB_SOUBOR_PRI, prExistsZip, IsAlternData, prComputerName,
					TryNoExtensionOnError, ref finfo, out ErrorMessage, out ErrorText);

				// True only means DownloadStatic returned without throwing; whatever it reports
				// through ErrorMessage and ErrorText is not checked here.
				return true;
			}
			catch (Exception E)
			{
				// Both out strings are assigned in the catch, because the exception may come
				// before DownloadStatic has set them.
				ErrorMessage="EXCEPTION : " + E.Message;
				ErrorText=E.StackTrace;
				return false;
			}
		}

		public static bool DownloadAltern(GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow r, AdmEngDocInfo DcInfo, bool TryNoExtensionOnError, ref AdmEngFileInfo finfo, out string ErrorMessage, out string ErrorText)
		{
			try
			{
				int prTypSrv = GAdmEngSupport.GetRowInt(r, "SEZ_TYP_SRV", -1);
				string prLDBAlias = GAdmEngSupport.GetRowStr(r, "SEZ_LDB", "");
				string prPDBAlias = GAdmEngSupport.GetRowStr(r, "SEZ_PDB", "");
				// The computer name still comes from SER_SERVER_NAME, as for the primary copy,
				// while host and disk come from the SEZ_/DIZ_ columns.
				string prComputerName = GAdmEngSupport.GetRowStr(r, "SER_SERVER_NAME", "");
				string prHostName = GAdmEngSupport.GetRowStr(r, "SEZ_SERVER_NAME_FYZ", "");
				string prDiskName = GAdmEngSupport.GetRowStr(r, "DIZ_DISK_NAME_FYZ", "");

				string ULO_PATH_NAME=(string)DcInfo.ULO_PATH_NAME;
				// The alternative copy has its own DMS id and falls back to the same HIXB_ID_DMS
				// when that id is blank.
				string ULO_ID_DMS=(string)DcInfo.ULO_ID_DMS_ALTERN;
				if ((ULO_ID_DMS==null)||(ULO_ID_DMS.Trim().Length==0)) ULO_ID_DMS=(string)DcInfo.HIXB_ID_DMS;

				string ULO_IXS_ULO=(string)DcInfo.ULO_IXS_ULO;
				string HIXB_SOUBOR_PRI=(string)DcInfo.HIXB_SOUBOR_PRI;

				// The zip flag for the alternative copy comes from ULO_TYP_ZIP_ALTERN, not
				// HIXB_TYP_ZIP.
				bool prExistsZip=(DcInfo.ULO_TYP_ZIP_ALTERN==10);
				bool IsAlternData=true;

				GEleAdm.DownloadStatic(context, Database, EleAP, prTypSrv, prLDBAlias, prPDBAlias, prHostName, prDiskName,
					ULO_PATH_NAME, ULO_ID_DMS, ULO_IXS_ULO, HIXB_SOUBOR_PRI, prExistsZip, IsAlternData, prComputerName,
					TryNoExtensionOnError, ref finfo, out ErrorMessage, out ErrorText);

				return true;
			}
			catch (Exception E)
			{
				ErrorMessage="EXCEPTION : " + E.Message;
				ErrorText=E.StackTrace;
				return false;
			}
		}





		public static bool UploadPrimary(GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow r, AdmEngDocInfo DcInfo, ref AdmEngFileInfo finfo, out string FileDmsID, out string ErrorMessage, out string ErrorText)
		{
			// FileDmsID is preset to "" so the out parameter is set even when an exception is
			// caught before UploadStatic runs.
			FileDmsID="";
			try
			{
				int prTypSrv = GAdmEngSupport.GetRowInt(r, "SER_TYP_SRV", -1);
				string prLDBAlias = GAdmEngSupport.GetRowStr(r, "SER_LDB", "");
				string prPDBAlias = GAdmEngSupport.GetRowStr(r, "SER_PDB", "");
				string prHostName = GAdmEngSupport.GetRowStr(r, "SER_SERVER_NAME_FYZ", "");
				string prDiskName = GAdmEngSupport.GetRowStr(r, "DIS_DISK_NAME_FYZ", "");
				string ULO_PATH_NAME = (string)DcInfo.ULO_PATH_NAME;
				string prComputerName = GAdmEngSupport.GetRowStr(r, "SER_SERVER_NAME", "");

				string ULO_IXS_ULO=(string)DcInfo.ULO_IXS_ULO;
				string HIXB_SOUBOR_PRI=(string)DcInfo.HIXB_SOUBOR_PRI;

				bool prExistsZip=(DcInfo.HIXB_TYP_ZIP==10);
				bool IsAlternData=false;

				// Unlike the download methods, this returns UploadStatic's own result; the local
				// source is finfo.FullFileName, and finfo is not reassigned here.
				return (GEleAdm.UploadStatic(context, Database, EleAP, prTypSrv, finfo.FullFileName, prLDBAlias, prPDBAlias, prHostName, prDiskName, 
					ULO_PATH_NAME, HIXB_SOUBOR_PRI, prExistsZip, ULO_IXS_ULO, IsAlternData, prComputerName, out FileDmsID, out ErrorMessage, out ErrorText));
			}
			catch (Exception E)
			{
				ErrorMessage = "EXCEPTION : "+E.Message;
				ErrorText=E.StackTrace;
				return false;
			}
		}

		/// <summary>
		/// Uploads the local file named by the primary file info as the alternative copy.
		/// </summary>
		public static bool UploadAltern(GServerContext context, GDatabase Database, GEleAdvParams EleAP, DataRow r, AdmEngDocInfo DcInfo, AdmEngFileInfo PrimarFileInfo, out string FileDmsID, out string ErrorMessage, out string ErrorText)
		{
			FileDmsID="";
			try
			{
				int prTypSrv = GAdmEngSupport.GetRowInt(r, "SEZ_TYP_SRV", -1);
				string prLDBAlias = GAdmEngSupport.GetRowStr(r, "SEZ_LDB", "");
				string prPDBAlias = GAdmEngSupport.GetRowStr(r, "SEZ_PDB", "");
				string prHostName = GAdmEngSupport.GetRowStr(r, "SEZ_SERVER_NAME_FYZ", "");
				string prDiskName = GAdmEngSupport.GetRowStr(r, "DIZ_DISK_NAME_FYZ", "");
				string ULO_PATH_NAME = (string)DcInfo.ULO_PATH_NAME;
				string prComputerName = GAdmEngSupport.GetRowStr(r, "SER_SERVER_NAME", "");

				string ULO_IXS_ULO=(string)DcInfo.ULO_IXS_ULO;
				string HIXB_SOUBOR_PRI=(string)DcInfo.HIXB_SOUBOR_PRI;

				// The zip flag is read from the row's DIZ_TYP_ZIP column rather than from DcInfo;
				// a missing value becomes -1 and so gives false.
				bool prExistsZip=(GAdmEngSupport.GetRowInt(r, "DIZ_TYP_ZIP", -1)==10);
                bool IsAlternData = true;

				return (GEleAdm.UploadStatic(context, Database, EleAP, prTypSrv, PrimarFileInfo.FullFileName, prLDBAlias, prPDBAlias, prHostName, prDiskName,
					ULO_PATH_NAME, HIXB_SOUBOR_PRI, prExistsZip, ULO_IXS_ULO, IsAlternData, prComputerName, out FileDmsID, out ErrorMessage, out ErrorText));
			}
			catch (Exception E)
			{
				// The exception text replaces any message, and FileDmsID keeps its preset ""
				// unless UploadStatic already assigned it.
				ErrorMessage = "EXCEPTION : "+E.Message;
				ErrorText=E.StackTrace;
				return false;
			}
		}
	}
}
