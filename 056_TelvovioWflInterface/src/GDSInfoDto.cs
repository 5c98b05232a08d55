/*
 * Holds mailbox and password-expiry state for display, using a visibility flag, a severity state,
 * an expiry date and an expiry text. IdOsoby, Heslo and NoveHeslo carry the values that a password
 * change needs.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Support.DataMessage;

    /// <summary>
    /// Info nacitane pri prihlazovani
    /// </summary>
    public class GDSInfoDto : IGDto
    {

        public GString Mailbox { get; set; } = GString.Null;

        public bool ExpiraceHeslaVisible { get; set; }

        public TypStavuZavaznosti ExpiraceHeslaStav { get; set; }

        /// <summary>
        /// Info and Warning are plain strings that start empty rather than null, so they can be
        /// shown without a null check.
        /// </summary>
        public string Info { get; set; } = string.Empty;

        public GDateTime DatExpiraceHesla { get; set; } = GDateTime.Null;

        public GString ExpiraceHeslaInfo { get; set; } = GString.Null;

        public bool ZmenaPouzeVDbGinis { get; set; }

        public string Warning { get; set; } = "";

        public GString IdOsoby { get; set; } = GString.Null;

        public GString Heslo { get; set; } = GString.Null;

        public GString NoveHeslo { get; set; } = GString.Null;
    }
}
