/*
 * Describes one filter entry by its name, caption, column type, factor and comparison, with every
 * property marked GRequired.
 */
using Telvovio.Ginis;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class HledaniDleDoruceniFilterDto : IGDto
    {
        [GRequired()] public GString name { get; set; }
        [GRequired()] public GString caption { get; set; }
        [GRequired()] public ColHledaniDleProfiluDoruceni type { get; set; }
        [GRequired()] public HledaniFilterFactorEnum factor { get; set; }
        [GRequired()] public HledaniFilterComparisonEnum comparison { get; set; }
    }
}
