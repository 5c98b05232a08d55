/*
 * Extends the list filter with a TypPredani choice and a Prevzal reference that is created
 * non-null.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GPredanoFilterDto : GSeznamFilterBaseDto
    {
        public TypPredani TypPredani { get; set; }
        public GSuFunRefDto Prevzal { get; set; } = new GSuFunRefDto();
    }
}
