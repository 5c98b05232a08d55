/*
 * Response carrying an email body as plain text and as HTML, plus an ErrorMessage string; it holds
 * data only and has no logic.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Support.Mail;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;

namespace Telvovio.Wfl.Interface
{
    public class GEmlBodyReadResponseDto : IGDto
    {
        public GString BodyText { get; set; }
        public GString BodyHtml { get; set; }
        public GString ErrorMessage { get; set; }
    }
}
