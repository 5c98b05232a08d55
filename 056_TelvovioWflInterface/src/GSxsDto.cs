/*
 * Wraps a single GSxs value in an IGDto, and GRequired marks that value as mandatory.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GSxsDto : IGDto
    {
        [GRequired]
        public GSxs sxs { get; set; }
    }
}
