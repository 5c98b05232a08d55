/*
 * Search input made of four GString values, each starting as GString.Null so that an unset value
 * can be told apart from an empty one.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GHledaniDleZnackyOdesilateleDto : IGDto
    {

        public GString ixp { get; set; } = GString.Null;

        public GString ixs_esu { get; set; } = GString.Null;

        public GString znacka_odes { get; set; } = GString.Null;

        public GString sp_zn_odes { get; set; } = GString.Null;
    }
}
