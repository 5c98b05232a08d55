/*
 * Serves installation files out of a database instead of a file system. GDbFile implements IGFile
 * by turning each requested source path into an uppercase directory key and file name, then
 * handing lookups, blob downloads, CRC and SHA2 reads and install logging to a GDBFileSupport
 * connection created in Init. Two names are built on demand rather than read from the blob table:
 * GINIS.INI, from the test-file list, and a phase's .INSTALLED file, from its installed rows; both
 * are written as code page 1250 text into a memory stream. SetLogProvider has to run before Init,
 * because Init and the error paths log through the WriteLog delegate, and Done releases the
 * connection. GDBSupport holds a profile, user and password, opens a GDatabase connection, and
 * converts values and data records into pipe-delimited UNL text with escaping.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Text;

using Telvovio.General;
using Telvovio.Support.Database;


namespace Telvovio.Install.Server
{
  /// <summary>
  /// Keeps one GDBFileSupport connection per instance. Most public methods turn database errors
  /// into false or null results and record the message in LastError. Init and the .INSTALLED
  /// builder are the exceptions: they log the error and rethrow it.
  /// </summary>
  public class GDbFile: IGFile
  {
      /// <summary>
      /// Holds the message of the most recent caught exception. It is never cleared, so a later
      /// success still reports the old text.
      /// </summary>
      private string _LastError = string.Empty;
      public string LastError
      {
          get { return _LastError; }
      }
      
      private string _server = "";
      private string _user = "";
      private string _password = "";
      /// <summary>
      /// Created in Init and null until then; the private helpers check for null before each query.
      /// </summary>
      private GDBFileSupport moDbSupport;
      /// <summary>
      /// Set by SetLogProvider. Invoking it while it is still null throws NullReferenceException,
      /// so SetLogProvider must be called before anything that logs.
      /// </summary>
      private GWriteLog WriteLog;

#region IGImage Members
      /// <summary>
      /// Reads straight through to moDbSupport, so it throws if Init has not run.
      /// </summary>
      public long TransferedBytes
      {
          get { return moDbSupport.TransferedBytes; }
      }

      public GKonst.ImageType ImageType
      {
          get { return GKonst.ImageType.db; }
      }
#endregion



    public GDbFile()
    {
    }

    /// <summary>
    /// The path and parameters arguments are not used. Server, user and password are stored and
    /// passed to a new GDBFileSupport, and the result of its Connect is returned. An exception
    /// during connection is logged, copied to LastError and rethrown rather than turned into false.
    /// </summary>
    public bool Init(string server, string path, string user, string password, string parameters)
    {
        bool ret = true;

        _server = server;
        _user = user;
        _password = password;
        moDbSupport = new GDBFileSupport(_server,_user,_password);
        try
        {
            ret = moDbSupport.Connect();
        }
        catch (Exception ex)
        {
            WriteLog("Chyba při připojení k DB.");
            WriteLog("BEGIN ========================================================");
            WriteLog(ex.Message);
            WriteLog(ex.StackTrace);
            WriteLog("END ========================================================");
            this._LastError = ex.Message;
            throw ex;
        }
        if (ret)
        {
            WriteLog(string.Format("Initialization DB - Connect to DB: OK"));
        }
        else
        {
            WriteLog(string.Format("Initialization DB - Connect to DB: ERROR"));
        }

        return ret;
    }

    /// <summary>
    /// Does nothing when Init never ran.
    /// </summary>
    public void Done()
    {
        if (moDbSupport != null)
        {
            moDbSupport.Dispose();
        }

    }

    /// <summary>
    /// Wraps the provider's WriteLog method in a GWriteLog delegate; a later call replaces the
    /// earlier provider.
    /// </summary>
    public void SetLogProvider(GLogProvider a_LogProvider) 
    {
        WriteLog = new GWriteLog(a_LogProvider.WriteLog);
    } 

    /// <summary>
    /// a_source_zip_file_name is not used. GINIS.INI and any name ending in INSTALLED count as
    /// present without a query, because DownloadStream builds them on demand. Every other name is
    /// looked up by phase, normalised directory and file name.
    /// </summary>
    public bool Exists(string a_faze, string a_source_zip_file_name, string a_source)
    {
        bool ret = false;
        string lFile = "";
        string lPath = "";

        // Builds the lookup key. For "@(GINADR)@\bin\a.dll" the directory becomes
        // "@(GINADR)@BIN\": uppercased, the backslash after the placeholder removed, one trailing
        // backslash added. The file becomes "A.DLL". The same steps appear in DownLoad,
        // DownloadStream, GetFileCrc and GetFileSHA2 and must stay identical so all of them
        // address the same row.
        lPath = Path.GetDirectoryName(a_source);
        lPath = lPath.ToUpper();
        lPath = lPath.Replace(@"@(GINADR)@\",@"@(GINADR)@");
        lPath = lPath.Replace(@"@(WINADR)@\",@"@(WINADR)@");
        lPath = lPath.Replace(@"@(ORAADR)@\",@"@(ORAADR)@");
        lPath += "\\";

        lFile = Path.GetFileName(a_source);
        lFile = lFile.ToUpper();

        // The name is compared after uppercasing, so ginis.ini in any case qualifies.
        if (lFile == "GINIS.INI" || lFile.EndsWith("INSTALLED")) // nepatri to do blob tabulky
        {
            ret = true;
        }
        else
        {
            ret = this.TestFileExistInDb(a_faze, lPath, lFile);
        }
        return ret;
    }

    /// <summary>
    /// Writes the blob for a_source to the a_target path through WriteBlobToFile. Any exception,
    /// including one from the path handling, yields false. Unlike DownloadStream, it does not
    /// generate GINIS.INI or .INSTALLED files.
    /// </summary>
    public bool DownLoad(string a_faze, string a_source_zip_file_name, string a_source, string a_target)
    {
        bool ret = true;
        string lFile = "";
        string lPath = "";


        try
        {
            lPath = Path.GetDirectoryName(a_source);
            lPath = lPath.ToUpper();
            lPath = lPath.Replace(@"@(GINADR)@\",@"@(GINADR)@");
            lPath = lPath.Replace(@"@(WINADR)@\",@"@(WINADR)@");
            lPath = lPath.Replace(@"@(ORAADR)@\",@"@(ORAADR)@");
            lPath += "\\";

            lFile = Path.GetFileName(a_source);
            lFile = lFile.ToUpper();


            ret = this.WriteBlobToFile(a_faze, lPath, lFile, a_target);
        }
        catch
        {
            ret = false;
        }

        return ret;
    }
  

    /// <summary>
    /// On success the caller's mStream is replaced with a new stream positioned at 0. GINIS.INI and
    /// "&lt;phase&gt;.INSTALLED" are generated; every other name is read as a blob. The phase is
    /// compared as passed while the file name is uppercased, so the .INSTALLED branch matches only
    /// an uppercase a_faze. Exceptions from MakeInstalledFile propagate out of here.
    /// </summary>
    public bool DownloadStream(string a_faze, string a_source_zip_file_name, ref MemoryStream mStream, string a_source) 
    {
        bool ret = true;
        string lFile = "";
        string lPath = "";

        lFile = Path.GetFileName(a_source);
        lFile = lFile.ToUpper();
        if (lFile == "GINIS.INI")
        {
            ret = this.MakeGinisIniFile(ref mStream);
            return ret;
        }
        else if (lFile == string.Format("{0}.INSTALLED",a_faze))
        {
            ret = this.MakeInstalledFile(a_faze, ref mStream);
            return ret;
        }


        lPath = Path.GetDirectoryName(a_source);
        lPath = lPath.ToUpper();
        lPath = lPath.Replace(@"@(GINADR)@\",@"@(GINADR)@");
        lPath = lPath.Replace(@"@(WINADR)@\",@"@(WINADR)@");
        lPath = lPath.Replace(@"@(ORAADR)@\",@"@(ORAADR)@");
        lPath += "\\";

        lFile = Path.GetFileName(a_source);
        lFile = lFile.ToUpper();

        ret = this.WriteBlobToMemoryStream(a_faze, lPath, lFile, ref mStream);

        return ret;
    }

    /// <summary>
    /// Returns null when the lookup throws or no connection exists; otherwise returns whatever
    /// GetCRC gives for the normalised key.
    /// </summary>
    public Nullable<ushort> GetFileCrc(string a_faze, string a_source_zip_file_name, string a_source)
    {
        string lFile = "";
        string lPath = "";

        lPath = Path.GetDirectoryName(a_source);
        lPath = lPath.ToUpper();
        lPath = lPath.Replace(@"@(GINADR)@\",@"@(GINADR)@");
        lPath = lPath.Replace(@"@(WINADR)@\",@"@(WINADR)@");
        lPath = lPath.Replace(@"@(ORAADR)@\",@"@(ORAADR)@");
        lPath += "\\";

        lFile = Path.GetFileName(a_source);
        lFile = lFile.ToUpper();

        return this.ReadCrcFromDb(a_faze, lPath, lFile);
    }
    
    /// <summary>
    /// Returns null on a failed lookup or a missing connection, the same way GetFileCrc does.
    /// </summary>
    public string GetFileSHA2(string a_faze, string a_source_zip_file_name, string a_source)
    {
        string lFile = "";
        string lPath = "";

        lPath = Path.GetDirectoryName(a_source);
        lPath = lPath.ToUpper();
        lPath = lPath.Replace(@"@(GINADR)@\",@"@(GINADR)@");
        lPath = lPath.Replace(@"@(WINADR)@\",@"@(WINADR)@");
        lPath = lPath.Replace(@"@(ORAADR)@\",@"@(ORAADR)@");
        lPath += "\\";

        lFile = Path.GetFileName(a_source);
        lFile = lFile.ToUpper();

        return this.ReadSHA2FromDb(a_faze, lPath, lFile);
    }

    /// <summary>
    /// Records a phase installation through InsertGinlins and returns its result. Exceptions thrown
    /// by InsertGinlins are not caught here.
    /// </summary>
    public bool LogFazeUpdated(string a_faze, Nullable<int> a_verze, Nullable<int> a_sub_verze, string a_revize, string a_user, string a_ip_adr, Nullable<int> a_id_akce_inst)
    {
        return this.moDbSupport.InsertGinlins(a_faze, a_verze, a_sub_verze, a_revize, a_user, a_ip_adr, a_id_akce_inst);
    }

    /// <summary>
    /// Extended form that also passes the reinstall revision, start and end times, byte count and
    /// current revision.
    /// </summary>
    public bool LogFazeUpdated(string a_faze, Nullable<int> a_verze, Nullable<int> a_sub_verze, string a_revize, string a_user, string a_ip_adr, Nullable<int> a_id_akce_inst, string a_revize_reinst, Nullable<DateTime> a_dat_start, Nullable<DateTime> a_dat_end, Nullable<Int64> a_pocet_byte, string a_revize_akt)
    {
        return this.moDbSupport.InsertGinlins(a_faze, a_verze, a_sub_verze, a_revize, a_user, a_ip_adr, a_id_akce_inst, a_revize_reinst, a_dat_start, a_dat_end, a_pocet_byte, a_revize_akt);
    }

    /// <summary>
    /// Builds GINIS.INI: an [INSTALL32] header with GINADR, then one section per test-file row
    /// whose trimmed code is exactly eight characters long. On success the new stream is rewound
    /// and true is returned, even when no rows come back. On an exception it logs, sets LastError
    /// and returns false, and mStream keeps the partial text.
    /// </summary>
    private bool MakeGinisIniFile(ref MemoryStream mStream)
    {
        bool ret = false;

        if (this.moDbSupport != null)
        {
            mStream = new MemoryStream();
            WriteLineToMemoryStream(ref mStream, "[INSTALL32]");
            WriteLineToMemoryStream(ref mStream, "GINADR=@(GINADR)@");

            try
            {
                string lCode;
                string lPath;
                string lInstallExe;
                string lTyp;
                string lRevize;
                string lFaze;


                DataTable lDT = this.moDbSupport.GetTstFiles();
                if (lDT != null)
                {
                    foreach (DataRow item in lDT.Rows)
                    {
                        // Columns are read by position: 0 code, 1 install path, 2 phase, 3
                        // revision. Database nulls become empty strings.
                        lCode = item.IsNull(0) ? string.Empty : (string)item[0];
                        lPath = item.IsNull(1) ? string.Empty : (string)item[1];
                        lFaze = item.IsNull(2) ? string.Empty : (string)item[2];
                        lRevize = item.IsNull(3) ? string.Empty : (string)item[3];
                        lCode = lCode.Trim();
                        lPath = lPath.Trim();
                        lFaze.Trim();
                        lRevize = lRevize.Trim();

                        // Rows with any other code length are skipped without a log entry. The
                        // length check also keeps Substring(6,1) below in range.
                        if (lCode != string.Empty && lCode.Length == 8)
                        {
                            // GIN codes are renamed, for example "GINABCS1" becomes "G32ABCS1".
                            // The length stays eight, so index 6 still exists.
                            if (lCode.StartsWith("GIN"))
                            {
                                lFaze = "G32" + lCode.Substring(3);
                            }
                            else
                            {
                                lFaze = lCode;
                            }
                            lInstallExe = lFaze + ".EXE";

                            // The seventh character picks the module type. In "G32ABCS1" it is
                            // 'S', which gives TST; any character other than S, D or H gives EXE.
                            string lZaver = lFaze.Substring(6,1);
                            if (lZaver == "S" || lZaver == "D" || lZaver == "H")
                            {
                                lTyp = "TST";
                            }
                            else
                            {
                                lTyp = "EXE";
                            }


                            // Each pair first strips and then re-adds the backslash, so the
                            // placeholder ends up followed by exactly one. "@(GINADR)@BIN" and
                            // "@(GINADR)@\BIN" both become "@(GINADR)@\BIN". This is the opposite
                            // of the backslash-free form used for database lookups, and the
                            // replace is case-sensitive.
                            lPath = lPath.Replace(@"@(GINADR)@\", @"@(GINADR)@");
                            lPath = lPath.Replace(@"@(GINADR)@", @"@(GINADR)@\");
                            lPath = lPath.Replace(@"@(WINADR)@\", @"@(WINADR)@");
                            lPath = lPath.Replace(@"@(WINADR)@", @"@(WINADR)@\");
                            lPath = lPath.Replace(@"@(ORAADR)@\", @"@(ORAADR)@");
                            lPath = lPath.Replace(@"@(ORAADR)@", @"@(ORAADR)@\");

                            if (!lPath.EndsWith("\\"))
                            {
                                lPath = lPath + "\\";
                            }

                            // Section example: [G32ABCS1], revize=<revision>,
                            // install_adr=@(GINADR)@\BIN\, typ_modulu=TST,
                            // install_exe=G32ABCS1.EXE.
                            WriteLineToMemoryStream(ref mStream, string.Format("[{0}]",lFaze ));
                            WriteLineToMemoryStream(ref mStream, string.Format("revize={0}",lRevize ));
                            WriteLineToMemoryStream(ref mStream, string.Format("install_adr={0}",lPath ));
                            WriteLineToMemoryStream(ref mStream, string.Format("typ_modulu={0}", lTyp));
                            WriteLineToMemoryStream(ref mStream, string.Format("install_exe={0}",lInstallExe ));
                        }
                    }

                }
                else
                {
                    WriteLog("No records returned.");
                }
                // Rewinds so the consumer reads from the header. This is also reached when no rows
                // came back, which gives a header-only file.
                mStream.Seek(0, SeekOrigin.Begin);
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                WriteLog(Telvovio.General.GResources.GetResourceText(21300200));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
            }


        }
        else
        {
            WriteLog("No Db Connection.");
            ret = false;
        }

        return ret;
    }

    /// <summary>
    /// Builds the phase's .INSTALLED listing, one tab-separated line per row returned by
    /// GetInstalled. Unlike the INI builder, an exception is logged, stored in LastError and
    /// rethrown, so it reaches DownloadStream's caller. A missing connection gives false.
    /// </summary>
    private bool MakeInstalledFile(string a_faze, ref MemoryStream mStream)
    {
        bool ret = false;

        string lNazev = string.Empty;
        string lPath = string.Empty;
        string lRevize = string.Empty;
        string lFilePath = string.Empty;
        string lFile = string.Empty;
        string lCode = string.Empty;
        int lSize = 0;
        string lSizeStr = string.Empty;
        int lCrc = 0;
        string lCrcStr = string.Empty;
        string lDate = string.Empty;
        int lTstTyp = 0;
        string lTstTypStr = string.Empty;
        string lSHA2 = string.Empty;
        string lInstLine = string.Empty; ;

        if (this.moDbSupport != null)
        {
            mStream = new MemoryStream();

            try
            {
                DataTable lDT = this.moDbSupport.GetInstalled(a_faze);
                if (lDT != null)
                {
                    foreach (DataRow item in lDT.Rows)
                    {
                        // Columns 0 to 3 are code, path, display name and revision. Nulls become
                        // empty strings.
                        lCode = item.IsNull(0) ? string.Empty : (string)item[0];
                        lPath = item.IsNull(1) ? string.Empty : (string)item[1];
                        lNazev = item.IsNull(2) ? string.Empty : (string)item[2];
                        lRevize = item.IsNull(3) ? string.Empty : (string)item[3];
                        lCode.Trim();
                        lPath = lPath.Trim();
                        lNazev = lNazev.Trim();
                        lRevize = lRevize.Trim();

                        // Numeric columns accept any value Convert.ToInt32 can handle. Nulls
                        // become 0 and are printed as size 0 or crc 0.
                        lSize = item.IsNull(4) ? 0 : Convert.ToInt32(item[4]);
                        lSizeStr = lSize.ToString();
                        lCrc = item.IsNull(5) ? 0 : Convert.ToInt32(item[5]);
                        lCrcStr = lCrc.ToString();
                        lDate = item.IsNull(6) ? "" : ((DateTime)item[6]).ToString("yyyy-MM-dd hh:mm:ss");
                        lTstTyp = item.IsNull(7) ? 0 : Convert.ToInt32(item[7]);
                        lSHA2 = item.IsNull(8) ? string.Empty : (string)item[8];

                        // Columns 9 and 10 are read only when the result has at least eleven
                        // columns. Otherwise path and file stay empty on every line.
                        if (lDT.Columns.Count >= 11)
                        {
                            lFilePath = item.IsNull(9) ? string.Empty : (string)item[9];
                            lFile = item.IsNull(10) ? string.Empty : (string)item[10];
                        }

                        // Only type 10 maps to text, COM. 0, 20 and every other value print an
                        // empty tsttype.
                        switch (lTstTyp)
                        {
                            case 0:
                                lTstTypStr = "";
                                break;
                            case 10:
                                lTstTypStr = "COM";
                                break;
                            case 20:
                                lTstTypStr = "";
                                break;
                            default:
                                lTstTypStr = "";
                                break;
                        }

                        // Same strip-then-add normalisation as in MakeGinisIniFile, leaving
                        // exactly one backslash after each placeholder.
                        lPath = lPath.Replace(@"@(GINADR)@\", @"@(GINADR)@");
                        lPath = lPath.Replace(@"@(GINADR)@", @"@(GINADR)@\");
                        lPath = lPath.Replace(@"@(WINADR)@\", @"@(WINADR)@");
                        lPath = lPath.Replace(@"@(WINADR)@", @"@(WINADR)@\");
                        lPath = lPath.Replace(@"@(ORAADR)@\", @"@(ORAADR)@");
                        lPath = lPath.Replace(@"@(ORAADR)@", @"@(ORAADR)@\");

                        // lFilePath gets the same one-backslash normalisation through
                        // StringExtensions.Replace, which also receives an uppercased copy of the
                        // current text.
                        lFilePath = Telvovio.General.StringExtensions.Replace(lFilePath, lFilePath.ToUpper(), @"@(GINADR)@\", @"@(GINADR)@");
                        lFilePath = Telvovio.General.StringExtensions.Replace(lFilePath, lFilePath.ToUpper(), @"@(GINADR)@", @"@(GINADR)@\");
                        lFilePath = Telvovio.General.StringExtensions.Replace(lFilePath, lFilePath.ToUpper(), @"@(WINADR)@\", @"@(WINADR)@");
                        lFilePath = Telvovio.General.StringExtensions.Replace(lFilePath, lFilePath.ToUpper(), @"@(WINADR)@", @"@(WINADR)@\");
                        lFilePath = Telvovio.General.StringExtensions.Replace(lFilePath, lFilePath.ToUpper(), @"@(ORAADR)@\", @"@(ORAADR)@");
                        lFilePath = Telvovio.General.StringExtensions.Replace(lFilePath, lFilePath.ToUpper(), @"@(ORAADR)@", @"@(ORAADR)@\");
                        if (!lPath.EndsWith("\\"))
                        {
                            lPath = lPath + "\\";
                        }

                        // Example: path "@(GINADR)@\BIN\", name "A.DLL", revision "1.2" and size
                        // 100 give "@(GINADR)@\BIN\A.DLL" followed by tab-separated revize=1.2,
                        // size=100, time, from=DB, crc, tstsize=100 and the rest. The size value
                        // fills both size and tstsize.
                        lInstLine = string.Format("{0}{1}\trevize={2}\tsize={3}\ttime={4}\tfrom=DB\tcrc={5}\ttstsize={6}\ttsttype={7}\tsha2={8}\tpath='{9}'\tfile='{10}'"
                             , lPath, lNazev, lRevize, lSizeStr, lDate, lCrcStr, lSizeStr, lTstTypStr, lSHA2, lFilePath, lFile);
                        WriteLineToMemoryStream(ref mStream, lInstLine);
                    }

                }
                else
                {
                    WriteLog("No records returned.");
                }
                mStream.Seek(0, SeekOrigin.Begin);
                ret = true;
            }
            catch (Exception ex)
            {
                WriteLog(Telvovio.General.GResources.GetResourceText(21300201));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
                throw ex;
            }
        }
        else
        {
            WriteLog("No Db Connection.");
            ret = false;
        }

        return ret;
    }

    /// <summary>
    /// Appends the text plus a bare LF, encoded with Windows code page 1250. No CR or byte order
    /// mark is written, and the stream must already exist.
    /// </summary>
    private void WriteLineToMemoryStream(ref MemoryStream mStream, string a_text)
    {
        Encoding enc = Encoding.GetEncoding(1250);
        string lString = a_text + "\n";
        byte[] lByteArray = enc.GetBytes(lString);

        mStream.Write(lByteArray, 0, lByteArray.Length);
    }

    /// <summary>
    /// Passes the target path to the GetBlob overload that writes the file itself. Exceptions
    /// become false, with LastError set.
    /// </summary>
    private bool WriteBlobToFile(string a_faze, string a_cesta, string a_soubor, string a_target_file) 
    {
        bool ret = false;
        if (moDbSupport != null)
        {
            try
            {
              ret = moDbSupport.GetBlob(a_faze, a_cesta, a_soubor, a_target_file);
            }
            catch (Exception ex)
            {
                ret = false;
                WriteLog(Telvovio.General.GResources.GetResourceText(21300202));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
            }
        }
        else
        {
            WriteLog("No Db Connection.");
            ret = false;
        }
        return ret;
    }

    /// <summary>
    /// Only a non-empty blob creates the new stream and returns true. A null or zero-length blob is
    /// logged and returns false, and the caller's mStream is left unchanged.
    /// </summary>
    private bool WriteBlobToMemoryStream(string a_faze, string a_cesta, string a_soubor, ref MemoryStream mStream)
    {
        bool ret = false;
        byte[] lByteArray = null;
        if (moDbSupport != null)
        {
            try
            {
                lByteArray = moDbSupport.GetBlob(a_faze, a_cesta, a_soubor);
                if (lByteArray != null)
                {
                    if (lByteArray.Length > 0)
                    {
                        mStream = new MemoryStream();
                        mStream.Write(lByteArray, 0, lByteArray.Length);
                        mStream.Seek(0, SeekOrigin.Begin);
                        ret = true;
                    }
                    else
                    {
                        WriteLog("Output file is empty.");    
                    }
                }
                else
                {
                    WriteLog("No records returned.");
                }

            }
            catch (Telvovio.General.GException gex)
            {
                ret = false;
                WriteLog(Telvovio.General.GResources.GetResourceText(21300203));
                WriteLog("BEGIN ========================================================");
                WriteLog(gex.Message);
                WriteLog(gex.LongMessage.ToString());
                WriteLog("END ========================================================");
                this._LastError = gex.Message;
            }
            catch (Exception ex)
            {
                ret = false;
                WriteLog(Telvovio.General.GResources.GetResourceText(21300204));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
            }
        }
        else
        {
            WriteLog("No Db Connection.");
            ret = false;
        }
        return ret;
    }

    /// <summary>
    /// Returns null when no connection exists or GetCRC throws; the exception is logged and stored,
    /// not rethrown.
    /// </summary>
    private Nullable<ushort> ReadCrcFromDb(string a_faze, string a_cesta, string a_soubor)
    {
        Nullable<ushort> lCrc = null;

        if (moDbSupport != null)
        {
            try
            {
                lCrc = moDbSupport.GetCRC(a_faze, a_cesta, a_soubor);
            }
            catch (Exception ex)
            {
                WriteLog(Telvovio.General.GResources.GetResourceText(21300205));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
            }
        }
        return lCrc;
    }
    /// <summary>
    /// Returns null on a missing connection or an error, the same way ReadCrcFromDb does.
    /// </summary>
    private string ReadSHA2FromDb(string a_faze, string a_cesta, string a_soubor)
    {
        string lSHA2 = null;

        if (moDbSupport != null)
        {
            try
            {
                lSHA2 = moDbSupport.GetSHA2(a_faze, a_cesta, a_soubor);
            }
            catch (Exception ex)
            {
                lSHA2 = null;
                WriteLog(Telvovio.General.GResources.GetResourceText(21300206));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
            }
        }
        return lSHA2;
    }

    /// <summary>
    /// True only when GetCount reports at least one matching row. An error or a missing connection
    /// gives false, the same answer as a missing file.
    /// </summary>
    private bool TestFileExistInDb(string a_faze, string a_cesta, string a_soubor)
    {
        bool lRet = false;
        if (moDbSupport != null)
        {
            try
            {
                lRet = (moDbSupport.GetCount(a_faze, a_cesta, a_soubor) > 0);
            }
            catch (Exception ex)
            {
                WriteLog(Telvovio.General.GResources.GetResourceText(21300207));
                WriteLog("BEGIN ========================================================");
                WriteLog(ex.Message);
                WriteLog(ex.StackTrace);
                WriteLog("END ========================================================");
                this._LastError = ex.Message;
            }
        }
        return lRet;
    }

    /// <summary>
    /// Collects Code from the exception and each inner exception while the chain stays GException,
    /// outermost first. The walk stops at the first inner exception of another type, and a null
    /// argument gives an empty list.
    /// </summary>
    private List<int> GetExceptionCodes(GException exception)
    {
        List<int> codes = new List<int>();
        while (exception != null)
        {
            codes.Add(exception.Code);
            exception = exception.InnerException as GException;
        }
        return codes;
    }


 } //--- end of class

    /// <summary>
    /// Holds a database profile, user and password and owns one GDatabase connection, opened by
    /// Connect and closed by Dispose. The ToUnlString overloads turn values and records into
    /// pipe-delimited UNL text. The date form reads the active database type, so it needs
    /// moDatabase to exist.
    /// </summary>
    public class GDBSupport : GLogSupport
    {
    #region constructor
        /// <summary>
        /// Profile and user stay empty, so Connect throws until they are set, for example by
        /// SetByCommandLine.
        /// </summary>
        public GDBSupport()
        {
            this.msProfile = "";
            this.msUser = "";
            this.msPassword = null;
        }
        public GDBSupport(string a_command_line)
        {
            SetByCommandLine(a_command_line);
        }
        /// <summary>
        /// The password is wrapped in a GSecureString straight away.
        /// </summary>
        public GDBSupport(string Profile, string User, string Password)
        {
            this.msProfile = Profile;
            this.msUser = User;
            this.msPassword = new GSecureString(Password);
        }
    #endregion
    #region Method

        /// <summary>
        /// Keeps the text up to the first space; GStrFce.CutTo gets the line with a space appended,
        /// so a line with no space is kept whole. That token goes through GWin32.Uncover and is
        /// then split on '#' by GStrFce.CutFromKey. Fields 1, 2 and 3 give profile, user and
        /// password. When field 3 is blank, fields 6 and 7 give user and password instead, while
        /// the profile still comes from field 1.
        /// </summary>
        public void SetByCommandLine(string a_command_line)
        {
            string lCommand;
            string lProfile;
            string lUser;
            string lPassword;
            lCommand = a_command_line;
            GWin32 lGWin32 = new GWin32();
            lCommand = GStrFce.CutTo(lCommand + " ", " ", false);
            lCommand = lGWin32.Uncover(lCommand);
            lProfile = GStrFce.CutFromKey(1, lCommand, "#");
            lUser = GStrFce.CutFromKey(2, lCommand, "#");
            lPassword = GStrFce.CutFromKey(3, lCommand, "#");
            if ( lPassword.Trim() == "" ) {
                lUser = GStrFce.CutFromKey(6, lCommand, "#");
                lPassword = GStrFce.CutFromKey(7, lCommand, "#");
            }

            msProfile = lProfile;
            msUser = lUser;
            msPassword = new GSecureString(lPassword);
        }
        
    #region Database
    
    /// <summary>
    /// Throws when profile or user is blank. When not yet connected, a first GDatabase only reads
    /// the profile's registry settings to learn whether the active database is ODBC, which turns
    /// transaction mode off. Any failure in that probe is ignored and leaves transaction mode on.
    /// Returns Connected, so an already open connection is reused without a new one.
    /// </summary>
    public bool Connect() 
    {
        CheckStringParam(msProfile, "Error in DB Connect : DB Profile is empty");
        CheckStringParam(msUser, "Error in DB Connect : User is empty");

        if (!Connected)
        {
            bool lTransactionMode = true;
            try
            {
                moDatabase = new Telvovio.Support.Database.GDatabase();
                moDatabase.Setup.ReadParamsFromRegistry(msProfile, msUser, msPassword, false, 70, 30, 3600, false);
                if (moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.Odbc)
                {
                    lTransactionMode = false;
                }
            }
            catch (Exception)
            {
            }
            // The probe instance is discarded here. The new one is passed by ref, so whatever
            // instance GetDbByGinisProfile leaves in moDatabase is the one Connected checks.
            moDatabase = new Telvovio.Support.Database.GDatabase();
            Telvovio.Support.Database.GDatabase.GetDbByGinisProfile(msProfile,msUser,msPassword,true,ref moDatabase,false, "GSSINS01",-1,lTransactionMode);
        }

        return this.Connected;
    }

    /// <summary>
    /// Null, empty and whitespace-only values all throw a plain Exception carrying the given
    /// message.
    /// </summary>
    private void CheckStringParam(string sParam, string Message)
    {
        if (sParam == null || sParam.Trim().Length == 0)
        {
            throw new Exception(Message);
        }
    }

    /// <summary>
    /// False both before Connect and after Dispose, when moDatabase is null.
    /// </summary>
    protected bool Connected { get { return (moDatabase != null && moDatabase.Connected); } }
    #endregion
      protected Telvovio.Support.Database.GDatabase moDatabase;
      protected string msProfile;
      protected string msUser;
      protected IPasswordSecret msPassword;
      private bool disposed;
        



    /// <summary>
    /// The first call marks the object disposed. If that call has disposing true, it also
    /// disconnects an open connection and drops moDatabase. Later calls skip this part but still
    /// reach base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!this.disposed)
        {
            if (disposing)
            {
                if (Connected)
                {
                    this.moDatabase.Disconnect(true);
                }
                moDatabase = null;
                
            }
            this.disposed = true;
        }
        base.Dispose(disposing);
    }
    #endregion
    #region SQL Conversion
    /// <summary>
    /// A null GInt32 becomes an empty UNL field; otherwise the value's default ToString is used.
    /// </summary>
    public string ToUnlString(GInt32 a_cislo)
    {
        if (a_cislo.IsNull)
        {
            return "";
        }
        return a_cislo.Value.ToString();
    }

    /// <summary>
    /// Same rule as the GInt32 form.
    /// </summary>
    public string ToUnlString(GInt16 a_cislo)
    {
        if (a_cislo.IsNull)
        {
            return "";
        }
        return a_cislo.Value.ToString();
    }

    /// <summary>
    /// Null gives an empty field. Values are written as year-month-day with a 24-hour time, with
    /// .fff milliseconds added except on AzureSQL. Reading moDatabase.Setup needs a database
    /// object, so a non-null date before Connect throws.
    /// </summary>
    public string ToUnlString(GDateTime a_datume)
    {
        string str;
        if (a_datume.IsNull)
        {
            str = "";
        }
        else
        {
            // pokud je Oracle azure musim uz tady ulozit datum a cas bez ms
            if (moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.AzureSQL)
            {
                str = a_datume.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                str = a_datume.Value.ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
            
        }
        return str;
    }
    /// <summary>
    /// Null becomes an empty field, but an empty string becomes a single space, so the two stay
    /// distinguishable. Otherwise backslash, pipe, LF and CR are escaped with a backslash: a|b\c
    /// becomes a\|b\\c, and a line break becomes the two characters \n.
    /// </summary>
    public string ToUnlString(GString a_string)
    {
        string str;
        if (a_string.IsNull)
        {
            str = "";
        }
        else
        {
            str = a_string.Value;
            if (str == "")
            {
                str = " ";
            }
            else
            {
                char[] chArray = str.ToCharArray();
                StringBuilder builder = new StringBuilder();
                foreach (char ch in chArray)
                {
                    if (ch == '\\')
                    {
                        builder.Append(@"\\");
                    }
                    else if (ch == '|')
                    {
                        builder.Append(@"\|");
                    }
                    else if (ch == '\n')
                    {
                        builder.Append(@"\n");
                    }
                    else if (ch == '\r')
                    {
                        builder.Append(@"\r");
                    }
                    else
                    {
                        builder.Append(ch);
                    }
                }
                str = builder.ToString();
            }
        }
        return str;
    }

    /// <summary>
    /// Every field is followed by a pipe, the last one included, so three fields 1, x and null give
    /// "1|x||".
    /// </summary>
    public string ToUnlString(IDataRecord a_row)
    {
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < a_row.FieldCount; i++)
        {
            string str = ToUnlString(a_row, i);
            builder.Append(str);
            builder.Append('|');
        }
        return builder.ToString();
    }

    /// <summary>
    /// A database null gives an empty field. Text goes through the escaping GString form and dates
    /// through the GDateTime form. Integer types, Double and Decimal use plain ToString under the
    /// current culture. Single, Boolean and any other type fall to the default branch, which
    /// escapes their ToString text.
    /// </summary>
    public string ToUnlString(IDataRecord a_data, int a_index)
    {
        string str = "";
        if (a_data.IsDBNull(a_index))
        {
            str = "";
        }
        else
        {
            switch (Type.GetTypeCode(a_data.GetFieldType(a_index)))
            {
                case TypeCode.Empty:
                    str = "";
                    break;

                case TypeCode.Char:
                case TypeCode.String:
                    str = this.ToUnlString((GString)a_data.GetString(a_index));
                    break;

                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    str = a_data.GetValue(a_index).ToString();
                    break;

                case TypeCode.DateTime:
                    str = ToUnlString((GDateTime)a_data.GetDateTime(a_index));
                    break;

                default:
                    str = this.ToUnlString((GString)a_data.GetValue(a_index).ToString());
                    break;
            }
        }
        return str;
    }
    #endregion

    }

}
