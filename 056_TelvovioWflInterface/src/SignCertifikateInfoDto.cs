/*
 * ixsCer, otiskCer and info start as GString.Null, while IsPecet is a plain bool that defaults to
 * false.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class SignCertifikateInfoDto : IGDto
    {

        public GString ixsCer { get; set; } = GString.Null;

        public GString otiskCer { get; set; } = GString.Null;

        public GString info { get; set; } = GString.Null;

        public bool IsPecet { get; set; }
    }
}
