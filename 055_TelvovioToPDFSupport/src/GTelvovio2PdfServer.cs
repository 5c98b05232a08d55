/*
 * Wraps a document-conversion web service client to convert files to PDF and to validate PDFs,
 * reading every setting from a GConParams instance. The constructor builds one client, which
 * ConvertToPDF and ValidityTest share. IsConfiguredCorrectly and TestConnect go through a static
 * Ping that builds its own client, so a configuration can be checked before any instance exists.
 * ConvertToPDF maps the settings into a GCommandParameters request and sends it either as one
 * synchronous request or as a file-based conversion. It then turns the returned parameters into a
 * GConversionResultItem with validation entries and also stores that item in Result. ValidityTest
 * sends PDF bytes for validation only and returns plugin ids with their result texts.
 */
using System;
using System.IO;
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GTelvovio2PdfServer
    {
        /// <summary>
        /// Resource ids for error texts: the first is used when the service reports success but no
        /// output file exists, and the other two wrap ValidityTest failures in a
        /// GNonFatalException.
        /// </summary>
        private const int ConvertErrorTextId = 29550028;
        private const int PdfConversionResourceDir = 29500016;
        private const int ValidateErrorTextId = 29550020;

        private GDocConvLog m_oLog;
        /// <summary>
        /// Client shared by ConvertToPDF and ValidityTest; Ping never uses it and builds its own
        /// from the parameters.
        /// </summary>
        private GDocConvClient m_Client;
        /// <summary>
        /// Set at the end of every ConvertToPDF call, including calls whose exceptions were caught
        /// there; null until the first call.
        /// </summary>
        public GConversionResultItem Result { get; private set; }
        private GConParams m_oConParams = new GConParams();

        /// <summary>
        /// dksSingleRequest counts as true only when it equals 1; the same test later picks the
        /// request path in ConvertToPDF.
        /// </summary>
        public GTelvovio2PdfServer(GConParams conParams, GDocConvLog log)
        {
            m_oConParams = conParams; 
            m_oLog = log;
            m_Client = new GDocConvClient(conParams.GetParam(GConParams.ParametersEnum.server),
                                          conParams.GetParamNum(GConParams.ParametersEnum.dksSingleRequest,0) == 1,
                                          conParams.GetParam(GConParams.ParametersEnum.user), 
                                          new GStringBasedPasswordSecret(conParams.GetParam(GConParams.ParametersEnum.password)),
                                          conParams.GetParam(GConParams.ParametersEnum.useNtlm, false));
        }

        /// <summary>
        /// Checks in order the selected plugin, a non-empty server URL and then a live connection,
        /// stopping at the first failure with a short message in error. A non-numeric convPlugin
        /// value makes Convert.ToInt32 throw, and the catch turns that into false with the
        /// exception message.
        /// </summary>
        public static bool IsConfiguredCorrectly(GConParams conParams, out string error)
        {
            try
            {
                if (Convert.ToInt32(conParams.GetParam(GConParams.ParametersEnum.convPlugin)) != (int)GConParams.ConvPlugins.Telvovio2PdfServer)
                {
                    error = "Incorrect plugin";
                    return false;
                }

                if (String.IsNullOrEmpty(conParams.GetParam(GConParams.ParametersEnum.server)))
                {
                    error = "Server URL not defined";
                    return false;
                }

                return Ping(conParams, out error);
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }


        /// <summary>
        /// Uses the stored parameters rather than m_Client, so it tests the configuration held by
        /// this instance.
        /// </summary>
        public bool TestConnect(out string error)
        {
            return Ping(m_oConParams, out error);
        }

        /// <summary>
        /// Builds a throwaway client with the same settings as the constructor and asks it to
        /// connect. Version and licence outputs are discarded, so only the success flag and the
        /// error text reach the caller. Any exception becomes false plus its message.
        /// </summary>
        private static bool Ping(GConParams conParams, out string error)
        {
            try
            {
                GDocConvClient client = new GDocConvClient(conParams.GetParam(GConParams.ParametersEnum.server),
                                                        conParams.GetParamNum(GConParams.ParametersEnum.dksSingleRequest, 0) == 1,
                                                        conParams.GetParam(GConParams.ParametersEnum.user),
                                                        new GStringBasedPasswordSecret(conParams.GetParam(GConParams.ParametersEnum.password)),
                                                        conParams.GetParam(GConParams.ParametersEnum.useNtlm, false));

                string url = conParams.GetParamX(GConParams.ParametersEnum.server, "Server URL not defined");
                string wsVersion;
                bool isLicensed, isDocConverterPusher, serverFlag;
                return client.Connect(url, out wsVersion, out isLicensed, out isDocConverterPusher, out serverFlag, out error);
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        public GConversionResultItem ConvertToPDF(String sourcefilename, string destFilename, GCommandParameters.TemplateType template = GCommandParameters.TemplateType.ARCHIVE)
        {
            // Every outcome, including exceptions, ends in this one item, which is stored in
            // Result and returned.
            GConversionResultItem result = new GConversionResultItem();
            try
            {
                // parameters
                string url = m_oConParams.GetParamX(GConParams.ParametersEnum.server, "Server URL not defined");
                GCommandParameters pars = new GCommandParameters();
                // The destination extension loses its dot while the source keeps it: "a.docx" to
                // "b.pdf" gives source ".docx" and destination "pdf".
                pars.Prm_DestFileExtension = Path.GetExtension(destFilename).TrimStart('.');
                pars.Prm_SourceFileExtension = Path.GetExtension(sourcefilename);
                pars.Prm_Template = template;
                pars.Prm_GinisWsUrl = m_oConParams.GetParamDef(GConParams.ParametersEnum.gin_dks_ginsurl, "");
                pars.Prm_GinisWsLogin = m_oConParams.GetParamDef(GConParams.ParametersEnum.gin_dks_ginsusr, "");
                pars.Prm_GinisWsPassword = m_oConParams.GetParamDef(GConParams.ParametersEnum.gin_dks_ginshes, "");
                pars.Prm_GinisWsExtId = m_oConParams.GetParamDef(GConParams.ParametersEnum.gin_dks_gwsidex, "");
                pars.Prm_IXP = m_oConParams.GetParamDef(GConParams.ParametersEnum.ix, "");
                pars.Prm_IXB = m_oConParams.GetParamDef(GConParams.ParametersEnum.ixb, "");
                pars.Prm_IXS_ULO = m_oConParams.GetParamDef(GConParams.ParametersEnum.ixs_ulo, "");
                pars.Prm_IXS_FUN = m_oConParams.GetParamDef(GConParams.ParametersEnum.ixs_fun, "");
                pars.Prm_IXS_ZMP = m_oConParams.GetParamDef(GConParams.ParametersEnum.ixs_zmp, "");
                pars.Prm_DMSSAVETYPE = (short)m_oConParams.GetParamNum(GConParams.ParametersEnum.typ_elp, 0);
                pars.Prm_Validate = m_oConParams.GetParam(GConParams.ParametersEnum.gin_pdf_vpkdks, false);
                pars.Prm_DoOcr = m_oConParams.GetParam(GConParams.ParametersEnum.do_ocr, false);
                pars.Prm_OutputPUID = m_oConParams.GetParamDef(GConParams.ParametersEnum.outputPuid, "");
                pars.Prm_ApplicantName = m_oConParams.GetParamDef(GConParams.ParametersEnum.applicantName, "");
                pars.Prm_ApplicationName = m_oConParams.GetParamDef(GConParams.ParametersEnum.applicationName, "");
                pars.Prm_ApplicantMachineName = m_oConParams.GetParamDef(GConParams.ParametersEnum.applicantMachineName, "");
                pars.Prm_InsertAttachments = m_oConParams.GetParam(GConParams.ParametersEnum.insertAttachments, false);
                pars.Prm_ConvertAttachments = m_oConParams.GetParam(GConParams.ParametersEnum.convertAttachments, false);
                pars.Prm_ForceDynaConvertible = m_oConParams.GetParam(GConParams.ParametersEnum.forceDynaConvertible, false);
                bool dksSingleRequest = m_oConParams.GetParamNum(GConParams.ParametersEnum.dksSingleRequest, 0) == 1;

                // A non-empty template setting replaces the template argument; its text is logged
                // straight after the word "Template".
                string template_ = m_oConParams.GetParam(GConParams.ParametersEnum.template);
                if (!String.IsNullOrEmpty(template_))
                {
                    m_oLog.WriteLn("Template" + template_);
                    GCommandParameters.TemplateType ptr = template;
                    Enum.TryParse(template_, out ptr);
                    pars.Prm_Template = (GCommandParameters.TemplateType)ptr;
                }
                m_oLog.WriteLn("Input params");
                m_oLog.WriteLn(pars.GetAllParamsString(true));
                if (String.IsNullOrEmpty(pars.Prm_OutputPUID))
                {   // some versions of DKS produce wrong PDF/A file if no output puid is specified
                    // (according to source file from PDF/A 2b to 1a, 1b) => define output puid
                    if ((pars.Prm_DestFileExtension.IsNullOrEmpty()) || (pars.Prm_DestFileExtension.TrimStart('.').ToUpper() == "PDF"))
                    {
                        pars.Prm_OutputPUID = GSupportCommon.PdfTypeToPuid(GPdfCommon.GinPdfVerPdfToPdfType(m_oConParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_verpdf, 0)));
                    }
                }

                
                string wsVersion = "";
                // Defaults to 30 seconds when gin_dks_timeout is not set; both request paths
                // receive it.
                int timeoutSec = m_oConParams.GetParamNum(GConParams.ParametersEnum.gin_dks_timeout, 30);
                m_oLog.WriteLn("Timeout (s) = " + timeoutSec.ToString());

                string error = "";
                bool res = false;
                GCommandParameters resultPars;

                if (dksSingleRequest)
                {
                    // use this variant always if ginis processing can be used 
                    // (DKS ignores used convert value parameter and uses ovjdfcfg.xml setting in all cases
                    //  when ginis processing is used and file is not of PDF / XML / TIFF  type
                    pars.Prm_Timeout = timeoutSec;
                    byte[] dks2PdfRes;
                    // The source file is read into a stream only when Prm_GinisWsUrl is empty;
                    // otherwise a null stream is sent, which the using statement accepts. The
                    // stream is closed before any result bytes are written.
                    using (Stream srcStream = Telvovio.General.StringExtensions.IsNullOrEmpty(pars.Prm_GinisWsUrl) ? GIOSupport.FileToStream(sourcefilename) : null)
                    {
                    res = m_Client.ProcessDocumentSync(url,
                                                       srcStream,
                                                       pars,
                                                       out resultPars,
                                                       out dks2PdfRes,
                                                       out error,
                                                       out wsVersion);
                    }
                    if (res)
                    {
                        // The destination file is written only from the bytes of a successful
                        // request.
                        GIOSupport.BytesToFile(dks2PdfRes, destFilename);
                    }
                }
                else
                {
                    // This path hands file names to the client, which reads the source and writes
                    // the destination itself.
                    res = m_Client.ConvertDocument(url, sourcefilename, destFilename, pars, timeoutSec, null, out error, out wsVersion, out resultPars);
                }
                m_oLog.WriteLn("ConvertDocument");

                if (res)
                {
                    // Records which plugin produced the output.
                    result.ConversionPlugins.Add((short)GConParams.ConvPlugins.Telvovio2PdfServer, GConParams.ConvPlugins.Telvovio2PdfServer.ToString());

                    result.KonvDate = new GDateTime(resultPars.Prm_OperationEndTime);

                    // Validation entries are added only when the service reports plugins, and
                    // Prm_ResultsTexts is read at the same index as each plugin.
                    if (resultPars.Prm_ValPlugins != null && resultPars.Prm_ValPlugins.Length > 0)
                    {
                        m_oLog.WriteLn("Valid: " + resultPars.Prm_IsValid + (resultPars.Prm_IsValid ? "" : " - " + String.Join(".", resultPars.Prm_ResultsTexts)));
                        for (int ix = 0; ix < resultPars.Prm_ValPlugins.Length; ix++)
                        {
                            bool valid = false;
                            if (resultPars.Prm_ValPlugins[ix] != (short)PdfValidationPlugin.OFFICE2PDFHEADER)
                            {
                                // For ordinary plugins an empty result text means valid, and any
                                // text is taken as an error message.
                                valid = String.IsNullOrEmpty(resultPars.Prm_ResultsTexts[ix]);
                            }
                            else
                            {
                                string headerStr;

                                string dummy = "";
                                // For OFFICE-2-PDF HEADER PLUGIN validation plugin, the results text holds old header info version (2010) and dkscfg conformance level
                                GPdfValidator.ParseHeaderInformation(resultPars.Prm_ResultsTexts[ix], out headerStr, out dummy);
                                // The header plugin's text is not an error message, so validity is
                                // decided from the parsed header string and the second parsed
                                // value is ignored.
                                valid = GPdfValidator.IsValidByHeaderConformation(headerStr);
                            }
                            PdfValidationResult item = new PdfValidationResult((PdfValidationPlugin)resultPars.Prm_ValPlugins[ix],
                                                                               valid,
                                                                               resultPars.Prm_ResultsTexts[ix],
                                                                               true);
                            item.PluginVersion = "DKS";
                            result.ValidationResults.Add(item);
                        }
                    }

                    if (pars.ThroughGinis)
                    {   // result file placed in main Ginis DMS and attached to ginis WS response
                        result.Result = true;
                    }
                    else if (File.Exists(destFilename))
                    {
                        // GConvertedFile receives only the file name, with the full path set
                        // through FilePath.
                        result.ResultFile = new GConvertedFile(null, Path.GetFileName(destFilename)) { FilePath = destFilename };
                        result.Result = true;
                    }
                    else
                    {
                        // The service reported success but no file exists, so Result stays false
                        // and the message comes from the resource table.
                        result.ErrMsg = GResources.GetResourceText(ConvertErrorTextId);
                    }

                }
                else
                {
                    m_oLog.WriteLn("Failed to convert: " + error);
                    result.Result = false;
                    result.ErrMsg = error;
                    // The service's own result text is appended only when it differs from error.
                    // For example, error "timeout" with Prm_Resulttext "busy" gives "timeout
                    // busy".
                    if (resultPars != null && resultPars.Prm_Resulttext != error)
                    {
                        result.ErrMsg += " " + resultPars.Prm_Resulttext;
                    }
                }
                m_oLog.WriteLn(wsVersion);
                if (resultPars != null)
                {
                    m_oLog.WriteLn(resultPars.GetAllParamsString(true));
                    // The returned parameters are disposed after logging on both success and
                    // failure, and nothing reads them afterwards.
                    resultPars.Dispose();
                }
            }
            catch (Exception e)
            {
                // Exceptions from anywhere above, including parameter lookup, become a failed
                // result instead of propagating.
                result.Result = false;
                result.ErrMsg = e.Message;
            }

            Result = result;
            return result;
        }

        /// <summary>
        /// Unlike ConvertToPDF, this method throws on failure instead of returning it. A
        /// GNonFatalException passes through after logging, and any other exception is wrapped in
        /// one built from the validation resource ids. Both outputs start as empty arrays and stay
        /// that way when the service returns no parameters.
        /// </summary>
        public bool ValidityTest(byte[] file, out short[] plugins, out string[] valErr)
        {
            try
            {
                plugins = new short[0];
                valErr = new string[0];

                // parameters
                string url = m_oConParams.GetParamX(GConParams.ParametersEnum.server, "Server URL not defined");
                GCommandParameters param = new GCommandParameters();
                param.Prm_DestFileExtension = "pdf";
                param.Prm_SourceFileExtension = "pdf";
                param.Prm_Template = GCommandParameters.TemplateType.USER1; // use paramK settings (dkspars.xml) dksSettingsType, dksSettingsExt, dksSettingsPuid
                // Applicant fields fall back to the current machine, user and application names,
                // whereas ConvertToPDF falls back to empty strings.
                param.Prm_ApplicantMachineName = m_oConParams.GetParamDef(GConParams.ParametersEnum.applicantMachineName, System.Environment.MachineName);
                param.Prm_ApplicantName = m_oConParams.GetParamDef(GConParams.ParametersEnum.applicantName, System.Environment.UserName);
                param.Prm_ApplicationName = m_oConParams.GetParamDef(GConParams.ParametersEnum.applicationName, AppDomain.CurrentDomain.FriendlyName);
                param.Prm_ForceDynaConvertible = m_oConParams.GetParam(GConParams.ParametersEnum.forceDynaConvertible, false);

                string wsVersion = "";
                int timeoutSec = m_oConParams.GetParamNum(GConParams.ParametersEnum.gin_dks_timeout, 30);
                m_oLog.WriteLn("Timeout (s) = " + timeoutSec.ToString());

                bool result = false;
                m_oLog.WriteLn("ValidatePdfA");
                string wsresulttxt = "";
                GCommandParameters pars;
                // The PDF bytes go in as a stream that is closed right after the call.
                using (Stream stm = GIOSupport.BytesToStream(file))
                {
                    result = m_Client.ValidatePdfA(url, stm, "pdf", param, timeoutSec, null, out pars, out wsresulttxt, out wsVersion);
                }
                m_oLog.WriteLn("validation result: " + result);

                if (pars != null)
                {
                    // The arrays are handed to the caller before pars is disposed.
                    plugins = pars.Prm_ValPlugins;
                    valErr = pars.Prm_ResultsTexts;
                    pars.Dispose();
                }
                m_oLog.WriteLn("WS output: " + wsVersion);

                return result;
            }
            catch (GNonFatalException e1)
            {
                m_oLog.WriteLn(e1);
                throw;
            }
            catch (Exception e)
            {
                m_oLog.WriteLn(e);
                throw new GNonFatalException(
                    PdfConversionResourceDir,
                    ValidateErrorTextId,
                    e,
                    e.Message);
            }

        }

    }
}
