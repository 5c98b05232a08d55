/*
 * Checks PDF files for PDF/A conformance through a configurable set of validation plugins,
 * converts PDFs to a requested PDF/A type, and copies embedded file attachments between documents.
 * Each CheckPdfAValidity overload walks valConfig.Plugins in order and hands the document to a
 * per-plugin method that returns a PdfValidationResult. Most of these methods catch their own
 * exceptions and report them as unsuccessful results. Work done with DynaPDF goes through
 * GPdfEngine or GPdfAVerifier, which load the source with MergeIn into a freshly created document.
 * Streams are copied to temp files where a path is needed, and those files are deleted in finally
 * blocks. NormalizePdf picks a verifier by target type, and ResaveToPdfFromImagesAndText
 * rasterizes pages that cannot be imported as they are, lays invisible text over them, then
 * normalizes the result.
 */
namespace Telvovio.ToPDF.Support
{
  using System;
  using System.IO;
  using System.Linq;
  using System.Drawing;
  using System.Globalization;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Reflection;

  using Telvovio.Report.Interface;
  using Telvovio.DocConv.Common;
  using Telvovio.General;
  using Telvovio.DocConv.WSClient;
  using Telvovio.Security.Service;
  using GLogger = Telvovio.DocConv.Common.GLogger;

  /// <summary>
  /// Třída s helper metodama pro validaci PDF
  /// </summary>
  public class GPdfValidator
  {
    /// <summary>
    /// Backing field for Log. It stays null until the getter first runs.
    /// </summary>
    private GDocConvLog m_oLog;

    /// <summary>
    /// Log modulu GPdfValidator
    /// </summary>
    public GDocConvLog Log
    {
      get
      {
        // The default log is created on first read, so Log does not return null. Assigning null
        // through the setter just makes the next read create a fresh default log.
        if (m_oLog == null)
        {
          m_oLog = new GDocConvLog("GPdfValidator");
        }

        return m_oLog;
      }

      set { m_oLog = value; }
    }

    /// <summary>
    /// Writes the stream to a temp .pdf, extracts attachments from that copy through the path
    /// overload, and deletes the copy even if extraction throws.
    /// </summary>
    public static List<GRelatedFile> GetAttachments(Stream file, GDocConvLog log)
    {
      string temp = GSupportCommon.CreateTempFile(file, ".pdf");
      try
      {
        return GetAttachments(temp, log);
      }
      finally
      {
        GSupportCommon.TryDeleteFile(temp, log);
      }
    }

    /// <summary>
    /// Reads embedded files by merging the source into a new PDF/A-3 document that is only used as
    /// a container and is never saved. Each attachment is saved by index to a temp file with the
    /// attachment's extension, read back into memory and wrapped in a GRelatedFile that keeps its
    /// original name. A document without attachments yields an empty list. Any failure is rethrown
    /// as a GException that carries the original exception as its inner exception.
    /// </summary>
    public static List<GRelatedFile> GetAttachments(string file, GDocConvLog log)
    {
      try
      {
        var attachmetns = new List<GRelatedFile>();
        string tempPath = GSupportCommon.CreateTempFilePath(".pdf", log);
        try
        {
          using (var pdf = new GPdfEngine())
          {
            // The container document needs a target path, which is the temp path that is deleted
            // in the outer finally.
            pdf.NewPdfA3(tempPath);
            pdf.MergeIn(file, true);
            int j = 0;
            foreach (var a in pdf.Attachments)
            {
              // The temp file keeps the attachment's own extension, so "data.xml" is saved to a
              // temp path ending in ".xml".
              string tempAtchmtPath = GSupportCommon.CreateTempFilePath(Path.GetExtension(a.FileName), log);
              try
              {
                log.WriteLn("saving attachment {0} - {1}", j, a.FileName);
                // j follows the enumeration order of pdf.Attachments, so the index passed to
                // SaveAttachment matches the attachment whose name is stored with the bytes.
                pdf.SaveAttachment(j, tempAtchmtPath);
                attachmetns.Add(new GRelatedFile(GIOSupport.FileToBytes(tempAtchmtPath), a.FileName));
                j++;
              }
              finally
              {
                GSupportCommon.TryDeleteFile(tempAtchmtPath, log);
              }
            }
          }
        }
        finally
        {
          GSupportCommon.TryDeleteFile(tempPath, log);
        }
        return attachmetns;
      }
      catch (Exception ex)
      {
        throw new GException(29500038, 29550050, ex);
      }
    }

    /// <summary>
    /// Collects the source's attachments, appends any extra ones and embeds the combined list into
    /// destFile. For example, two source attachments plus one extra means three are inserted. When
    /// the combined list is empty, destFile is not touched at all.
    /// </summary>
    public static void CopyAttachments(string sourceFile, string destFile, GDocConvLog log, List<GRelatedFile> additionalAttachments)
    {
      var sourceFileAttachments = GetAttachments(sourceFile, log);
      if (additionalAttachments != null && additionalAttachments.Count > 0)
      {
        sourceFileAttachments.AddRange(additionalAttachments);
      }

      if (sourceFileAttachments.Count > 0)
      {
        InsertAttachments(destFile, log, sourceFileAttachments);
      }
    }

    /// <summary>
    /// Rewrites the file in place. The file is merged into a new PDF/A-3 document at a temp path,
    /// each attachment is written to disk and embedded under its original name, the result is
    /// saved, and the temp file is copied over the original. A null or empty list returns at once
    /// without opening the file.
    /// </summary>
    public static void InsertAttachments(string file, GDocConvLog log, List<GRelatedFile> attachments)
    {
      if (attachments == null || attachments.Count == 0)
      {
        return;
      }

      string tempPath = GSupportCommon.CreateTempFilePath(".pdf", log);

      try
      {
        using (var pdf = new GPdfEngine())
        {
          pdf.NewPdfA3(tempPath);
          pdf.MergeIn(file, true);

          var tempFiles = new List<string>();

          try
          {
            foreach (var a in attachments)
            {
              // Every attachment gets its own GUID-named folder, so two attachments with the same
              // file name do not overwrite each other on disk.
              string tempFolder = Path.Combine(GTempFiles.GetTempDirectory(), Guid.NewGuid().ToString());
              Directory.CreateDirectory(tempFolder);
              // GetAttachmentFileName reduces the stored name to a bare file name, so the combined
              // path stays inside the new folder.
              var attachmentFile = Path.Combine(tempFolder, GetAttachmentFileName(a.FileName));
              GIOSupport.BytesToFile(a.Data, attachmentFile);
              pdf.InsertAttachment(attachmentFile, a.FileName);
              tempFiles.Add(attachmentFile);
            }
            pdf.OptimizedSave();
          }
          finally
          {
            // Deletes the whole per-attachment folder, not only the file, because each folder was
            // created for one attachment.
            foreach (string tempFile in tempFiles)
            {
              GSupportCommon.TryDeleteDirectory(Path.GetDirectoryName(tempFile));
            }
          }
        }

        // The copy runs after the engine has been disposed, so the saved temp document is
        // finished. The overwrite flag replaces the original file.
        File.Copy(tempPath, file, true);
      }
      finally
      {
        GSupportCommon.TryDeleteFile(tempPath, log);
      }
    }

    /// <summary>
    /// Path.GetFileName keeps only the last path segment, so "docs/invoice.xml" becomes
    /// "invoice.xml". A null name, an empty name, a name ending in a separator, "." or ".." is
    /// replaced by a GUID string so a usable file name always results.
    /// </summary>
    private static string GetAttachmentFileName(string attachmentName)
    {
      string fileName = Path.GetFileName(attachmentName ?? "");
      if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
      {
        fileName = Guid.NewGuid().ToString();
      }

      return fileName;
    }

    /// <summary>
    /// Method checks connected PDF-A validation plugins
    /// </summary>
    /// <param name="file">Path to PDF file</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    /// <exception cref="GException"></exception>
    public static List<PdfValidationResult> CheckPdfAValidity(string file, PdfValidationConfig valConfig, GDocConvLog log)
    {
      // Usually holds one entry per configured plugin. DKS can add several entries, and plugins
      // that do not appear in the switch add none.
      var validations = new List<PdfValidationResult>();

      try
      {
        // One read-only stream is opened for the whole run and shared by every stream-based
        // plugin.
        using (var pdfStream = File.OpenRead(file))
        {
          log.WriteLn("Validate file size: {0}", pdfStream.Length);

          // IsPdf reads the first bytes of the stream. A non-PDF file yields a single PdfHeader
          // failure and no plugin runs.
          if (!IsPdf(pdfStream))
          {
            validations.Add(new PdfValidationResult(PdfValidationPlugin.PdfHeader, false, "File is not PDF!", true));
            return validations;
          }

          //validate with all plugins
          foreach (var plugin in valConfig.Plugins)
          {
            // Results come back in the order of valConfig.Plugins. A plugin listed twice runs
            // twice and adds two results.
            switch (plugin)
            {
              case PdfValidationPlugin.AdobeLiveCycle:
                {
                  validations.Add(ValidatePDFAAlc(pdfStream, valConfig, log));
                  break;
                }
              case PdfValidationPlugin.DynaPdf:
                {
                  // DynaPDF receives both the path and the stream, because CheckPdfAHeader inside
                  // it needs both.
                  validations.Add(ValidatePDFADyna(file, pdfStream, log));
                  break;
                }
              case PdfValidationPlugin.PdfHeader:
                {
                  validations.Add(CheckPdfAHeader(pdfStream, file, log));
                  break;
                }
              case PdfValidationPlugin.HeightsPdfValidator:
                {
                  // The PdfTools and veraPDF validators take the file path, not the stream.
                  validations.Add(PdfToolsValidator.Validate(valConfig.PdfToolsValidatorPath, file, valConfig.DetailedReport, log));
                  break;
                }
              case PdfValidationPlugin.DKS:
                {
                  // DKS works on a byte array, so the stream is read into memory here.
                  byte[] fileData = GIOSupport.StreamToBytes(pdfStream);
                  validations.AddRange(ValidatePDFA_DKS(fileData, valConfig, log));
                  break;
                }
              case PdfValidationPlugin.LTD:
                {
                  validations.Add(ValidatePDFALtd(pdfStream, valConfig, log));
                  break;
                }
              case PdfValidationPlugin.CESYP:
                {
                  validations.Add(ValidatePDFA_CESYP(pdfStream, valConfig, log));
                  break;
                }
              case PdfValidationPlugin.veraPDF:
                {
                  validations.Add(GVeraPDF.Validate(valConfig.veraPDFPath, file, valConfig.DetailedReport, log));
                  break;
                }
            }
          }
        }
      }
      catch (IOException ioex)
      {
        // An IOException, for example a locked or missing file, is wrapped together with locking
        // information for the file. Other exceptions from the plugins propagate unchanged.
        throw new GException(29500057, 29550065, ioex, ioex.Message, SYSALIXCommon.GetLockingInfoForFile(file));
      }
      return validations;
    }

    /// <summary>
    /// Method checks connected PDF-A validation plugins
    /// </summary>
    /// <param name="pdfStream">Stream with PDF file</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    /// <exception cref="GException"></exception>
    public static List<PdfValidationResult> CheckPdfAValidity(Stream pdfStream, PdfValidationConfig valConfig, GDocConvLog log)
    {
      // Differs from the path overload in two ways. A non-PDF stream throws a GException instead
      // of returning a result. The DynaPDF and header plugins need a path, so the stream is
      // written once to a temp file that both share, and the finally block deletes it.
      var validations = new List<PdfValidationResult>();
      // An empty path means no temp file exists yet. File.Exists("") is false, so the first
      // DynaPDF or header plugin creates the file.
      string tempPdfFile = "";
      try
      {
        //rewind
        pdfStream.Seek(0, SeekOrigin.Begin);
        // Both statements move the stream back to its start before the PDF signature is checked,
        // so the stream must be seekable.
        pdfStream.Position = 0;

        if (!IsPdf(pdfStream))
        {
          throw new GException(29500021, 29550035);
        }

        // Only filled when a DKS plugin runs.
        byte[] fileData = null;

        //validate with all plugins
        foreach (var plugin in valConfig.Plugins)
        {
          switch (plugin)
          {
            case PdfValidationPlugin.AdobeLiveCycle:
              {
                validations.Add(ValidatePDFAAlc(pdfStream, valConfig, log));
                break;
              }
            case PdfValidationPlugin.DynaPdf:
              {
                // Reuses the temp file if the header plugin already created it earlier in the
                // loop.
                if (!File.Exists(tempPdfFile))
                {
                  // we cant be sure, that the stream is a PDF/A doc. Have to save the stream to a temp file in order to validate against PDF/A specification.
                  tempPdfFile = GSupportCommon.CreateTempFile(pdfStream, ".pdf");
                }
                validations.Add(ValidatePDFADyna(tempPdfFile, pdfStream, log));
                break;
              }
            case PdfValidationPlugin.PdfHeader:
              {
                if (!File.Exists(tempPdfFile))
                {
                  // we cant be sure, that the stream is a PDF/A doc. Have to save the stream to a temp file in order to validate against PDF/A specification.
                  tempPdfFile = GSupportCommon.CreateTempFile(pdfStream, ".pdf");
                }
                validations.Add(CheckPdfAHeader(pdfStream, tempPdfFile, log));
                break;
              }
            case PdfValidationPlugin.HeightsPdfValidator:
              {
                validations.Add(PdfToolsValidator.Validate(valConfig.PdfToolsValidatorPath, pdfStream, valConfig.DetailedReport, log));
                break;
              }
            case PdfValidationPlugin.DKS:
              {
                fileData = GIOSupport.StreamToBytes(pdfStream);
                validations.AddRange(ValidatePDFA_DKS(fileData, valConfig, log));
                break;
              }
            case PdfValidationPlugin.LTD:
              {
                validations.Add(ValidatePDFALtd(pdfStream, valConfig, log));
                break;
              }
            case PdfValidationPlugin.CESYP:
              {
                validations.Add(ValidatePDFA_CESYP(pdfStream, valConfig, log));
                break;
              }
            case PdfValidationPlugin.veraPDF:
              {
                validations.Add(GVeraPDF.Validate(valConfig.veraPDFPath, pdfStream, valConfig.DetailedReport, log));
                break;
              }
          }
        }

        return validations;
      }
      finally
      {
        // The temp file is only deleted if a DynaPDF or header plugin created it.
        if (File.Exists(tempPdfFile))
        {
          GSupportCommon.TryDeleteFile(tempPdfFile, log);
        }
      }
    }

    /// <summary>
    /// Method returns stream content is PDF
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static bool IsPdf(Stream stream)
    {
      // Reads up to 10 bytes from the current position and moves the stream forward by the number
      // of bytes read. If fewer than four bytes are available, the unfilled slots stay zero and
      // the check returns false.
      var bytes = new byte[10];
      stream.Read(bytes, 0, 10);
      return IsPdf(bytes);
    }

    /// <summary>
    /// Method returns stream content is PDF
    /// </summary>
    /// <param name="bytes">Array of bytes with min length 4</param>
    /// <returns></returns>
    public static bool IsPdf(byte[] bytes)
    {
      // Callers must pass at least four bytes. Null or empty input throws a
      // GArgumentNullException.
      if (bytes == null || bytes.Length == 0)
      {
        throw new GArgumentNullException(29500020, "bytes");
      }

      // Compares the first four bytes with the ASCII signature "%PDF".
      return (bytes[0] == '%' && bytes[1] == 'P' && bytes[2] == 'D' && bytes[3] == 'F');
    }

    /// <summary>
    /// Method parse header information
    /// </summary>
    /// <param name="header">Header of file</param>
    /// <param name="pdfAType">PDF-A type</param>
    /// <param name="version">Version of file</param>
    public static void ParseHeaderInformation(string header, out string pdfAType, out string version)
    {
      // Splits the "version#type" text built by CheckPdfAHeader, dropping empty parts. For
      // example, "1.7#2B" gives version "1.7" and type "2B". "1.7#" gives version "1.7" and an
      // empty type. "#2B" gives version "2B" and an empty type, because the empty first part is
      // removed. Parts after the second are ignored.
      pdfAType = "";
      version = "";

      var arrInfos = header.Split(new string[] {PdfHeaderInfoSeparator}, StringSplitOptions.RemoveEmptyEntries);

      if (arrInfos != null)
      {
        // Two or more parts: the first is the version, the second is the conformance type.
        if (arrInfos.Length > 1)
        {
          version = arrInfos[0];
          pdfAType = arrInfos[1];
        }
        else if (arrInfos.Length >= 1)
        {
          version = arrInfos[0];
        }
      }
    }

    /// <summary>
    /// Information about PDF conformance from PdfHeader is concatenated by this char
    /// </summary>
    public const string PdfHeaderInfoSeparator = "#";

    /// <summary>
    /// Method checks validity of doc by CESYP
    /// </summary>
    /// <param name="file">File as stream</param>
    /// <param name="valConfig"></param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    private static PdfValidationResult ValidatePDFA_CESYP(Stream file, PdfValidationConfig valConfig, GDocConvLog log)
    {
      // Sends the whole stream as bytes to the CESYP service under a fixed file name. Validity 1
      // counts as valid. When Validity is 0, the result text is the identified standard, or the
      // UTF-8 text of AdditionalData when that is present. A missing configuration, a null reply
      // or any exception produces an unsuccessful result instead of an exception. Of the results
      // built here, only the one made from a service reply passes true as its last argument.
      bool pluginReg = false;

      try
      {
        if (valConfig.CesypConfiguration != null)
        {
          var cesypLog = new GSecServiceLog("CESYP");
          // Forwards every CESYP log entry, with its severity, into the caller's log.
          cesypLog.LogCallback += (sender, args) =>
          {
            log.WriteLn(args.LogEntry, args.Severity);
          };

          Guid requestId;
          ResultDataDTO cesypResult = new GCesypSign(valConfig.CesypConfiguration, cesypLog).ValidatePdf(GIOSupport.StreamToBytes(file), "filename.pdf", 30000, out requestId);

          if (cesypResult != null)
          {
            log.WriteLn("Result obtained from CESYP: {0}, {1}", cesypResult.Validity, cesypResult.IdentifiedPDFStandard);

            string resultText = "";
            // resultText is filled only when Validity is 0. For any other value the result text
            // stays empty.
            if (cesypResult.Validity == 0)
            {
              resultText = cesypResult.IdentifiedPDFStandard;
              if (cesypResult.AdditionalData != null && cesypResult.AdditionalData.Length != 0)
              {
                try
                {
                  string additionalText = System.Text.Encoding.UTF8.GetString(cesypResult.AdditionalData);
                  log.WriteLn(additionalText, LogSeverity.Debug);
                  // Successfully decoded additional data replaces the identified-standard text. If
                  // decoding throws, the standard name is kept and the error is logged at debug
                  // level.
                  resultText = additionalText;
                }
                catch (Exception decodeEx)
                {
                  log.WriteLn(decodeEx.ToString(), LogSeverity.Debug);
                }
              }
            }

            // Conformance is computed from IdentifiedPDFStandard. A null or unknown standard makes
            // GetPdfTypeFromCesyp throw, and the catch below turns that into a failed result.
            return new PdfValidationResult(PdfValidationPlugin.CESYP, cesypResult.Validity == 1, resultText, true)
            {
              Conformance = GetPdfTypeFromCesyp(cesypResult.IdentifiedPDFStandard)
            };
          }

          throw new GException(29500058, 29550066);
        }

        GLogger.DoLogLine("CESYP configuration is not set!", GLogger.OutputFromEnum.SystemService, ServiceModuleType.ValidationPdfA, "", false);
        return new PdfValidationResult(PdfValidationPlugin.CESYP, false, "Validation not performed - CESYP configuration not set.", pluginReg);
      }
      catch (Exception ex)
      {
        // Every exception ends up here, including the GException raised for a null reply, and is
        // returned as a failed result with a formatted message.
        return new PdfValidationResult(PdfValidationPlugin.CESYP, false, "Validation failed: " + GDocConvLog.CreateExceptionLogMessage(ex), pluginReg);
      }
    }

    /// <summary>
    /// Method converts PDF standard identified by CESYP to PdfType
    /// </summary>
    /// <param name="cesypVal">PDF standard returned by CESYP</param>
    /// <returns>PdfType</returns>
    private static PdfType GetPdfTypeFromCesyp(string cesypVal)
    {
      // The lookup ignores case. For example, "pdfa_2_b" becomes "PDFA_2_B" and maps to PDFA_2b.
      // "PDF_3_B" and "PDFA_3_B" both map to PDFA_3b. An unmatched value goes to Enum.Parse with
      // its original casing, which throws an ArgumentException when no PdfType member has that
      // exact name.
      switch (cesypVal.ToUpper())
      {
        case "PDF_1_0":
          return PdfType.PDF_1_0;
        case "PDF_1_1":
          return PdfType.PDF_1_1;
        case "PDF_1_2":
          return PdfType.PDF_1_2;
        case "PDF_1_3":
          return PdfType.PDF_1_3;
        case "PDF_1_4":
          return PdfType.PDF_1_4;
        case "PDF_1_5":
          return PdfType.PDF_1_5;
        case "PDF_1_6":
          return PdfType.PDF_1_6;
        case "PDF_1_7":
          return PdfType.PDF_1_7;
        case "PDFA_1_A":
          return PdfType.PDFA_1a;
        case "PDFA_1_B":
          return PdfType.PDFA_1b;
        case "PDFA_2_A":
          return PdfType.PDFA_2a;
        case "PDFA_2_B":
          return PdfType.PDFA_2b;
        case "PDFA_2_U":
          return PdfType.PDFA_2u;
        case "PDFA_3_A":
          return PdfType.PDFA_3a;
        case "PDF_3_B":
        case "PDFA_3_B":
          return PdfType.PDFA_3b;
        case "PDF_3_U":
        case "PDFA_3_U":
          return PdfType.PDFA_3u;
        default:
          return (PdfType)Enum.Parse(typeof(PdfType), cesypVal);
      }
    }

    /// <summary>
    /// Writes each log entry to GLogger's system-service output under the ValidationPdfA module.
    /// </summary>
    private void L_CesypCertGetLog_LogCallback(object sender, GLogCallbackEventArgs args)
    {
      GLogger.DoLogLine(args.LogEntry, GLogger.OutputFromEnum.SystemService, ServiceModuleType.ValidationPdfA, "", false);
    }

    /// <summary>
    /// Method checks validity of doc by DKS ocx
    /// </summary>
    /// <param name="file">File as array of bytes</param>
    /// <param name="valConfig"></param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    private static List<PdfValidationResult> ValidatePDFA_DKS(byte[] file, PdfValidationConfig valConfig, GDocConvLog log)
    {
      // DKS ValidityTest returns parallel arrays of result codes and status texts. For codes 1, 4,
      // 7 and 8, a result is valid exactly when its status text is empty. For code 3, the status
      // is parsed as "version#type" and is valid when the type is in PdfATypes. Other codes add
      // nothing. For example, codes [1, 3] with statuses ["", "1.4#2B"] give two valid results,
      // and PluginVersion holds each result's code.
      bool pluginReg = false;
      var results = new List<PdfValidationResult>();

      try
      {
        string errorMessage;

        if (GTelvovio2PdfServer.IsConfiguredCorrectly(valConfig.DksParams, out errorMessage))
        {
          var dksValidator = new GTelvovio2PdfServer(valConfig.DksParams, log);
          short[] iRetValidatorAllResult;
          string[] sStatus;
          dksValidator.ValidityTest(file, out iRetValidatorAllResult, out sStatus);
          // Set only after ValidityTest returns, so failures during configuration or the call
          // itself report false.
          pluginReg = true;

          if (iRetValidatorAllResult != null)
          {
            for (int i = 0; i < iRetValidatorAllResult.Length; i++)
            {
              // validates
              if (iRetValidatorAllResult[i] == 1 || iRetValidatorAllResult[i] == 4 || iRetValidatorAllResult[i] == 7 || iRetValidatorAllResult[i] == 8)
              {
                // Assumes sStatus has at least as many entries as the code array. A shorter array
                // throws, and the catch below records the failure.
                results.Add(new PdfValidationResult(PdfValidationPlugin.DKS, string.IsNullOrEmpty(sStatus[i]), sStatus[i], pluginReg)
                {
                  PluginVersion = iRetValidatorAllResult[i].ToString()
                });
              }
              else if (iRetValidatorAllResult[i] == 3)
              {
                string type;
                string version;
                ParseHeaderInformation(sStatus[i], out type, out version);
                results.Add(new PdfValidationResult(PdfValidationPlugin.DKS, IsValidByHeaderConformation(type), sStatus[i], pluginReg)
                {
                  PluginVersion = iRetValidatorAllResult[i].ToString()
                });
              }
            }
          }
          else
          {
            // A null code array gives one failure entry, while an empty array returns an empty
            // list.
            results.Add(new PdfValidationResult(PdfValidationPlugin.DKS, false, "DKS returned no results.", pluginReg));
          }
        }
        else
        {
          results.Add(new PdfValidationResult(PdfValidationPlugin.DKS, false, "DKS is NOT configured correctly.", pluginReg));
        }
      }
      catch (Exception ex)
      {
        // Results added before the exception stay in the list, and the failure is appended after
        // them.
        results.Add(new PdfValidationResult(PdfValidationPlugin.DKS, false, "Validation failed: " + ex.Message, pluginReg));
      }

      return results;
    }

    /// <summary>
    /// Method checks validity of doc by Adobe LC
    /// </summary>
    /// <param name="file">File ad stream</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    private static PdfValidationResult ValidatePDFAAlc(Stream file, PdfValidationConfig valConfig, GDocConvLog log)
    {
      // Runs Adobe LiveCycle's ValidityTest on the stream and stamps the result with the service
      // version. When GinElePdfvalt is 1, both a misconfiguration and a validation error are
      // thrown as plain exceptions. Otherwise they are returned as failed results.
      bool pluginReg = false;

      try
      {
        //  ALC connection
        if (GAdobeLCGenerator.IsConfiguredCorrectly(valConfig.AlcPluginParams, true))
        {
          log.WriteLn("ALC configured correctly", LogSeverity.Debug);

          GAdobeLCGenerator validator = new GAdobeLCGenerator(valConfig.AlcPluginParams, log);

          log.WriteLn("ValidityTest", LogSeverity.Debug);

          string standard;
          var result = validator.ValidityTest(file, out standard);

          log.WriteLn("ValidityTest done", LogSeverity.Debug);

          result.PluginVersion = validator.ValidationServiceVersion;
          return result;
        }
        else
        {
          log.WriteLn("ALC NOT configured correctly", LogSeverity.Debug);

          if (valConfig.GinElePdfvalt == 1)
          {
            // This exception passes through the catch below, which logs it and, with the same
            // setting, throws a new Exception built from its message.
            throw new Exception("Validation by Adobe LiveCycle failed - Adobe LiveCycle is NOT configured correctly.");
          }

          return new PdfValidationResult(PdfValidationPlugin.AdobeLiveCycle, false, "Adobe LiveCycle is NOT configured correctly.", pluginReg);
        }
      }
      catch (Exception ex)
      {
        log.WriteLn("exception in ALC validation: " + ex.Message, LogSeverity.Debug);

        if (valConfig.GinElePdfvalt == 1)
        {
          throw new Exception("Validation by Adobe LiveCycle failed - " + ex.Message);
        }

        return new PdfValidationResult(PdfValidationPlugin.AdobeLiveCycle, false, "Validation failed: " + ex.Message, pluginReg);
      }
    }

    /// <summary>
    /// Method checks validity of doc by Long Term Docs
    /// </summary>
    /// <param name="file">File ad stream</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    private static PdfValidationResult ValidatePDFALtd(Stream file, PdfValidationConfig valConfig, GDocConvLog log)
    {
      // Long-Term Docs client, following the same pattern as the LiveCycle plugin but never
      // throwing. A misconfiguration returns a failure that carries the configuration error. The
      // client's own result is returned unchanged, without a PluginVersion.
      try
      {
        string errorMessage;

        if (GLtdWebServiceClient.IsConfiguredCorrectly(valConfig.LtdParams, out errorMessage))
        {
          log.WriteLn("ALC configured correctly", LogSeverity.Debug);

          GLtdWebServiceClient validator = new GLtdWebServiceClient(valConfig.LtdParams, log);

          log.WriteLn("ValidityTest", LogSeverity.Debug);

          string standard;
          var result = validator.ValidityTest(file, out standard);

          log.WriteLn("ValidityTest done", LogSeverity.Debug);

          return result;
        }
        else
        {
          log.WriteLn("LTD NOT configured correctly: {0}", errorMessage);
          return new PdfValidationResult(PdfValidationPlugin.LTD, false, "Long-Term Docs is NOT configured correctly: " + errorMessage, false);
        }
      }
      catch (Exception ex)
      {
        log.WriteLn("exception in Long-Term Docs validation: " + ex.Message, LogSeverity.Debug);
        return new PdfValidationResult(PdfValidationPlugin.LTD, false, "Validation failed: " + ex.Message, false);
      }
    }

    /// <summary>
    /// Method gets part of file as string
    /// </summary>
    /// <param name="file"></param>
    /// <param name="start"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    private static string GetString(Stream file, System.Text.Encoding encoding, int start, int byteCount)
    {
      // Reads from the stream's current position into the buffer starting at buffer index start,
      // then decodes the whole buffer. Any start other than 0 overruns this buffer and makes Read
      // throw. Buffer bytes that a short read leaves unfilled stay zero before decoding.
      byte[] bytes = new byte[byteCount];
      file.Read(bytes, start, byteCount);
      return encoding.GetString(bytes);
    }

    /// <summary>
    /// Method that check is PDF/A from PDF header
    /// </summary>
    /// <param name="file">PDF Stream</param>
    /// <param name="filePath">Path to file</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>PdfValidation</returns>
    internal static PdfValidationResult CheckPdfAHeader(Stream file, string filePath, GDocConvLog log)
    {
      // Loads the PDF into a GPdfEngine to get its XMP metadata, reads the PDF version from the
      // stream's first bytes, and takes the last pdfaid part and conformance values from the
      // metadata. The result text is "version#type". It is valid when the type is in PdfATypes,
      // and Conformance is derived from the same text. Exceptions give a failed result that
      // includes whatever version and type were found so far.
      string version = "";
      string type = "";

      try
      {
        string f = filePath;
        bool deleteTmpIfNeeded = false;
        // Without a path, the stream is copied to a temp file for the engine, and the finally
        // block below deletes it.
        if (string.IsNullOrEmpty(filePath))
        {
          log.WriteLn("creating temp file", LogSeverity.Debug);
          f = GSupportCommon.CreateTempFile(file, ".pdf");

          // pokud ulozim stream na disk musime ho smazat
          deleteTmpIfNeeded = true;

          log.WriteLn("temp file created: " + f, LogSeverity.Debug);
        }

        string metadata = "";
        try
        {
          log.WriteLn("GPdfEngine", LogSeverity.Debug);

          using (Telvovio.Report.Interface.GPdfEngine pdf = new Telvovio.Report.Interface.GPdfEngine())
          {
            // Creates an empty PDF/A-2b document with no output path, only so MergeIn can load the
            // file and its metadata can be read.
            GPdfCommon.NewPdf(pdf, "", PdfType.PDFA_2b);

            log.WriteLn("Loading PDF", LogSeverity.Debug);
            pdf.MergeIn(f, true);
            log.WriteLn("Extracting XMP metadata", LogSeverity.Debug);
            metadata = pdf.GetMetadata();
          }
        }
        finally
        {
          if (deleteTmpIfNeeded)
          {
            log.WriteLn(string.Format("TryDeleteFile {0} - {1}", f, GSupportCommon.TryDeleteFile(f, log)), LogSeverity.Debug);
          }
        }

        // The stream may already have been read by IsPdf or by the temp-file copy, so it is
        // rewound before the version bytes are read.
        file.Position = 0;

        // Takes characters 5 to 7 of the first 32 bytes, decoded with the system default encoding.
        // For example, "%PDF-1.7" gives "1.7".
        version = GetString(file, System.Text.Encoding.Default, 0, 32).Substring(5, 3);

        string partStart = "<pdfaid:part>";
        string confStart = "<pdfaid:conformance>";

        // The last occurrence is used, so when the metadata holds several pdfaid entries, the
        // final one decides.
        int partStartIndex = GetLastIndexOf(metadata, partStart);
        if (partStartIndex < 0)
        {
          // Falls back to the bare property name when the element-form tag is absent.
          partStartIndex = GetLastIndexOf(metadata, "pdfaid:part");
          log.WriteLn("GetLastIndexOf pdfaid:part", LogSeverity.Debug);
        }

        if (partStartIndex >= 0)
        {
          // Only one character follows the tag. For example, "<pdfaid:part>2</pdfaid:part>" gives
          // "2".
          string part = metadata.Substring(partStartIndex + partStart.Length, 1);

          int confStartIndex = GetLastIndexOf(metadata, confStart);
          if (confStartIndex < 0)
          {
            confStartIndex = GetLastIndexOf(metadata, "pdfaid:conformance");
            log.WriteLn("GetLastIndexOf pdfaid:conformance", LogSeverity.Debug);
          }
          if (confStartIndex >= 0)
          {
            // Part "2" plus conformance "B" gives type "2B", and headerInfo becomes, for example,
            // "1.7#2B".
            type = part + metadata.Substring(confStartIndex + confStart.Length, 1);
            var headerInfo = string.Format("{0}{1}{2}", version, PdfHeaderInfoSeparator, type);
            return new PdfValidationResult(PdfValidationPlugin.PdfHeader, IsValidByHeaderConformation(type), headerInfo, true)
            {
              Conformance = GSupportCommon.StringToPdfType(headerInfo),
            };
          }
        }
        // Reached when no part is found, or a part is found without a conformance. The type stays
        // empty, so the text looks like "1.7#" and the result is unsuccessful.
        var headerInfoUndefined = string.Format("{0}{1}{2}", version, PdfHeaderInfoSeparator, type);

        return new PdfValidationResult(PdfValidationPlugin.PdfHeader, false, headerInfoUndefined, true)
        {
          Conformance = GSupportCommon.StringToPdfType(headerInfoUndefined)
        };
      }
      catch (Exception ex)
      {
        log.WriteLn("Check PDF/A failed: ", LogSeverity.Debug);
        log.WriteLn(ex);

        return new PdfValidationResult(PdfValidationPlugin.PdfHeader, false, string.Format("Check PDF/A failed: {0}. [{1}{2}{3}]", ex.Message, version, PdfHeaderInfoSeparator, type), true);
      }
    }

    /// <summary>
    /// Method returns if header conformation belongs to acceptable PDF-A versions
    /// </summary>
    /// <param name="conformation"></param>
    /// <returns></returns>
    public static bool IsValidByHeaderConformation(string conformation)
    {
      // The check ignores case: "2b" counts as valid, an empty string does not, and a null
      // argument throws.
      return PdfATypes.Contains(conformation.ToUpper());
    }

    /// <summary>
    /// Public, static and modifiable: any change to this list affects every header, DKS and
    /// conformance check that uses IsValidByHeaderConformation.
    /// </summary>
    public static List<string> PdfATypes = new List<string>()
    {
      "1A",
      "1B",
      "2A",
      "2B",
      "2U",
      "3A",
      "3B",
      "3U",
    };

    /// <summary>
    /// Searches the remaining text repeatedly and keeps a running offset, so it returns the
    /// absolute start of the last match that does not overlap an earlier one, or -1 if there is no
    /// match. For example, in "abXabX" with "X", the first pass finds 2 and sets offset 3, the
    /// second pass finds 2 in "abX" and sets last to 5, and the loop ends.
    /// </summary>
    private static int GetLastIndexOf(string str, string value)
    {
      var last = -1;
      var offset = 0;
      string ftemp = str;
      do
      {
        var index = ftemp.IndexOf(value);
        if (index >= 0)
        {
          ftemp = ftemp.Substring(index + value.Length);
          last = offset + index;
          offset += index + value.Length;
        }
      } while (ftemp != null && ftemp.IndexOf(value) >= 0);

      return last;
    }

    /// <summary>
    /// Registers CMYK and RGB ICC profiles from resources embedded in this assembly. The verifiers
    /// call it before validating.
    /// </summary>
    public static void InsertCmykIcc(GPdfEngine pdf)
    {
      pdf.RegisterIcc("CMYK", Assembly.GetExecutingAssembly(), "Telvovio.ToPDF.Support.Resources.icc.cmyk.USWebUncoated.icc");
      pdf.RegisterIcc("RGB", Assembly.GetExecutingAssembly(), "Telvovio.ToPDF.Support.Resources.icc.rgb.srgb.icc");
    }

    /// <summary>
    /// Method checks validity of doc by DynaPDF
    /// </summary>
    /// <param name="file">File ad stream</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    private static PdfValidationResult ValidatePDFA3Dyna(
      Stream input,
      List<GRelatedFile> additionalAttachs,
      GDocConvLog log,
      bool normalize = false,
      string newFile = null)
    {
      // Copies the stream to a temp file, validates that copy as PDF/A-3 and deletes it
      // afterwards.
      string filePath = "";
      try
      {
        filePath = GSupportCommon.CreateTempFile(input, "pdf", log);
        log.WriteLn("Temp file created {0}", filePath);
        return ValidatePDFA3Dyna(filePath, additionalAttachs, log, normalize, newFile);
      }
      finally
      {
        GSupportCommon.TryDeleteFile(filePath, log);
      }
    }

    /// <summary>
    /// Method checks validity of doc by DynaPDF
    /// </summary>
    /// <param name="filePath">File to processed PDF</param>
    /// <param name="additionalAttachs">additional attachments which should be added</param>
    /// <param name="log">GDocConvLog</param>
    /// <param name="normalize">Should the process be normalized (to expect file creation)</param>
    /// <param name="newFile">Output file to be created</param>
    /// <returns>Result of validation</returns>
    private static PdfValidationResult ValidatePDFA3Dyna(
      string filePath,
      List<GRelatedFile> additionalAttachs,
      GDocConvLog log,
      bool normalize = false,
      string newFile = null)
    {
      // Validates, and when normalize is set converts, the file to PDF/A-3 with DynaPDF. In
      // normalize mode, the source's attachments plus any extra ones are gathered before
      // ValidateA3 writes newFile, and are embedded into newFile after a successful run. On
      // failure, the verifier's console text becomes the result message, and exceptions become
      // failed results carrying the DynaPDF version.
      PdfValidationResult result = null;

      log.WriteLn("GPdfAVerifier", LogSeverity.Debug);
      using (GPdfAVerifier pdfVerify = new GPdfAVerifier())
      {
        try
        {
          log.WriteLn("RegisterIcc", LogSeverity.Debug);
          InsertCmykIcc(pdfVerify);
          log.WriteLn("Icc profile registered", LogSeverity.Debug);

          var attachs = new List<GRelatedFile>();
          if (normalize)
          {
            attachs.AddRange(GetAttachments(filePath, log));
            if (additionalAttachs != null && additionalAttachs.Count > 0)
            {
              attachs.AddRange(additionalAttachs);
            }
          }

          // normalize and newFile are passed straight to the verifier, which writes the output
          // file in normalize mode.
          if (!pdfVerify.ValidateA3(filePath, normalize, newFile))
          {
            log.WriteLn("(dyna) NOT PDF/A-3", LogSeverity.Debug);

            string pdfErrorResult = pdfVerify.Console.ToString();
            log.WriteLn(pdfErrorResult, LogSeverity.Debug);

            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, pdfErrorResult, true)
            {
              PluginVersion = pdfVerify.DynaPDFVersion
            };
          }
          else
          {
            // InsertAttachments rewrites newFile in place, so newFile must name the file the
            // verifier just produced.
            if (normalize && attachs != null && attachs.Count > 0)
            {
              log.WriteLn("Inserting attachment: {0}", attachs.Count);
              InsertAttachments(newFile, log, attachs);
            }

            log.WriteLn("validated succesfully", LogSeverity.Debug);

            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, true, "", true)
            {
              PluginVersion = pdfVerify.DynaPDFVersion
            };
          }
        }
        catch (Exception ex)
        {
          var innerExc = ex.Message;
          log.WriteLn(ex);

          result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, innerExc, true)
          {
            PluginVersion = pdfVerify.DynaPDFVersion
          };
        }
      }

      return result;
    }

    /// <summary>
    /// Creates a PDF/A-2b document at newFilePath, merges the input into it, flattens its form
    /// fields and saves it. Success requires the output to exist and be non-empty. Every failure,
    /// including exceptions, returns false with a resource text in errorText instead of throwing.
    /// </summary>
    public static bool TryFlattenForm(string inputFilePath, GDocConvLog log, string newFilePath, out string errorText)
    {
      try
      {
        using (var pdfFlattener = new GPdfEngine())
        {
          GPdfCommon.NewPdf(pdfFlattener, newFilePath, PdfType.PDFA_2b);
          log.WriteLn("Merging", LogSeverity.Debug);
          pdfFlattener.MergeIn(inputFilePath, true);
          log.WriteLn("Flattening form", LogSeverity.Debug);
          pdfFlattener.FlattenForm();
          log.WriteLn("Save", LogSeverity.Debug);
          pdfFlattener.Save(false);
        }

        if (File.Exists(newFilePath))
        {
          if (new FileInfo(newFilePath).Length == 0)
          {
            log.WriteLn("Dyna created the file but it has 0 length!", LogSeverity.Debug);
            errorText = GResources.GetResourceText(29550074);
            return false;
          }
          else
          {
            errorText = "";
            return true;
          }
        }
        else
        {
          errorText = GResources.GetResourceText(29550075);
          log.WriteLn("Dyna did not save the flattened file", LogSeverity.Debug);
          return false;
        }
      }
      catch (Exception ex)
      {
        errorText = GResources.GetResourceText(29550076, ex.Message);
        log.WriteLn("Failed to flatten PDF form", LogSeverity.Debug);
        log.WriteLn(ex);
        return false;
      }
    }

    /// <summary>
    /// Method checks validity of doc by DynaPDF
    /// </summary>
    /// <param name="filePath">File path to PDF</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    public static PdfValidationResult ValidatePDFA2Dyna(
      string filePath,
      GDocConvLog log,
      bool normalize = false,
      string newFile = null)
    {
      // PDF/A-2 version of the DynaPDF check, without any attachment handling. On success, the
      // console text is also written to the log, but the result text stays empty.
      PdfValidationResult result = null;

      log.WriteLn("GPdfAVerifier", LogSeverity.Debug);
      using (GPdfAVerifier pdfVerify = new GPdfAVerifier())
      {
        try
        {
          log.WriteLn("RegisterIcc", LogSeverity.Debug);
          InsertCmykIcc(pdfVerify);
          log.WriteLn("Icc profile registered", LogSeverity.Debug);

          if (!pdfVerify.ValidateA2(filePath, normalize, newFile))
          {
            log.WriteLn("(dyna) NOT PDF/A", LogSeverity.Debug);

            string pdfErrorResult = pdfVerify.Console.ToString();
            log.WriteLn(pdfErrorResult, LogSeverity.Debug);

            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, pdfErrorResult, true)
            {
              PluginVersion = pdfVerify.DynaPDFVersion
            };
          }
          else
          {
            log.WriteLn("validated succesfully", LogSeverity.Debug);
            string pdfResult = pdfVerify.Console.ToString();
            log.WriteLn(pdfResult, LogSeverity.Debug);
            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, true, "", true)
            {
              PluginVersion = pdfVerify.DynaPDFVersion
            };
          }
        }
        catch (Exception ex)
        {
          var innerExc = ex.Message;
          log.WriteLn(ex);

          result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, innerExc, true)
          {
            PluginVersion = pdfVerify.DynaPDFVersion
          };
        }
      }

      return result;
    }

    /// <summary>
    /// Copies the stream to a temp file, validates the copy as PDF/A-2 and deletes it afterwards.
    /// </summary>
    public static PdfValidationResult ValidatePDFA2Dyna(Stream input, GDocConvLog log, bool normalize = false, string newFile = null)
    {
      string filePath = "";
      try
      {
        filePath = GSupportCommon.CreateTempFile(input, "pdf", log);
        log.WriteLn("Temp file created {0}", filePath);
        return ValidatePDFA2Dyna(filePath, log, normalize, newFile);
      }
      finally
      {
        GSupportCommon.TryDeleteFile(filePath, log);
      }
    }

    /// <summary>
    /// Method checks validity of doc by DynaPDF
    /// </summary>
    /// <param name="pdfFile">PDF file path</param>
    /// <param name="file">PDF file as a Stream (if rewinded at null can be used instead of path file parameter)</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    private static PdfValidationResult ValidatePDFADyna(string pdfFile, Stream file, GDocConvLog log, bool normalize = false, string newFile = null)
    {
      // Without normalize, chooses Validate, ValidateA2 or ValidateA3 based on the PDF/A part
      // found in the header. A missing or unrecognized conformance returns a failure without a
      // PluginVersion. With normalize, Validate is called directly, the same call used for 1A and
      // 1B.
      PdfValidationResult result = null;

      using (GPdfAVerifier pdfVerify = new GPdfAVerifier())
      {
        try
        {
          string type = "";
          string version = "";

          log.WriteLn("inserting CMYK profile", LogSeverity.Debug);
          InsertCmykIcc(pdfVerify);

          bool valResult = false;

          if (!normalize)
          {
            //vysledek se vezme z hlavicky souboru
            var headerResult = CheckPdfAHeader(file, pdfFile, log);
            log.WriteLn("Parsing header information: {0}", headerResult.StringResult);

            // The header result text has the "version#type" form, so it splits cleanly into its
            // two parts.
            ParseHeaderInformation(headerResult.StringResult, out type, out version);
            log.WriteLn("PDF/A Type: {0}, version: {1}", type, version);

            // The type is matched as it was read, so a lowercase conformance letter in the
            // metadata falls into the default case.
            switch (type.ToString())
            {
              case "1A":
              case "1B":
                {
                  log.WriteLn("Validating as PDF/A-1", LogSeverity.Debug);
                  valResult = pdfVerify.Validate(pdfFile, normalize, newFile);
                  break;
                }
              case "2A":
              case "2B":
              case "2U":
                {
                  log.WriteLn("Validating as PDF/A-2", LogSeverity.Debug);
                  valResult = pdfVerify.ValidateA2(pdfFile, normalize, newFile);
                  break;
                }
              case "3A":
              case "3B":
              case "3U":
                {
                  log.WriteLn("Validating as PDF/A-3", LogSeverity.Debug);
                  valResult = pdfVerify.ValidateA3(pdfFile, normalize, newFile);
                  break;
                }
              case "":
                {
                  return new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, string.Format("PDF does NOT contain information about PDF/A conformance."), true);
                }
              default:
                {
                  return new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, string.Format("Unknown PDF/A conformance: {0}", type), true);
                }
            }
          }
          else
          {
            // Normalization does not read the header and goes straight to Validate with the output
            // path.
            valResult = pdfVerify.Validate(pdfFile, normalize, newFile);
          }

          if (!valResult)
          {
            log.WriteLn("(dyna) NOT PDF/A", LogSeverity.Debug);

            string pdfErrorResult = pdfVerify.Console.ToString();
            log.WriteLn(pdfErrorResult, LogSeverity.Debug);

            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, pdfErrorResult, true)
            {
              PluginVersion = pdfVerify.DynaPDFVersion
            };
          }
          else
          {
            log.WriteLn("is valid PDF/A by DynaPdf", LogSeverity.Debug);

            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, true, "", true)
            {
              PluginVersion = pdfVerify.DynaPDFVersion
            };
          }
        }
        catch (Exception ex)
        {
          var innerExc = ex.Message;
          log.WriteLn(ex);

          result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, innerExc, true)
          {
            PluginVersion = pdfVerify.DynaPDFVersion
          };
        }
      }

      return result;
    }

    /// <summary>
    /// Copies the stream to a temp file, normalizes it into destFilePath without extra attachments,
    /// and deletes the temp copy.
    /// </summary>
    public static PdfValidationResult NormalizePdf(Stream input, string destFilePath, GDocConvLog log, PdfType? pdfType = null)
    {
      string filePath = "";
      try
      {
        filePath = GSupportCommon.CreateTempFile(input, "pdf", log);
        log.WriteLn("Temp file created {0}", filePath);
        return NormalizePdf(filePath, null, destFilePath, log, pdfType);
      }
      finally
      {
        GSupportCommon.TryDeleteFile(filePath, log);
      }
    }

    /// <summary>
    /// Method checks validity of doc by DynaPDF
    /// </summary>
    /// <param name="filePath">File path to PDF</param>
    /// <param name="log">GDocConvLog</param>
    /// <returns>Result of validation</returns>
    public static PdfValidationResult NormalizePdf(string filePath, List<GRelatedFile> additionalAttachs, string destFilePath, GDocConvLog log, PdfType? pdfType = null)
    {
      // With pdfType PDFA_2b or PDFA_3b, runs the matching DynaPDF converter into destFilePath.
      // PDFA_3b also re-embeds attachments. With no type or PDFA_1b, uses ValidatePDFADyna in
      // normalize mode. Failures in the typed branch become failed results, while exceptions from
      // the other branch are logged and rethrown.
      PdfValidationResult result = null;

      string tempPath = "";

      try
      {
        log.WriteLn("Normalizace souboru {0}", filePath);

        if (pdfType != null && pdfType != PdfType.PDFA_1b)
        {
          try
          {
            if (pdfType == PdfType.PDFA_2b)
            {
              result = ValidatePDFA2Dyna(filePath, log, true, destFilePath);
            }
            else if (pdfType == PdfType.PDFA_3b)
            {
              result = ValidatePDFA3Dyna(filePath, additionalAttachs, log, true, destFilePath);
            }

            // A successful verifier result still requires CheckPdfCreated to confirm destFilePath.
            // If it cannot, the exception below turns the outcome into a failure.
            if (result.Result && !GSupportCommon.CheckPdfCreated(destFilePath, 30, DateTime.Now, log))
            {
              throw new Exception("Failed to normalize file");
            }
          }
          catch (Exception ex)
          {
            log.WriteLn(ex);
            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, false, ex.Message, true);
          }

          if (result == null)
          {
            result = new PdfValidationResult(PdfValidationPlugin.DynaPdf, true, "", true);
          }
        }
        else
        {
          result = ValidatePDFADyna(filePath, null, log, true, destFilePath);
        }

        return result;
      }
      catch (Exception ex)
      {
        log.WriteLn(string.Format("Normalizace se nezdařila. Důvod: {0}", ex.Message) + Environment.NewLine, LogSeverity.Debug);
        throw;
      }
      finally
      {
        if (File.Exists(tempPath))
        {
          if (GSupportCommon.TryDeleteFile(tempPath, log))
          {
            log.WriteLn("DeleteRegisteredTempFile", LogSeverity.Debug);
            GTempFiles.DeleteRegisteredTempFile(tempPath);
          }
        }
      }
    }

    private void TryResolveMissingGlyphs()
    {
    }

    /// <summary>
    /// Tests whether one page can be imported into a new document of the given type and saved. Any
    /// exception counts as not normalizable. The trial output is a temp file that is deleted either
    /// way.
    /// </summary>
    internal static bool IsPageNormalizable(string file, int pageNumber, PdfType type, GDocConvLog log)
    {
      var tempPath = GSupportCommon.CreateTempFilePath(".pdf", log);
      try
      {
        using (var pdf = new GPdfEngine())
        {
          GPdfCommon.NewPdf(pdf, tempPath, type);
          pdf.ImportPage(file, pageNumber);
          pdf.Save();
        }

        return true;
      }
      catch
      {
        return false;
      }
      finally
      {
        GSupportCommon.TryDeleteFile(tempPath, log);
      }
    }

    /// <summary>
    /// Holds one rendered page: its size, the path of its image and its extracted text with
    /// positions.
    /// </summary>
    private class ExportedPdfPage
    {
      public ExportedPdfPage(SizeF size, string tempImagePath, IEnumerable<GPdfEngine.TextAndPos> text)
      {
        PageSize = size;
        TempImagePath = tempImagePath;
        Text = text;
      }
      public SizeF PageSize;
      public string TempImagePath;
      public IEnumerable<GPdfEngine.TextAndPos> Text;
    }

    /// <summary>
    /// Imports a page as it is when that works and completelyNew is false, leaving imgFilePath
    /// empty. Otherwise the page is rendered to a PNG and its text is extracted with positions and
    /// cleaned. The image is then inserted as JPEG 2000 at the original page size, with the text
    /// laid invisibly at the same coordinates. The caller must delete imgFilePath.
    /// </summary>
    public static void ImportPdfPage(GPdfEngine sourcePdf, string sourceFilePath, int p, GPdfEngine newpdf, PdfType type, FontGlyphChecker glyphChecker, GDocConvLog log, out string imgFilePath, bool completelyNew = false)
    {
      imgFilePath = "";
      if (!completelyNew && IsPageNormalizable(sourceFilePath, p, type, log))
      {
        log.WriteLn("Page {0} is normalizable - importing", p);
        newpdf.ImportPage(sourceFilePath, p);
        return;
      }

      log.WriteLn("Calculating page {0} size", p);
      //dpi * max_velikost_stranky (jeden rozmer je vzdy nula)
      var size = sourcePdf.CalcPageSize(p, new Size(1200, 1762), 0);
      if (size.Width > size.Height)
      {
        //Na šířku se tohle musí nastavovat takhle. Nemohu vědět předem, jestli se mi to ukáže na výšku nebo na šířku, proto tento poker.
        size = sourcePdf.CalcPageSize(p, new Size(1600, 1200), 0);
      }

      var originalPageSize = sourcePdf.PageSize(p);
      // GDI coordinates are set on the source before rendering and text extraction, and on newpdf
      // before insertion, so text positions carry over in one coordinate system.
      sourcePdf.PageCoordSystem = GPdfEngine.PageCoord.Gdi;
      Telvovio.Report.Implementation.CTM ctm = null;
      using (Bitmap img = sourcePdf.ExportToImage(p, size, 0, out ctm))
      {
        imgFilePath = GSupportCommon.CreateTempFilePath(".png", log);
        log.WriteLn("img.Save", LogSeverity.Debug);
        img.Save(imgFilePath);
        log.WriteLn("image exists: " + File.Exists(imgFilePath), LogSeverity.Debug);

        var textAndPoss = sourcePdf.ExtractTextAndPos(p);
        log.WriteLn("ExportToImage", LogSeverity.Debug);

        var textToTransfer = new List<GPdfEngine.TextAndPos>();

        foreach (var item in textAndPoss)
        {
          var x1 = item.x1;
          var y1 = item.y1;
          var x2 = item.x2;
          var y2 = item.y2;

          // Text boxes with zero or negative width or height are dropped.
          if (y1 >= y2 || x1 >= x2)
          {
            continue;
          }

          // When the text contains the Unicode replacement character, every occurrence becomes a
          // space and the other characters are kept without a glyph check.
          if (item.c.Contains('�'))
          {
            textToTransfer.Add(new GPdfEngine.TextAndPos()
            {
              c = item.c.Replace('�', ' '),
              x1 = x1,
              x2 = x2,
              y1 = y1,
              y2 = y2
            });
          }
          else
          {
            string singleCharTextResult = "";
            // Builds the text character by character: unassigned code points and characters that
            // Times New Roman cannot draw become spaces. If the glyph check itself throws, the
            // character is kept. For example, "a?b" with an unassigned middle character becomes "a
            // b".
            foreach (char chr in item.c)
            {
              if (char.GetUnicodeCategory(chr) == System.Globalization.UnicodeCategory.OtherNotAssigned)
              {
                // DBL004993 may be caused by the character being non-existent in dyna's dictionary
                singleCharTextResult += " ";
                continue;
              }

              //PDF-336 (DB160469, D4847) - check ALL characters present in Times New Roman - even if 'passable'
              try
              {
                if (!glyphChecker.TestGlyph(chr, "Times New Roman"))
                {
                  singleCharTextResult += " ";
                }
                else
                {
                  singleCharTextResult += chr.ToString();
                }
              }
              catch (Exception testEx)
              {
                log.WriteLn("failed to check glyph: " + testEx.Message, LogSeverity.Debug);
                singleCharTextResult += chr.ToString();
              }
            }
            textToTransfer.Add(new GPdfEngine.TextAndPos()
            {
              c = singleCharTextResult,
              x1 = x1,
              x2 = x2,
              y1 = y1,
              y2 = y2
            });


          }
        }

        newpdf.PageCoordSystem = GPdfEngine.PageCoord.Gdi;
        log.WriteLn("InsertImage " + imgFilePath + " " + File.Exists(imgFilePath), LogSeverity.Debug);
        // The new page takes the source page's size, not the pixel size of the rendered image.
        newpdf.SetPageSize(originalPageSize);
        newpdf.InsertImage(imgFilePath, GPdfEngine.ImageEncoding.JP2K, GPdfEngine.ImageCompressionLevel.Max);

        log.WriteLn("InsertInvisibleTextAndPos", LogSeverity.Debug);
        // The source page number p is passed with the text, which is placed on the page just
        // created.
        newpdf.InsertInvisibleTextAndPos(p, textToTransfer);
      }
    }

    /// <summary>
    /// Builds a temp PDF of the given type page by page. Importable pages are copied, and the rest
    /// are rebuilt from images and invisible text through ImportPdfPage using one shared glyph
    /// checker. The temp PDF is saved and checked, then normalized into destFilePath. The temp PDF
    /// and every page image are deleted in the finally block, and exceptions are logged with their
    /// stack trace and rethrown.
    /// </summary>
    public static PdfValidationResult ResaveToPdfFromImagesAndText(string sourceFilePath, string destFilePath, PdfType type, GDocConvLog log, bool completelyNew = false)
    {
      var tempFiles = new List<string>();

      //need an array of images with white spaces in new pdf
      //to reuse text from old pdf (with original positions)

      try
      {
        var tempNewPdf = GSupportCommon.CreateTempFilePath(".pdf", log);
        tempFiles.Add(tempNewPdf);

        using (var newpdf = new GPdfEngine())
        {
          log.WriteLn("Initializing new pdf", LogSeverity.Debug);
          GPdfCommon.NewPdf(newpdf, tempNewPdf, type);

          using (var pdf = new GPdfEngine())
          {
            log.WriteLn("Creating instance for source PDF", LogSeverity.Debug);
            // The source engine is given no output path because it is only read from.
            GPdfCommon.NewPdf(pdf, null, type);

            log.WriteLn("Loading source PDF", LogSeverity.Debug);
            pdf.MergeIn(sourceFilePath, true);

            int pageCount = pdf.PageCount;
            // check the glyphs
            using (var glyphChecker = new FontGlyphChecker())
            {
              for (int i = 1; i <= pageCount; ++i)
              {
                string imgFilePath;
                ImportPdfPage(pdf, sourceFilePath, i, newpdf, type, glyphChecker, log, out imgFilePath, completelyNew);
                tempFiles.Add(imgFilePath);
              }
            }
          }

          log.WriteLn("Save", LogSeverity.Debug);
          newpdf.OptimizedSave();
        }

        log.WriteLn("Checking the PDF is created", LogSeverity.Debug);
        // CheckPdfCreated must confirm the temp PDF before it is normalized, or the method throws.
        if (!GSupportCommon.CheckPdfCreated(tempNewPdf, 30, DateTime.Now, log))
        {
          throw new Exception("Failed to normalize file");
        }

        //normalize the image based-texted file
        return NormalizePdf(tempNewPdf, null, destFilePath, log, type);
      }
      catch (Exception ex)
      {
        log.WriteLn(string.Format("Převod do PDF bez textové vrstvy se nezdařil. Důvod: {0}, {1}", ex.Message, ex.StackTrace) + Environment.NewLine, LogSeverity.Debug);
        throw;
      }
      finally
      {
        foreach (var temp in tempFiles)
        {
          GSupportCommon.TryDeleteFile(temp, log);
        }
      }
    }

    /// <summary>
    /// Renders every page to a PNG, then builds a new PDF at destFilePath with one image per page
    /// and no text layer or PDF/A type. Unlike ImportPdfPage, the portrait size box is not
    /// recomputed for landscape pages. On success it returns a fixed DynaPDF success result, and
    /// the page images are deleted afterwards.
    /// </summary>
    public static PdfValidationResult ConvertToPdfWithoutTextLayer(string sourceFilePath, ref string destFilePath, GDocConvLog log)
    {
      var images = new List<string>();
      try
      {
        using (GPdfEngine pdfOld = new GPdfEngine())
        {
          pdfOld.NewPdf(null, null);
          pdfOld.MergeIn(sourceFilePath, true);
          int pageCount = pdfOld.PageCount;

          for (int i = 1; i <= pageCount; ++i)
          {
            Size size = pdfOld.CalcPageSize(i, new Size(1200, 1762), 0);
            pdfOld.ExtractTextAndPos(i); //must call Extract...
            using (var bmp = pdfOld.ExportToImage(i, size, 0))
            {
              string imgFilePath = GSupportCommon.CreateTempFilePath(".png", log);
              bmp.Save(imgFilePath);
              images.Add(imgFilePath);
            }
          }
        }

        using (GPdfEngine pdfNew = new GPdfEngine())
        {
          // The second argument to NewPdf is the fixed text "Telvovio PDF Converter".
          pdfNew.NewPdf(destFilePath, "Telvovio PDF Converter");
          foreach (string imageFilePath in images)
          {
            pdfNew.InsertImage(imageFilePath);
          }

          pdfNew.OptimizedSave();
        }

        // The output is verified with CheckPdfCreated before success is reported. A failed check
        // throws, and the exception is logged and rethrown.
        if (!GSupportCommon.CheckPdfCreated(destFilePath, 30, DateTime.Now, log))
        {
          throw new Exception("Failed to normalize file");
        }

        //there is no normalization needed
        return new PdfValidationResult(PdfValidationPlugin.DynaPdf, true, "", true);
      }
      catch (Exception ex)
      {
        log.WriteLn(string.Format("Převod do PDF bez textové vrstvy se nezdařil. Důvod: {0}", ex.Message) + Environment.NewLine, LogSeverity.Debug);
        throw;
      }
      finally
      {
        foreach (var temp in images)
        {
          GSupportCommon.TryDeleteFile(temp, log);
        }
      }
    }

  }
}
