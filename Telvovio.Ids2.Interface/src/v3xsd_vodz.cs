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
