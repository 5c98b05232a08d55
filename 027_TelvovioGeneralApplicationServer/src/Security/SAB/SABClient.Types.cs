using System.CodeDom.Compiler;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationServer.Security.SAB {
#pragma warning restore 108
#pragma warning disable 114
#pragma warning disable 105
#pragma warning disable 472
#pragma warning disable 168
#pragma warning disable 612
#pragma warning disable 1591

    internal sealed partial class SABClient {
        /// <summary>The file parameter type for NSwag.</summary>
        [GeneratedCode("NSwag", "13.2.0.0 (NJsonSchema v10.1.2.0 (Newtonsoft.Json v11.0.0.0))")]
        public partial class FileParameter
        {
            public string FileName { get; private set; }

            public string ContentType { get; private set; }
        }

        /// <summary>The file response type for NSwag.</summary>
        public partial class FileResponse : System.IDisposable
        {
            private System.IDisposable _client;
            private System.IDisposable _response;

            public int StatusCode { get; private set; }

            public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; private set; }

            public System.IO.Stream Stream { get; private set; }

            public bool IsPartial
            {
                get { return StatusCode == 206; }
            }

            public FileResponse(int statusCode, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.IO.Stream stream, System.IDisposable client, System.IDisposable response)
            {
                StatusCode = statusCode;
                Headers = headers;
                Stream = stream;
                _client = client;
                _response = response;
            }

            public void Dispose()
            {
                if (Stream != null)
                    Stream.Dispose();
                if (_response != null)
                    _response.Dispose();
                if (_client != null)
                    _client.Dispose();
            }
        }

        [GeneratedCode("NSwag", "13.2.0.0 (NJsonSchema v10.1.2.0 (Newtonsoft.Json v11.0.0.0))")]
        public partial class ApiException : System.Exception
        {
            public int StatusCode { get; private set; }

            public string Response { get; private set; }

            public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; private set; }

            public ApiException(string message, int statusCode, string response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.Exception innerException)
                : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response.Substring(0, response.Length >= 512 ? 512 : response.Length), innerException)
            {
                StatusCode = statusCode;
                Response = response;
                Headers = headers;
            }

            public override string ToString()
            {
                return string.Format("HTTP Response: \n\n{0}\n\n{1}", Response, base.ToString());
            }
        }

        [GeneratedCode("NSwag", "13.2.0.0 (NJsonSchema v10.1.2.0 (Newtonsoft.Json v11.0.0.0))")]
        public partial class ApiException<TResult> : ApiException
        {
            public TResult Result { get; private set; }

            public ApiException(string message, int statusCode, string response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, TResult result, System.Exception innerException)
                : base(message, statusCode, response, headers, innerException)
            {
                Result = result;
            }
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum AccountTemplate
        {
            [EnumMember(Value = @"account")]
            Account = 0,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum CertificateRecordTemplate
        {
            [EnumMember(Value = @"cert")]
            Cert = 0,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum CreditCardRecordTemplate
        {
            [EnumMember(Value = @"ccard")]
            Ccard = 0,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum FileRecordTemplate
        {
            [EnumMember(Value = @"file")]
            File = 0,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum MessageSeverity
        {
            [EnumMember(Value = @"SUCCESS")]
            SUCCESS = 0,

            [EnumMember(Value = @"INFO")]
            INFO = 1,

            [EnumMember(Value = @"WARNING")]
            WARNING = 2,

            [EnumMember(Value = @"ERROR")]
            ERROR = 3,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum Platform
        {
            [EnumMember(Value = @"WINDOWS")]
            WINDOWS = 0,

            [EnumMember(Value = @"LINUX")]
            LINUX = 1,

            [EnumMember(Value = @"MAC")]
            MAC = 2,

            [EnumMember(Value = @"LDAP")]
            LDAP = 3,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum Platform2
        {
            [EnumMember(Value = @"WINDOWS")]
            WINDOWS = 0,

            [EnumMember(Value = @"LINUX")]
            LINUX = 1,

            [EnumMember(Value = @"MAC")]
            MAC = 2,

            [EnumMember(Value = @"LDAP")]
            LDAP = 3,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum RecordLauncher
        {
            [EnumMember(Value = @"NONE")]
            NONE = 0,

            [EnumMember(Value = @"REMOTE_DESKTOP")]
            REMOTE_DESKTOP = 1,

            [EnumMember(Value = @"SSH")]
            SSH = 2,

            [EnumMember(Value = @"SFTP")]
            SFTP = 3,

            [EnumMember(Value = @"FTP")]
            FTP = 4,

            [EnumMember(Value = @"TELNET")]
            TELNET = 5,

            [EnumMember(Value = @"SCP")]
            SCP = 6,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum RecordTemplate
        {
            [EnumMember(Value = @"account")]
            Account = 0,

            [EnumMember(Value = @"account-sec")]
            AccountSec = 1,

            [EnumMember(Value = @"file")]
            File = 2,

            [EnumMember(Value = @"cert")]
            Cert = 3,

            [EnumMember(Value = @"ccard")]
            Ccard = 4,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum SafeBoxType
        {
            [EnumMember(Value = @"SAFEBOX")]
            SAFEBOX = 0,

            [EnumMember(Value = @"SAFEBOX_GROUP")]
            SAFEBOX_GROUP = 1,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum SecretAccountTemplate
        {
            [EnumMember(Value = @"account-sec")]
            AccountSec = 0,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum Type
        {
            [EnumMember(Value = @"login")]
            Login = 0,

            [EnumMember(Value = @"accessCode")]
            AccessCode = 1,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum Type2
        {
            [EnumMember(Value = @"login")]
            Login = 0,

            [EnumMember(Value = @"accessCode")]
            AccessCode = 1,
        }

        [GeneratedCode("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
        public enum WhiteBoxType
        {
            [EnumMember(Value = @"WHITEBOX")]
            WHITEBOX = 0,
        }
    }

#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 472
#pragma warning restore 114
#pragma warning restore 108
}
