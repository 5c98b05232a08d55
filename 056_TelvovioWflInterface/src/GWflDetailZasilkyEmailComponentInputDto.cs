/*
 * Input carrying a single Sxs value for the e-mail detail component.
 */
using Telvovio.General;


namespace Telvovio.Wfl.Interface
    {
    public class GWflDetailZasilkyEmailComponentInputDto: IGWflDetailZasilkyEmailComponentInputDto, IGDto
    {
        public GString Sxs { get; set; }
    }
}
