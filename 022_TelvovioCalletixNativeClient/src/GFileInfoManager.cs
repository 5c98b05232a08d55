/*
 * Handles file-information requests carried in messages. ProcessMessage reads the request name and
 * path, asks CheckVersion whether the handler's VersionAttribute fits the caller's version, and
 * only then dispatches to CanOpen, GetFileSize or DeleteFile. Each handler writes its outcome into
 * the caller's ResultDto through a ref parameter and catches its own exceptions, so ProcessMessage
 * adds only the version state and logging. CheckVersion finds handlers by method name and
 * signature through reflection, so renaming a handler or changing its parameters makes its version
 * read as "-1".
 */
#region Using Directives

using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Telvovio.General;
using Newtonsoft.Json;

#endregion

namespace Telvovio.Calletix.NativeClient
{
    public class GFileInfoManager : GBaseManager
    {
        /// <summary>
        /// Returns an HRESULT where 0 (S_OK) means the string was written to pszOut; pcchOut
        /// carries the buffer size in characters in and the needed size out.
        /// </summary>
        [DllImport("Shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint AssocQueryString(AssocF flags, AssocStr str, string pszAssoc, string pszExtra, [Out] StringBuilder pszOut, [In][Out] ref uint pcchOut);

        /// <summary>
        /// Bit flags for the first argument of AssocQueryString; CanOpen passes 0, so it uses none
        /// of them. Init_ByExeName and Open_ByExeName share 0x2 and are aliases.
        /// </summary>
        [Flags]
        public enum AssocF
        {

            Init_NoRemapCLSID = 0x1,

            Init_ByExeName = 0x2,

            Open_ByExeName = 0x2,

            Init_DefaultToStar = 0x4,

            Init_DefaultToFolder = 0x8,

            NoUserSettings = 0x10,

            NoTruncate = 0x20,

            Verify = 0x40,

            RemapRunDll = 0x80,

            NoFixUps = 0x100,

            IgnoreBaseClass = 0x200,

            Init_IgnoreUnknown = 0x400,

            Init_FixedProgId = 0x800,

            IsProtocol = 0x1000,

            InitForFile = 0x2000,
        }

        /// <summary>
        /// Numbering starts at 1 and the rest follow declaration order, so the values match the
        /// Shlwapi string kinds only while members keep this order; inserting or reordering one
        /// changes what is queried.
        /// </summary>
        public enum AssocStr
        {

            ASSOCSTR_COMMAND = 1,

            ASSOCSTR_EXECUTABLE,

            ASSOCSTR_FRIENDLYDOCNAME,

            ASSOCSTR_FRIENDLYAPPNAME,

            ASSOCSTR_NOOPEN,

            ASSOCSTR_SHELLNEWVALUE,

            ASSOCSTR_DDECOMMAND,

            ASSOCSTR_DDEIFEXEC,

            ASSOCSTR_DDEAPPLICATION,

            ASSOCSTR_DDETOPIC,

            ASSOCSTR_INFOTIP,

            ASSOCSTR_QUICKTIP,

            ASSOCSTR_TILEINFO,

            ASSOCSTR_CONTENTTYPE,

            ASSOCSTR_DEFAULTICON,

            ASSOCSTR_SHELLEXTENSION,

            ASSOCSTR_DROPTARGET,

            ASSOCSTR_DELEGATEEXECUTE,

            ASSOCSTR_MAX,
        }

        #region - Overriden methods -

        /// <summary>
        /// Created on first access and then reused through the base class field _logger.
        /// </summary>
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    _logger = new GNativeClientLogger("FileInfo", true);
                }
                return _logger;
            }
        }

        /// <summary>
        /// A versionCheck message is answered with the version state before any handler runs, and
        /// an updateNeeded or unknownState result stops the request before dispatch. CheckVersion
        /// gives unknownState for any request name it does not map, so such requests come back here
        /// as "Need update". An exception from the body yields an error result with
        /// unknownVersionState.
        /// </summary>
        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto result = new ResultDto();
            try
            {
                GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Begin fileInfo", message.msgID), Logger);
                var req = message.GetData("req");
                var filePath = message.GetData("path");
                var versionState = CheckVersion(message.version, req);
                if (message.versionCheck)
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Version OK", message.msgID), Logger);
                    result.HasError = false;
                    result.Response = JsonConvert.SerializeObject(new { response = "OK", version = versionState }, Formatting.None);
                    result.VersionState = versionState.state.ToString();
                    return result;
                }
                if (versionState.state == VersionStateEnum.updateNeeded || versionState.state == VersionStateEnum.unknownState)
                {
                    GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Need update", message.msgID), Logger);
                    result.HasError = true;
                    result.Response = "Need update";
                    result.VersionState = versionState.state.ToString();
                    return result;
                }

                switch (req)
                {
                    case "canOpen":
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Can open file?", message.msgID), Logger);
                        CanOpen(path: filePath, resultDto: ref result);
                        // Percent-encoding the response before it is joined into the format string
                        // turns braces into %7B and %7D, so string.Format cannot read them as
                        // placeholders; a blank response is logged as ---.
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: " + Uri.EscapeDataString(String.IsNullOrWhiteSpace(result.Response) ? "---" :result.Response), message.msgID), Logger);
                        break;
                    case "getSize":
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: get file size", message.msgID), Logger);
                        GetFileSize(filePath: filePath, resultDto: ref result);
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: OK", message.msgID), Logger);
                        break;
                    case "deleteFile":
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Deleting file", message.msgID), Logger);
                        DeleteFile(filePath: filePath, resultDto: ref result);
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: File was deleted", message.msgID), Logger);
                        break;
                    default:
                        result.HasError = true;
                        result.Response = "Bad request.";
                        GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Bad request", message.msgID), Logger);
                        break;
                }
                result.VersionState = versionState.state.ToString();
            }
            catch (Exception ex)
            {
                result.HasError = true;
                result.Response = "FileInfo error: " + ex.Message;
                result.VersionState = unknownVersionState;
                GNativeClientLogger.doLog(string.Format("MSGID:{0} LOG: Exception", message.msgID), Logger);
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Uses two Shlwapi calls: the first, with a null buffer, only fills pcchOut with the
        /// length of the friendly application name, and the second fills a buffer of that size. The
        /// answer is TRUE only when the second call returns 0, e.g. a path ending in .pdf gives
        /// TRUE when an application is registered for .pdf. On an exception the message goes out
        /// under the version key with response NOK.
        /// </summary>
        [VersionAttribute("1.0")]
        public static void CanOpen(string path, ref ResultDto resultDto)
        {
            try
            {
                uint pcchOut = 0;
                // Path.GetExtension keeps the leading dot and gives an empty string for a path
                // without an extension.
                string extension = Path.GetExtension(path);
                AssocQueryString(0, AssocStr.ASSOCSTR_FRIENDLYAPPNAME, extension, null, null, ref pcchOut);
                StringBuilder pszOut = new StringBuilder((int)pcchOut);
                bool result = AssocQueryString(0, AssocStr.ASSOCSTR_FRIENDLYAPPNAME, extension, null, pszOut, ref pcchOut) == 0;
                ResultMessageDto message = new ResultMessageDto("OK", result.ToString().ToUpper());
                resultDto.Response = message.ToJson();
            }
            catch (Exception ex)
            {
                resultDto.HasError = true;
                resultDto.Response = JsonConvert.SerializeObject(new { response = "NOK", version = ex.Message });
            }
        }

        /// <summary>
        /// Deletes only an existing file that lies under the temporary directory from GTempFiles;
        /// any other path gets the same reply as a missing file. After deleting, existence is
        /// checked again, and a file that is still there makes the result an error.
        /// </summary>
        [VersionAttribute("1.0")]
        public static void DeleteFile(string filePath, ref ResultDto resultDto)
        {
            try
            {
                if (System.IO.File.Exists(filePath) && IsInsideDirectory(filePath, GTempFiles.GetTempDirectory()))
                {
                    System.IO.File.Delete(filePath);
                    bool result = !System.IO.File.Exists(filePath);
                    resultDto.HasError = !result;
                    resultDto.Response = result ? new ResultMessageDto("OK", "deleteFile").ToJson() : "File still exists";
                }
                else
                {
                    resultDto.Response = "File doesnt exist";
                    resultDto.HasError = true;
                }
            }
            catch (Exception ex)
            {
                resultDto.Response = ex.Message;
                resultDto.HasError = true;
            }
        }

        /// <summary>
        /// Both paths are made absolute first, so .. segments are resolved: with base C:\Temp,
        /// C:\Temp\..\Windows\a.txt becomes C:\Windows\a.txt and fails. The added trailing
        /// separator stops sibling names from matching, so C:\Temp2\a.txt does not start with
        /// C:\Temp\. An empty or null directory means the current directory, and case is ignored.
        /// </summary>
        private static bool IsInsideDirectory(string path, string directory)
        {
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A missing file gives an error whose message names the path. Otherwise the length in
        /// bytes goes out under the version key next to response OK, e.g. a 2048-byte file gives
        /// version 2048.
        /// </summary>
        [VersionAttribute("1.0")]
        public static void GetFileSize(string filePath, ref ResultDto resultDto)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    resultDto.HasError = true;
                    resultDto.Response = "Soubor " + filePath + " neexistuje.";
                    return;
                }

                var file = new FileInfo(filePath);
                resultDto.HasError = false;
                resultDto.Response = JsonConvert.SerializeObject(new { response = "OK", version = file.Length });
            }
            catch (Exception ex)
            {
                resultDto.HasError = true;
                resultDto.Response = ex.Message;
            }
        }

        #region
        /// <summary>
        /// Maps the request name to a handler, reads that handler's VersionAttribute and lets
        /// CompareVersions set the state from it and the caller's version. An unmapped request
        /// keeps unknownState and extensionVersion "?"; a mapped name with no public method taking
        /// (string, ref ResultDto), or with no attribute, uses "-1" as the handler version.
        /// </summary>
        public override VersionStateDto CheckVersion(string version, string request)
        {
            string mthd = null;
            VersionStateDto res = new VersionStateDto()
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };
            switch (request)
            {
                case "canOpen":
                    mthd = "CanOpen";
                    break;
                case "getSize":
                    mthd = "GetFileSize";
                    break;
                case "deleteFile":
                    mthd = "DeleteFile";
                    break;
            }
            if (mthd != null)
            {
                var methodType = typeof(GFileInfoManager);
                var method = methodType.GetRuntimeMethod(mthd, new Type[] { typeof(string), typeof(ResultDto).MakeByRefType() });
                var versinAttr = method?.GetCustomAttribute<VersionAttribute>(true);
                var mthVersion = versinAttr?.Version ?? "-1";
                res.extensionVersion = mthVersion;
                res.state = CompareVersions(mthVersion, version);
            }
            return res;
        }
        #endregion
    }
}
