using System;
using System.Xml.Serialization;

namespace Telvovio.Psr.Interface
{
    // The messages of the eDesk (SK talk) that 057 GWflUPSR recognises by their root element and reads
    // into these classes (DeepParse…); no caller reads a member of them, their schemas are not in the code.

    /// <summary>An information message of the eDesk.</summary>
    [Serializable]
    [XmlRoot("InformationMessage")]
    public partial class InformationMessage { }

    /// <summary>A receive report (the recipient took the message over).</summary>
    [Serializable]
    [XmlRoot("ReceiveReport")]
    public partial class ReceiveReport { }

    /// <summary>A sending confirmation of a message.</summary>
    [Serializable]
    [XmlRoot("SendingConfirmation")]
    public partial class SendingConfirmation { }

    /// <summary>The board's notification of a request for entering a document (CUET).</summary>
    [Serializable]
    [XmlRoot("NotificationRequestForEntering")]
    public partial class NotificationRequestForEntering { }

    /// <summary>The board's notification that a document was published (CUET).</summary>
    [Serializable]
    [XmlRoot("NotificationDocumentPublished")]
    public partial class NotificationDocumentPublished { }

    /// <summary>The board's notification that a document's publication ended (CUET).</summary>
    [Serializable]
    [XmlRoot("NotificationDocumentEnd")]
    public partial class NotificationDocumentEnd { }

    /// <summary>The board's notification of a request for revocation (CUET).</summary>
    [Serializable]
    [XmlRoot("NotificationRequestForRevocation")]
    public partial class NotificationRequestForRevocation { }
}
