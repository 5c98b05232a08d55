/*
 * Holds the settings for a code signing run as named parameters stored by the inherited
 * GConfigXmlClassBase helpers under the root element CODESIGNINGCONFIG. Each property reads its
 * value with GetPrm or GetPrmInt and writes it with AddSetPrm, keyed by a member of
 * CodeSigningConfigParams. A few getters pass a default to the read helper: slot "0", hash
 * algorithm "SHA256", three timestamp server URLs and one timestamping try.
 */
using System;

namespace Telvovio.DocConv.Common
{
    public class GCodeSigningConfig : GConfigXmlClassBase
    {
        /// <summary>
        /// Keys for the stored parameters; where names differ, CommandLine reads COMMAND and
        /// ExecutableFilePath reads EXECUTABLE_FILE.
        /// </summary>
        public enum CodeSigningConfigParams
        {
            INPUT_DIRECTORY = 0,
            OUTPUT_DIRECTORY = 1,
            CERTIFICATE_THUMBPRINT = 2,
            CERTIFICATE_SECRET_KEY = 3,
            OUTPUT_FILE_SUFFIX = 4,
            COMMAND = 5,
            EXECUTABLE_FILE = 6,
            PKCS_11_DLL_PATH = 7,
            PKCS_11_SLOT = 8,
            SIGNTOOL_FILE_PATH = 9,
            PUBLIC_CERT_PATH = 10,
            TS_SERVERS = 11,
            TS_TRIES = 12,
            HASH_ALG = 13,
            MAIN_WORKING_DIRECTORY = 14,
        }

        protected override string GetRootElementName()
        {
            return "CODESIGNINGCONFIG";
        }

        public GCodeSigningConfig()
        {

        }
        public GCodeSigningConfig(string content) : base(content)
        {

        }

        public String InputDirectory
        {
            get { return GetPrm(CodeSigningConfigParams.INPUT_DIRECTORY); }
            set { AddSetPrm(CodeSigningConfigParams.INPUT_DIRECTORY, value); }
        }

        public String OutputDirectory
        {
            get { return GetPrm(CodeSigningConfigParams.OUTPUT_DIRECTORY); }
            set { AddSetPrm(CodeSigningConfigParams.OUTPUT_DIRECTORY, value); }
        }

        public String CertificateThumbprint
        {
            get { return GetPrm(CodeSigningConfigParams.CERTIFICATE_THUMBPRINT); }
            set { AddSetPrm(CodeSigningConfigParams.CERTIFICATE_THUMBPRINT, value); }
        }

        public String CertificateSecretKey
        {
            get { return GetPrm(CodeSigningConfigParams.CERTIFICATE_SECRET_KEY); }
            set { AddSetPrm(CodeSigningConfigParams.CERTIFICATE_SECRET_KEY, value); }
        }

        public String CommandLine
        {
            get { return GetPrm(CodeSigningConfigParams.COMMAND); }
            set { AddSetPrm(CodeSigningConfigParams.COMMAND, value); }
        }

        public String ExecutableFilePath
        {
            get { return GetPrm(CodeSigningConfigParams.EXECUTABLE_FILE); }
            set { AddSetPrm(CodeSigningConfigParams.EXECUTABLE_FILE, value); }
        }

        public String SignToolFilePath
        {
            get { return GetPrm(CodeSigningConfigParams.SIGNTOOL_FILE_PATH); }
            set { AddSetPrm(CodeSigningConfigParams.SIGNTOOL_FILE_PATH, value); }
        }

        public String Pkcs11DllPath
        {
            get { return GetPrm(CodeSigningConfigParams.PKCS_11_DLL_PATH); }
            set { AddSetPrm(CodeSigningConfigParams.PKCS_11_DLL_PATH, value); }
        }
        /// <summary>
        /// The slot is kept as text, not as a number, and "0" is passed as the default when reading
        /// it.
        /// </summary>
        public String Pkcs11Slot
        {
            get { return GetPrm(CodeSigningConfigParams.PKCS_11_SLOT, "0"); }
            set { AddSetPrm(CodeSigningConfigParams.PKCS_11_SLOT, value); }
        }

        public String PublicCertPath
        {
            get { return GetPrm(CodeSigningConfigParams.PUBLIC_CERT_PATH); }
            set { AddSetPrm(CodeSigningConfigParams.PUBLIC_CERT_PATH, value); }
        }
        /// <summary>
        /// SHA256 is passed as the default hash algorithm name for reading.
        /// </summary>
        public String HashAlg
        {
            get { return GetPrm(CodeSigningConfigParams.HASH_ALG, "SHA256"); }
            set { AddSetPrm(CodeSigningConfigParams.HASH_ALG, value); }
        }

        /// <summary>
        /// The default is a single string that lists three timestamp server URLs separated by
        /// semicolons. Setting a value replaces the whole string, not single entries.
        /// </summary>
        public String TimestampingServers
        {
            get { return GetPrm(CodeSigningConfigParams.TS_SERVERS, "http://timestamp.digicert.com;http://timestamp.sectigo.com;http://timestamp.sectigo.com/qualified"); }
            set { AddSetPrm(CodeSigningConfigParams.TS_SERVERS, value); }
        }
        /// <summary>
        /// 1 is passed as the default number of timestamping attempts; the value is written through
        /// the int overload of AddSetPrm.
        /// </summary>
        public Int32 TimestampingTries
        {
            get { return GetPrmInt(CodeSigningConfigParams.TS_TRIES, 1); }
            set { AddSetPrm(CodeSigningConfigParams.TS_TRIES, value); }
        }

        public String MainWorkingDirectory
        {
            get { return GetPrm(CodeSigningConfigParams.MAIN_WORKING_DIRECTORY); }
            set { AddSetPrm(CodeSigningConfigParams.MAIN_WORKING_DIRECTORY, value); }
        }
    }
}
