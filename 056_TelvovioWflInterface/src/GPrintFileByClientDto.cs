/*
 * Plain data holder for an attachment, its file content as Base64 text, a print flag that starts
 * false, and a message.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GPrintFileByClientDto : IGDto
    {
        public GAttachmentDto AttachmentDto { get; set; }
        public GString FileDataBase64String { get; set; }
        public GBoolean ISPrintEnabled { get; set; } = (GBoolean)false;
        public GString Message { get; set; }
    }
}
