namespace Telvovio.General.ApplicationServer.Security.SAB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum SecretAccountTemplate
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"account-sec")]
        AccountSec = 0,
    }

    /// <summary>
    /// Type of a safeBox.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum SafeBoxType
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"SAFEBOX")]
        SAFEBOX = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"SAFEBOX_GROUP")]
        SAFEBOX_GROUP = 1,
    }

    /// <summary>
    /// The type of the response.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum MessageSeverity
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"SUCCESS")]
        SUCCESS = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"INFO")]
        INFO = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"WARNING")]
        WARNING = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"ERROR")]
        ERROR = 3,
    }

    /// <summary>
    /// Enum of various platforms.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum Platform
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"WINDOWS")]
        WINDOWS = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"LINUX")]
        LINUX = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"MAC")]
        MAC = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"LDAP")]
        LDAP = 3,
    }

    /// <summary>
    /// Type of a record. Defines what fields a record has and how it is being rendered.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum RecordTemplate
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"account")]
        Account = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"account-sec")]
        AccountSec = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"file")]
        File = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"cert")]
        Cert = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"ccard")]
        Ccard = 4,
    }

    /// <summary>
    /// Application launcher type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum RecordLauncher
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"NONE")]
        NONE = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"REMOTE_DESKTOP")]
        REMOTE_DESKTOP = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"SSH")]
        SSH = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"SFTP")]
        SFTP = 3,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"FTP")]
        FTP = 4,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"TELNET")]
        TELNET = 5,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"SCP")]
        SCP = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum AccountTemplate
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"account")]
        Account = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum FileRecordTemplate
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"file")]
        File = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum CertificateRecordTemplate
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"cert")]
        Cert = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum CreditCardRecordTemplate
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"ccard")]
        Ccard = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum WhiteBoxType
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"WHITEBOX")]
        WHITEBOX = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum Type
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"login")]
        Login = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"accessCode")]
        AccessCode = 1,
    }

    /// <summary>
    /// Enum of various platforms.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum Platform2
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"WINDOWS")]
        WINDOWS = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"LINUX")]
        LINUX = 1,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"MAC")]
        MAC = 2,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"LDAP")]
        LDAP = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum Type2
    {
        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"login")]
        Login = 0,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = @"accessCode")]
        AccessCode = 1,
    }
}
