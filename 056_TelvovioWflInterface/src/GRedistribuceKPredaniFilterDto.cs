/*
 * Collects two bool switches, a subject type that defaults to IxsSu, a Prebirajici reference
 * created non-null, and IxsSu and NazevSU strings.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    using Gin = Telvovio.Gin.Interface;

    public class GRedistribuceKPredaniFilterDto : IGDto
    {
        public bool Vlastni { get; set; }

        public bool PredatNaOsobu { get; set; }

        public Gin.IxsType TypSubjektu { get; set; } = Gin.IxsType.IxsSu;

        public GSuFunRefDto Prebirajici { get; set; } = new GSuFunRefDto();

        public GString IxsSu { get; set; } = GString.Null;

        public GString NazevSU { get; set; } = GString.Null;
    }
}
