/*
 * Stores documents through a GCenteraConnector, which the class keeps in moGCenteraConnector and
 * reuses across connects. Upload sends Local.LocalFileName with the retention settings and the
 * Remote properties as named attributes, then saves the returned identifier in Remote.ID. Download
 * and delete address the object only by that Remote.ID. Download first reads the attributes back
 * into Remote, so DefineAttributes, DefineAttributesNames and ParseAttributes must use the same
 * key names. Each connect, upload, download and delete clears the connector's trace text first and
 * writes it to the log on failure.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
  // **********************************************************
  // **********************************************************
  // **********************************************************
  public class GDmsCentera : GDmsMain, IGObject
  {
    /// <summary>
    /// Created on the first VirtualConnect and never discarded. VirtualDisconnect closes the
    /// connection but keeps the object, so a later connect reuses it.
    /// </summary>
    private GCenteraConnector moGCenteraConnector;
    // ----------------------------------------------

    public GDmsCentera(IGLogEngine LogEngine) : base(LogEngine)
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - constructor");
    }
    // ----------------------------------------------

    protected override void VirtualConnect()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - VirtualConnect");

      // The secret is checked before the connector is touched, so a missing secret leaves any
      // existing connection open.
      if (!Remote.PasswordSecret.Exists)
      {
        throw new GException(24400008, 24450009, Remote.PasswordSecret.ToString());
      }

      try
      {
        if (moGCenteraConnector == null)
        {
          moGCenteraConnector = new GCenteraConnector();
        }

        // Clearing the trace text means the trace logged below covers only this connect attempt.
        moGCenteraConnector.ClearTraceStr();

        // An open connection is closed first, so each call starts a fresh session with the current
        // Remote settings.
        if (moGCenteraConnector.Connected)
        {
          moGCenteraConnector.Disconnect();
        }

        // Failure is detected two ways: Connect returning false, or Connect returning true while
        // Connected stays false. Each case gets its own error code, with LastError as text.
        if (!moGCenteraConnector.Connect(Remote.Site, Remote.User, Remote.PasswordSecret))
        {
            GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);
            throw new GException(24220051, 24220051, moGCenteraConnector.LastError);
        }

        if (!moGCenteraConnector.Connected)
        {
            GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);
            throw new GException(24220052, 24220052, moGCenteraConnector.LastError);
        }

        GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);

      }
      catch (Exception e)
      {
        // This catch also receives the GExceptions thrown above. Every connect failure therefore
        // surfaces with this outer code pair, with the specific one as inner exception.
        throw new GException(24400009, 24450010, e);
      }
    }
    // ----------------------------------------------

    protected override void VirtualDisconnect()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - VirtualDisconnect");

      // A null connector or a closed connection is only logged, not treated as an error.
      if (moGCenteraConnector != null)
      {
        moGCenteraConnector.ClearTraceStr();
        if (moGCenteraConnector.Connected)
        {
          moGCenteraConnector.Disconnect();
          GDmsCommon.TraceOutLn(moLogEngine, "      - Disconnected");
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "      - no connection");
        }
        GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);
      }
      else
      {
        GDmsCommon.TraceOutLn(moLogEngine, "      - connector object is null");
      }
    }
    // ----------------------------------------------

    protected override void VirtualUpload()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - VirtualUpload");
      GDmsCommon.TraceOutLn(moLogEngine, "            - Local file : " + Local.LocalFileName);
      GDmsCommon.TraceOutLn(moLogEngine, "            - Remote File : " + Remote.File);

      // Upload, download and delete each need a connector that exists and is connected. A distinct
      // GException code is thrown for each missing condition, and no reconnect is tried.
      if (moGCenteraConnector != null)
      {
        moGCenteraConnector.ClearTraceStr();
        if (moGCenteraConnector.Connected)
        {
          string aRemoteID = "";

            // The retention TimeSpan is logged as days padded to six digits: 30 days prints
            // 000030.
            GDmsCommon.TraceOutLn(moLogEngine, "            - Retention : " + Remote.CenteraRetention.ToString());
            GDmsCommon.TraceOutLn(moLogEngine, "            - Retention TimeSpan : " + Remote.RetentionTimeSpan.ToString("dddddd"));

            GDmsCommon.TraceOutLn(moLogEngine, "      - CALLING : UploadFile");
          // Remote.File is the name given to the stored object, while Remote.ID receives the
          // identifier the connector returns. Later downloads and deletes need that ID, so the
          // caller must keep it.
          if (moGCenteraConnector.UploadFile(Local.LocalFileName, Remote.File, Remote.CenteraRetention, Remote.RetentionTimeSpan, DefineAttributes(), out aRemoteID))
          {
            Remote.ID = aRemoteID;

            GDmsCommon.TraceOutLn(moLogEngine, "      - upload finished ID=" + aRemoteID);
          }
          else
          {
            // On failure, LastError is both logged and passed into the exception, and the whole
            // trace collected since ClearTraceStr is logged.
            GDmsCommon.TraceOutLn(moLogEngine, "      - upload error : " + moGCenteraConnector.LastError);
            GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);
              throw new GException(24220053, 24220053, moGCenteraConnector.LastError);
          }
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "      - no connection");
            throw new GException(24220054, 24220054);
        }
      }
      else
      {
        GDmsCommon.TraceOutLn(moLogEngine, "      - connector object is null");
          throw new GException(24220055, 24220055);
      }
    }
    // ----------------------------------------------

    protected override void VirtualDownload()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - VirtualDownload");
      GDmsCommon.TraceOutLn(moLogEngine, "            - Local file : " + Local.LocalFileName);
      GDmsCommon.TraceOutLn(moLogEngine, "            - Remote ID : " + Remote.ID);

      if (moGCenteraConnector != null)
      {
        moGCenteraConnector.ClearTraceStr();
        if (moGCenteraConnector.Connected)
        {
          GDmsCommon.TraceOutLn(moLogEngine, "      - CALLING : GetFileAttributes");
          // Attributes are read before the content, so a failed read throws without downloading.
          // On success, Remote.ServerCreationTime, Remote.RetentionTimeSpan and the
          // attribute-based Remote properties are overwritten, even if the download that follows
          // fails.
          if (moGCenteraConnector.GetFileAttributes(Remote.ID, DefineAttributesNames(), out DateTime centeraCreateTime, out GCenteraConnector.RetentionPeriodEnum retentionPeriod, out TimeSpan retentionTimeSpan, out Dictionary<string, string> attrs))
          {
            GDmsCommon.TraceOutLn(moLogEngine, "      - [OK]");

            Remote.ServerCreationTime = centeraCreateTime;
            Remote.RetentionTimeSpan = retentionTimeSpan;

            ParseAttributes(attrs);

            GDmsCommon.TraceOutLn(moLogEngine, "            - ServerCreationTime : " + centeraCreateTime.ToString("dd.MM.yyyy HH.mm.sss"));
            GDmsCommon.TraceOutLn(moLogEngine, "            - Retention TimeSpan : " + retentionTimeSpan.ToString("dddddd"));

            GDmsCommon.TraceOutLn(moLogEngine, "      - CALLING : DownloadFile");
            if (moGCenteraConnector.DownloadFile(Local.LocalFileName, Remote.ID, true))
            {
              GDmsCommon.TraceOutLn(moLogEngine, "      - [OK]");
            }
            else
            {
              GDmsCommon.TraceOutLn(moLogEngine, "      - download error : " + moGCenteraConnector.LastError);
              GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);
                throw new GException(24220056, 24220056, moGCenteraConnector.LastError);
            }
          }
          else
          {
            GDmsCommon.TraceOutLn(moLogEngine, "      - read attributes error : " + moGCenteraConnector.LastError);
            GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);
              throw new GException(24220057, 24220057, moGCenteraConnector.LastError);
          }
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "      - no connection");
            throw new GException(24220058, 24220058);
        }
      }
      else
      {
        GDmsCommon.TraceOutLn(moLogEngine, "      - connector object is null");
          throw new GException(24220059, 24220059);
      }
    }
    // ----------------------------------------------

    protected override void VirtualDelete()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - VirtualDelete");
      GDmsCommon.TraceOutLn(moLogEngine, "            - Remote ID : " + Remote.ID);

      if (moGCenteraConnector != null)
      {
        moGCenteraConnector.ClearTraceStr();
        if (moGCenteraConnector.Connected)
        {
          GDmsCommon.TraceOutLn(moLogEngine, "      - CALLING : DownloadFile");
          // The object is addressed only by Remote.ID; the other Remote properties play no part in
          // deletion.
          if (moGCenteraConnector.DeleteFile(Remote.ID, false, ""))
          {
            GDmsCommon.TraceOutLn(moLogEngine, "      - [OK]");
          }
          else
          {
            GDmsCommon.TraceOutLn(moLogEngine, "      - delete error : " + moGCenteraConnector.LastError);
            GDmsCommon.TraceOutLn(moLogEngine, moGCenteraConnector.TraceString);

              throw new GException(24220060, 24220060, moGCenteraConnector.LastError);
          }
        }
        else
        {
          GDmsCommon.TraceOutLn(moLogEngine, "      - no connection");

            throw new GException(24220061, 24220061);
        }
      }
      else
      {
        GDmsCommon.TraceOutLn(moLogEngine, "      - connector object is null");

          throw new GException(24220063, 24220063);
      }
    }
    // ----------------------------------------------

    protected override void VirtualSearch()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsCentera - VirtualSearch");
      GDmsCommon.TraceOutLn(moLogEngine, "            - not implemented");
    }
    // ----------------------------------------------

    private Dictionary<string, string> DefineAttributes()
    {
        // Maps Remote properties to the attribute names stored with the object on upload. Values
        // are passed as they are, including null or empty ones. ParseAttributes reads the same
        // names back.
        return new Dictionary<string, string>
        {
            { "DISK",                    Remote.Disk },
            { "PATH",                    Remote.Path },
            { "DESCRIPTION",             Remote.Description },
            { "DMSFOLDER",               Remote.DMSFolder },
            { "DMSIXSULO",               Remote.DMSIxsUlo },
            { "DMSORIGINALFILENAME",     Remote.DMSOriginalFileName },
            { "DMSSITE",                 Remote.DMSSite },
            { "FILEEXTENSION",           Remote.FileExtension },
            { "TITLE",                   Remote.Title }
        };
    }
    // ----------------------------------------------

    private void ParseAttributes(Dictionary<string, string> attrs)
    {
      // Every listed Remote property is overwritten. A name absent from attrs sets the property to
      // the empty string instead of keeping its previous value.
      Remote.Disk                  = GetAttr(attrs, "DISK",                 ""); 
      Remote.Path                  = GetAttr(attrs, "PATH",                 "");
      Remote.Description           = GetAttr(attrs, "DESCRIPTION",          "");
      Remote.DMSFolder             = GetAttr(attrs, "DMSFOLDER",            "");
      Remote.DMSIxsUlo             = GetAttr(attrs, "DMSIXSULO",            "");
      Remote.DMSOriginalFileName   = GetAttr(attrs, "DMSORIGINALFILENAME",  "");
      Remote.DMSSite               = GetAttr(attrs, "DMSSITE",              "");
      Remote.FileExtension         = GetAttr(attrs, "FILEEXTENSION",        "");
      Remote.Title                 = GetAttr(attrs, "TITLE",                "");
    }
    // ----------------------------------------------

    private string GetAttr(Dictionary<string, string> attrs, string name, string defval)
    {
      // Returns defval when the key is missing. A present key returns its stored value, which may
      // itself be null or empty.
      string sRet = defval;
      if (attrs.ContainsKey(name))
      {
        sRet = attrs[name];
      }
      return sRet;
    }
    // ----------------------------------------------

    private List<string> DefineAttributesNames()
    {
        // Names requested from the connector when attributes are read. Besides the nine names
        // written by DefineAttributes, it also asks for ID.
        return new List<string>
        {
            "DISK",
            "PATH",
            "DESCRIPTION",
            "DMSFOLDER",
            "DMSIXSULO",
            "DMSORIGINALFILENAME",
            "DMSSITE",
            "FILEEXTENSION",
            "ID",
            "TITLE"
        };
    }
    // ----------------------------------------------

  }
  // **********************************************************
  // **********************************************************
  // **********************************************************
}
