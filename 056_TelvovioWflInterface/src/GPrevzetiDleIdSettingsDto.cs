/*
 * An IGDto holding four independent boolean settings, each false until a caller sets it.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GPrevzetiDleIdSettingsDto : IGDto
    {
        public bool ObraceneRazeni { get; set; }
        public bool DialogPrevzeti { get; set; }
        public bool Balickovani { get; set; }
        public bool Prevzato { get; set; }
    }
}
