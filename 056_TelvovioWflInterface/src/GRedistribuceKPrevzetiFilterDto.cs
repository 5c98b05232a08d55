/*
 * Carries six bool switches that start false, a Predavajici reference created non-null, and a
 * subject type that starts at IxsSu.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    using Gin = Telvovio.Gin.Interface;

    public class GRedistribuceKPrevzetiFilterDto : IGDto
    {
        public bool TakeNaCeste { get; set; }
        public bool SmerovaneOdCizichStredisek { get; set; }

        /// <summary>
        /// Because it is created up front, callers can set its members without allocating it first.
        /// </summary>
        public GSuFunRefDto Predavajici { get; set; } = new GSuFunRefDto();

        public Gin.IxsType TypSubjektu { get; set; } = Gin.IxsType.IxsSu;

        public bool PovolitPrevzetiIAnalogovych { get; set; }

        public bool AutomatickyOznacitDigitalni { get; set; }

        public bool SmerovatMeOsobe { get; set; }

        public bool PredatNaOsobu { get; set; }
    }
}
