/*
 * Saves and loads files for the native client in response to download and upload messages, passing
 * all content as bytes. ProcessMessage first checks the caller's version against the Version
 * attribute that CheckVersion reads by reflection from SaveFile or GetFile. It answers bare
 * version checks directly, refuses on updateNeeded or unknownState, and only then dispatches.
 * SaveFile writes decoded text or base64 content, or moves an already staged temp file, keeping
 * the requested path only inside the temp directory and otherwise generating a free
 * timestamp-based name there. GetFile returns a file's bytes as base64 only when its path names
 * the temp directory.
 */
using System;
using System.Linq;
using System.IO;

using System.Reflection;
using System.Globalization;
using System.Runtime.InteropServices;

using Telvovio.General;

namespace Telvovio.Calletix.NativeClient
{
    // class used for loading and saving (only) files
    // everything goes trough byteArray and this is returned
    // manager have functon to check version compatibility
    // !!! - if function is not vaiting V(version) but that is ok somehow, will be saved version -1, that means not vaiting

    public class GFileManager: GBaseManager
    {
        /// <summary>
        /// Fills the value with the current UTC system time as a Windows FILETIME count of
        /// 100-nanosecond intervals, which GenerateFileName uses as the seed for unique names.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern void GetSystemTimeAsFileTime(out long systemTimeAsFileTime);
        /// <summary>
        /// Created lazily on first access and then reused, so all log calls from this manager share
        /// one logger named File.
        /// </summary>
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    _logger = new GNativeClientLogger("File", true);
                }
                return _logger;
            }
        }

        // generate free filename
        public static string GenerateFileName(string initName)
        {
                           // Keeps only the name and extension of initName and drops its
                           // directory, since the result is always placed in the temp directory.
                           // If a candidate already exists, the time value is bumped by one and
                           // retried, so the loop ends at the first unused name.
                           GetSystemTimeAsFileTime(out long systemTimeAsFileTime);
                            string extension = string.Empty;
                            string fileName = string.Empty;
                            if (!string.IsNullOrWhiteSpace(initName))
                            {
                                extension = Path.GetExtension(initName);
                                fileName = Path.GetFileNameWithoutExtension(initName);
                            }

                            string result = GenerateNewFileName(systemTimeAsFileTime, fileName, extension);
                            while (File.Exists(result))
                            {
                                result = GenerateNewFileName(++systemTimeAsFileTime, fileName, extension);
                            }

                            return result;
        }
        private static string GenerateNewFileName(long systemTimeAsFileTime,
            string fileName, string extension)
        {
            // Only the low 32 bits of the time survive the uint cast. The sum with 71 is computed
            // as long, so it stays at most 4294967366, which is ten digits and is padded to ten.
            // Example: low bits 1234 give 1305 and the string 0000001305.
            string uniqueRandomUnsignedNumber = (
                    ((uint)systemTimeAsFileTime + 71)
                    ).ToString().PadLeft(10, '0');

            // Example: fileName report with extension .txt becomes report(0000001305).txt, while
            // an empty name yields just 0000001305.txt.
            fileName =
                string.IsNullOrEmpty(
                        fileName
                    )
                 ? uniqueRandomUnsignedNumber
                 : string.Format("{0}({1})",
                    fileName, uniqueRandomUnsignedNumber
                    );

            return Path.Combine(GTempFiles.GetTempDirectory(), fileName + extension);
        }

        /// <summary>
        /// CheckVersion reads this version for download requests by looking the method up by name
        /// and parameter type, so it must stay on this public signature.
        /// </summary>
        [Version("1.1")]
        public static ResultDto SaveFile(GDownloadDto dto)
        {
            ResultDto result = new ResultDto();
            try
            {
                string fName = "";
                
                // fileInfo has the form path|type or path|type|encoding; a missing type part
                // throws here and is reported through the catch as an error result.
                string[] finfo = dto.fileInfo.Split('|');
                string savePath = finfo[0];
                string saveType = finfo[1];

                // Any count other than three parts, including four or more, falls back to UTF8.
                string encode = finfo.Length==3?finfo[2]:"UTF8";
                Byte[] saveData = new Byte[0];
                
                // With a largeDataID the content is not decoded at all, because the bytes already
                // sit in a staged temp file that is moved below.
                if (string.IsNullOrWhiteSpace(dto.largeDataID))
                {
                    // BYTES means data is plain text to be encoded with the named encoding; an
                    // unrecognised name uses the platform default encoding.
                    if (saveType == "BYTES")
                    {
                        switch(encode)
                        {
                           case  "UTF8":
                               saveData = System.Text.Encoding.UTF8.GetBytes(dto.data);
                               break;
                             case  "UNICODE":
                               saveData = System.Text.Encoding.Unicode.GetBytes(dto.data);
                               break;
                              case  "BIGUNICODE":
                                 saveData = System.Text.Encoding.BigEndianUnicode.GetBytes(dto.data);
                                 break;
                            case  "UTF32":
                              saveData = System.Text.Encoding.UTF32.GetBytes(dto.data);
                               break;  
                            case  "ASCII":
                               saveData = System.Text.Encoding.ASCII.GetBytes(dto.data);
                               break;
                         default:
                                 saveData = System.Text.Encoding.Default.GetBytes(dto.data);
                                 break;
                        }
                    }
                    else
                    {
                        // Any other type treats data as base64, and invalid base64 throws and ends
                        // as an error result.
                        saveData = System.Convert.FromBase64String(dto.data);
                    }
                }
                
                // The requested path is kept only when it is non-empty, its directory exists and
                // it lies in the temp directory. Otherwise a fresh name is generated, so the
                // caller must read the final name from the response.
                if (string.IsNullOrEmpty(savePath) || !Directory.Exists(Path.GetDirectoryName(savePath))
                    || !GCommandManager.IsInTempDirectory(savePath))
                {
                    // * generate new filename
                    fName = GenerateFileName(savePath);

                }
                else
                {
                    fName = savePath;
                }

                if (string.IsNullOrWhiteSpace(dto.largeDataID))
                {
                    File.WriteAllBytes(fName, saveData);
                }
                else
                {
                    // File.Move throws if fName already exists, which surfaces as an error result
                    // instead of an overwrite.
                    File.Move(GetTempFilePath(dto.largeDataID),fName);
                }

                result.HasError = false;
                // The response carries the path actually written, which may differ from the
                // requested one.
                ResultMessageDto fSaveResult = new ResultMessageDto("OK", fName);
                result.Response = fSaveResult.ToJson();
            }
            catch (Exception error)
            {
                // Every failure, from parsing to IO, becomes HasError with the exception message
                // rather than propagating.
                result.HasError = true;
                result.Response = error.Message;
            }
            return result;
        }

        /// <summary>
        /// Resolves a staged file name against the temp directory, or against the current directory
        /// when that is empty, and throws unless the resolved full path stays under it.
        /// </summary>
        private static string GetTempFilePath(string fileName)
        {
            string tempDir = GTempFiles.GetTempDirectory();
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(tempDir) ? "." : tempDir);
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            // The trailing separator stops a sibling such as C:\Tmp2 from matching base C:\Tmp.
            // Example: with base C:\Tmp, the name ..\x resolves to C:\x, which lacks the prefix
            // C:\Tmp\ and throws.
            string basePrefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? baseDir
                : baseDir + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("Large data file must be located in temp directory.");
            }
            return fullPath;
        }

        /// <summary>
        /// CheckVersion reads this version for upload requests by method name and a single string
        /// parameter.
        /// </summary>
        [Version("1.0")]
        public static ResultDto GetFile(string path)
        {
            ResultDto loadResult = new ResultDto();
            try
            {
                // Both the given and the title-cased form of the path are compared against both
                // forms of the temp directory, so the check passes if any one pair contains the
                // other.
                string normalizePath = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(path);

                // Doubled forward slashes become a backslash before the comparison and the
                // existence check.
                path = path.Replace("//", @"\");
                normalizePath = normalizePath.Replace("//", @"\");
                
                string tempDirPath = GTempFiles.GetTempDirectory();
                string normalizeTLoc = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tempDirPath);

                bool isincaseby = path.Contains(tempDirPath) || path.Contains(normalizeTLoc)
                    || normalizePath.Contains(tempDirPath) || normalizePath.Contains(normalizeTLoc);
          
                // A missing file and a path outside the temp directory both get the same refusal
                // message.
                if (File.Exists(path)&&isincaseby)
                {
                    loadResult.HasError = false;
                    ResultMessageDto messageResult = new ResultMessageDto("OK",
                        System.Convert.ToBase64String(File.ReadAllBytes(path)));
                    loadResult.Response = messageResult.ToJson();
                }
                else
                {
                    loadResult.HasError = true;
                    loadResult.Response = "File loading is possible only from temp directory.";
                }
            }
            catch (Exception error)
            {
                loadResult.HasError = true;
                loadResult.Response = error.Message;
            }
            return loadResult;
        }


        /// <summary>
        /// Handles one message by reading fileInfo, data and largeDataID, checking the version,
        /// then saving, loading or reporting an error; result.VersionState is set on every path
        /// out.
        /// </summary>
        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto result = new ResultDto();

            try
            {
                string fileInfo = message.GetData("fileInfo");
                string databytes = message.GetData("data");
                string dataLOBID = message.GetData("largeDataID");
                // The version is checked before anything else, and any message type other than
                // Download is checked as upload.
                VersionStateDto versionState = this.CheckVersion(message.version, message.Type==GMessageType.Download?"download":"upload");

                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Begin file oepration", Logger);

                // A version-check message only reports the state, whatever it is, and performs no
                // file operation.
                if (message.versionCheck)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Version OK", Logger);
                    result.HasError = false;
                    result.Response = Newtonsoft.Json.JsonConvert.SerializeObject(new
                    {
                        message = "OK",
                        result = versionState
                    });
                    result.VersionState = versionState.state.ToString();
                    return result;
                }
    
                // Only these two states block the request; any other state lets it proceed.
                if (versionState.state==VersionStateEnum.updateNeeded
                    ||versionState.state==VersionStateEnum.unknownState)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Need update", Logger);
                    result.HasError = true;
                    result.Response = "Need update";
                    result.VersionState = versionState.state.ToString();
                    return result;
                 }

                if (message.Type == GMessageType.Download && !string.IsNullOrWhiteSpace(fileInfo))
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Saving", Logger);
                    // When largeDataID is given, data is passed as null, so SaveFile moves the
                    // staged file instead of decoding content.
                    result = SaveFile(new GDownloadDto(){
                        data=string.IsNullOrWhiteSpace(dataLOBID)?databytes:null,
                        fileInfo = fileInfo,
                        largeDataID=dataLOBID
                    });
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Saved", Logger);
                }
                else if (message.Type == GMessageType.Upload && !string.IsNullOrWhiteSpace(fileInfo)
                    && File.Exists(fileInfo))
                {
                    // For uploads, fileInfo is the file path itself, unlike downloads, where it is
                    // a path|type string.
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Loading", Logger);
                    result = GetFile(fileInfo);
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Loaded", Logger);
                }
                else if (!string.IsNullOrWhiteSpace(fileInfo) && !File.Exists(fileInfo))
                {
                    // Reached by any non-Download message whose named file does not exist; an
                    // existing file with an unsupported type falls through to Bad request.
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: FileDoesntExist", Logger);
                    result.HasError = true;
                    result.Response = "File doesnt exist.";
                }
                else
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Error", Logger);
                    result.HasError = true;
                    result.Response = "Bad request.";
                }

                result.VersionState = versionState.state.ToString();
            }
            catch (Exception fileError)
            {
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Exception", Logger);
                result.HasError = true;
                result.Response = "File error: "+fileError.Message;
                // versionState is scoped to the try block and unavailable here, so the base
                // class's unknown state is reported.
                result.VersionState = unknownVersionState;
            }


            return result;
        }

        public override VersionStateDto CheckVersion(string version, string request)
        {
            // reads the version attribute of the method that handles the request
            // if there is no version attribute, -1 is used

            Type[] types = null;
            string methodName = null;
            VersionStateDto state = new VersionStateDto
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };

            // Each request maps to the handler method and parameter types whose Version attribute
            // is read. An unknown request leaves the state at unknownState with extension version
            // ?.
            switch (request)
            {
                case "download":
                    methodName = "SaveFile";
                    types = new Type[]{ typeof(GDownloadDto) };
                    break;
                case "upload":
                    methodName = "GetFile";
                    types = new Type[]{ typeof(string) };
                    break;

                default: break;
            }

            if (methodName != null && types != null)
            {
                // GetRuntimeMethod finds only public methods with exactly these parameter types,
                // so changing the name or signature of SaveFile or GetFile leaves methodInfo null
                // and the version becomes -1.
                MethodInfo methodInfo = typeof(GFileManager).GetRuntimeMethod(methodName, types);
                string extVersion =methodInfo?.GetCustomAttribute<VersionAttribute>()?.Version;
                if (extVersion == null)
                {
                 extVersion = "-1";
                }
                state.extensionVersion = extVersion;

                // The result of this comparison becomes the state that ProcessMessage acts on.
                VersionStateEnum compareResult = CompareVersions(extVersion, version);
                state.state = compareResult;
            }

            return state;
        }
    }
}
