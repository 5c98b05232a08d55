/*
 * A one-flag IGDto carrying Storno, which is false by default.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDokSpisAkceEnabledDto : IGDto
    {
        public bool Storno { get; set; }
    }
}
