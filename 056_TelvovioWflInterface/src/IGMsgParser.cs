/*
 * Declares GemBox.Email-based calls: one reads a MailMessage from a file path in a given format,
 * and one converts a file from one MailMessageFormat to another by path. A parameterless Test call
 * is declared as well.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GMsgParser")]
    [GInternalService(Name = "GMsgParser")]
    public interface IGMsgParser : IGAppLogic
    {
        void Test();

        global::GemBox.Email.MailMessage ReadMessageFromPath(GString filePath, global::GemBox.Email.MailMessageFormat format);
        GString KonvertFromPath(GString fromPath, global::GemBox.Email.MailMessageFormat fromFormat, GString toPath, global::GemBox.Email.MailMessageFormat toFormat);
    }
}
