/*
 * Holds a single Info text, which starts unset because it has no initializer.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GModelDto : IGDto
    {
        public GString Info { get; set; }
    }
}
