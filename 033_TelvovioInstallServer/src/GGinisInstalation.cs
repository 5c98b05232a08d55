/*
 * Reads and writes the installation settings of the product, which live partly in the registry and
 * partly in real ini or test files, and copies backed-up files back after an update. Settings go
 * through GetProfileString and SetProfileString: GetExceptionForIni decides whether a file name is
 * handled as a real file (ReadVarFromIni, WritePrivateProfileString) or mapped by GetRegKeyForIni
 * onto an HKLM or HKCU key served by the Registry* helpers. Most path properties read once and
 * cache their field, while GinAdr is read afresh on every call. InstallFaze and DbProfiles are
 * built lazily from the subkeys of the shared key. ClearInstallation replays BackupFileList only
 * when its last line is the end marker, and the process scans at the end find which processes hold
 * files under GinAdr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Text;
using System.Security.Principal;
using System.IO;
using Telvovio;
using Microsoft.Win32;
using System.Security.Cryptography;
using Telvovio.General;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.Security.Service;
using System.Windows.Forms.VisualStyles;
using System.Linq.Expressions;
using Telvovio.Install.Server;
using System.Linq;

namespace Telvovio.Install.Server
{
  /// <summary>
  /// Represents an installation class for Telvovio's GINIS software.
  /// This class allows you to gather information about a Telvovio software installation
  /// and retrieve specific phase information, etc.
  /// </summary>
  public class GGinisInstalation : IDisposable
  {
    // ..Základní instalační adresáře GINIS
    protected GKonst.ImageType _ImageType = GKonst.ImageType.Nenastaveno;
    /// <summary>
    /// Trimmed and given a trailing backslash by the GinAdr getter; unlike the other path fields it
    /// is overwritten on every read rather than used as a cache.
    /// </summary>
    protected String _GinAdr = null;
    protected String _InfAdr = null;
    protected String _InfAdr64= null;
    protected String _InfAdrDotNet = null;
    protected String _OraAdr = null;
    /// <summary>
    /// Null means not yet read; the OraInstant getter fills it once, and its setter also writes the
    /// value through to the install32 section.
    /// </summary>
    protected bool? _OraInstant = null;
    protected String _MssAdr = null;
    protected String _WinAdr = null;
    protected String _SqlIniAdr = null;
    /// <summary>
    /// Filled lazily from GinAdr by FyzGinAdr; being protected, a subclass can put a different
    /// folder here before the first read.
    /// </summary>
    protected String _FyzGinAdr = null;

    //..Parametry image instalace
    private Boolean _DisableImageInst;
    /// <summary>
    /// Null until ImageInst first parses the image_inst setting, which defaults to false when
    /// absent.
    /// </summary>
    private Boolean? _ImageInst = null;
    /// <summary>
    /// Stays null while no image_adr is stored, so ImageAdr repeats the lookup on each read;
    /// SetImageAdr can fill it directly.
    /// </summary>
    private String _ImageAdr = null;
    private String _ImageUrl = null;

    //..Datová struktura pro uchování informací o nainstalovaných fázích
    protected Dictionary<string, GGinisAppInstalInfo> _InstallFaze = null;

    //..Datová struktura pro uchování seznamu databázových profilů
    protected Dictionary<string, GGinisDbProfileInfo> _DbProfiles = null;

    //..Jméno Ini souboru
    protected String _GinisIniFile = null;

    //..Příznak že chceme investigovat i ini soubory - případ instalace na serveru
    protected bool? _IsGinisIniFile = null;

    //..Virtuální číslo verze, které by mělo odpovídat verzi jádra,
    //..u kterého je to tato nejvyšší jádru kompatibilní verze
    private int? _Verze = null;
    
    //..V případě spuštění EXE programu na virtuální adrese pouze image, 
    //..pak by toto měla být informace o instalaci na lokálním PC
    private GGinisImageInstalationInfo _GinisImageInfo;

    //..Odkaz na základní instalaci, u virtuální adresy instalace GINIS jako image
    //..tedy v defaultním případě jde stejný objekt
    protected GGinisInstalation _GinisMainInfo;

    //..Objekt pro update instalace GINIS
    private GGinisInstalationUpdater _GinisInstalationUpdater;

    //..Obsah ini souboru pro čtení přímo z paměti
    protected IGFile _IGFile = null;
    /// <summary>
    /// Created with a null argument in the constructor; the WriteLog and CloseLog delegates bind to
    /// whichever provider is set when they are first requested.
    /// </summary>
    protected GLogProvider _LogProvider = null;
    private GWriteLog _WriteLog = null;
    private GCloseLog _CloseLog = null;
    /// <summary>
    /// Main ini content, downloaded once through GinisFile and then reused by every read of that
    /// file; Dispose closes it.
    /// </summary>
    private MemoryStream _GinisIniMemoryStream = null;
    /// <summary>
    /// One-entry cache for the most recently read other ini file, paired with
    /// _LastMemoryStreamFileName; ReadVarFromIni replaces both when a different file is asked for.
    /// </summary>
    private MemoryStream _LastMemoryStream = null;
    private string _LastMemoryStreamFileName = null;
    /// <summary>
    /// _BackupDir and _BackupFileList are filled together by whichever of BackupDir or
    /// BackupFileList is read first, from the GinAdr value at that moment.
    /// </summary>
    private string _BackupDir = null;
    private string _BackupFileList = null;

    /// <summary>
    /// Win32 ini writer used by WriteINISetting for settings that GetExceptionForIni routes to a
    /// real file instead of the registry.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    internal static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

    /// <summary>
    /// True while this object is its own main installation record, as set by the constructor;
    /// _GinisMainInfo then points back to this same instance.
    /// </summary>
    protected bool _IsGinisMainInfo = true;
    public GGinisInstalation()
    {
      _GinisMainInfo = this;
      _IsGinisMainInfo = true;
      // The file reader is created and initialised here, before any property is read, because
      // GetProfileString, IniFileKeys and ReadVarFromIni download files through it; GinisFile
      // recreates it if Dispose has cleared it.
      _LogProvider = new GLogProvider((string)null);
      _IGFile = new GLocFile();
      _IGFile.Init("", "", "", "","");
      _IGFile.SetLogProvider(_LogProvider);
    }

    /// <summary>
    /// Runs the restore without the startup banner lines in the log.
    /// </summary>
    public void ClearInstallation()
    {
      ClearInstallation(false);
    }

    /// <summary>
    /// Tells whether a new update may start. With no copy list the result is true with "OK". A list
    /// whose last non-blank line is anything other than the end marker is deleted and the result is
    /// also true. A list ending in &gt;BACKUP_FILES_ENDED, or one that cannot be read
    /// (ReadLastTextRowInFile gives null), gives false with a resource text in stavAktualizaceTxt.
    /// </summary>
    public bool TestLastInstallationStatus(out string stavAktualizaceTxt)
    {
      bool stav_system_OK = true;
      stavAktualizaceTxt = "OK";
      if (File.Exists(this.BackupFileList))
      {
        stav_system_OK = false;
        var v_last_text = ReadLastTextRowInFile(this.BackupFileList);
        if (v_last_text != null)
        {
          //..OK, jsme na konci
          if (v_last_text == ">BACKUP_FILES_ENDED")
          {
            stav_system_OK = false;
          }
          else
          {
            //..Pokusíme se smazat BackupFileList.txt a poté zkusíme znovu aktualizaci
            File.Delete(BackupFileList);
            stav_system_OK = true;
          }
        }
      }

      if (!stav_system_OK)
      {
        stavAktualizaceTxt=GResources.GetResourceText(21300138);
      }
      return stav_system_OK;
    }
    
    /// <summary>
    /// Finishes or discards a pending restore recorded in BackupFileList. When the list ends with
    /// the end marker, every listed source that still exists is copied over its target, and only
    /// after all copies succeed are the list and the copied sources deleted. A list without the
    /// marker is deleted without copying. a_is_startup only adds banner lines with the executable
    /// version and time to the log.
    /// </summary>
    public void ClearInstallation(bool a_is_startup)
    {
      FileStream l_fs;
      StreamReader l_fsr;
      string l_line;
      string l_original, l_target;
      string l_last_text;

      // Pokud je tato promenna false nastava nektery z nasl pripadu:
      // - Do seznamu vset. souboru, co se updatuji vstupilo nevracitelne soubory (typu pdf, ini apod),
      //   ktere se nelze "vratit" pri neproveden aktualizaci.
      // - Nezacal nebo neskoncil prubeh kopirovani souboru do BACKUP adresare 
      //   na zacatku instalace/aktualizace
      // Dochazi potom:
      // - K odstraneni daneho souboru (jeho jmena) ze seznamu soub. a ten se potom nikdy nezkopiruje
      //   na misto vistupu/backup/restore
      bool stav_system_OK = true;
      // Collects the sources that were copied, so they are removed only after the whole copy pass
      // has succeeded.
      ArrayList l_all_files_to_delete = new ArrayList();
      if (File.Exists(BackupFileList))
      {
        if (a_is_startup)
        {
          WriteLog(string.Empty, GLogEntryType.Undefined);
          WriteLog(string.Empty, GLogEntryType.Undefined);
          string l_version = "";
          // Version of the running executable, written into the startup banner.
          l_version = Process.GetCurrentProcess().MainModule.FileVersionInfo.FileVersion;

          WriteLog("===============================================================================================================", GLogEntryType.Undefined);
          WriteLog(GResources.GetResourceText(21300140) + l_version, GLogEntryType.Undefined);
          WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), GLogEntryType.Undefined);
          WriteLog("===============================================================================================================", GLogEntryType.Undefined);
        }
        WriteLog("BEGIN ClearInstallation", GLogEntryType.Undefined);
        WriteLog(string.Format("Name BackupFileList {0}", BackupFileList), GLogEntryType.Undefined);
        //..Nejprve v backup file listu musím fízt zda je uvedon na posledním řádku stop signál
        l_last_text = ReadLastTextRowInFile(BackupFileList);
        WriteLog("v_last_text=" + l_last_text, GLogEntryType.Undefined);
        if (l_last_text == ">BACKUP_FILES_ENDED")
        {
          WriteLog(GResources.GetResourceText(21300141), GLogEntryType.Undefined);
          WriteLog(GResources.GetResourceText(21300142), GLogEntryType.Undefined);
          //..Stop konačíme, tzn. v souboru BackupFileList je platný zápis
          //..Proto je musíme zpracovat každý soubor, který je uveden v tomto seznamu
          try
          {
            // FileShare.ReadWrite lets the list be opened even while another handle still has it
            // open for writing.
            l_fs = new FileStream(BackupFileList, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // Code page 1250, the same encoding ReadLastTextRowInFile and the ini readers use.
            l_fsr = new StreamReader(l_fs, Encoding.GetEncoding(1250));

            while ((l_line = l_fsr.ReadLine()) != null)
            {
              // Lines starting with '>' are markers such as the end marker, not file pairs.
              if (l_line.StartsWith(">") == false)
              {
                // CutFromKey picks parts 1 and 2 around '|'; the first is used as the copy
                // destination and the second as the backed-up source.
                l_target = GStrFce.CutFromKey(1, l_line, "|");
                l_original = GStrFce.CutFromKey(2, l_line, "|");
                // A missing source is skipped silently and is not added to the delete list.
                if (File.Exists(l_original))
                {
                  WriteLog(string.Format(GResources.GetResourceText(21300143), l_original, l_target), GLogEntryType.Undefined);
                  // Overwrites the target; any failure jumps to the catch, which leaves the list
                  // and every source on disk.
                  File.Copy(l_original, l_target, true);
                  l_all_files_to_delete.Add(l_original);
                  WriteLog(string.Format(GResources.GetResourceText(21300144), l_original, l_target), GLogEntryType.Undefined);
                }
              }
            }
            l_fsr.Close();
            l_fs.Close();
            WriteLog(GResources.GetResourceText(21300145), GLogEntryType.Undefined);
          }
          catch (Exception e)
          {
            WriteLog("---------------------------------------------------------------------------", GLogEntryType.Undefined);
            WriteLog(GResources.GetResourceText(21300146) + e.Message, GLogEntryType.Undefined);
            WriteLog("---------------------------------------------------------------------------", GLogEntryType.Undefined);
            // Blocks the deletion step below, so the same list is found and replayed on the next
            // call.
            stav_system_OK = false;
          }
          if (stav_system_OK == true)
          {
            //..Pokud existuje v souboru BackupFileList na konci STOP signál, 
            //..pak zmažeme tento soubor jako i dočasné kopie pro backup

            WriteLog(string.Format(GResources.GetResourceText(21300147), BackupFileList), GLogEntryType.Undefined);
            // The list is removed before the sources; if a later source deletion throws, the
            // exception leaves this method, and the restore is not replayed because the list is
            // already gone.
            File.Delete(BackupFileList);
            //..Repeat for all the filenames to delete in l_all_files_to_delete
            foreach (string l_file in l_all_files_to_delete)
            {
              File.Delete(l_file);
              WriteLog(string.Format(GResources.GetResourceText(21300148), l_file), GLogEntryType.Undefined);
            }
          }
        }
        else
        {
          //..Tzn. mame BackupFileList,
          // ale ukonvčil se předčasně, asi v důsledku
          //..přerušení aktualizace, proto zahazujeme tento backup list
          WriteLog(string.Empty, GLogEntryType.Undefined);
          WriteLog(GResources.GetResourceText(21300149), GLogEntryType.Undefined);
          WriteLog(string.Format(GResources.GetResourceText(21300150), BackupFileList), GLogEntryType.Undefined);
          // A list without the end marker is discarded without copying anything; the files it
          // names are left where they are.
          File.Delete(BackupFileList);
          WriteLog(string.Empty, GLogEntryType.Undefined);
        }

        if (a_is_startup)
        {
          WriteLog("===============================================================================================================", GLogEntryType.Undefined);
          WriteLog(GResources.GetResourceText(21300151), GLogEntryType.Undefined);
          WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), GLogEntryType.Undefined);
          WriteLog("===============================================================================================================", GLogEntryType.Undefined);
        }
      }
    }


    /// <summary>
    /// Returns the last non-blank line as read in code page 1250, an empty string when every line
    /// is blank, or null when opening or reading fails, for example for a missing file. The line is
    /// returned untrimmed, so the callers' comparison with the end marker fails if it carries
    /// trailing spaces.
    /// </summary>
    private string ReadLastTextRowInFile(string a_file_name)
    {
      string l_last_text = "";
      try
      {
        FileStream l_fs = new FileStream(a_file_name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        StreamReader l_fsr = new StreamReader(l_fs, Encoding.GetEncoding(1250));
        string l_line;
        while ((l_line = l_fsr.ReadLine()) != null)
        {
          if (l_line.Trim() != "")
          {
            l_last_text = l_line;
          }
        }
        l_fsr.Close();
        l_fs.Close();
      }
      catch
      {
        l_last_text = null;
      }
      return l_last_text;
    }
    /// <summary>
    /// Releases the file reader through Done, the cached other-file stream and the main ini stream.
    /// Afterwards GinisFile builds a new reader on demand.
    /// </summary>
    public void Dispose()
    {
      if (_IGFile != null)
      {
        _IGFile.Done();
        _IGFile = null;
      }
      if (_LastMemoryStreamFileName != null && _LastMemoryStream != null)
      {
        _LastMemoryStream.Close();
        _LastMemoryStream.Dispose();
        _LastMemoryStreamFileName = null;
      }
      if (_GinisIniMemoryStream != null)
      {
        _GinisIniMemoryStream.Close();
        _GinisIniMemoryStream.Dispose();
      }
    }



    /// <summary>
    /// Determines whether a Gin phase has been installed.
    /// </summary>
    /// <param name="a_faze">The phase to check, e.g. "GIN351" </param>
    /// <returns>
    /// True if the specified phase is installed; otherwise, false.
    /// </returns>
    public bool IsFazeInInstalation(string a_faze)
    {
      bool l_faze_exist = false;

      // A faze counts as installed when its registry section, as given by GetRegKeyForFaze, holds
      // a non-blank install_adr; the value is read through GetProfileString with GinisIniFile, so
      // a subclass returning another file changes where this looks.
      string l_reg_key = GetRegKeyForFaze(a_faze);
      if (GetProfileString(a_faze, this.GinisIniFile, l_reg_key, "install_adr", "").Trim() != "")
      {
        l_faze_exist = true;
      }

      return l_faze_exist;
    }

    /// <summary>
    /// Gets the GGinisAppInstalInfo object for the specified phase.
    /// </summary>
    /// <param name="a_faze">The phase for which to get the GGinisAppInstalInfo.</param>
    /// <returns>
    /// The GGinisAppInstalInfo object for the specified phase, or a null if the specified phase is not installed.
    /// </returns>
    public GGinisAppInstalInfo GetAppInstalInfo(string a_faze)
    {
      GGinisAppInstalInfo l_faze_info = null;
      if (IsFazeInInstalation(a_faze))
      {
        // Created only after the check, so callers get null rather than an empty record for an
        // unknown faze.
        l_faze_info = new GGinisAppInstalInfo(this, a_faze);
      }
      return l_faze_info;
    }

    /// <summary>
    /// Gets the name of the GINIS ini file, "GINIS.INI".
    /// </summary>
    /// <value>The name of the ini file.</value>
    public virtual string GinisIniFile
    {
      get
      {
        // Subclasses may return another file; IsFazeInInstalation, ReadInstallFaze, ReadDbProfiles
        // and the ini readers use this property, while the path properties pass the literal name.
        return "GINIS.INI";
      }
    }

    /// <summary>
    /// Gets a value indicating whether the instance is a Telvovio's GINIS server instance.
    /// </summary>
    public virtual bool IsGinisIniFile
    {
      get
      {
        string l_adr = "";
        // Worked out once and cached. RegistryGet leaves l_adr empty both when the INSTALL32 key
        // or its ginadr value is missing and when the value is empty, and all of these give false.
        if (this._IsGinisIniFile.HasValue == false)
        {
          //..Pouze pokud existuje adresář ginadr ve ini souboru instalace ke klientu se určitě nejedná o server
          //..Pokud se jedná o server pak vyplníme to i pro klienta. tedy i pro lokální instalaci
          //..Jestle že je ten správný pro serever pak toto se vrátí
          //..Tzn. buď nebude moc žádýna hodnota nebo něco je
          RegistryGet("HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED\\INSTALL32", "ginadr", ref l_adr);
          if (l_adr == "")
          {
            //..Instalace ke klientu
            _IsGinisIniFile = false;
          }
          else
          {
            //..Instalace k serveru
            _IsGinisIniFile = true;
          }
        }
        return this._IsGinisIniFile.Value;
      }
    }

    /// <summary>
    /// Gets a string value from the installation section GINADR.
    /// </summary>
    /// <value>The GINADR install directory string, or null if it is not set.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string GinAdr
    {
      get
      {
        // Re-read on every access, unlike the other paths; through GetRegKeyForIni the install32
        // section maps to the INSTALL32 key under SHARED in HKLM, with Wow6432Node in the path
        // when GCommon.Is32Bit is false.
        _GinAdr = GetProfileString("", "GINIS.INI", "install32", "ginadr", "");
        if (!String.IsNullOrWhiteSpace(_GinAdr))
        {
          // Example: a stored "C:\APP " becomes "C:\APP\"; a blank value becomes null, so callers
          // that append to it, such as BackupDir, get a relative path like "BACKUP\".
          if (!_GinAdr.Trim().EndsWith(@"\"))
          { _GinAdr = _GinAdr.Trim() + @"\"; }
        }
        else
        {
          _GinAdr = null;
        }
        return _GinAdr;
      }
    }

    /// <summary>
    /// Gets a string value from the installation section INFADR.
    /// </summary>
    /// <value>The INFADR install directory string.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string InfAdr
    {
      get
      {
        // Cached after the first read, including an empty string when no value exists;
        // ReadInfAdrFromRegistry refreshes it.
        if (_InfAdr == null)
        {
          _InfAdr = ReadInfAdrFromRegistry();
        }
        return _InfAdr;
      }
    }

    /// <summary>
    /// Re-reads infadr and overwrites the cached field, so it also serves to refresh InfAdr. A
    /// non-blank value is trimmed and given a trailing backslash; a blank one is returned
    /// untouched.
    /// </summary>
    public string ReadInfAdrFromRegistry()
    {
      _InfAdr = GetProfileString("", "GINIS.INI", "install32", "infadr", "");
      if (_InfAdr.Trim() != "")
      {
        if (!_InfAdr.Trim().EndsWith(@"\"))
        { _InfAdr = _InfAdr.Trim() + @"\"; }
      }
      return _InfAdr;
    }

    /// <summary>
    /// Gets a string value from the installation section INFADR of INSTALL64.
    /// </summary>
    /// <value>The INFADR INSTALL64 directory string, or the INSTALL32 one if it is not set.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string InfAdr64
    {
      get
      {
        // Cached after the first read; because of the fallback in ReadInfAdr64FromRegistry it
        // holds the 32-bit path on installs without an install64 value.
        if (_InfAdr64 == null)
        {
          _InfAdr64 = ReadInfAdr64FromRegistry();
        }
        return _InfAdr64;
      }
    }

    /// <summary>
    /// Je nové, vše do tohoto spadá kvůli InstalServicePack
    /// </summary>
    /// <returns></returns>
    public string ReadInfAdr64FromRegistry()
    {
      // Reads infadr from the install64 section and falls back to the install32 value when it is
      // blank; that fallback also overwrites the cached _InfAdr.
      _InfAdr64 = GetProfileString("", "GINIS.INI", "install64", "infadr", "");
      if (!String.IsNullOrWhiteSpace(_InfAdr64) && !_InfAdr64.Trim().EndsWith(@"\"))
      {
        _InfAdr64 = _InfAdr64.Trim() + @"\";
      }

      if (String.IsNullOrWhiteSpace(_InfAdr64))
      {
        //..Když nenajdu 64b cestu, pokusím se vzít ze 32b
        _InfAdr64 = ReadInfAdrFromRegistry();
      }

      return _InfAdr64;
    }

    /// <summary>
    /// Gets a string value from the installation section INFADR_DOTNET.
    /// </summary>
    /// <value>The INFADR_DOTNET INSTALL32 directory string.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string InfAdrDotNet
    {
      get
      {
        // Cached after the first read; ReadInfAdrDotNetFromRegistry re-reads infadr_dotnet from
        // install32 and overwrites the cache.
        if (_InfAdrDotNet == null)
        {
          _InfAdrDotNet = ReadInfAdrDotNetFromRegistry();
        }
        return _InfAdrDotNet;
      }
    }

    /// <summary>
    /// Same normalisation as ReadInfAdrFromRegistry: trimming and a trailing backslash only for
    /// non-blank text.
    /// </summary>
    public string ReadInfAdrDotNetFromRegistry()
    {
      _InfAdrDotNet = GetProfileString("", "GINIS.INI", "install32", "infadr_dotnet", "");
      if (_InfAdrDotNet.Trim() != "")
      {
        if (!_InfAdrDotNet.Trim().EndsWith(@"\"))
        { _InfAdrDotNet = _InfAdrDotNet.Trim() + @"\"; }
      }
      return _InfAdrDotNet;
    }

    /// <summary>
    /// Gets a string value from the installation section ORAADR.
    /// </summary>
    /// <value>The ORAADR install directory string.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string OraAdr
    {
      get
      {
        // Like InfAdr, an empty result is cached too, so a missing value is read only once unless
        // ReadOraAdrFromRegistry is called.
        if (_OraAdr == null)
        {
          _OraAdr = ReadOraAdrFromRegistry();
        }
        return _OraAdr;
      }
    }

    /// <summary>
    /// A trailing backslash is added only to non-blank values; SubstPath uses the result to replace
    /// the @(oraadr)@\ token.
    /// </summary>
    public string ReadOraAdrFromRegistry()
    {
      _OraAdr = GetProfileString("", "GINIS.INI", "install32", "oraadr", "");
      if (_OraAdr.Trim() != "")
      {
        if (!_OraAdr.Trim().EndsWith(@"\"))
        { _OraAdr = _OraAdr.Trim() + @"\"; }
      }
      return _OraAdr;
    }

    /// <summary>
    /// Gets a string value from the installation section MSSADR.
    /// </summary>
    /// <value>The MSSADR install directory string.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string MssAdr
    {
      get
      {
        // MssAdr has no separate refresh method, so the value is read once per object.
        if (_MssAdr == null)
        {
          _MssAdr = GetProfileString("", "GINIS.INI", "install32", "mssadr", "");
          if (_MssAdr.Trim() != "")
          {
            if (!_MssAdr.Trim().EndsWith(@"\"))
            { _MssAdr = _MssAdr.Trim() + @"\"; }
          }
        }

        return _MssAdr;
      }
    }

    /// <summary>
    /// Gets a string value from the installation section WINADR.
    /// </summary>
    /// <value>The WINADR install directory string.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// </remarks>
    public virtual string WinAdr
    {
      get
      {
        // Read once; SubstPath maps both the @(winadr)@\ token and a literal C:\WINDOWS\ to this
        // value.
        if (_WinAdr == null)
        {
          _WinAdr = GetProfileString("", "GINIS.INI", "install32", "winadr", "");
          if (_WinAdr.Trim() != "")
          {
            if (!_WinAdr.Trim().EndsWith(@"\"))
            { _WinAdr = _WinAdr.Trim() + @"\"; }
          }
        }
        return _WinAdr;
      }
    }

    /// <summary>
    /// Gets a string value from the installation section SQLINIADR.
    /// </summary>
    /// <value>The SQLINIADR install directory string.</value>
    /// <remarks>
    /// A trailing '\' is appended if missing, e.g. "C:\GINIS" is returned as "C:\GINIS\".
    /// If the value is not found, then the standard location GinAdr + "Dep\" is returned.
    /// </remarks>
    public virtual string SqlIniAadr
    {
      get
      {
        if (_SqlIniAdr == null)
        {
          _SqlIniAdr = GetProfileString("", "GINIS.INI", "install32", "sqliniadr", "");
          if (_SqlIniAdr.Trim() != "")
          {
            if (!_SqlIniAdr.Trim().EndsWith(@"\"))
            { _SqlIniAdr = _SqlIniAdr.Trim() + @"\"; }
          }
          else
          {
            // Without a sqliniadr value the Dep subfolder of GinAdr is used, e.g. "C:\APP\Dep\";
            // if GinAdr is null the concatenation yields just "Dep\".
            _SqlIniAdr = GinAdr + "Dep\\";
          }
        }
        return _SqlIniAdr;
      }
    }

    /// <summary>
    /// Gets a string value pointing to the GIN sub-folder within the installations main directory.
    /// </summary>
    /// <value>A string value concatenating the installation directory and the Gin sub-directory.</value>
    public virtual string OdbcFileAadr
    {
      // Not cached: it follows GinAdr, which is re-read each time.
      get
      {
        return GinAdr + "Gin\\";
      }
    }

    public Boolean DisableImageInst
    {
      get
      {
        return _DisableImageInst;
      }
      set
      {
        _DisableImageInst = value;
      }
    }

    public Boolean ImageInst
    {
      get
      {
        string l_image_inst = "";
        // The image_inst setting defaults to "false" when absent and is parsed by
        // GStrFce.StringToBool once, then cached.
        if (!_ImageInst.HasValue)
        {

          l_image_inst = GetProfileString("", "GINIS.INI", "install32", "image_inst", "false");
          _ImageInst = GStrFce.StringToBool(l_image_inst);
        }
        return _ImageInst.Value;
      }
    }

    public Boolean OraInstant
    {
      get
      {
        string l_ora_instant = "";
        if (!_OraInstant.HasValue)
        {
          l_ora_instant = GetProfileString("", "GINIS.INI", "install32", "OraInstant", "false");
          _OraInstant = GStrFce.StringToBool(l_ora_instant);
        }
        return _OraInstant.Value;
      }
      // Caches the value and persists its ToString form ("True" or "False") to the install32
      // section through SetProfileString; the write result is not checked.
      set
      {
        _OraInstant = value;
        if (_OraInstant.HasValue)
        {
          SetProfileString("", "GINIS.INI", "install32", "OraInstant", _OraInstant.ToString());
        }
      }
    }

    public String ImageUrl
    {
      get
      {
        // An empty string is cached when no image_url is set.
        if (_ImageUrl == null)
        {
          _ImageUrl = GetProfileString("", "GINIS.INI", "install32", "image_url", "");
        }
        return _ImageUrl;
      }
    }

    public String ImageAdr
    {
      get
      {
        if (_ImageAdr == null)
        {
          // For the db image type the path is the @(GINADR)@\ token instead of a folder; the other
          // types read image_adr.
          if (this.ImageType == GKonst.ImageType.db)
          {
            _ImageAdr = "@(GINADR)@" + @"\";
          }
          else
          {
            string tmp = GetProfileString("", "GINIS.INI", "install32", "image_adr", "");
            if (!String.IsNullOrWhiteSpace(tmp))
            {
              if (!tmp.Trim().EndsWith(@"\"))
              { tmp = tmp.Trim() + @"\"; }
            }
            // A blank image_adr leaves the field null, so the lookup is repeated on the next read.
            if (!String.IsNullOrWhiteSpace(tmp))
            {
              _ImageAdr = tmp;
            }
          }
        }
        return _ImageAdr;
      }

    }

    /// <summary>
    /// Overrides ImageAdr with a caller-given path, trimmed and ending in a backslash; blank or
    /// null input leaves the current value unchanged.
    /// </summary>
    public void SetImageAdr(string imageAdr)
    {
      if (!String.IsNullOrWhiteSpace(imageAdr))
      {
        if (!imageAdr.Trim().EndsWith(@"\"))
        { imageAdr = imageAdr.Trim() + @"\"; }
      }
      if (!String.IsNullOrWhiteSpace(imageAdr))
      {
        _ImageAdr = imageAdr;
      }
    }

    public GKonst.ImageType ImageType
    {
      get
      {
        // Nenastaveno marks the type as not yet read. A blank or unrecognised image_type becomes
        // db; matching ignores case and surrounding spaces, so " FTP " gives ftp.
        if (_ImageType == GKonst.ImageType.Nenastaveno)
        {
          string l_img_type = null;
          l_img_type = GetProfileString("", "GINIS.INI", "install32", "image_type", "");

          if (l_img_type.Trim() == "")
          {
            _ImageType = GKonst.ImageType.db;
          }
          else
          {
            switch (l_img_type.ToLower().Trim())
            {
              case "db":
                {
                  _ImageType = GKonst.ImageType.db;
                  break;
                }
              case "net":
                {
                  _ImageType = GKonst.ImageType.net;
                  break;
                }
              case "ws":
                {
                  _ImageType = GKonst.ImageType.ws;
                  break;
                }
              case "ftp":
                {
                  _ImageType = GKonst.ImageType.ftp;
                  break;
                }
              default:
                {
                  _ImageType = GKonst.ImageType.db;
                  break;
                }
            }
          }

        }
        return _ImageType;
      }
    }

    public GGinisImageInstalationInfo GinisImageInfo
    {
      get
      {
        // Built only for image installs; otherwise the getter returns whatever the setter stored,
        // null by default.
        if (this.ImageInst && _GinisImageInfo == null)
        {
          _GinisImageInfo = new GGinisImageInstalationInfo(this);
        }
        return _GinisImageInfo;
      }
      set
      {
        _GinisImageInfo = value;
      }
    }





    public GGinisInstalation GinisMainInfo
    {
      get { return _GinisMainInfo; }
    }

    public bool IsGinisMainInfo
    {
      get { return _IsGinisMainInfo; }
    }

    public virtual string FyzGinAdr
    {
      get
      {
        // Defaults to GinAdr at first read and is then cached, so later changes of ginadr are not
        // reflected here.
        if (_FyzGinAdr == null)
        {
          _FyzGinAdr = this.GinAdr;
        }
        return _FyzGinAdr;
      }
    }




    public int? Verze
    {
      get
      {
        if (_Verze.HasValue == false)
        {
          if (this.InstallFaze.ContainsKey("GINGIN01"))
          {
            _Verze = this.InstallFaze["GINGIN01"].Verze;
          }
          else if (Int32.TryParse(GStrFce.CutTo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileVersionInfo.FileVersion,".",false), out int l_ver))
          {
            _Verze = l_ver;
          }
          else
          {
            _Verze = 358; //..Protože nebylo kam sáhnout a je to stále zpětně kompatibilní.
          }
        }
        return this._Verze;
      }
    }

    /// <summary>
    /// Clears all the installation phases stored in the instalation information object.
    /// </summary>
    public void ClearInstallFaze()
    {
      // The next InstallFaze access rebuilds the dictionary from the registry.
      _InstallFaze = null;
    }

    public Dictionary<string, GGinisAppInstalInfo> InstallFaze
    {
      get
      {
        // The dictionary is created before ReadInstallFaze runs so that method fills this
        // instance; the null argument turns progress reporting off.
        if (_InstallFaze == null)
        {
          _InstallFaze = new Dictionary<string, GGinisAppInstalInfo>();
          this.ReadInstallFaze(null);
        }

        return _InstallFaze;
      }

    }

    public Dictionary<string, GGinisDbProfileInfo> DbProfiles
    {
      get
      {
        // Same lazy pattern as InstallFaze, filled by ReadDbProfiles without progress reporting;
        // calling ReadDbProfiles again refreshes it in place.
        if (_DbProfiles == null)
        {
          _DbProfiles = new Dictionary<string, GGinisDbProfileInfo>();
          this.ReadDbProfiles(null);
        }
        return _DbProfiles;
      }
    }

    public GGinisInstalationUpdater GinisInstalationUpdater
    {
      get
      {
        if (_GinisInstalationUpdater == null)
        {
          _GinisInstalationUpdater = new GGinisInstalationUpdater(this);
        }
        return _GinisInstalationUpdater;
      }
    }



    public IGFile GinisFile
    {
      get
      {
        // Recreates the local file reader after Dispose, with the same empty initialisation and
        // this object's LogProvider.
        if (_IGFile == null)
        {
          //..Zase pro jistotu to dám realně do Windows
          _IGFile = new GLocFile();
          _IGFile.Init("", "", "", "", "");
          _IGFile.SetLogProvider(this.LogProvider);
        }
        return _IGFile;
      }
    }

    public MemoryStream GinisIniMemoryStream
    {
      get
      {
        // Downloaded on first use; if the download leaves the field null it is tried again on the
        // next get. Position is reset to 0 on every get because all readers share this one stream
        // and read it to the end.
        if (_GinisIniMemoryStream == null)
        {
          GinisFile.DownloadStream("", "", ref _GinisIniMemoryStream, GinisIniFile);
        }
        if (_GinisIniMemoryStream != null)
        {
          _GinisIniMemoryStream.Position = 0;
        }
        return _GinisIniMemoryStream;
      }
    }

    public GWriteLog WriteLog
    {
      get
      {
        // The delegate binds to LogProvider at first use; assigning a new LogProvider later does
        // not redirect an already created WriteLog, so set the provider first or assign this
        // property as well.
        if (_WriteLog == null)
        {
          _WriteLog = new GWriteLog(this.LogProvider.WriteLog);
          return _WriteLog;
        }
        else
        {
          return _WriteLog;
        }
      }
      set
      {
        _WriteLog = value;
      }
    }

    public GCloseLog CloseLog
    {
      get
      {
        // Same binding rule as WriteLog: the delegate keeps the provider that was set when it was
        // created.
        if (_CloseLog == null)
        {
          _CloseLog = new GCloseLog(this.LogProvider.CloseLog);
          return _CloseLog;
        }
        else
        {
          return _CloseLog;
        }
      }
      set
      {
        _CloseLog = value;
      }
    }
    public GLogProvider LogProvider
    {
      get
      {
        return _LogProvider;
      }
      set
      {
        _LogProvider = value;
      }
    }

    public string BackupDir
    {
      get
      {
        // Both paths are derived together from GinAdr, e.g. "C:\APP\" gives "C:\APP\BACKUP\" and
        // "C:\APP\BACKUP\BackupFileList.txt"; they are cached and keep the GinAdr seen at first
        // use.
        if (_BackupDir == null)
        {
          this._BackupDir = this.GinAdr + "BACKUP\\";
          this._BackupFileList = this._BackupDir + "BackupFileList.txt";
        }

        return _BackupDir;
      }
    }
    public string BackupFileList
    {
      get
      {
        if (_BackupFileList == null)
        {
          this._BackupDir = this.GinAdr + "BACKUP\\";
          this._BackupFileList = this._BackupDir + "BackupFileList.txt";
        }
        return _BackupFileList;
      }
    }

    /// <summary>
    /// Rebuilds InstallFaze from the section names GetProfileKeys returns for GinisIniFile. Each
    /// name becomes a GGinisAppInstalInfo kept only when IsRegKeyGinis is true, keyed by its Faze;
    /// if two sections give the same Faze the first wins. Returns 1 on success and -1 when the name
    /// list cannot be read. The progress callback gets the total and a zero-based index before each
    /// item.
    /// </summary>
    public int ReadInstallFaze(ShowProgress a_showProgressFunction)
    {
      Dictionary<int, string> l_section_names = new Dictionary<int, string>();

      GGinisAppInstalInfo l_zaznam;
      int l_index = 0;
      int l_pocet;
      int l_result = 0;

      if (_InstallFaze == null)
      {
        _InstallFaze = new Dictionary<string, GGinisAppInstalInfo>();
      }
      else
      {
        _InstallFaze.Clear();
      }

      l_result = this.GetProfileKeys(this.GinisIniFile, l_section_names);
      if (l_result >=0)
      {
        l_result = 1;
        l_pocet = l_section_names.Count;
        foreach (string item in l_section_names.Values)
        {
          if (a_showProgressFunction != null)
          {
            a_showProgressFunction(l_pocet, l_index, item);
          }
          l_index++;
          l_zaznam = new GGinisAppInstalInfo(this, item);
          if (l_zaznam.IsRegKeyGinis)
          {
            if (_InstallFaze.ContainsKey(l_zaznam.Faze) == false)
            {
              _InstallFaze.Add(l_zaznam.Faze, l_zaznam);
            }
          }
        }
      }
      else
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Rebuilds DbProfiles from the sections whose names start with SET_ in any case, keyed by each
    /// record's DbProfil with the first duplicate kept. Unlike ReadInstallFaze the index is
    /// incremented before the callback, so it runs from 1 to the total. Returns 1, or -1 when the
    /// section list cannot be read.
    /// </summary>
    public int ReadDbProfiles(ShowProgress a_showProgressFunction)
    {
      Dictionary<int, string> l_section_names = new Dictionary<int, string>();

      GGinisDbProfileInfo l_zaznam;
      int l_index = 0;
      int l_pocet;
      int l_result = 0;

      if (_DbProfiles == null)
      {
        _DbProfiles = new Dictionary<string, GGinisDbProfileInfo>();
      }
      else
      {
        _DbProfiles.Clear();
      }

      l_result = this.GetProfileKeys(this.GinisIniFile, l_section_names);
      if (l_result >=0)
      {
        l_result = 1;
        l_pocet = l_section_names.Count;
        foreach (string item in l_section_names.Values)
        {
          l_index++;
          if (a_showProgressFunction != null)
          {
            a_showProgressFunction(l_pocet, l_index, item);
          }
          if (item.ToUpper().StartsWith("SET_"))
          {
            l_zaznam = new GGinisDbProfileInfo(this);
            l_zaznam.RegKey = item;

            if (_DbProfiles.ContainsKey(l_zaznam.DbProfil) == false)
            {
              _DbProfiles.Add(l_zaznam.DbProfil, l_zaznam);
            }
          }
        }
      }
      else
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Fills a_subkeys with the names of the subkeys under HKLM SOFTWARE\Telvovio\GinisHomes. Any
    /// error returns -1. The count is taken before the names are added.
    /// </summary>
    public int ReadAllGinisHome(Dictionary<int, string> a_subkeys)
    {
      RegistryKey l_oRegistryKey;
      int l_result = 1;
      string l_home_ginis_local_machine;
      string[] home_ginis_subkeys = null;

      if (a_subkeys == null)
      {
        a_subkeys = new Dictionary<int, string>();
      }

      a_subkeys.Clear();
      try
      {
        // The path has no Wow6432Node part and, unlike GetProfileKeys, does not depend on
        // GCommon.Is32Bit.
        l_home_ginis_local_machine = "SOFTWARE\\Telvovio\\GinisHomes";
        l_oRegistryKey = Registry.LocalMachine.OpenSubKey(l_home_ginis_local_machine);
        if (l_oRegistryKey != null)
        {
          home_ginis_subkeys = l_oRegistryKey.GetSubKeyNames();
        }
        l_result = a_subkeys.Count;
        l_result = a_subkeys.Count;
        foreach (string item in home_ginis_subkeys)
        {
          a_subkeys.Add(a_subkeys.Count, item);
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }
    /// <summary>
    /// Returns the MasterHome value, or an empty string; a missing key makes RegistryGet return 1
    /// with the empty default, and a -1 result is also mapped to the empty string.
    /// </summary>
    public string ReadMasterHome()
    {
      string ret="";
      if (RegistryGet("HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GinisHomes", "MasterHome", ref ret) != 1)
      {
        ret = "";
      }
      return ret;
    }


    public string Cover(string a_cmd_param)
    {
      GWin32 l_win = new GWin32();
      return l_win.Cover(a_cmd_param);
    }

    /// <summary>
    /// Accepts a key that, after upper-casing and trimming, has 8 characters, ends in a digit and
    /// starts with one of the listed three-letter prefixes. Example: " g3235701" becomes "G3235701"
    /// and is valid, while "GIN35701" fails because GIN is not a listed prefix. A null key throws.
    /// </summary>
    public bool IsValidGinisKeyForExe(string a_reg_key)
    {
      string l_prefix_kod = "";
      int l_tmp;
      bool l_valid_exe_key;
      l_valid_exe_key = false;
      a_reg_key = a_reg_key.ToUpper();
      a_reg_key = a_reg_key.Trim();
      if (a_reg_key.Length == 8)
      {
        l_prefix_kod = a_reg_key.Substring(0, 3);
        if (Int32.TryParse(a_reg_key.Substring(7, 1), out l_tmp))
        {
          if (l_prefix_kod == "GMS" || l_prefix_kod == "G32" || l_prefix_kod == "GDN" || l_prefix_kod == "GSA" || l_prefix_kod == "GWA" || l_prefix_kod == "GWS" || l_prefix_kod == "GSS")
          {
            l_valid_exe_key = true;
          }
        }
      }
      return l_valid_exe_key;
    }

    /// <summary>
    /// Tests only the file name without folder and extension, e.g. "C:\X\G3235701.EXE" is checked
    /// as "G3235701".
    /// </summary>
    public bool IsValidGinisExeFileName(string a_file_name)
    {
      string l_reg_key = System.IO.Path.GetFileNameWithoutExtension(a_file_name);
      return IsValidGinisKeyForExe(l_reg_key);
    }
    /// <summary>
    /// Only the first two characters count, upper-cased, e.g. "ax01" is valid through "AX" while
    /// "11xx" is not.
    /// </summary>
    public bool IsValidRevize(string a_revize)
    {
      string co_zacina_revize = a_revize.Left(2).ToUpper();
      List<string> seznam = new List<string> { "10", "20", "21", "32", "36", "40", "41", "42", "43", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59", "AX" };
      return seznam.Contains(co_zacina_revize);
    }

    public static string GetFaze2FromRevize(string a_revize)
    {
      return GRevize.GetFaze2FromRevize(a_revize);
    }
    /// <summary>
    /// Same prefix rule as GetRegKeyForFaze with .TST appended; other names keep their trimmed,
    /// upper-cased form, e.g. "gws00101" gives "GWS00101.TST".
    /// </summary>
    public string GetTstNameForFaze(string a_faze)
    {
      a_faze = a_faze.Trim().ToUpper();
      string l_prefix = GStrFce.Left(a_faze, 3);
      string l_sufix = GStrFce.Mid(a_faze, 4); //..Jedná se o poslední tři čísla, kde poslední je č.revize faze
      string l_result;
      if (l_prefix == "GIN")
      {
        //..Pokud jsou to fáze, u kterých se EXE jméno končí
        //..verzí, pak musím převést záznam do globální proměnné na G32
        l_result = "G32" + l_sufix + ".TST";
      }
      else
      {
        l_result = a_faze + ".TST";
      }
      return l_result;
    }

    /// <summary>
    /// Same rule with .EXE, so for an eight-character faze ending in a digit the result passes
    /// IsValidGinisExeFileName.
    /// </summary>
    public string GetExeNameForFaze(string a_faze)
    {
      a_faze = a_faze.Trim().ToUpper();
      string l_prefix = GStrFce.Left(a_faze, 3);
      string l_sufix = GStrFce.Mid(a_faze, 4); //..Jedná se o poslední tři čísla, kde poslední je č.revize faze
      string l_result;
      if (l_prefix == "GIN")
      {
        //..Pokud jsou to fáze, u kterých se EXE jméno končí
        //..verzí, pak musím převést záznam do globální proměnné na G32
        l_result = "G32" + l_sufix + ".EXE";
      }
      else
      {
        l_result = a_faze + ".EXE";
      }
      return l_result;
    }
    /// <summary>
    /// Inverse of GetRegKeyForFaze: a G32 key becomes a GIN faze, other valid keys come back
    /// upper-cased, and a key failing IsValidGinisKeyForExe gives an empty string.
    /// </summary>
    public string GetFazeForRegKey(string a_reg_key)
    {
      string l_sekstor;
      string l_result = "";
      if (IsValidGinisKeyForExe(a_reg_key))
      {
        a_reg_key = a_reg_key.Trim().ToUpper();
        string l_prefix = GStrFce.Left(a_reg_key, 3);
        l_sekstor = GStrFce.Mid(a_reg_key, 4);
        if (l_prefix == "G32")
        {
          l_result = "GIN" + l_sekstor;
        }
        else
        {
          l_result = a_reg_key;
        }
      }
      return l_result;
    }

    /// <summary>
    /// Maps a GIN faze to the G32 key used as its registry section and leaves every other name
    /// upper-cased. With Mid counting from 1, "GIN35701" gives "G3235701", the section in the
    /// GetRegKeyForIni example.
    /// </summary>
    public string GetRegKeyForFaze(string a_faze)
    {
      a_faze = a_faze.Trim().ToUpper();
      string l_prefix = GStrFce.Left(a_faze, 3);
      string l_sufix = GStrFce.Mid(a_faze, 4);
      string l_result;
      if (l_prefix == "GIN")
      {
        l_result = "G32" + l_sufix;
      }
      else
      {
        l_result = a_faze;
      }
      return l_result;
    }

    /// <summary>
    /// Builds the SET_ section name that ReadDbProfiles filters on, e.g. " main " gives "SET_MAIN".
    /// </summary>
    public string GetRegKeyForDbProfil(string a_db_profil_name)
    {
      return "SET_" + a_db_profil_name.ToUpper().Trim();
    }

    /// <summary>
    /// Replaces the a_orig_path folder in a_file_name with a_akt_path. Both folders first get a
    /// trailing backslash so only whole folder names take part, e.g. "C:\Old" and "D:\New" become
    /// "C:\Old\" and "D:\New\"; lower-cased copies of the name and old folder are passed to
    /// ReplaceText.
    /// </summary>
    public string GetSubstPath(string a_file_name, string a_orig_path, string a_akt_path)
    {
      string ret;
      if (!a_orig_path.Trim().EndsWith(@"\"))
      { a_orig_path = a_orig_path.Trim() + @"\"; }
      if (!a_akt_path.Trim().EndsWith(@"\"))
      { a_akt_path = a_akt_path.Trim() + @"\"; }
      ret= GStrFce.ReplaceText(a_file_name, a_file_name.ToLower(), a_orig_path.ToLower(), a_akt_path);
      return ret;
    }

    /// <summary>
    /// Replaces the @(ginadr)@\, @(infadr)@\, @(oraadr)@\ and @(winadr)@\ tokens, plus a literal
    /// C:\WINDOWS\, with the matching properties. Each token includes its backslash because the
    /// properties already end in one, so "@(ginadr)@\bin" becomes "C:\APP\bin" rather than
    /// "C:\APP\\bin".
    /// </summary>
    public string SubstPath(string a_text)
    {
      string l_result;
      l_result = GStrFce.ReplaceText(a_text, a_text.ToLower(), "@(ginadr)@" + @"\", this.GinAdr);
      l_result = GStrFce.ReplaceText(l_result, l_result.ToLower(), "@(infadr)@" + @"\", this.InfAdr);
      l_result = GStrFce.ReplaceText(l_result, l_result.ToLower(), "@(oraadr)@" + @"\", this.OraAdr);
      l_result = GStrFce.ReplaceText(l_result, l_result.ToLower(), "@(winadr)@" + @"\", this.WinAdr);
      l_result = GStrFce.ReplaceText(l_result, l_result.ToLower(), "C:\\WINDOWS" + @"\", this.WinAdr);
      return l_result;
    }

    /// <summary>
    /// RegistryGet
    /// </summary>
    /// <param name="a_reg_key">String</param>
    /// <param name="a_value_name">String</param>
    /// <param name="a_value_value">String</param>
    /// <returns>Integer</returns>
    public int RegistryGet(string a_reg_key, string a_value_name, ref string a_value_value)
    {
      RegistryKey l_oRegistryKey;
      int l_result = 1;
      try
      {
        string l_reg_key;
        // Keys starting with HKEY_LOCAL_MACHINE\ are read from HKLM; anything else is read from
        // HKCU. Returns 1 when the value is read or the key is missing (a_value_value then keeps
        // what was passed in). It gives -1 on an exception, or when the value is absent and the
        // passed-in default was null, because GetValue returns that default for a missing value.
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          l_oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key);
          if (l_oRegistryKey != null)
          {
            //..Read value from Registry
            object l_Value = l_oRegistryKey.GetValue(a_value_name, a_value_value);
            if (l_Value != null)
            {
              a_value_value = l_Value.ToString();
            }
            else
            {
              l_result = -1;
            }
            l_oRegistryKey.Close();
          }
        }
        else
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
          l_oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key);
          if (l_oRegistryKey != null)
          {
            //..Read value from Registry
            object l_Value = l_oRegistryKey.GetValue(a_value_name, a_value_value);
            if (l_Value != null)
            {
              a_value_value = l_Value.ToString();
            }
            else
            {
              l_result = -1;
            }
            l_oRegistryKey.Close();
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Writes a string value under HKLM, HKCU or HKCR, choosing the root from the prefix; any other
    /// prefix gives -1. A missing key path is created first, by RegistryCreateKeys for HKLM and
    /// HKCU and by CreateSubKey for HKCR, since RegistryCreateKeys treats every non-HKLM path as
    /// HKCU. Exceptions such as missing write rights give -1.
    /// </summary>
    public int RegistrySet(string a_reg_key, string a_value_name, string a_value_value)
    {
      RegistryKey oRegistryKey = null;
      string l_reg_key = "";
      int l_result = 1;
      try
      {
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
          if (oRegistryKey == null)
          {
            l_result = RegistryCreateKeys(a_reg_key);
            if (l_result == 1)
            {
              oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            }
          }
          if (oRegistryKey != null)
          {
            oRegistryKey.SetValue(a_value_name, a_value_value, RegistryValueKind.String);
            oRegistryKey.Close();
          }
        }
        else
        {
          if (a_reg_key.StartsWith("HKEY_CURRENT_USER\\"))
          {
            l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
            oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (oRegistryKey == null)
            {
              l_result = RegistryCreateKeys(a_reg_key);
              if (l_result == 1)
              {
                oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
              }
            }
            if (oRegistryKey != null)
            {
              oRegistryKey.SetValue(a_value_name, a_value_value, RegistryValueKind.String);
              oRegistryKey.Close();
            }
          }
          else
          {
            if (a_reg_key.StartsWith("HKEY_CLASSES_ROOT" + @"\"))
            {
              l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CLASSES_ROOT" + @"\",false);
              oRegistryKey = Registry.ClassesRoot.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
              if (oRegistryKey == null)
              {
                using (RegistryKey l_new_key = Registry.ClassesRoot.CreateSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                  l_result = l_new_key != null ? 1 : -1;
                }
                if (l_result == 1)
                {
                  oRegistryKey = Registry.ClassesRoot.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                }
              }
              if (oRegistryKey != null)
              {
                oRegistryKey.SetValue(a_value_name, a_value_value, RegistryValueKind.String);
                oRegistryKey.Close();
              }
            }
            else
            {
              l_result = -1;
            }
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Binary form of the string overload: same root choice, key creation and return codes, but the
    /// value is stored as RegistryValueKind.Binary.
    /// </summary>
    public int RegistrySet(string a_reg_key, string a_value_name, byte[] a_value_value)
    {
      RegistryKey oRegistryKey = null;
      string l_reg_key = "";
      int l_result = 1;
      try
      {
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
          if (oRegistryKey == null)
          {
            l_result = this.RegistryCreateKeys(a_reg_key);
            if (l_result == 1)
            {
              oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            }
          }
          if (oRegistryKey != null)
          {
            oRegistryKey.SetValue(a_value_name, a_value_value, RegistryValueKind.Binary);
            oRegistryKey.Close();
          }
        }
        else
        {
          if (a_reg_key.StartsWith("HKEY_CURRENT_USER\\"))
          {
            l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
            oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            if (oRegistryKey == null)
            {
              l_result = this.RegistryCreateKeys(a_reg_key);
              if (l_result == 1)
              {
                oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
              }
            }
            if (oRegistryKey != null)
            {
              oRegistryKey.SetValue(a_value_name, a_value_value, RegistryValueKind.Binary);
              oRegistryKey.Close();
            }
          }
          else
          {
            if (a_reg_key.StartsWith("HKEY_CLASSES_ROOT" + @"\"))
            {
              l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CLASSES_ROOT" + @"\",false);
              oRegistryKey = Registry.ClassesRoot.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
              if (oRegistryKey == null)
              {
                using (RegistryKey l_new_key = Registry.ClassesRoot.CreateSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                  l_result = l_new_key != null ? 1 : -1;
                }
                if (l_result == 1)
                {
                  oRegistryKey = Registry.ClassesRoot.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                }
              }
              if (oRegistryKey != null)
              {
                oRegistryKey.SetValue(a_value_name, a_value_value, RegistryValueKind.Binary);
                oRegistryKey.Close();
              }
            }
            else
            {
              l_result = -1;
            }
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Fills a_subkeys with the subkey names keyed 0, 1, 2 in enumeration order. A missing key
    /// leaves the dictionary empty and still returns 1; only an exception gives -1. A null
    /// a_subkeys is replaced by a local dictionary the caller never sees, so callers pass their
    /// own.
    /// </summary>
    public int RegistryKeys(string a_reg_key, Dictionary<int, string> a_subkeys)
    {
      RegistryKey l_oRegistryKey;
      int l_result = 1;
      string l_reg_key;
      string[] l_keys_name = null;
      if (a_subkeys == null)
      {
        a_subkeys = new Dictionary<int, string>();
      }
      a_subkeys.Clear();
      try
      {
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          l_oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key);
          if (l_oRegistryKey != null)
          {
            l_keys_name = l_oRegistryKey.GetSubKeyNames();
          }
        }
        else
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
          l_oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key);
          if (l_oRegistryKey != null)
          {
            l_keys_name = l_oRegistryKey.GetSubKeyNames();
          }
        }
        if (l_keys_name != null)
        {
          foreach (string item in l_keys_name)
          {
            a_subkeys.Add(a_subkeys.Count, item);
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Same pattern for value names, except that a missing key leaves the name array null and the
    /// loop then throws, so the result is -1; RegistryCopy calls it only after RegistryOpen has
    /// found the key.
    /// </summary>
    public int RegistryValues(string a_reg_key, Dictionary<int, string> a_values)
    {
      RegistryKey l_oRegistryKey;
      int l_result = 1;
      string l_reg_key;
      string[] l_value_names = null;
      if (a_values == null)
      {
        a_values = new Dictionary<int, string>();
      }
      a_values.Clear();
      try
      {
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          l_oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key);
          if (l_oRegistryKey != null)
          {
            l_value_names = l_oRegistryKey.GetValueNames();
          }
        }
        else
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
          l_oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key);
          if (l_oRegistryKey != null)
          {
            l_value_names = l_oRegistryKey.GetValueNames();
          }
        }
        foreach (string item in l_value_names)
        {
          a_values.Add(a_values.Count, item);
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// RegistryCreateKey
    /// </summary>
    /// <param name="a_reg_key">String</param>
    /// <param name="a_new_key">String</param>
    /// <param name="a_newRegistryKey">RegistryKey</param>
    /// <returns>Integer</returns>
    public int RegistryCreateKey(string a_reg_key, string a_new_key, ref RegistryKey a_newRegistryKey)
    {
      RegistryKey l_oRegistryKey;
      int l_result = 1;
      try
      {
        string l_reg_key;
        // Opens the parent a_reg_key with full control and creates or opens a_new_key beneath it,
        // handing it back through a_newRegistryKey for the caller to close. -1 means the parent is
        // missing or an exception occurred; non-HKLM paths are treated as HKCU.
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          l_oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
          if (l_oRegistryKey != null)
          {
            a_newRegistryKey = l_oRegistryKey.CreateSubKey(a_new_key, RegistryKeyPermissionCheck.ReadWriteSubTree);
          }
          else
          {
            l_result = -1;
          }
        }
        else
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
          l_oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
          if (l_oRegistryKey != null)
          {
            a_newRegistryKey = l_oRegistryKey.CreateSubKey(a_new_key, RegistryKeyPermissionCheck.ReadWriteSubTree);
          }
          else
          {
            l_result = -1;
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Creates every missing key along a_reg_key, one level at a time. For
    /// "HKEY_CURRENT_USER\SOFTWARE\A\B" it checks "SOFTWARE\", "SOFTWARE\A\" and "SOFTWARE\A\B\" in
    /// turn and, for a missing level, calls RegistryCreateKey with the parent built so far (such as
    /// "HKEY_CURRENT_USER\SOFTWARE\") and the level name. Keys opened on the way are closed; the
    /// first failing level stops the walk and its code is returned.
    /// </summary>
    public int RegistryCreateKeys(string a_reg_key)
    {
      RegistryKey oSubRegistryKey;
      int l_result = 1;
      string l_path = "";
      string l_sub_path = "";
      string[] l_names;
      RegistryKey l_oRegistryKey = null;
      try
      {
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_names = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false).Split('\\');
          foreach (string item in l_names)
          {
            // l_sub_path is taken before l_path grows, so it always names the parent of the level
            // being checked.
            l_sub_path = "HKEY_LOCAL_MACHINE" + @"\" + l_path;
            l_path = l_path + item + @"\";
            oSubRegistryKey = Registry.LocalMachine.OpenSubKey(l_path, RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
            if (oSubRegistryKey == null)
            {
              l_result = RegistryCreateKey(l_sub_path, item, ref l_oRegistryKey);
              if (l_result != 1)
              {
                if (l_oRegistryKey != null)
                {
                  l_oRegistryKey.Close();
                }
                break;
              }
              else
              {
                if (l_oRegistryKey != null)
                {
                  l_oRegistryKey.Close();
                }
              }
            }
            else
            {
              oSubRegistryKey.Close();
            }
          }
        }
        else
        {
          l_names = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false).Split('\\');
          foreach (string item in l_names)
          {
            l_sub_path = "HKEY_CURRENT_USER" + @"\" + l_path;
            l_path = l_path + item + @"\";
            oSubRegistryKey = Registry.CurrentUser.OpenSubKey(l_path, RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
            if (oSubRegistryKey == null)
            {
              l_result = RegistryCreateKey(l_sub_path, item, ref l_oRegistryKey);
              if (l_result != 1)
              {
                if (l_oRegistryKey != null)
                {
                  l_oRegistryKey.Close();
                }
                break;
              }
              else
              {
                if (l_oRegistryKey != null)
                {
                  l_oRegistryKey.Close();
                }
              }
            }
            else
            {
              oSubRegistryKey.Close();
            }
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// Returns 1 with the opened key in the ref parameter for the caller to close, 0 when the key
    /// does not exist, and -1 on an exception.
    /// </summary>
    public int RegistryOpen(string a_reg_key, ref RegistryKey l_oRegistryKey)
    {
      int l_result = 1;
      try
      {
        string l_reg_key;
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          l_oRegistryKey = Registry.LocalMachine.OpenSubKey(l_reg_key);
          if (l_oRegistryKey == null)
          {
            l_result = 0;
          }
        }
        else
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
          l_oRegistryKey = Registry.CurrentUser.OpenSubKey(l_reg_key);
          if (l_oRegistryKey == null)
          {
            l_result = 0;
          }
        }
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }


    /// <summary>
    /// Recursively copies a_in_key under a_reg_key_source to a_out_key under a_reg_key_target. The
    /// target key is created first, then every value is written as a string using the text
    /// RegistryGet returns, then each subkey is copied under its own name. A missing source key
    /// counts as success and leaves an empty target key; the first failure stops the copy and its
    /// code is returned.
    /// </summary>
    public int RegistryCopy(string a_reg_key_source, string a_in_key, string a_reg_key_target, string a_out_key)
    {
      Dictionary<int, string> l_keys = new Dictionary<int, string>();
      Dictionary<int, string> l_values = new Dictionary<int, string>();
      string l_rk1;
      string l_rk2;

      int l_result = 1;
      RegistryKey l_rk = null;
      RegistryKey l_rk_out = null;
      string l_value_value = null;

      l_result = this.RegistryCreateKey(a_reg_key_target, a_out_key, ref l_rk_out);
      if (l_result == 1)
      {
        l_result = this.RegistryOpen(a_reg_key_source + "\\" + a_in_key, ref l_rk);
        if (l_result == 1)
        {
          //..Copy values
          l_result = this.RegistryValues(a_reg_key_source + "\\" + a_in_key, l_values);
          foreach (string item in l_values.Values)
          {
            l_result = this.RegistryGet(a_reg_key_source + "\\" + a_in_key, item, ref l_value_value);
            if (l_result != 1)
            {
              break;
            }
            try
            {
              l_rk_out.SetValue(item, l_value_value, RegistryValueKind.String);
            }
            catch
            {
              l_result = -1;
              break;
            }
          }
          l_rk_out.Close();
        }
        else if (l_result == 0)
        {
          //..Ignore reg.key which does not exist in Registry
          l_result = 1;
        }
      }
      if (l_result == 1)
      {
        //..Copy sub keys
        l_result = this.RegistryKeys(a_reg_key_source + "\\" + a_in_key, l_keys);
        // For a subkey C the call is RegistryCopy(source + "\A", "C", target + "\B", "C") when
        // copying A to B, so the tree keeps its shape under the new name.
        foreach (string item in l_keys.Values)
        {
          l_rk1 = a_reg_key_source + "\\" + a_in_key;
          l_rk2 = a_reg_key_target + "\\" + a_out_key;
          l_result = RegistryCopy(l_rk1, item, l_rk2, item);
          if (l_result != 1)
          {
            break;
          }
        }
      }
      return l_result;
    }


    /// <summary>
    /// Deletes a key with its whole subtree. DeleteSubKeyTree throws ArgumentException when the
    /// subkey does not exist, which is caught and counted as success; other errors give -1.
    /// </summary>
    public int RegistryDelete(string a_reg_key)
    {
      int l_result = 1;
      try
      {
        string l_reg_key;
        if (a_reg_key.StartsWith("HKEY_LOCAL_MACHINE\\"))
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_LOCAL_MACHINE\\",false);
          Registry.LocalMachine.DeleteSubKeyTree(l_reg_key);
        }
        else
        {
          l_reg_key = GStrFce.CutFrom(a_reg_key, a_reg_key.ToUpper(), "HKEY_CURRENT_USER\\",false);
          Registry.CurrentUser.DeleteSubKeyTree(l_reg_key);
        }
      }
      catch (ArgumentException)
      {
        l_result = 1;
      }
      catch
      {
        l_result = -1;
      }
      return l_result;
    }

    /// <summary>
    /// GetProfileString
    /// </summary>
    /// <param name="a_faze">String</param>
    /// <param name="a_file_name">String</param>
    /// <param name="a_section">String</param>
    /// <param name="a_value_name">String</param>
    /// <param name="a_default">String</param>
    /// <returns>String</returns>
    public string GetProfileString(string a_faze, string a_file_name, string a_section, string a_value_name, string a_default)
    {
      string l_value_value = "";
      string l_reg_key = "";
      // Files chosen by GetExceptionForIni are read as real ini files; everything else is looked
      // up in the registry key GetRegKeyForIni derives from file, section and value name.
      // a_default is copied in first, so a missing value or key returns it unchanged.
      if (GetExceptionForIni(a_file_name, a_section))
      {
        l_value_value = ReadVarFromIni(a_faze, a_file_name, a_section, a_value_name, a_default);
      }
      else
      {
        l_value_value = a_default;
        l_reg_key = GetRegKeyForIni(a_file_name, a_section, a_value_name);
        if (RegistryGet(l_reg_key, a_value_name, ref l_value_value) == -1)
        {
          l_value_value = a_default;
        }
      }
      return l_value_value;
    }

    /// <summary>
    /// SetProfileString
    /// </summary>
    /// <param name="a_faze">String</param>
    /// <param name="a_file_name">String</param>
    /// <param name="a_section">String</param>
    /// <param name="a_value_name">String</param>
    /// <param name="a_value_value">String</param>
    /// <returns>Boolean</returns>
    public bool SetProfileString(string a_faze, string a_file_name, string a_section, string a_value_name, string a_value_value)
    {
      bool l_result = true;
      string l_reg_key = "";


      // For a real file the result of WritePrivateProfileString is ignored and true is returned;
      // only the registry route can report false.
      if (GetExceptionForIni(a_file_name, a_section))
      {
        WriteINISetting(a_file_name, a_section, a_value_name, a_value_value);
      }
      else
      {
        l_reg_key = GetRegKeyForIni(a_file_name, a_section, a_value_name);
        if (RegistrySet(l_reg_key, a_value_name, a_value_value) == -1)
        {
          l_result = false;
        }
      }
      return l_result;

    }

    public static void WriteINISetting(string iniFilePath, string section, string key, string value)
    {
      WritePrivateProfileString(section, key, value, iniFilePath);
    }
    /// <summary>
    /// GetProfileKeys
    /// </summary>
    /// <param name="a_master_key_name">String</param>
    /// <param name="a_subkeys">Dictionary</param>
    /// <returns>Integer</returns>
    public int GetProfileKeys(string a_master_key_name, Dictionary<int, string> a_subkeys)
    {
      int l_result = 0;
      // Only the exact upper-case main ini name lists the subkeys of the shared key (under
      // Wow6432Node when GCommon.Is32Bit is false); any other name, including a full path or a
      // lower-case spelling, is parsed as an ini file.
      if (a_master_key_name == "GINIS.INI")
      {
        string l_reg_key = GCommon.Is32Bit ? "HKEY_LOCAL_MACHINE\\SOFTWARE\\Telvovio\\GINIS\\SHARED" : "HKEY_LOCAL_MACHINE\\SOFTWARE\\WOW6432Node\\Telvovio\\GINIS\\SHARED";
        l_result = this.RegistryKeys(l_reg_key, a_subkeys);
      }
      else
      {
        l_result = IniFileKeys(a_master_key_name, a_subkeys);
      }

      return l_result;
    }

    /// <summary>
    /// IniFileKeys
    /// </summary>
    /// <param name="a_ini_file_name">String</param>
    /// <param name="a_subkeys">Dictionary</param>
    /// <returns>Integer</returns>
    public virtual int IniFileKeys(string a_ini_file_name, Dictionary<int, string> a_subkeys)
    {
      StreamReader l_sr = null;
      MemoryStream l_ms = null;
      MemoryStream l_ms_file = null;
      string l_section_name;

      // Returns the number of distinct section names added, -1 when the file cannot be downloaded,
      // -2 when reading fails and -3 for other errors. Names are stored without brackets and keyed
      // 0, 1, 2, so a line "  [SET_MAIN] " adds "SET_MAIN"; a repeated section is counted once.
      int l_result = 0;
      if (a_subkeys == null)
      {
        a_subkeys = new Dictionary<int, string>();
      }
      a_subkeys.Clear();
      try
      {
        if (a_ini_file_name.ToUpper() == this.GinisIniFile.ToUpper())
        {
          //..Pokud je ini soubor GINIS.INI pak to dám do proměnné
          l_ms = GinisIniMemoryStream;
        }
        else
        {
          if (!GinisFile.DownloadStream("", "", ref l_ms_file, a_ini_file_name))
          {
            l_ms = null;
            l_result = -1;
          }
          else
          {
            l_ms = l_ms_file;
          }
        }
        if (l_ms != null)
        {
          //..Return to begin
          l_ms.Position = 0;
          l_sr = new System.IO.StreamReader(l_ms, Encoding.GetEncoding(1250));
          try
          {
            string l_line;
            string l_value_name;
            while ((l_line = l_sr.ReadLine()) != null)
            {
              l_value_name = l_line.Trim(new char[] { '\t', ' ' });
              if (l_value_name.StartsWith("[") && l_value_name.EndsWith("]"))
              {
                // Je to sekce v ini sokubru
                l_section_name = l_value_name.Substring(1, l_value_name.Length - 2);
                if (a_subkeys.ContainsValue(l_section_name) == false)
                {
                  a_subkeys.Add(a_subkeys.Count, l_section_name);
                  l_result++;
                }
              }
            }
          }
          catch (Exception ex)
          {
            this.WriteLog(string.Format("CheckPoint 18. Nepodařilo se načíst obsah souboru:{0}", a_ini_file_name), GLogEntryType.Undefined);
            this.WriteLog(string.Format("CheckPoint 18. Chyba:{0}", ex.Message), GLogEntryType.Undefined);
            this.WriteLog(string.Format("CheckPoint 18. Chyba stack:{0}", ex.StackTrace.ToString()), GLogEntryType.Undefined);
            l_result = -2;
          }
          // Only a separately downloaded stream is closed here; the shared main ini stream stays
          // open for later reads.
          if (l_ms_file != null)
          {
            l_ms_file.Close();
            l_ms_file.Dispose();
          }
        }
      }
      catch
      {
        l_result = -3;
      }
      return l_result;
    }

    /// <summary>
    /// ReadVarFromIni
    /// </summary>
    /// <param name="a_faze">String</param>
    /// <param name="a_file_name">String</param>
    /// <param name="a_section">String</param>
    /// <param name="a_value_name">String</param>
    /// <param name="a_default_value">String</param>
    /// <returns>String</returns>
    public virtual string ReadVarFromIni(string a_faze, string a_file_name, string a_section, string a_value_name, string a_default_value)
    {
      string l_value_value=null;
      string l_line;
      string l_value;

      StreamReader l_sr = null;
      MemoryStream l_ms = null;

      l_value_value = null;
      bool l_section_begin;
      l_section_begin = false; //..Příznak, že je nalezen začátek sekce v souboru

      // Section names are compared upper-cased; the value name comparison below ignores case
      // through InvariantCultureIgnoreCase.
      a_section = a_section.ToUpper();
      a_section = a_section.Trim();

      if (a_file_name.ToUpper() == this.GinisIniFile.ToUpper())
      {
        //..Pokud je ini soubor GINIS.INI pak to dám do proměnné, 
        //..protože tato funkce je i volána (někdy 10x za sebou)
        l_ms = GinisIniMemoryStream;
      }
      else
      {
        // Reuses the stream of the last other file when the name matches exactly, case included;
        // otherwise that stream is dropped and the new file downloaded, so alternating between two
        // files downloads each one every time.
        if (_LastMemoryStreamFileName != null && _LastMemoryStreamFileName == a_file_name && _LastMemoryStream!=null)
        {
          _LastMemoryStream.Position = 0;
          l_ms = _LastMemoryStream;
        }
        else
        {
          if (_LastMemoryStream != null)
          {
            _LastMemoryStream.Close();
            _LastMemoryStream.Dispose();
            _LastMemoryStream = null;
            _LastMemoryStreamFileName = null;

          }
          // A failed download is logged and leaves no cached stream, so the default is returned.
          if (!GinisFile.DownloadStream(a_faze, "", ref _LastMemoryStream, a_file_name))
          {
            this.WriteLog(string.Format(Telvovio.General.GResources.GetResourceText(21300152), a_file_name), GLogEntryType.Undefined);
            _LastMemoryStream = null;
            l_ms = null;
          }
          else
          {
            l_ms = _LastMemoryStream;
            _LastMemoryStreamFileName = a_file_name;
          }
        }
      }

      if (l_ms != null)
      {
        try
        {
          //..Return to begin
          l_ms.Position = 0;
          l_sr = new StreamReader(l_ms, Encoding.GetEncoding(1250));
          while ((l_line = l_sr.ReadLine()) != null)
          {
            // Example: for section "install32" the line " [INSTALL32] " starts the search, then "
            // ginadr = C:\APP" matches value name "GINADR" by the trimmed text before the first
            // '='. The value is cut from the raw line, not the trimmed one, and a line starting
            // with '[' ends the search with the default.
            l_value = l_line.Trim(new char[] { '\t', ' ' });
            if (l_section_begin == false)
            {
              //..want to find section begin
              if ("[" + a_section + "]" == l_value.ToUpper())
              {
                l_section_begin = true;
              }
            }
            else
            {
              if (l_value.Split('=')[0].Trim(new char[] { '\t', ' ' }).Equals(a_value_name.Trim(), StringComparison.InvariantCultureIgnoreCase) == true)
              {
                l_value_value = GStrFce.CutFrom(l_line, "=",false);
                break;
              }
              else
              {
                if (l_value.StartsWith("["))
                {
                  l_section_begin = false;
                  break;
                }
              }
            }
          }
        }
        catch
        {
          l_value_value = null;
        }
      }
      // A missing file, section or value, or a read error, all end here with a_default_value.
      if (l_value_value == null)
      {
        l_value_value = a_default_value;
      }

      return l_value_value;
    }

    /// <summary>
    /// Maps an ini file, section and value name to the registry key that stores them. GINIS.INI
    /// settings are split between HKLM (shared install data) and HKCU (per user choices such as
    /// USERID, the connect PROFIL or DATABASE, and TYP_INST). GORVIEW.INI maps to HKLM, and every
    /// other ini file maps to HKCU under a subkey named after the file. Example: "GINIS.INI",
    /// "G3235701", "INSTALL_ADR" gives
    /// "HKEY_LOCAL_MACHINE\Software\Wow6432Node\Telvovio\Ginis\SHARED\G3235701" on a 64-bit system.
    /// </summary>
    internal string GetRegKeyForIni(string a_file_name, string a_section, string a_value_name)
    {
      string l_result = "";
      string l_initial_ginis_local_machine = "HKEY_LOCAL_MACHINE\\" + (GCommon.Is32Bit ? "Software\\Telvovio\\Ginis\\" : "Software\\Wow6432Node\\Telvovio\\Ginis\\");
      string l_sub;

      // All three inputs are trimmed and upper-cased, so the section and value comparisons below
      // are against upper-case text.
      a_value_name = a_value_name.Trim().ToUpper();
      a_file_name = a_file_name.Trim().ToUpper();
      a_section = a_section.Trim().ToUpper();

      //..Some of the value_name are for file sql.ini
      a_file_name = "\\" + a_file_name;
      a_file_name = GStrFce.CutTo(GStrFce.Reverse(a_file_name), "\\",false);
      a_file_name = GStrFce.Reverse(a_file_name);

      if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.csNotForce, a_file_name, "GINIS.INI"))
      {
        // Inside SET_ sections only USERID, USERIDADT and LAST_TYP_AUTENTICATION are kept per user
        // in HKCU; the rest of a database profile goes to HKLM.
        if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.csNotForce, a_section, "SET_"))
        {
          //..DBSet
          if (a_value_name == "USERID" || a_value_name == "USERIDADT")
          {
            l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
          }
          else
          {
            if (a_value_name == "LAST_TYP_AUTENTICATION")
            {
              l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
            }
            else
            {
              l_result = l_initial_ginis_local_machine;
            }
          }
        }
        else
        {
          if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.csNotForce, a_section, "GINMPD01"))
          {
            //..MPD itself
            l_result = l_initial_ginis_local_machine;
          }
          else
          {
            // Sections that are valid executable keys, e.g. G3235701, keep install data such as
            // INSTALL_ADR, REVIZE or APL_TYPE under HKLM; every other value of such a section is
            // stored per user.
            if (this.IsValidGinisKeyForExe(a_section))
            {
              //..Kompletní ProductID - EXE soubory
              if (a_value_name == "DAT_AKT" || a_value_name == "DATETIME_AKT" || a_value_name == "AKT_VER" || a_value_name == "REVIZE" ||
                            a_value_name == "INSTALL_ADR" || a_value_name == "INSTALL_EXE" || a_value_name == "TYP_MODULU" || a_value_name == "INSTALL_FROM" || a_value_name == "INSTALL_MSI" ||
                            a_value_name == "APL_TYPE")
              {
                //..EXE soubory
                l_result = l_initial_ginis_local_machine;
              }
              else
              {
                l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
              }
            }
            else
            {
              // Sections passing TestZacatek with INSTALL, such as INSTALL32, map to HKLM, apart
              // from values passing it with TYP_INST, which go to HKCU.
              if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.csNotForce, a_section, "INSTALL"))
              {
                //..Instal Evidence
                if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.csNotForce, a_value_name, "TYP_INST"))
                {
                  l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
                }
                else
                {
                  l_result = l_initial_ginis_local_machine;
                }
              }
              else
              {
                // In CONNECT sections PROFIL and DATABASE are per user and other values go to
                // HKLM; sections that match none of these rules go to HKCU.
                if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.csNotForce, a_section, "CONNECT"))
                {
                  //..Connect
                  if (a_value_name == "PROFIL" || a_value_name == "DATABASE")
                  {
                    l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
                  }
                  else
                  {
                    l_result = l_initial_ginis_local_machine;
                  }
                }
                else
                {
                  //..Ignore other sections in GINIS.INI
                  l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
                }
              }
            }
          }
        }
      }
      else
      {
        // For files other than the main one, GORVIEW.INI maps to HKLM and every other name to
        // HKCU.
        if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.csNotForce, a_file_name, "GORVIEW.INI"))
        {
          l_result = "HKEY_LOCAL_MACHINE" + @"\SOFTWARE\Telvovio\";
        }
        else
        {
          //..Other ini files
          l_result = "HKEY_CURRENT_USER" + @"\SOFTWARE\Telvovio\GINIS\";
        }
      }
      //..Add master key subkey
      if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.csNotForce, a_file_name, "GINIS.INI"))
      {
        // The file decides the subkey: SHARED for the main file, SHARED\VIEWER for GORVIEW.INI,
        // and for any other file its name with .INI removed, so "ABC.INI" with section "X" ends in
        // ...\ABC\X under HKCU.
        l_sub = @"SHARED";
      }
      else if (GStrFce.TextExist(GStrFce.CaseSensitiveEnum.csNotForce, a_file_name, "GORVIEW.INI"))
      {
        l_sub = @"SHARED\VIEWER";
      }
      else
      {
        //..Other ini files
        l_sub = GStrFce.ReplaceText(a_file_name, ".INI", "");
      }
      // The section is always the last path element; the value name is then read or written inside
      // that key by RegistryGet and RegistrySet.
      l_result += l_sub + @"\" + a_section;
      return l_result;
    }

    /// <summary>
    /// True means the file is read and written directly rather than through the registry: a name
    /// matching SQL.INI or .TST by TestExist, any other name File.Exists finds when it is not
    /// exactly the bare main ini name, any .CFG name, or a path that ends in the main ini name
    /// without being equal to it. The bare main ini name falls through to the registry. Checks on
    /// a_file_name itself are case-sensitive and untrimmed.
    /// </summary>
    private bool GetExceptionForIni(string a_file_name, string a_section)
    {
      bool l_exception_for_ini = false;
      //..Directly from ini file
      string l_file_name = a_file_name.Trim().ToUpper();
      l_file_name = "\\" + l_file_name;
      l_file_name = GStrFce.CutTo(GStrFce.Reverse(l_file_name), "\\",false);
      l_file_name = GStrFce.Reverse(l_file_name);

      if (GStrFce.TestExist(l_file_name, "SQL.INI"))
      {
        l_exception_for_ini = true;
      }
      else if (GStrFce.TestExist(l_file_name, ".TST"))
      {
        l_exception_for_ini = true;
      }
      else if (a_file_name != "GINIS.INI" && System.IO.File.Exists(l_file_name))
      {//..Je to jakýkoli jiný ini soubor
        l_exception_for_ini = true;
      }
      else if (l_file_name.EndsWith(".CFG", StringComparison.InvariantCultureIgnoreCase))
      {//..Je to jakýkoli jiný ini soubor
        l_exception_for_ini = true;
      }
      else if (a_file_name != "GINIS.INI" && a_file_name.EndsWith("GINIS.INI"))
      {//..Je to jakýkoli jiný ginis ini soubor
        l_exception_for_ini = true;
      }
      else
      {
        l_exception_for_ini = false;
      }

      return l_exception_for_ini;
    }


    private bool InternalWriteLog(string a_text)
    {
      return true;
    }
    private bool InternalCloseLog()
    {
      return true;
    }

    /// <summary>
    /// Appends to a_array one "path|process name|process id|" line for every open file and loaded
    /// module under GinAdr in any running process, skipping lines already present, so repeated
    /// calls accumulate into the same list. An error for one process, such as denied access, is
    /// swallowed and the scan moves on to the next.
    /// </summary>
    public void DetectOpenFileGinis(ref System.Collections.ArrayList a_array)
    {


      foreach (var l_process in Process.GetProcesses())
      {
        try
        {
          int l_process_id = l_process.Id;
          IEnumerator<FileSystemInfo> l_GetOpenFilesEnumerator = GDetectOpenFiles.GetOpenFilesEnumerator(l_process_id);
          while (l_GetOpenFilesEnumerator.MoveNext())
          {
            var l_current = l_GetOpenFilesEnumerator.Current;
            // The prefix test ignores case; a null GinAdr makes StartsWith throw, which the
            // per-process catch absorbs, so nothing is reported.
            if (l_current.FullName.StartsWith(this.GinAdr, StringComparison.CurrentCultureIgnoreCase))
            {
              string l_line = String.Format("{0}|{1}|{2}|", l_current.FullName, l_process.ProcessName, l_process_id);
              if (a_array.Contains(l_line) == false)
              {
                a_array.Add(l_line);
              }
            }
          }
          System.Collections.ArrayList l_array = new System.Collections.ArrayList();
          GGetProcessModules.GetProcessModuleFiles(l_process_id, ref l_array);
          foreach (string item in l_array)
          {
            if (item.StartsWith(this.GinAdr, StringComparison.CurrentCultureIgnoreCase))
            {
              string l_line = String.Format("{0}|{1}|{2}|", item, l_process.ProcessName, l_process_id);
              if (a_array.Contains(l_line) == false)
              {
                a_array.Add(l_line);
              }
            }
          }
        }
        catch
        {//Nepřerušuji cyklus!!!
        }
      }
    }

    /// <summary>
    /// Returns the name of the first process found holding a_file_name open or loaded as a module,
    /// compared after lower-casing both sides, or an empty string. Module files are checked only
    /// when no open file of that process matched. There is no catch here, so an exception from the
    /// helpers ends the search and reaches the caller.
    /// </summary>
    public string FindWhoLockFile(string a_file_name)
    {
      string l_result = "";
      foreach (var l_process in Process.GetProcesses())
      {
        int l_process_id = l_process.Id;
        IEnumerator<FileSystemInfo> l_GetOpenFilesEnumerator = GDetectOpenFiles.GetOpenFilesEnumerator(l_process_id);
        while (l_GetOpenFilesEnumerator.MoveNext())
        {
          if (l_GetOpenFilesEnumerator.Current.FullName.ToLower() == a_file_name.ToLower())
          {
            l_result = l_process.ProcessName;
            break;
          }
        }
        if (l_result == "")
        {
          ArrayList l_array = new ArrayList();
          GGetProcessModules.GetProcessModuleFiles(l_process_id, ref l_array);
          foreach (string item in l_array)
          {
            if (item.ToLower() == a_file_name.ToLower())
            {
              l_result = l_process.ProcessName;
              break;
            }
          }
        }
        if (l_result != "")
        {
          break;
        }
      }
      return l_result;
    }

  }
}
