using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GMsgParser")]
    [GInternalService(Name = "GMsgParser")]
    public interface IGMsgParser : IGAppLogic
    {
        /// <summary>
        /// A parameterless diagnostic entry point.
        /// </summary>
        void Test();

        GemBox.Email.MailMessage ReadMessageFromPath(GString filePath, GemBox.Email.MailMessageFormat format);
        /// <summary>
        /// Converts between GemBox.Email message formats, from one file path to another. It returns
        /// a GString.
        /// </summary>
        GString KonvertFromPath(GString fromPath, GemBox.Email.MailMessageFormat fromFormat, GString toPath, GemBox.Email.MailMessageFormat toFormat);
    }
}
