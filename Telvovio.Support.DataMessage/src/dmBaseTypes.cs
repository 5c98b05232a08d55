using System;

namespace Telvovio.Support.DataMessage
{
    /// <summary>
    /// A data message of the data-box system (ISDS) as it is downloaded: the message itself (dmDm),
    /// its hash, the qualified time stamp of the hash and the delivery times (schema type
    /// tReturnedMessage of dmBaseTypes.xsd).
    /// </summary>
    [Serializable]
    public partial class tReturnedMessage
    {
        public tReturnedMessageDmDm dmDm;
        public tHash dmHash;
        /// <summary>The qualified time stamp (RFC 3161 token) of the message hash.</summary>
        public byte[] dmQTimestamp;
        public DateTime? dmDeliveryTime;
        public DateTime? dmAcceptanceTime;
        public int? dmMessageStatus;
        public long? dmAttachmentSize;
    }

    /// <summary>The envelope and the files of a data message.</summary>
    [Serializable]
    public partial class tReturnedMessageDmDm
    {
        public string dmID;
        public string dbIDSender;
        public string dmSender;
        public string dmSenderAddress;
        public string dbIDRecipient;
        public string dmRecipient;
        public string dmRecipientAddress;
        public string dmAnnotation;
        public string dmSenderRefNumber;
        public string dmSenderIdent;
        public string dmRecipientRefNumber;
        public string dmRecipientIdent;
        public tFilesArrayDmFile[] dmFiles;
    }

    /// <summary>
    /// One file of a data message: its description (the file name), MIME type, kind (main,
    /// enclosure, signature, meta) and content, either encoded (base64 in the message) or XML.
    /// </summary>
    [Serializable]
    public partial class tFilesArrayDmFile
    {
        public string dmMimeType;
        public string dmFileMetaType;
        public string dmFileGuid;
        public string dmUpFileGuid;
        public string dmFileDescr;
        public string dmFormat;
        public byte[] dmEncodedContent;
        /// <summary>The XML content of a file sent as XML (the outer XML of its elements).</summary>
        public string dmXMLContent;
    }

    /// <summary>The kind of a file of a data message (dmFileMetaType) under the schema's values main, enclosure, signature, meta.</summary>
    [Serializable]
    public enum tFilesArrayDmFileDmFileMetaType
    {
        [System.Xml.Serialization.XmlEnum("main")]
        Item0,
        [System.Xml.Serialization.XmlEnum("enclosure")]
        Item1,
        [System.Xml.Serialization.XmlEnum("signature")]
        Item2,
        [System.Xml.Serialization.XmlEnum("meta")]
        Item3,
    }

    /// <summary>The hash of a data message and its algorithm.</summary>
    [Serializable]
    public partial class tHash
    {
        public string algorithm;
        public byte[] Value;
    }

    /// <summary>The status of an answer of the data-box system about a message (code 0000 is success).</summary>
    [Serializable]
    public partial class tStatus
    {
        public string dmStatusCode;
        public string dmStatusMessage;
    }

    /// <summary>The periods of the activity of a data box (GetDataBoxActivityStatus).</summary>
    [Serializable]
    public partial class tdbPeriodsArray
    {
        public tdbPeriod[] Period;
    }

    /// <summary>One period in which a data box was in the state DbState.</summary>
    [Serializable]
    public partial class tdbPeriod
    {
        public DateTime PeriodFrom;
        public DateTime PeriodTo;
        public string DbState;
    }
}
