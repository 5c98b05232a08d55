/*
 * Runs documents through a folder-based conversion pipeline keyed by a generated ID. The upload
 * methods write an input data file and an XML parameters file into per-module folders taken from
 * GMainConfig. The status methods ask SYSALIXCommon.GetOutputParams whether output parameters
 * exist for that ID, and the download methods read the result file from the module's dest data
 * folder. WSProcessFile chains upload, polling once a second and download into one blocking call.
 * Between calls the only shared state is the files on disk named by the ID, so callers must pass
 * the ID back, and CheckID screens it before it becomes part of a path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;


namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing is remembered between calls except the
    /// files each job leaves in the configured folders.
    /// </summary>
    public class GDocConvProcessor
    {
        /// <summary>
        /// Uploads InputData, polls WSProcessedStatus until output parameters appear or Prm_Timeout
        /// seconds pass, then either downloads the result document or returns only the output
        /// parameters, depending on the template. Returns true only when that last step succeeds;
        /// every failure path returns false with a message in ErrText.
        /// </summary>
        public static bool WSProcessFile(byte[] InputData, string CommandParamsStr, out byte[] OutputData, out string OutCommandParamsStr, out string ErrText)
        {
            // The out values are set before anything else, so every early return and the catch
            // below leave them defined.
            OutCommandParamsStr = "";
            OutputData = null;
            bool retval = false;
            ErrText = "";
            try
            {

                // Whitespace-only parameters count as missing; the exception is caught below and
                // its message ends up in ErrText.
                if (CommandParamsStr == null || CommandParamsStr.Trim().Length == 0)
                {
                    throw new Exception("Config parameters not defined");
                }

                string id;
                //Step1 - UploadDoc
                bool retToken = WSUploadDoc(InputData, CommandParamsStr, new GNonDatabaseAppInfo().GetRevisionNumberFromTst("GWSDKS01"), out id, out ErrText);
                if (retToken)
                {
                    // The parameters are parsed again here because the timeout and the template
                    // are needed to drive polling and to choose the download step.
                    using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                    {
                        //Step1a : Autoprocess success test - finished/timeout
                        DateTime startTime = DateTime.Now;
                        bool isFinished = false;
                        string ParamsOut;
                        while (true)
                        {
                            // The elapsed time is checked before each poll. With Prm_Timeout at
                            // 10, about ten polls one second apart run before "TIMEOUT" is
                            // returned. Returning from inside the using block still disposes
                            // cmdParam.
                            if ((DateTime.Now - startTime).TotalSeconds > cmdParam.Prm_Timeout)
                            {
                                ErrText = "TIMEOUT";
                                return false;
                            }

                            // ErrText is overwritten on every poll; once the status call succeeds
                            // it holds the Prm_Resulttext of the output parameters.
                            retToken = WSProcessedStatus(id, out ParamsOut, out ErrText);
                            if (retToken)
                            {
                                //finished
                                isFinished = true;
                                break;
                            }
                            // Waits one second between polls so the loop does not spin on the file
                            // system while the job is still running.
                            Thread.Sleep(1000);
                        }

                        //Step2 - Download converted and filled document if finished
                        bool SetDestFileSize = new GCommandParameters.TemplateType[] {GCommandParameters.TemplateType.COMPLETE_LTV, GCommandParameters.TemplateType.CONVERT, GCommandParameters.TemplateType.OCR,GCommandParameters.TemplateType.SIGN_FILE }.Contains(cmdParam.Prm_Template);

                        // The template list above decides the next step: COMPLETE_LTV, CONVERT,
                        // OCR and SIGN_FILE yield a result document to download, and any other
                        // template yields only the output parameters.
                        if (isFinished)
                        {
                            if (SetDestFileSize)
                            {
                                // The output parameters carry the Prm_FileID that WSDownloadDoc
                                // needs to find the result file.
                                using (GCommandParameters cmdParamOut = new GCommandParameters(ParamsOut))
                                {
                                    bool errorDetected2;
                                    string errText2;
                                    // WSDownloadDoc fills OutputData and OutCommandParamsStr
                                    // directly. Its own error flag and text are not copied out, so
                                    // ErrText still holds the result text read while polling.
                                    bool retTokenDown = WSDownloadDoc(cmdParamOut.Prm_FileID, out OutputData, out OutCommandParamsStr, out errorDetected2, out errText2);
                                    if (retTokenDown)
                                    {
                                        retval = true;
                                    }
                                    else
                                    {
                                        retval = false;
                                    }
                                }
                            }
                            else
                            {
                                // For templates without a result document, OutputData stays null
                                // and the caller receives only the output parameter string.
                                OutCommandParamsStr = ParamsOut;
                                retval = true;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // Any exception, including a parse failure in GCommandParameters, is turned into a
                // false result with its message.
                ErrText = ex.Message;
                retval = false;
            }
            return retval;
        }


        /// <summary>
        /// Writes InputData to the source data folder as ID plus the source extension, then saves
        /// the updated parameters as ID.XML in the parameters folder. On success it returns the new
        /// ID, which the status, download and release calls need.
        /// </summary>
        public static bool WSUploadDoc(byte[] InputData, string CommandParamsStr, int? wsVersion, out string ID, out string ErrText)
        {
            bool retval = false;
            ID = "";
            ErrText = "";
            try
            {

                if (CommandParamsStr == null || CommandParamsStr.Trim().Length == 0)
                {
                    throw new Exception("Config parameters not defined");
                }


                using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                {
                    // When ThroughGinis is set, no data file is written, so empty or null
                    // InputData is accepted.
                    if (!cmdParam.ThroughGinis)
                    {
                        if (InputData == null || InputData.Length == 0)
                        {
                            throw new Exception("Input data is empty");
                        }
                    }

                    // An extension is required only when none of these holds: ThroughGinis is set,
                    // Prm_InputPUID is given, or the template is FORMAT_IDENTIFY.
                    if (string.IsNullOrEmpty(cmdParam.Prm_SourceFileExtension) && !cmdParam.ThroughGinis && string.IsNullOrEmpty(cmdParam.Prm_InputPUID) && cmdParam.Prm_Template != GCommandParameters.TemplateType.FORMAT_IDENTIFY)
                    {
                        throw new Exception("In.Parameter [SourceFileExtension] not defined");
                    }

                    if (cmdParam.Prm_Template == GCommandParameters.TemplateType.NOT_DEFINED)
                    {
                        throw new Exception("In.Parameter [Template] is not defined");
                    }

                    // The module chosen from the parameters selects the whole set of folders used
                    // below, and the status and release calls resolve folders for the same module.
                    ServiceModuleType module = SYSALIXCommon.GetModuleTypeFromParams(cmdParam);
                    //read folders
                    string FolderDataSrc = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataSourceFolder, module);
                    string FolderParamSrc = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, module);
                    string FolderParamDest = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module);

                    // Only the two source folders are checked here; the dest data folder is only
                    // used to build a path that is stored in the parameters.
                    if (!Directory.Exists(FolderDataSrc))
                    {
                        throw new Exception("Config param. error [source data folder] not found");
                    }
                    if (!Directory.Exists(FolderParamSrc))
                    {
                        throw new Exception("Config param. error [source parameters folder] not found");
                    }

                    //new id
                    ID = SYSALIXCommon.NewID();

                    //full names
                    string FullSrcDataFile, FullSrcParamFile, FullDestParamFile;
                    // All three paths share the same ID. The data file takes the trimmed extension
                    // through PreDot, the parameters file always ends in .XML, and the destination
                    // path has no extension.
                    FullSrcDataFile = SYSALIXCommon.AddSlash(FolderDataSrc) + ID + SYSALIXCommon.PreDot(cmdParam.Prm_SourceFileExtension.Trim());
                    FullSrcParamFile = SYSALIXCommon.AddSlash(FolderParamSrc) + ID + ".XML";
                    FullDestParamFile = SYSALIXCommon.AddSlash(FolderParamDest) + ID;

                    //save file
                    if (!cmdParam.ThroughGinis)
                    {
                        // File.Create replaces any existing file at this path and the using block
                        // closes it before the existence check.
                        using (FileStream destinationFile = File.Create(FullSrcDataFile))
                        {
                            destinationFile.Write(InputData, 0, InputData.Length);
                        }

                        //CHECK WHETHER FILE WAS CREATED
                        if (!File.Exists(FullSrcDataFile))
                        {
                            throw new Exception(string.Format("Operatin error [source data file - '{0}'] not created", FullSrcDataFile));
                        }
                    }

                    //modify input param
                    cmdParam.Prm_SourceServerFile = FullSrcDataFile;
                    // This is the same dest data folder plus ID path that GetOutputData,
                    // GetOutputFileSize and GetOutputDataPart later read, which ties upload and
                    // download together.
                    cmdParam.Prm_DestServerFile = FullDestParamFile;
                    cmdParam.Prm_FileID = ID;
                    // wsVersion may be null and is stored as given.
                    cmdParam.Prm_WsVersion = wsVersion;

                    //save param file
                    string errorText;
                    // The parameters file is written last, after the data file already exists on
                    // disk, and records the paths and ID set above. The final argument is the
                    // timeout passed to SaveToFileTimeout.
                    if (!cmdParam.SaveToFileTimeout(FullSrcParamFile, out errorText, 5))
                    {
                        throw new Exception("Operatin error [source parameters file] not created: " + errorText);
                    }

                    retval = true;

                }

            }
            catch (Exception ex)
            {
                // On any failure the ID is cleared so the caller has no handle to a partly created
                // job; files written before the failure stay on disk.
                ID = "";
                ErrText = ex.Message;
                retval = false;
            }
            return retval;

        }


        /// <summary>
        /// Works like WSUploadDoc but takes the input from a file path. It has no ThroughGinis
        /// branch, so a source extension is always required.
        /// </summary>
        public static bool WSUploadDocFromLocalFile(string LocalFile, string CommandParamsStr, int? wsVersion, out string ID, out string ErrText)
        {
            bool retval = false;
            ID = "";
            ErrText = "";
            try
            {
                // The local file must be named and must exist before any parameters are parsed.
                if (LocalFile == null || LocalFile.Trim().Length == 0)
                {
                    throw new Exception("Input file is not defined");
                }
                if (!File.Exists(LocalFile))
                {
                    throw new Exception("Input file not found");
                }

                if (CommandParamsStr == null || CommandParamsStr.Trim().Length == 0)
                {
                    throw new Exception("Config parameters is not defined");
                }

                //parse param file
                using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                {

                    // Unlike WSUploadDoc, this check has no exceptions for Prm_InputPUID or
                    // FORMAT_IDENTIFY.
                    if (cmdParam.Prm_SourceFileExtension.Trim().Length == 0)
                    {
                        throw new Exception("In.Parameter [SourceFileExtension] is not defined");
                    }

                    if (cmdParam.Prm_Template == GCommandParameters.TemplateType.NOT_DEFINED)
                    {
                        throw new Exception("In.Parameter [Template] is not defined");
                    }

                    ServiceModuleType module = SYSALIXCommon.GetModuleTypeFromParams(cmdParam);
                    //read folders
                    string FolderDataSrc = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataSourceFolder, module);
                    string FolderParamSrc = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, module);
                    string FolderParamDest = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module);

                    if (!Directory.Exists(FolderDataSrc))
                    {
                        throw new Exception("Config param. error [source data folder] not found");
                    }
                    if (!Directory.Exists(FolderParamSrc))
                    {
                        throw new Exception("Config param. error [source parameters folder] not found");
                    }

                    //new id
                    ID = SYSALIXCommon.NewID();

                    //full names
                    string FullSrcDataFile, FullSrcParamFile, FullDestParamFile;
                    FullSrcDataFile = SYSALIXCommon.AddSlash(FolderDataSrc) + ID + SYSALIXCommon.PreDot(cmdParam.Prm_SourceFileExtension.Trim());
                    FullSrcParamFile = SYSALIXCommon.AddSlash(FolderParamSrc) + ID + ".XML";
                    FullDestParamFile = SYSALIXCommon.AddSlash(FolderParamDest) + ID;

                    //save file
                    File.Copy(LocalFile, FullSrcDataFile);
                    // The caller's file is deleted once File.Copy returns, so the input is
                    // consumed by this call. File.Copy throws if the target name already exists.
                    File.Delete(LocalFile);

                    //CHECK WHETHER FILE WAS CREATED
                    if (!File.Exists(FullSrcDataFile))
                    {
                        throw new Exception(string.Format("Operatin error [source data file - '{0}'] not created", FullSrcDataFile));
                    }

                    //modify input param
                    cmdParam.Prm_SourceServerFile = FullSrcDataFile;
                    cmdParam.Prm_DestServerFile = FullDestParamFile;
                    cmdParam.Prm_FileID = ID;
                    cmdParam.Prm_WsVersion = wsVersion;

                    //save param file
                    string errorText = "";
                    // As in WSUploadDoc, the parameters file is saved only after the data file is
                    // in place.
                    if (!cmdParam.SaveToFileTimeout(FullSrcParamFile, out errorText, 5))
                    {
                        throw new Exception("Operatin error [source parameters file] not created: " + errorText);
                    }

                    retval = true;

                }

            }
            catch (Exception ex)
            {
                ID = "";
                ErrText = ex.Message;
                retval = false;
            }
            return retval;

        }
        /// <summary>
        /// Builds one input from several chunks. A call with an empty ID starts a temp file under a
        /// new ID. Calls that pass that ID append to it. The call with Finished set moves the temp
        /// file into the source data folder and writes the parameters file. For example, three
        /// chunks need ID "" then NewID twice, with Finished true only on the third; a single call
        /// with empty ID and Finished true also works.
        /// </summary>
        public static bool WSUploadDocPart(byte[] InputData, string CommandParamsStr, string ID, bool Finished, int? wsVersion, out string NewID, out string ErrText)
        {
            bool retval = false;
            NewID = "";
            ErrText = "";
            try
            {

                if (CommandParamsStr == null || CommandParamsStr.Trim().Length == 0)
                {
                    throw new Exception("Config parameters is not defined");
                }


                using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                {
                    ServiceModuleType module = SYSALIXCommon.GetModuleTypeFromParams(cmdParam);
                    //read folders
                    string FolderDataSrc = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataSourceFolder, module);
                    string FolderParamSrc = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsSourceFolder, module);
                    string FolderParamDest = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module);

                    // Chunks collect in the temp folder, so a partial upload never sits in the
                    // source data folder under its final name.
                    string FolderTemp = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.SourceTempFolder, module);

                    if (!cmdParam.ThroughGinis)
                    {
                        // Each chunk must be non-empty unless ThroughGinis is set, in which case
                        // no temp file is written at all.
                        if (InputData == null || InputData.Length == 0)
                        {
                            throw new Exception("Input data is empty");
                        }
                    }

                    if (!Directory.Exists(FolderDataSrc))
                    {
                        throw new Exception("Config param. error [source data folder] not found");
                    }
                    if (!Directory.Exists(FolderParamSrc))
                    {
                        throw new Exception("Config param. error [source parameters folder] not found");
                    }
                    if (!Directory.Exists(FolderTemp))
                    {
                        throw new Exception("Config param. error [temp folder] not found");
                    }

                    string tempFile = "";
                    //Create new file
                    if (ID == null || ID.Trim().Length == 0)
                    {
                        // A fresh ID starts a new temp file; the caller must pass NewID back as ID
                        // for every later chunk.
                        NewID = SYSALIXCommon.NewID();
                        tempFile = SYSALIXCommon.AddSlash(FolderTemp) + NewID;
                        if (!cmdParam.ThroughGinis)
                        {
                            SYSALIXCommon.CreateNewFile(InputData, tempFile);
                        }
                    }
                    else //Append to previous
                    {
                        // The caller's ID becomes part of a path, so it is checked first. Passing
                        // the same ID again keeps appending to the same temp file.
                        CheckID(ID);
                        NewID = ID;
                        tempFile = SYSALIXCommon.AddSlash(FolderTemp) + NewID;
                        if (!cmdParam.ThroughGinis)
                        {
                            SYSALIXCommon.AppendDataToFile(InputData, tempFile);
                        }
                    }

                    //Finished - move file to final location with params file
                    if (Finished)
                    {
                        //check params for final operations
                        if (cmdParam.Prm_SourceFileExtension.Trim().Length == 0)
                        {
                            // The extension and template are only needed for the final step, so
                            // intermediate chunks may omit them.
                            throw new Exception("In.Parameter [SourceFileExtension] is not defined");
                        }

                        if (cmdParam.Prm_Template == GCommandParameters.TemplateType.NOT_DEFINED)
                        {
                            throw new Exception("In.Parameter [Template] is not defined");
                        }

                        //full names
                        string FullSrcDataFile, FullSrcParamFile, FullDestParamFile;
                        // The paths match those built by WSUploadDoc, so the later status and
                        // download calls find this job the same way.
                        FullSrcDataFile = SYSALIXCommon.AddSlash(FolderDataSrc) + NewID + SYSALIXCommon.PreDot(cmdParam.Prm_SourceFileExtension.Trim());
                        FullSrcParamFile = SYSALIXCommon.AddSlash(FolderParamSrc) + NewID + ".XML";
                        FullDestParamFile = SYSALIXCommon.AddSlash(FolderParamDest) + NewID;

                        if (!cmdParam.ThroughGinis)
                        {
                            //move file to final location
                            File.Move(tempFile, FullSrcDataFile);

                            //CHECK WHETHER FILE WAS CREATED
                            if (!File.Exists(FullSrcDataFile))
                            {
                                throw new Exception(string.Format("Operatin error [source data file - '{0}'] not created", FullSrcDataFile));
                            }
                        }

                        //modify input param
                        cmdParam.Prm_SourceServerFile = FullSrcDataFile;
                        cmdParam.Prm_DestServerFile = FullDestParamFile;
                        cmdParam.Prm_FileID = NewID;
                        cmdParam.Prm_WsVersion = wsVersion;

                        //save param file
                        string errorText = "";
                        // As in the other uploads, the parameters file is written only after the
                        // data file has reached its final place.
                        if (!cmdParam.SaveToFileTimeout(FullSrcParamFile, out errorText, 5))
                        {
                            throw new Exception("Operatin error [source parameters file] not created: " + errorText);
                        }

                    }

                    // Intermediate chunks also return true, with NewID holding the ID to use on
                    // the next call.
                    retval = true;

                }
            }
            catch (Exception ex)
            {
                // On failure NewID is cleared; a temp file from earlier chunks stays in the temp
                // folder.
                NewID = "";
                ErrText = ex.Message;
                retval = false;
            }
            return retval;

        }

        /// <summary>
        /// Returns true once output parameters exist for the ID. False means they were not found
        /// yet or an error occurred, with the reason in err. WSProcessFile relies on this to end
        /// its polling loop.
        /// </summary>
        public static bool WSProcessedStatus(string ID, out string CommandParamsStr, out string err)
        {
            bool retval = false;
            err = string.Empty;
            CommandParamsStr = "";
            try
            {
                if (ID == null || ID.Trim().Length == 0)
                {
                    throw new Exception("ID is not defined");
                }
                // Blank IDs are rejected above with their own message, and CheckID then rejects
                // IDs that cannot be used as a file name.
                CheckID(ID);

                ServiceModuleType? module;
                string OutParamsFile;

                // GetOutputParams also reports the module and the parameters file path; neither is
                // needed here.
                retval = SYSALIXCommon.GetOutputParams(ID, out CommandParamsStr, out module, out OutParamsFile);

                if (retval)
                {
                    using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                    {
                        // err holds Prm_Resulttext even when the call succeeds, so a non-empty err
                        // does not by itself mean failure.
                        err = cmdParam.Prm_Resulttext;
                    }
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Formats the text with string.Format and writes it to the WebService log; a placeholder
        /// with no matching parameter makes string.Format throw FormatException.
        /// </summary>
        private static void Log(string text, params object[] parameters)
        {
            GLogger.DoLogLine(string.Format(text, parameters), GLogger.OutputFromEnum.WebService);
        }

        /// <summary>
        /// Rejects IDs that contain any character invalid in a file name, which includes the
        /// directory separators, or that are empty after trimming whitespace and dots. For example
        /// "a/b" and ". ." both throw. A null ID passes, so callers check for null or blank first.
        /// </summary>
        private static void CheckID(string ID)
        {
            if (ID != null && (ID.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || ID.Trim().Trim('.').Trim().Length == 0))
            {
                throw new Exception("ID is not valid");
            }
        }
        /// <summary>
        /// Reports conversion state in three ways: true with ErrorDetected false means success and
        /// DestFileSize holds the result size; true with ErrorDetected true means the job finished
        /// unsuccessfully; false with ErrorDetected false means the output parameters are not there
        /// yet; false with ErrorDetected true means an exception.
        /// </summary>
        public static bool WSConvertedStatus(string ID, out int DestFileSize, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            bool retval = false;
            DestFileSize = 0;
            CommandParamsStr = "";
            ErrText = "";
            ErrorDetected = false;
            try
            {
                if (ID == null || ID.Trim().Length == 0)
                {
                    throw new Exception("ID is not defined");
                }
                CheckID(ID);

                ServiceModuleType? module;
                string OutParamsFile;

                retval = SYSALIXCommon.GetOutputParams(ID, out CommandParamsStr, out module, out OutParamsFile);

                if (retval)
                {
                    using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                    {
                        ErrorDetected = !cmdParam.Prm_OperationSuccess;
                        ErrText = cmdParam.Prm_Resulttext;

                        if (cmdParam.Prm_OperationSuccess)
                        {
                            // The size is read only after a successful operation; a missing result
                            // file throws and is reported through the catch. module.Value is read
                            // only after GetOutputParams returned true.
                            DestFileSize = GetOutputFileSize(ID, module.Value);
                        }

                    }
                }
                else
                {
                    // ErrorDetected stays false here so callers can tell "not finished yet" apart
                    // from a real error.
                    ErrText = "OUT params file not found";
                    ErrorDetected = false;
                }
            }
            catch (Exception ex)
            {
                ErrorDetected = true;
                ErrText = ex.Message;
                retval = false;
            }
            return retval;
        }


        /// <summary>
        /// Same pattern as WSConvertedStatus, but the error flag comes from Prm_IsValid and no file
        /// size is read.
        /// </summary>
        public static bool WSValidatedStatus(string ID, out int DestFileSize, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            bool retval = false;
            DestFileSize = 0;
            CommandParamsStr = "";
            ErrText = "";
            ErrorDetected = false;
            try
            {
                if (ID == null || ID.Trim().Length == 0)
                {
                    throw new Exception("ID is not defined");
                }
                CheckID(ID);

                ServiceModuleType? module;
                string OutParamsFile;

                retval = SYSALIXCommon.GetOutputParams(ID, out CommandParamsStr, out module, out OutParamsFile);

                if (retval)
                {
                    using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                    {
                        ErrorDetected = !cmdParam.Prm_IsValid;
                        ErrText = cmdParam.Prm_Resulttext;
                    }
                }
                else
                {
                    // When the parameters are not found, the result is false with no error flag
                    // and an empty ErrText, which means the job is still pending.
                    ErrorDetected = false;
                }
            }
            catch (Exception ex)
            {
                ErrorDetected = true;
                ErrText = ex.Message;
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Returns the whole result file for the ID once output parameters exist and report
        /// success. Both the success flag and ErrText are needed to interpret the outcome, because
        /// only exceptions set ErrorDetected.
        /// </summary>
        public static bool WSDownloadDoc(string ID, out byte[] OutputData, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            bool retval = false;
            OutputData = null;
            CommandParamsStr = "";
            ErrorDetected = false;
            ErrText = "";
            try
            {
                if (ID == null || ID.Trim().Length == 0)
                {
                    throw new Exception("ID is not defined");
                }
                CheckID(ID);

                ServiceModuleType? module;
                string OutParamsFile;

                retval = SYSALIXCommon.GetOutputParams(ID, out CommandParamsStr, out module, out OutParamsFile);

                if (retval)
                {
                    using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                    {
                        if (cmdParam.Prm_OperationSuccess)
                        {
                            // GetOutputData throws when the result file or its folder is missing;
                            // the catch turns that into ErrorDetected true.
                            GetOutputData(ID, module.Value, out OutputData);
                        }
                        else
                        {
                            // A finished but unsuccessful job returns false with the result text,
                            // while ErrorDetected stays false.
                            ErrText = "Requested operation was not successful [" + cmdParam.Prm_Resulttext + "]. See log for details.";
                            retval = false;
                        }
                    }
                }
                else
                {

                    // Output parameters not found also returns false with ErrorDetected false, so
                    // the caller can retry later.
                    ErrText = "Failed to find OUT parameters file!";
                }

            }
            catch (Exception ex)
            {
                ErrorDetected = true;
                ErrText = ex.Message;
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Like WSDownloadDoc but returns only len bytes starting at position, so large results can
        /// be fetched in several calls. CommandParamsStr is filled from the output parameters
        /// whenever they are found.
        /// </summary>
        public static bool WSDownloadDocPart(string ID, int position, int len, out byte[] OutputData, out string CommandParamsStr, out bool ErrorDetected, out string ErrText)
        {
            bool retval = false;
            OutputData = null;
            CommandParamsStr = "";
            ErrorDetected = false;
            ErrText = "";
            // module is declared outside the try block so the catch can log the error under the
            // module and ID once they are known.
            ServiceModuleType? module = null;
            try
            {
                if (ID == null || ID.Trim().Length == 0)
                {
                    throw new Exception("ID is not defined");
                }
                CheckID(ID);

                string OutParamsFile;

                retval = SYSALIXCommon.GetOutputParams(ID, out CommandParamsStr, out module, out OutParamsFile);

                if (retval)
                {
                    using (GCommandParameters cmdParam = new GCommandParameters(CommandParamsStr))
                    {
                        if (cmdParam.Prm_OperationSuccess)
                        {
                            GetOutputDataPart(ID, module.Value, position, len, out OutputData);
                        }
                        else
                        {
                            // An unsuccessful job returns false here with ErrText left empty and
                            // ErrorDetected false.
                            retval = false;
                        }
                    }
                }
                else
                {

                    ErrText = "Failed to find OUT parameters file!";
                }
            }
            catch (Exception ex)
            {
                // If the exception happened before GetOutputParams set the module, the error is
                // logged without module and ID context.
                if (module.HasValue)
                {
                    GLogger.DoLogLine(ex.Message, GLogger.OutputFromEnum.WebService, module.Value, ID, false);
                }
                else
                {
                    GLogger.DoLogLine(ex.Message, GLogger.OutputFromEnum.WebService);
                }
                ErrorDetected = true;
                ErrText = ex.Message;
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Cleans up a finished job: removes the output parameters file, first copying it to the
        /// save folder when CanSaveParams is set, and then deletes the result file. Config errors
        /// throw to the caller, while file copy and delete errors are only logged.
        /// </summary>
        public static void WSReleaseConvertedDoc(string ID)
        {
            GLogger.DoLogLine("Releasing document - reading params", GLogger.OutputFromEnum.WebService);
            // CheckID runs before the ID is used to look up any files.
            CheckID(ID);
            string CommandParamsStr;
            ServiceModuleType? module;
            string OutParamsFile;

            // When no output parameters are found, nothing is deleted and the method returns
            // quietly.
            if (SYSALIXCommon.GetOutputParams(ID, out CommandParamsStr, out module, out OutParamsFile))
            {
                //read folders
                string FolderOutParam = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsDestFolder, module.Value);
                // The dest parameters folder must be configured and exist, otherwise release stops
                // before any file is touched.
                if (FolderOutParam == null || FolderOutParam.Trim().Length == 0)
                {
                    throw new Exception("Config param. error [dest. parameters folder] not defined");
                }

                if (!Directory.Exists(FolderOutParam))
                {
                    throw new Exception("Config param. error [dest. parameters folder] not found");
                }


                //delete (move) param file
                if (File.Exists(OutParamsFile))
                {
                    // Saving is optional and depends on the global configuration; when off, the
                    // parameters file is simply deleted.
                    if (GMainConfig.StaticInstance.CanSaveParams)
                    {
                        //save param file to special dir
                        string FolderSaveParam = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.SaveParamsFolder, module.Value);
                        if (FolderSaveParam == null || FolderSaveParam.Trim().Length == 0)
                        {
                            throw new Exception("Config param. error [save parameters folder] not defined");
                        }

                        if (!Directory.Exists(FolderSaveParam))
                        {
                            throw new Exception("Config param. error [save parameters folder] not found");
                        }

                        // The saved copy keeps the ID.XML name, so saved parameters from different
                        // jobs do not collide.
                        string SaveOutputParamsFile = SYSALIXCommon.AddSlash(FolderSaveParam) + ID + ".XML";

                        try
                        {
                            // An existing saved copy is kept, so a repeated release does not
                            // overwrite it.
                            if (!File.Exists(SaveOutputParamsFile))
                            {
                                File.Copy(OutParamsFile, SaveOutputParamsFile);
                            }
                        }
                        catch (Exception exce)
                        {
                            GLogger.DoLogLine("Failed to copy output param file: " + exce.Message, GLogger.OutputFromEnum.WebService);
                        }

                    }

                    // A failed delete is logged and release continues, so the result file below is
                    // still removed.
                    try
                    {
                        File.Delete(OutParamsFile);
                    }
                    catch (Exception exce)
                    {
                        GLogger.DoLogLine("Failed to delete output param file: " + exce.Message, GLogger.OutputFromEnum.WebService);
                    }
                }

                //read folder
                string FolderOutput = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module.Value);
                // The result file lives in the same dest data folder plus ID path that the upload
                // stored as Prm_DestServerFile.
                if (FolderOutput == null || FolderOutput.Trim().Length == 0)
                {
                    throw new Exception("Config param. error [dest. data folder] not defined");
                }

                if (!Directory.Exists(FolderOutput))
                {
                    throw new Exception("Config param. error [dest. data folder] not found");
                }


                //delete output doc
                string OutputFile = SYSALIXCommon.AddSlash(FolderOutput) + ID;
                // A missing result file is not an error, so releasing a job without output does
                // nothing here.
                if (File.Exists(OutputFile))
                {
                    try
                    {
                        File.Delete(OutputFile);
                    }
                    catch (Exception exce)
                    {
                        GLogger.DoLogLine("Failed to delete output file: " + exce.Message, GLogger.OutputFromEnum.WebService);
                    }
                }

            }
        }

        /// <summary>
        /// Loads the whole result file for the ID into Data. Unlike the WS methods it throws on
        /// every failure, including a missing folder or file, so callers must catch.
        /// </summary>
        public static void GetOutputData(string ID, ServiceModuleType module, out byte[] Data)
        {
            Data = null;
            CheckID(ID);

            //read folder for output files
            string FolderOutput = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module);
            if (FolderOutput == null || FolderOutput.Trim().Length == 0)
            {
                throw new Exception("Config param. error [dest. data folder] not defined");
            }

            if (!Directory.Exists(FolderOutput))
            {
                throw new Exception("Config param. error [dest. data folder] not found");
            }

            //full name
            string OutputFile = SYSALIXCommon.AddSlash(FolderOutput) + ID;

            if (File.Exists(OutputFile))
            {
                try
                {
                    //read file from the disk and pass to the calling AP
                    using (FileStream fs = File.Open(OutputFile, FileMode.Open, System.IO.FileAccess.Read))
                    {
                        // The buffer is sized from the stream length, so the whole file is held in
                        // memory at once.
                        Data = new byte[fs.Length];
                        fs.Read(Data, 0, (int)fs.Length);
                    }
                }
                catch (UnauthorizedAccessException exce)
                {
                    GLogger.DoLogLine("Failed to get output file. Access is unauthorized: " + exce.Message, GLogger.OutputFromEnum.WebService);
                    throw;
                }
                catch (IOException exce)
                {
                    GLogger.DoLogLine("Failed to get output file [IO exception]: " + exce.Message, GLogger.OutputFromEnum.WebService);
                    // On an IOException the processes holding the file are logged to help find a
                    // lock; a null list is skipped.
                    List<string> lockingProcessDescs = new GFileLockInfo().GetProcessesLockingFile(OutputFile);

                    if (lockingProcessDescs != null)
                    {
                        GLogger.DoLogLine("Processes locking file: " + string.Join(",", lockingProcessDescs), GLogger.OutputFromEnum.WebService);
                    }

                    // The bare throw keeps the original exception and stack trace for the caller's
                    // catch.
                    throw;
                }

            }
            else
            {
                throw new Exception("Operation error [dest. data file] not found");
            }

        }

        /// <summary>
        /// Returns the result file's byte length and throws when the folder or file is missing. It
        /// does not call CheckID; its only caller checks the ID first.
        /// </summary>
        private static int GetOutputFileSize(string ID, ServiceModuleType module)
        {
            int FileSize = 0;

            //read folder for output files
            string FolderOutput = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module);
            if (FolderOutput == null || FolderOutput.Trim().Length == 0)
            {
                throw new Exception("Config param. error [dest. data folder] not defined");
            }

            if (!Directory.Exists(FolderOutput))
            {
                throw new Exception("Config param. error [dest. data folder] not found");
            }

            //full name
            string FullOutputDataFile = SYSALIXCommon.AddSlash(FolderOutput) + ID;

            if (File.Exists(FullOutputDataFile))
            {
                FileInfo fi = new FileInfo(FullOutputDataFile);
                // FileInfo.Length is a long and is cast to int for the out parameter of
                // WSConvertedStatus.
                FileSize = (int)fi.Length;
            }
            else
            {
                throw new Exception("Operation error [dest. data file] not found");
            }

            return FileSize;
        }

        /// <summary>
        /// Resolves the result file path the same way as GetOutputData and reads len bytes from
        /// position through SYSALIXCommon.GetPartOfFile. It does not call CheckID;
        /// WSDownloadDocPart checks the ID before calling.
        /// </summary>
        private static void GetOutputDataPart(string ID, ServiceModuleType module, int position, int len, out byte[] Data)
        {
            Data = null;

            //read folder for output files
            string FolderOutput = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.DataDestFolder, module);
            if (FolderOutput == null || FolderOutput.Trim().Length == 0)
            {
                throw new Exception("Config param. error [dest. data folder] not defined");
            }

            if (!Directory.Exists(FolderOutput))
            {
                throw new Exception("Config param. error [dest. data folder] not found");
            }

            //full name
            string OutputFile = SYSALIXCommon.AddSlash(FolderOutput) + ID;

            if (File.Exists(OutputFile))
            {
                // The existing path is logged before the read, so a failure in GetPartOfFile can
                // be matched to the file it tried to read.
                GLogger.DoLogLine(string.Format("Output file exists ({0})", OutputFile), GLogger.OutputFromEnum.WebService);
                //read part of the file and pass to the calling AP
                Data = SYSALIXCommon.GetPartOfFile(OutputFile, position, len);
            }
            else
            {
                // A missing result file throws, and WSDownloadDocPart reports it with
                // ErrorDetected true.
                throw new Exception("Operation error [dest. data file] not found");
            }

        }

    }
}
