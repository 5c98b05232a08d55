using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Common.LocaleInfos;
using Telvovio.General;
//using Telvovio.Interop.Abbyy11;
using Telvovio.Support.Mail;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Informations about operating system.
    /// </summary>
    public class GSystemInformation
    {
        /// <summary>
        /// Initialize process
        /// </summary>
        /// <param name="log"></param>
        public GSystemInformation(GDocConvLog log)
        {
            m_oLog = log;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this default logger is replaced
        /// by the one passed to the constructor.
        /// </summary>
        private GDocConvLog m_oLog = new GDocConvLog("");

        /// <summary>
        /// Static, so detection results are shared by every instance and kept for the whole
        /// process. Entries are only appended and never removed, so one product can appear several
        /// times.
        /// </summary>
        static private List<GMsOfficeProductInstallationInfo> m_OfficeProductInstalled = new List<GMsOfficeProductInstallationInfo>();


        /// <summary>
        /// Probed in this order and the first hit wins. If several of 14, 15 and 16 are installed,
        /// the lowest is reported.
        /// </summary>
        int[] AllOfficeVersions = new int[] { 9, 10, 11, 12, 14, 15, 16 };

        /// <summary>
        /// Gets a value indicating whether the operating system is a 64 bit operating system.
        /// </summary>
        /// <value>
        ///   <see langword="true"/> if the operating system is a 64 bit operating system; otherwise, <see langword="false"/>.
        /// </value>
        public static bool Is64bitOS
        {
            // A 32-bit process on 64-bit Windows still sees ProgramFiles(x86), so this reports the
            // bitness of the OS, not of the process.
            get { return Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null || Environment.Is64BitOperatingSystem; }
        }
        /// <summary>
        /// Gets a value indicating whether the process is a 64 bit process.
        /// </summary>
        /// <value>
        ///   <see langword="true"/> if the process is a 64 bit; otherwise, <see langword="false"/>.
        /// </value>
        public static bool Is64BitProcess
        {
            // Pointers are 8 bytes only in a 64-bit process.
            get { return IntPtr.Size == 8; }
        }


        #region ms office any product

        /// <summary>
        /// Checks one version through its InstallRoot key. A cached entry is reused only when its
        /// version matches. Any other version is probed again and appended, whether it is found or
        /// not.
        /// </summary>
        private bool IsOfficeProductInstalled(OfficeProduct soft, string version)
        {
            GMsOfficeProductInstallationInfo info = m_OfficeProductInstalled.Find(item => (item.Product == soft));
            if ((info != null) && (info.Version == version))
                return info.IsInstalled;

            // Tries three places in turn: the view this process sees, the Wow6432Node branch, then
            // the 64-bit view opened explicitly. A 32-bit process is redirected away from 64-bit
            // keys, so the last step is what reaches them from such a process.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(string.Format("Software\\Microsoft\\Office\\{0}\\{1}\\InstallRoot", version, soft));
            if (key == null)
            {
                m_oLog.WriteLn("Key 32-32 NOT FOUND", LogSeverity.Info);
                key = Registry.LocalMachine.OpenSubKey(string.Format("Software\\Wow6432Node\\Microsoft\\Office\\{0}\\{1}\\InstallRoot", version, soft));
            }
            if (key == null)
            {
                m_oLog.WriteLn("Key 64-32 NOT FOUND", LogSeverity.Info);
                var registry64 = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                m_oLog.WriteLn("Key reg64 " + (registry64 == null ? "NOT FOUND" : "found"), LogSeverity.Info);
                key = registry64.OpenSubKey(string.Format("Software\\Microsoft\\Office\\{0}\\{1}\\InstallRoot", version, soft));
            }

            if (key != null)
            {
                // Installed means the InstallRoot key has a non-empty Path value. A key without it
                // counts as not installed.
                var path = (string)key.GetValue("Path", string.Empty);

                if (path.Length > 0)
                {
                    m_OfficeProductInstalled.Add(new GMsOfficeProductInstallationInfo(soft, true, version));
                    return true;
                }
                else
                    m_oLog.WriteLn("Path value NOT FOUND", LogSeverity.Info);
            }

            m_OfficeProductInstalled.Add(new GMsOfficeProductInstallationInfo(soft, false, version));
            return false;
        }


        /// <summary>
        /// Logic is: we first check for .Application then its version. E.g. Word.Application.12 and Word.Application (latest version).
        /// on some computers, Word.Application exists but Word.Application.12 not.
        /// on 32bit OS or 64bit OS with 32bit Office all registry paths used for check are under Software\Wow6432Node\Microsoft\..
        /// but on 64bit OS with 64bit Office it's only Software\Microsoft\... and trying only Software\Wow6432Node\Microsoft\.. finds nothing
        /// so on 64bit OS check both /Software/Microsoft.. and /Software/Wow6432Node/Microsoft..
        /// </summary>
        /// <param name="prod">Microsoft Office product</param>
        /// <returns>true - if is installed; false - if not</returns>
        public bool IsOfficeProductInstalled(OfficeProduct prod)
        {
            // The detected version is discarded here.
            string version = "";
            return IsOfficeProductInstalled(prod, AllOfficeVersions, out version);
        }

        /// <summary>
        /// Same as <see cref="IsOfficeProductInstalled(OfficeProduct)"/>
        /// but also returns detected version.
        /// </summary>
        /// <param name="prod">Microsoft Office product</param>
        /// <param name="version">Product version</param>
        /// <returns>true - if is installed; false - if not</returns>
        public bool IsOfficeProductInstalled(OfficeProduct prod, out string version)
        {
            return IsOfficeProductInstalled(prod, AllOfficeVersions, out version);
        }

        /// <summary>
        /// This method implements actual detection of any product.
        /// <see cref="IsOfficeProductInstalled(OfficeProduct)"/>
        /// </summary>
        /// <param name="prod">Office product to search for</param>
        /// <param name="versions">An array of supported product versions to search for</param>
        /// <param name="version">Discovered office version if office product installed, this is version of it.</param>
        /// <returns>true if is installed, false othewise</returns>
        public bool IsOfficeProductInstalled(OfficeProduct prod, int[] versions, out string version)
        {
            version = string.Empty;

            // Only positive results are served from the cache, so a product that was not found is
            // searched again on every call.
            GMsOfficeProductInstallationInfo info = m_OfficeProductInstalled.Find(item => (item.Product == prod) && (item.IsInstalled));
            if (info != null)
            {
                version = info.Version;
                return info.IsInstalled;
            }

            bool isProdInstalled = false;
            string prodName = prod.ToString();
            // Everything below needs the CurVer key of the product's ProgID under
            // HKEY_CLASSES_ROOT. Without it the product counts as not installed, even for versions
            // 14 to 16.
            var reg = Registry.ClassesRoot.OpenSubKey(string.Format("{0}.Application\\CurVer", prodName));
            if (reg != null)
            {
                string currVer = (string)reg.GetValue(null, "");

                m_oLog.WriteLn(string.Format("{0} version: {1}", prodName, currVer), LogSeverity.Info);

                // Versions 9 to 12 need an exact, case-sensitive match with CurVer, e.g.
                // "Word.Application.12". Versions 14 to 16 use the InstallRoot check instead.
                // Values not listed in the switch are skipped.
                foreach (int ver in versions)
                {
                    switch (ver)
                    {
                        case 9:
                            isProdInstalled = (string.Compare(currVer, string.Format("{0}.Application.9", prodName)) == 0);
                            version = "9.0";
                            break;
                        case 10:
                            isProdInstalled = (string.Compare(currVer, string.Format("{0}.Application.10", prodName)) == 0);
                            version = "10.0";
                            break;
                        case 11:
                            isProdInstalled = (string.Compare(currVer, string.Format("{0}.Application.11", prodName)) == 0);
                            version = "11.0";
                            break;
                        case 12:
                            isProdInstalled = (string.Compare(currVer, string.Format("{0}.Application.12", prodName)) == 0);
                            version = "12.0";
                            break;
                        case 14:
                            isProdInstalled = (IsOfficeProductInstalled(prod, "14.0"));
                            version = "14.0";
                            break;
                        case 15:
                            isProdInstalled = (IsOfficeProductInstalled(prod, "15.0"));
                            version = "15.0";
                            break;
                        case 16:
                            isProdInstalled = (IsOfficeProductInstalled(prod, "16.0"));
                            version = "16.0";
                            break;
                    }

                    if (isProdInstalled)
                    {
                        m_OfficeProductInstalled.Add(new GMsOfficeProductInstallationInfo(prod, isProdInstalled, version));
                        return isProdInstalled;
                    }

                    // Cleared after each miss so that a failed search returns an empty version.
                    version = "";
                }
            }
            // The negative result is recorded as well, but the cache lookup above only reuses
            // installed entries.
            m_OfficeProductInstalled.Add(new GMsOfficeProductInstallationInfo(prod, isProdInstalled, version));
            return isProdInstalled;
        }

        #endregion ms office any product

        /// <summary>
        /// Kept for the whole process after the first call, including a negative result, so a later
        /// install is not noticed by this process.
        /// </summary>
        static private bool? IsAdobeReaderInstalled = null;
        static private string AdobeReaderVersion = "";
        static private string AdobeReaderInstallPath = "";
        /// <summary>
        /// I have checked registries this is the way to check whether adobe reader is installed.
        /// It probably doesn't cover all Adobe Reader versions/kind of package.. 
        /// Pdf reader installed in windows program folder w8 and pdf to image use reader.
        /// </summary>
        /// <param name="readerVersion"></param>
        /// <param name="readerExePath"></param>
        /// <returns></returns>
        public bool IsAcrobatReaderInstalled(out string readerVersion, out string readerExePath)
        {
            bool res = false;
            readerVersion = string.Empty;
            readerExePath = "";
            if (IsAdobeReaderInstalled != null)
            {
                readerVersion = AdobeReaderVersion;
                readerExePath = AdobeReaderInstallPath;
                return (bool)IsAdobeReaderInstalled;
            }
            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Adobe");
            m_oLog.WriteLn("registry key Software\\Adobe " + (key == null ? "NOT found" : "found"), LogSeverity.Info);
            // Set to false when only the Adobe Acrobat key exists. It decides below whether the
            // Path value is consulted.
            bool isAR = true; //AdobeReader or AdobeAcrobat
            if (key != null)
            {
                RegistryKey readerKey = key.OpenSubKey("Acrobat Reader");
                m_oLog.WriteLn("registry key Software\\Adobe\\Acrobat Reader " + (readerKey == null ? "NOT found" : "found"), LogSeverity.Info);
                // The Acrobat Reader key wins. Adobe Acrobat is read only when that key is
                // missing.
                if (readerKey == null)
                {
                    isAR = false;
                    readerKey = key.OpenSubKey("Adobe Acrobat");
                    m_oLog.WriteLn("registry key Software\\Adobe\\Adobe Acrobat " + (readerKey == null ? "NOT found" : "found"), LogSeverity.Info);
                }
                if (readerKey != null)
                {
                    // the software was found. Now look for the version:
                    // there is for instance: "Software\Adobe\Acrobat Reader\6.0" or "Software\Adobe\Acrobat Reader\managed\6.0"
                    foreach (string version in readerKey.GetSubKeyNames())
                    {
                        // Only version subkeys with an Installer child are considered. Every match
                        // overwrites the previous one, so the last one enumerated is reported.
                        RegistryKey installerKey = readerKey.OpenSubKey(string.Format(@"{0}\Installer", version));
                        if (installerKey != null)
                        {
                            m_oLog.WriteLn(string.Format("version {0} probably installed.", version), LogSeverity.Info);

                            // Invalid: SOFTWARE\Adobe\Acrobat Reader\Latest\Installer\Acrobat.exe = "Not to be used for detection. Use Installer\\Path"; type = reg_sz
                            object exePathObj = installerKey.GetValue("Acrobat.exe");
                            m_oLog.WriteLn(string.Format("'Acrobat.exe' value: {0}.", exePathObj == null ? "NULL" : exePathObj.ToString()), LogSeverity.Info);

                            // if we don't have exePath... we can check the path ..                            
                            if ((exePathObj == null && version == "10.0") || isAR)
                            {
                                // For Reader, or for Acrobat 10.0 without Acrobat.exe, the Path
                                // value is read. When it is non-empty, the result comes from the
                                // App Paths entry instead. When it is empty or missing, nothing is
                                // found for this version.
                                exePathObj = installerKey.GetValue("Path");
                                m_oLog.WriteLn(string.Format("'Path' value: {0}.", exePathObj == null ? "NULL" : exePathObj.ToString()), LogSeverity.Info);
                                if (exePathObj != null && !string.IsNullOrEmpty(exePathObj.ToString()))
                                    exePathObj = GetAcrobatReaderExePath();                                    
                            }
                            
                            if ((exePathObj != null) && (!string.IsNullOrEmpty(exePathObj.ToString())))
                            {
                                AdobeReaderInstallPath = readerExePath = exePathObj.ToString();
                                m_oLog.WriteLn(string.Format("Acrobat exe path: {0}", readerExePath), LogSeverity.Info);
                                AdobeReaderVersion = readerVersion = version;
                                m_oLog.WriteLn(string.Format("Version found: {0} ", readerVersion), LogSeverity.Info);
                                res = true;
                            }
                        }
                    }
                }
            }
            IsAdobeReaderInstalled = res;
            m_oLog.WriteLn(string.Format("Acrobat Reader is {0}installed.", res ? "" : "NOT "), LogSeverity.Info);
            return res;
        }

        static string m_TesseractExePath = null;

        /// <summary>
        /// Path of tesseract.exe
        /// </summary>
        /// <param name="log"></param>
        /// <returns></returns>
        static public string GetTesseractExePath(GDocConvLog log)
        {
            // An empty result is not cached, so the registry is read again on the next call until
            // a path is found.
            if (string.IsNullOrEmpty(m_TesseractExePath))
            {
                string s;
                m_TesseractExePath = GetTesseractExePath(out s, log);
            }
            return m_TesseractExePath;
        }

        /// <summary>
        /// Same three-step registry lookup as the Office check. The returned path is built from the
        /// Path value and is not checked for existence.
        /// </summary>
        static string GetTesseractExePath(out string version, GDocConvLog log)
        {
            version = "";
            string subkeyname = "Tesseract-OCR";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(string.Format("Software\\{0}", subkeyname));
            if (key == null)
            {
                log.WriteLn("Key 32-32 NOT FOUND", LogSeverity.Info);
                key = Registry.LocalMachine.OpenSubKey(string.Format("Software\\Wow6432Node\\{0}", subkeyname));
            }
            if (key == null)
            {
                log.WriteLn("Key 64-32 NOT FOUND", LogSeverity.Info);
                var registry64 = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                log.WriteLn("Key reg64 " + (registry64 == null ? "NOT FOUND" : "found"), LogSeverity.Info);
                key = registry64.OpenSubKey(string.Format("Software\\{0}", subkeyname));
            }

            if (key != null)
            {
                var path = key.GetValue("Path", string.Empty);
                if (path != null)
                {
                    var ver = key.GetValue("CurrentVersion", string.Empty);
                    if (ver != null)
                    {
                        version = (string)ver;
                        log.WriteLn("Tesseract version: {0}", version);
                    }    
                    // For example, Path "C:\Program Files\Tesseract-OCR" gives "C:\Program
                    // Files\Tesseract-OCR\tesseract.exe". An empty Path gives just
                    // "tesseract.exe".
                    return Path.Combine((string)path, "tesseract.exe");
                }
                else
                    log.WriteLn("Path value NOT FOUND", LogSeverity.Info);
                return "";
            }
            log.WriteLn($"{subkeyname} key not found", LogSeverity.Info);
            return "";
        }

        /// <summary>
        /// Returns true if Foxit Reader is installed.
        /// </summary>
        /// <returns>true if Foxit Reader is installed.</returns>
        public bool IsFoxitReaderInstalled(out string readerExePath)
        {
            // Not cached; the registry is read on every call.
            bool res = false;
            RegistryKey key = null;
            readerExePath = "";
            key = Registry.LocalMachine.OpenSubKey("Software\\Foxit Software");
            m_oLog.WriteLn("registry key Software\\Foxit Software " + (key == null ? "NOT found" : "found"), LogSeverity.Info);
            // if registry key does not exists, try registry key for 64bit servers...
            if (key == null)
            {
                key = Registry.LocalMachine.OpenSubKey("Software\\Wow6432Node\\Foxit Software");
                m_oLog.WriteLn("registry key Software\\Wow6432Node\\Foxit Software " + (key == null ? "NOT found" : "found"), LogSeverity.Info);
            }
            if (key == null)
            {
                // Same fallback order as the Office check. The explicit 64-bit view reaches keys
                // that a 32-bit process does not see.
                key = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                m_oLog.WriteLn("Checking 64bit registry. " + (key == null ? "NOT found" : "found"), LogSeverity.Info);
                key = key.OpenSubKey("Software\\Foxit Software");
                m_oLog.WriteLn("registry key Software\\Foxit Software " + (key == null ? "NOT found" : "found"), LogSeverity.Info);

            }
            if (key != null)
            {
                key = key.OpenSubKey("Foxit Reader");
                m_oLog.WriteLn("registry key Software\\Foxit Software\\Foxit Reader " + (key == null ? "NOT found" : "found"), LogSeverity.Info);
                if (key != null)
                {
                    // The returned readerExePath is this InstallPath value exactly as stored.
                    var path = key.GetValue("InstallPath");
                    m_oLog.WriteLn("value Software\\Foxit Software\\Foxit Reader\\InstallPath " + (path == null ? "NOT found" : "found"), LogSeverity.Info);
                    if (path != null && !string.IsNullOrEmpty(path.ToString()))
                    {
                        res = true;
                        readerExePath = path.ToString();
                    }
                }
                
            }
            m_oLog.WriteLn(string.Format("Acrobat Reader is {0}installed.", res ? "" : "NOT "), LogSeverity.Info);
            return res;
        }

        /// <summary>
        /// Get path of Acrobat Reader executable file.
        /// </summary>
        /// <returns>Acrobat Reader executable file path.</returns>
        private string GetAcrobatReaderExePath()
        {
            try
            {
                // On 64-bit Windows only the Wow6432Node App Paths entry for AcroRd32.exe is read.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(
                    (Is64bitOS ? @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe\" : @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe\"));

                string exePath = String.Empty;
                if (key != null)
                {
                    // A missing default value yields an empty string. A non-string value makes
                    // Trim throw, and the catch below turns that into an empty result.
                    exePath = (key.GetValue(null, String.Empty) as string).Trim();
                }
                m_oLog.WriteLn("Acrobat Reader exe path - " + exePath, LogSeverity.Info);
                return exePath;
            }
            catch
            {
                m_oLog.WriteLn("cannot find AcroRd32.exe", LogSeverity.Info);
                return String.Empty;
            }
        }

        /// <summary>
        /// Get file version from assembly.
        /// </summary>
        /// <param name="assembly">Assembly to get version.</param>
        /// <returns>File version.</returns>
        static public string GetAssemblyVersion(System.Reflection.Assembly assembly)
        {
            // Returns the Win32 file version of the assembly's file on disk, which can differ from
            // its AssemblyVersion.
            return FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
        }

        /// <summary>
        /// Gets name of current Windows OS.
        /// </summary>
        /// <returns>Name of current Windows OS.</returns>
        static public string GetWindowsProductName()
        {
            try
            {
                string res = "";
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\");
                if (key != null)
                {
                    // Any failure, including a non-string ProductName, ends in an empty string.
                    res = (key.GetValue("ProductName", "") as String).Trim();
                }
                return res;
            }
            catch
            {
                return "";
            }
        }
    }


    /// <summary>
    /// Flattens XFA forms from input PDF document.
    /// </summary>
    public class GiTextXfaFlattener
    {
        #region Constructors

        /// <summary>
        /// Creates new instance of GXfaFlattener class.
        /// </summary>
        public GiTextXfaFlattener()
        {
        }

        #endregion Constructors
    }
}
