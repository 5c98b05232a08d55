/*
 * Carries a file processing request and its response between components, and ToParams maps a
 * request onto a GCommandParameters object. Only part of the request is carried over: applicant
 * details, processing flags, the input file's storage identifiers and the Ginis web service
 * settings. Fields such as Token, Template, Timeout, Plugins and the two signing configurations
 * are not copied.
 */
using System.Runtime.Serialization;

namespace Telvovio.DocConv.Common
{
    [DataContract]
    public class GDksProcessFileRequest
    {
        public GFile InputFile;
        public string Token;
        public GCommandParameters.TemplateType Template;
        public string ID;
        public string DestFileExtension;
        public bool InsertAttachments = false;
        public bool ConvertAttachments = false;
        public string SignCreateConfig;
        public string SignaturesVerificationConfig;
        public bool Validate = false;
        public bool VerifyAfterCompletition = false;
        public bool DoOcr = false;
        public bool OperationSuccess = false;
        public string OperationError;
        public short[] Plugins;
        public short[] ValPlugins;
        public string[] Results;
        public string OutputPUID;
        public int Timeout;
        public string ApplicantName;
        public string ApplicationName;
        public string ApplicantMachineName;
        public string ApplicantVersion;
        public string ApplicantId;
        public bool ForceDynaConvertible = false;
        public bool LtvCompleteOnlyLast = false;

        /// <summary>
        /// Related files default to none, and ToParams does not pass them on.
        /// </summary>
        public GCommandParameters.RelatedFilesDefinition Prm_RelatedFiles = null;

        public GGinisWsConfig GinisWsConfig;

        /// <summary>
        /// req.InputFile must not be null, because five parameters read from it directly. A null
        /// GinisWsConfig sets all four Ginis web service parameters to empty strings.
        /// </summary>
        public static Common.GCommandParameters ToParams(GDksProcessFileRequest req)
        {
            return new GCommandParameters()
            {
                Prm_ApplicantName = req.ApplicantName,
                Prm_ApplicantMachineName = req.ApplicantMachineName,
                Prm_ApplicationName = req.ApplicationName,
                Prm_ConvertAttachments = req.ConvertAttachments,
                Prm_DestFileExtension = req.DestFileExtension,
                Prm_DMSSAVETYPE = req.InputFile.TypeStorage,
                Prm_DoOcr = req.DoOcr,
                Prm_FileID = req.ID,
                Prm_ForceDynaConvertible = req.ForceDynaConvertible,
                Prm_GinisWsExtId = req.GinisWsConfig != null ? req.GinisWsConfig.ExternalId : "",
                Prm_GinisWsLogin = req.GinisWsConfig != null ? req.GinisWsConfig.Login : "",
                Prm_GinisWsPassword = req.GinisWsConfig != null ? req.GinisWsConfig.Password : "",
                Prm_GinisWsUrl = req.GinisWsConfig != null ? req.GinisWsConfig.Url : "",
                Prm_InputPUID = req.InputFile.PUID,
                Prm_InsertAttachments = req.InsertAttachments,
                Prm_IXB = req.InputFile.IdStorage,
                Prm_IXP = req.InputFile.SuperiorEntityID,
                Prm_IXS_ULO = req.InputFile.VersionIdStorage,
                Prm_IXS_FUN = req.ApplicantId,
                Prm_LtvCompleteOnlyLast = req.LtvCompleteOnlyLast,
            };
        }
    }

    /// <summary>
    /// Result of processing: the output file, the verification and format identification results as
    /// text, PDF/A validity as a nullable flag, and the operation's start and end times.
    /// </summary>
    [DataContract]
    public class GDksProcessFileResponse
    {
        public GFile OutputFile;
        public string ID;
        public string SignaturesVerificationResult;
        public string FileFormatIdentifyResult;
        public bool? IsPdfAValid;
        public string Prm_LtvCompletitionResult;
        public System.DateTime OperationEndTime;

        public System.DateTime OperationStartTime;
    }







}
