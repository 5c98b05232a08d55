/*
 * Stores documents in folders through a GScarabClient, tracking the session in Remote.Connected
 * rather than on the client. A folder is named Remote.Disk, a backslash, then Remote.Path. Upload
 * opens or creates that folder and stores the file under a name built from Remote.File; download
 * and delete only open an existing folder. Every operation checks Remote.Connected and the client
 * first, and logs any exception before rethrowing it. Search runs a fulltext query for the
 * moSearch words and fills moSearch.SearchResult with one row per hit.
 */
using System;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.SharePoint2007.Client;
using nsoftware.SecureBlackbox;
using System.Collections.Generic;

namespace Telvovio.Support.Dms
{
  // **********************************************************
  // **********************************************************
  // **********************************************************
  public class GDmsScarab : GDmsMain, IGObject
  {
    
    /// <summary>
    /// Created on connect and set to null by VirtualDisconnect, so each connection made after a
    /// disconnect uses a new client object.
    /// </summary>
    GScarabClient moScarabClient = null;
    // ----------------------------------------------

    public GDmsScarab(IGLogEngine LogEngine) : base(LogEngine)
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab - constructor");
      // Starts disconnected, so the first VirtualConnect skips the disconnect step.
      Remote.Connected = false;
    }
    // ----------------------------------------------

    protected override void VirtualConnect()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab.VirtualConnect");
      try
      {
        // A live session is closed first. VirtualDisconnect also drops the client, so the next
        // line creates a new one.
        if (Remote.Connected) VirtualDisconnect();

        if (moScarabClient == null)
        {
          moScarabClient = new GScarabClient();
        }

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [Connect]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - Server   [" + Remote.Site + "]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - Username [" + Remote.User + "]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - PasswordSecret [" + Remote.PasswordSecret.ToString() + "]");

        if (moScarabClient.Connect(Remote.Site, Remote.User, Remote.PasswordSecret))
        {
          Remote.Connected = true;
          GDmsCommon.TraceOutLn(moLogEngine, "    - Connect [OK]");
        }
        else
        {
          Remote.Connected = false;
          GDmsCommon.TraceOutLn(moLogEngine, "    - Connect error [" + moScarabClient.LastError + "]");

          throw new Exception("[Error : "+moScarabClient.LastError+"]");
        }

      }
      catch (Exception e)
      {
        // Remote.Connected is cleared on every failure path, including exceptions from Connect
        // itself, so later operations fail with 'No connection'.
        Remote.Connected = false;
        GDmsCommon.TraceOutLn(moLogEngine, "    - Connect error [ EXCEPTION : " + e.Message + "]");
        throw e;
      }
    }
    // ----------------------------------------------

    protected override void VirtualDisconnect()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab.VirtualDisconnect");
      // Does nothing unless Remote.Connected is true. Otherwise it closes and releases the client
      // and clears the flag.
      if (Remote.Connected)
      {
        if (moScarabClient != null)
        {
          moScarabClient.Disconnect();
          moScarabClient = null;
        }
        Remote.Connected = false;
      }
    }
    // ----------------------------------------------

    private string BuildFileName()
        {
            // Uses the first 12 characters of Remote.File, which must be at least that long or
            // Substring throws. The extension is added only for uncompressed files with a
            // non-blank extension. Example: Remote.File '000012345678abc' with extension 'pdf'
            // gives '000012345678.pdf', or '000012345678' when compressed.
            string sRet = Remote.File.Substring(0, 12);
            if ((Remote.FileCompression == GDmsCommon.Compression.No) && (Remote.FileExtension != null) && (Remote.FileExtension.Trim().Length > 0))
            {
                sRet += "." + Remote.FileExtension;
            }
            return sRet;
        }
        // ----------------------------------------------

        private string BuildPath()
        {
            // Joins disk and path with one backslash: Disk 'D1' and Path 'archive\docs' give
            // 'D1\archive\docs'. An empty Path leaves a trailing backslash.
            return Remote.Disk + "\\" + Remote.Path;
        }
        // ----------------------------------------------

        protected override void VirtualUpload()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab.VirtualUpload");
      try
      {
        if (!Remote.Connected) throw new Exception("No connection");
        if (moScarabClient == null) throw new Exception("ScarabClient is null");

        Dictionary<string, object> attrs = null;
        string aRemoteFileName = BuildFileName();
        string aRemotePath = BuildPath();


        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [OpenOrCreateFolder]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - path : " + aRemotePath);
        // OpenOrCreateFolder lets an upload create missing folders, whereas download and delete
        // call OpenFolder.
        if (!moScarabClient.OpenOrCreateFolder(aRemotePath))
        {
          throw new Exception("Error opening (or creating) folder : " + moScarabClient.LastError);
        }

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [UploadFile]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - local file : " + Local.LocalFileName);
        GDmsCommon.TraceOutLn(moLogEngine, "        - ixsulo : " + Remote.DMSIxsUlo);
        GDmsCommon.TraceOutLn(moLogEngine, "        - remote file : " + aRemoteFileName);


        // UploadFile receives Remote.DMSIxsUlo, the built file name and a fixed template name. A
        // false return becomes an exception carrying LastError.
        if (moScarabClient.UploadFile(Local.LocalFileName, Remote.DMSIxsUlo, aRemoteFileName, "GinisMetaTemplate", attrs))
        {
          GDmsCommon.TraceOutLn(moLogEngine, "    [ file uploaded successfully ]");
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "    - error uploading file [" + moScarabClient.LastError + "]");
          throw new Exception("Upload error : " + moScarabClient.LastError);
        }
      }
      catch (Exception e)
      {
        // Each operation's catch logs the message and rethrows the same exception object to the
        // caller.
        GDmsCommon.TraceOutLn(moLogEngine, "    - Upload error [ EXCEPTION : " + e.Message + "]");
        throw e;
      }
    }
    // ----------------------------------------------

    protected override void VirtualDownload()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab.VirtualDownload");
      try
      {
        if (!Remote.Connected) throw new Exception("No connection");
        if (moScarabClient == null) throw new Exception("ScarabClient is null");

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [OpenFolder]");
        string aRemotePath = BuildPath();
        GDmsCommon.TraceOutLn(moLogEngine, "        - path : " + aRemotePath);
        if (!moScarabClient.OpenFolder(aRemotePath))
        {
          throw new Exception("Error opening folder : " + moScarabClient.LastError);
        }

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [DownloadFile]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - local file : " + Local.LocalFileName);
        GDmsCommon.TraceOutLn(moLogEngine, "        - ixsulo : " + Remote.DMSIxsUlo);
        GDmsCommon.TraceOutLn(moLogEngine, "        - Remote.File : "+Remote.File);


        // The download asks for the full Remote.File, not the 12-character name built for upload.
        // Even after a true return, the local file is checked, so a missing output still throws.
        if (moScarabClient.DownloadFile(Local.LocalFileName, Remote.File))
        {
          if (File.Exists(Local.LocalFileName))
          {
            GDmsCommon.TraceOutLn(moLogEngine, "    - file downloaded successfully");
          }
          else
          {
            GDmsCommon.TraceOutLn(moLogEngine, "    - downloaded file not found");
            throw new Exception("Downloaded file not found");
          }
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "    - error download file [" + moScarabClient.LastError + "]");
          throw new Exception("Download error : " + moScarabClient.LastError);
        }
      }
      catch (Exception e)
      {
        GDmsCommon.TraceOutLn(moLogEngine, "    - Download error [ EXCEPTION : " + e.Message + "]");
        throw e;
      }
    }
    // ----------------------------------------------

    protected override void VirtualDelete()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab.VirtualDelete");
      try
      {
        if (!Remote.Connected) throw new Exception("No connection");
        if (moScarabClient == null) throw new Exception("ScarabClient is null");

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [OpenFolder]");
        string aRemotePath = BuildPath();
        GDmsCommon.TraceOutLn(moLogEngine, "        - path : " + aRemotePath);
        if (!moScarabClient.OpenFolder(aRemotePath))
        {
          throw new Exception("Error opening folder : " + moScarabClient.LastError);
        }

        string aRemoteFileID = "";
        // Delete uses Remote.DMSIxsUlo when it is non-blank and falls back to Remote.File
        // otherwise.
        if ((Remote.DMSIxsUlo == null) || (Remote.DMSIxsUlo.Trim().Length == 0))
        {
          aRemoteFileID = Remote.File;
        }
        else
        {
          aRemoteFileID = Remote.DMSIxsUlo;
        }

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [DeleteFile]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - remotefileID : " + aRemoteFileID);
        if (moScarabClient.DeleteFile(aRemoteFileID))
        {
          GDmsCommon.TraceOutLn(moLogEngine, "    - file deleted successfully");
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "    - error deleting file [" + moScarabClient.LastError + "]");
          throw new Exception("Delete error : " + moScarabClient.LastError);
        }
      }
      catch (Exception e)
      {
        GDmsCommon.TraceOutLn(moLogEngine, "    - Delete error [ EXCEPTION : " + e.Message + "]");
        throw e;
      }
    }
    // ----------------------------------------------

    protected override void VirtualSearch()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsScarab.VirtualSearch");
      try
      {
        if (!Remote.Connected) throw new Exception("No connection");
        if (moScarabClient == null) throw new Exception("ScarabClient is null");
        // Search needs a connected client, a moSearch object, SearchBy.ContainWords and a
        // non-empty Containt. Any other case throws before the client is called.
        if (moSearch == null) throw new Exception("Serch object is not defined");

        if (moSearch.Searchby != GSearch.SearchBy.ContainWords) throw new Exception("Only [SearchBy.ContainWords] is supported");
        if ((moSearch.Containt == null) || (moSearch.Containt.Length == 0)) throw new Exception("Serch words is not defined");

        GDmsCommon.TraceOutLn(moLogEngine, "    - Calling [DeleteFile]");
        GDmsCommon.TraceOutLn(moLogEngine, "        - ixsulo : " + Remote.DMSIxsUlo);

        string[] aResult = null;
        // moSearch.Containt and SearchLimit are passed to Fulltext unchanged. A true return with a
        // null array is still treated as an error.
        if (moScarabClient.Fulltext(moSearch.Containt, moSearch.SearchLimit, out aResult))
        {
          if (aResult == null) throw new Exception("Fulltext result is null");

          GDmsCommon.TraceOutLn(moLogEngine, "    - Fulltext result length : " + aResult.Length);

          // Each hit string becomes one row: its first 12 characters, the whole string and two
          // empty columns. For example, '000012345678.pdf' gives '000012345678',
          // '000012345678.pdf', '', ''. A hit shorter than 12 characters throws. The table
          // replaces any earlier SearchResult only after all rows are added.
          DataTable result = GSearch.CreateResultTable();
          foreach (string s in aResult)          {

            result.Rows.Add(s.Substring(0, 12), s, "", "");
          }
          moSearch.SearchResult = result;
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "    - error in fulltext search [" + moScarabClient.LastError + "]");
          throw new Exception("Error in fulltext search : " + moScarabClient.LastError);
        }
      }
      catch (Exception e)
      {
        GDmsCommon.TraceOutLn(moLogEngine, "    - Fulltext error [ EXCEPTION : " + e.Message + "]");
        throw e;
      }
    }

  }
  // **********************************************************
  // **********************************************************
  // **********************************************************


}
