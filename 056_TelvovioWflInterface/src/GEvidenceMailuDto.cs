/*
 * Carries one mail message: its text parts, address fields, several classification strings,
 * numbering data and its attachments.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GEvidenceMailuDto : IGDto
{
    public GString Ixp { get; set; }

    public GString Subject { get; set; }

    public GString Body { get; set; }

    public GString BodyFormat { get; set; }

    public GString HtmlBody { get; set; }

    public GString From { get; set; }

    public GString To { get; set; }

    public GString ToEmail { get; set; }

    public GString Cc { get; set; }

    public GString SenderName { get; set; }

    public GString IxsEsu { get; set; }

    /// <summary>
    /// This is a plain short rather than a G-typed value, so it has no Null state and defaults to 0
    /// when unset.
    /// </summary>
    public short PorZast { get; set; }

    public GString LicZast { get; set; }

    public GString ZastTxt { get; set; }

    /// <summary>
    /// Starts as false through GBoolean's conversion from bool, so a new instance never leaves this
    /// unset.
    /// </summary>
    public GBoolean PridelitCJ { get; set; } = false;

    public GString EntryId { get; set; }

    public GString IxsTyp { get; set; }

    public GString StUtaj { get; set; }

    public RezimPodaniEnum RezimPodani { get; set; }

    public GCjInfo InfoCj { get; set; }

    public GDateTime ReceivedDate { get; set; }

    /// <summary>
    /// Attachments can arrive as file-content objects here or as strings in AttachmentsBase64;
    /// nothing in this class relates the two arrays.
    /// </summary>
    public GFileContentDto[] Attachments { get; set; }

    public GString[] AttachmentsBase64 { get; set; }
}
