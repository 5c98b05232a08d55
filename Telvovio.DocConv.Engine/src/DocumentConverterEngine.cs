using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Telvovio.DocConv.Common;
using Telvovio.ToPDF.Support;

namespace Telvovio.DocConv.Engine
{
    /// <summary>
    /// The DKS service's module engine, which GDocConvMain creates by name for each module it runs
    /// (GMainConfig ExecutingAssembly/ExecutingClass). It runs the module's work on the request's source
    /// file and leaves the result in the request's parameters, which the loop writes to OUT_PARAMS.
    /// PDF/A validation runs 055's GPdfValidator, format identification 011's GSiegfried; the other
    /// modules are not in this engine.
    /// </summary>
    public class DocumentConverterEngine : IDocConvExecutor
    {
        /// <summary>
        /// Validators used when the request names none.
        /// </summary>
        public static readonly PdfValidationPlugin[] DefaultValidationPlugins = { PdfValidationPlugin.PdfHeader, PdfValidationPlugin.DynaPdf };

        private ConcurrentDictionary<string, DateTime> m_ExecutedFiles = new ConcurrentDictionary<string, DateTime>();

        public ServiceModuleType ModuleType { get; set; }

        public ConcurrentDictionary<string, DateTime> ExecutedFiles
        {
            get { return m_ExecutedFiles; }
            set { m_ExecutedFiles = value; }
        }

        private static GMainConfig MainConfig => GMainConfig.StaticInstance;

        public void InitConverter()
        {
        }

        public void ProcessFile(ref GCommandParameters ProcParams, out List<string> logLines)
        {
            List<string> lines = new List<string>();
            logLines = lines;
            GDocConvLog log = new GDocConvLog("DocumentConverterEngine");
            log.LogCallback += (sender, args) => lines.Add(args.LogEntry);

            switch (ModuleType)
            {
                case ServiceModuleType.ValidationPdfA:
                    ValidatePdfA(ProcParams, log);
                    break;
                case ServiceModuleType.FileFormatIdentification:
                    IdentifyFileFormat(ProcParams, log);
                    break;
                default:
                    throw new NotSupportedException("Module " + ModuleType + " is not in this engine");
            }
            ProcParams.Prm_OperationEndTime = DateTime.Now;
        }

        /// <summary>
        /// Each validator's text stands in RESULTTEXTS (empty for a pass); RESULTTEXT, which the client
        /// reads as the validation error, is empty only when every validator passed.
        /// </summary>
        private static void ValidatePdfA(GCommandParameters prm, GDocConvLog log)
        {
            PdfValidationConfig config = new PdfValidationConfig
            {
                Plugins = prm.Prm_ValPlugins.Length > 0 ? prm.Prm_ValPlugins.Select(p => (PdfValidationPlugin)p).ToList() : DefaultValidationPlugins.ToList(),
                veraPDFPath = MainConfig.VeraPDFExePath,
                PdfToolsValidatorPath = MainConfig.PdfToolsValidatorExePath,
            };
            List<PdfValidationResult> results = GPdfValidator.CheckPdfAValidity(prm.Prm_SourceServerFile, config, log);

            prm.Prm_ValPlugins = results.Select(r => (short)r.Plugin).ToArray();
            prm.Prm_ResultsTexts = results.Select(r => r.Result ? "" : r.StringResult).ToArray();
            prm.Prm_IsValid = results.All(r => r.Result);
            if (prm.Prm_IsValid)
                prm.Prm_Resulttext = "";
            prm.Prm_OperationSuccess = true;
        }

        /// <summary>
        /// Siegfried (GMainConfig SiegfriedExecutablePath) names the file's PRONOM format.
        /// </summary>
        private static void IdentifyFileFormat(GCommandParameters prm, GDocConvLog log)
        {
            GSiegfriedDS.SiegfriedRow row = new GSiegfried { Log = log }.GetFileinfo(MainConfig.SiegfriedExecutablePath, prm.Prm_SourceServerFile, prm.Prm_Timeout * 1000, out string err);
            string puid = row == null ? "" : row["id"] as string;
            if (string.IsNullOrEmpty(puid) || puid == "UNKNOWN")
            {
                prm.Prm_OperationSuccess = false;
                prm.Prm_Resulttext = row == null ? err : "Format not identified: " + row["warning"];
                return;
            }
            prm.Prm_FileFormatIdentifyResult = new GFileFormatIdentifyResultParameters
            {
                Prm_Puid = puid,
                Prm_Mimetype = row["mime"] as string,
                Prm_FormatName = row["format"] as string,
                Prm_FormatVersion = row["version"] as string,
            }.GetAllParamsString(true);
            prm.Prm_OperationSuccess = true;
        }

        public void DoneConverter(bool killMyProcesses)
        {
        }

        public void TryKillMyProcesses()
        {
        }

        public bool CanRunOnAnotherThread(GCommandParameters ProcParams)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
