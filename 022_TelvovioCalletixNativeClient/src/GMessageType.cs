/*
 * Lists the message kinds, each with an explicit number and a camel-case Description string such
 * as newSign for NewSign. Code that reads the Description gets that string rather than the member
 * name, and the explicit numbers keep values stable if members move.
 */
using System.ComponentModel;

namespace Telvovio.Calletix.NativeClient
{
    public enum GMessageType
    {
        [Description("unknown")]
        Unknown = 0,
        [Description("service")]
        Service = 1,
        [Description("download")]
        Download = 2,
        [Description("certificate")]
        Certificate = 3,
        [Description("newSign")]
        NewSign = 4,
        [Description("upload")]
        Upload = 5,
        [Description("fileInfo")]
        FileInfo = 6,
        [Description("anonymize")]
        Anonymize = 7,
        [Description("command")]
        Command = 8,
        [Description("settings")]
        Settings = 9,
        [Description("outlook")]
        Outlook = 10, 
        [Description("bulkSign")]
        BulkSign = 11
    }
}
