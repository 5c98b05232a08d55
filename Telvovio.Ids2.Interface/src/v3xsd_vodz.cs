using System;
using System.Xml.Serialization;

namespace Telvovio.Ids2.Interface.v3xsd_vodz
{
    /// <summary>The status of an answer of the data-box system about a big message (VoDZ; code 0000 is success).</summary>
    [Serializable]
    public partial class tStatus
    {
        public string dmStatusCode;
        public string dmStatusMessage;
    }

    /// <summary>The envelope of a big message (VoDZ): recipient, annotation, references, legal title and delivery flags.</summary>
    [Serializable]
    public partial class tBigMessEnvelope
    {
        public string dbIDRecipient;
        public string dmAnnotation;
        public string dmSenderIdent;
        public string dmSenderRefNumber;
        public string dmRecipientIdent;
        public string dmRecipientRefNumber;
        public string dmSenderOrgUnit;
        public string dmSenderOrgUnitNum;
        public string dmRecipientOrgUnit;
        public string dmRecipientOrgUnitNum;
        public string dmToHands;
        public string dmLegalTitleLaw;
        public string dmLegalTitleYear;
        public string dmLegalTitleSect;
        public string dmLegalTitlePar;
        public string dmLegalTitlePoint;
        public bool? dmPersonalDelivery;
        public bool? dmAllowSubstDelivery;
    }

    /// <summary>The input of CreateBigMessage: the envelope and the files uploaded before (UploadAttachment).</summary>
    [Serializable]
    public partial class tBigMessageInput
    {
        public tBigMessEnvelope dmEnvelope;
        public tBigMessageInputDmFiles dmFiles;
    }

    /// <summary>The files of a big message, each a reference to an uploaded attachment.</summary>
    [Serializable]
    public partial class tBigMessageInputDmFiles
    {
        public tBigMessageInputDmFilesDmExtFile[] dmExtFile;
    }

    /// <summary>One uploaded attachment of a big message: its id and hashes from UploadAttachment, its kind and GUIDs.</summary>
    [Serializable]
    public partial class tBigMessageInputDmFilesDmExtFile
    {
        public string dmAttID;
        public string dmAttHash1;
        public string dmAttHash1Alg;
        public string dmAttHash2;
        public string dmAttHash2Alg;
        public string dmFileMetaType;
        public string dmFileGuid;
        public string dmUpFileGuid;
    }

    /// <summary>The kind of a file of a data message as the schema's enumeration: main, enclosure, signature, meta.</summary>
    [Serializable]
    public enum tFilesArrayDmFileDmFileMetaType
    {
        [XmlEnum("main")]
        Item0,
        [XmlEnum("enclosure")]
        Item1,
        [XmlEnum("signature")]
        Item2,
        [XmlEnum("meta")]
        Item3,
    }
}

namespace Telvovio.Ids2.Interface.v3xsd_vodz
{
    /// <summary>The input of SignedBigMessageDownload (a received message by its id).</summary>
    [Serializable]
    public partial class SignedBigMessageDownload
    {
        public string dmID;
    }

    /// <summary>The input of SignedSentBigMessageDownload (a sent message by its id).</summary>
    [Serializable]
    public partial class SignedSentBigMessageDownload
    {
        public string dmID;
    }

    /// <summary>The answer of a signed download besides the content: its status.</summary>
    [Serializable]
    public partial class SignedBigMessageDownloadOutput
    {
        public tStatus dmStatus;
    }

    /// <summary>The input of UploadAttachment: the file's description and MIME type.</summary>
    [Serializable]
    public partial class UploadAttachment
    {
        public UploadAttachmentDmFile dmFile;
    }

    [Serializable]
    public partial class UploadAttachmentDmFile
    {
        public string dmFileDescr;
        public string dmMimeType;
    }

    /// <summary>The answer of UploadAttachment: the attachment's id and its two hashes.</summary>
    [Serializable]
    public partial class UploadAttachmentOutput
    {
        public string dmAttID;
        public tAttHash dmAttHash1;
        public tAttHash dmAttHash2;
        public tStatus dmStatus;
    }

    /// <summary>A hash of an uploaded attachment (value, algorithm as attribute).</summary>
    [Serializable]
    public partial class tAttHash
    {
        [XmlAttribute]
        public string AttHashAlg;
        [XmlText]
        public string Value;
    }

    /// <summary>The answer of CreateBigMessage: the new message's id and the status.</summary>
    [Serializable]
    public partial class CreateBigMessageOutput
    {
        public string dmID;
        public tStatus dmStatus;
    }
}
