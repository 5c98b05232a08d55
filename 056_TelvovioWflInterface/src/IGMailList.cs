/*
 * Declares two POP3 calls: one returns a whole GDSMailSet, and the other takes a GEvidenceMailuDto
 * by ref, so it may replace the caller's reference.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Support.Mail;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GMailList")]
    public interface IGMailList : IGAppLogic
    {
        GDSMailSet GetPOP3Mails();
        void GetPOP3Mail(ref GEvidenceMailuDto dto);

    }
}
