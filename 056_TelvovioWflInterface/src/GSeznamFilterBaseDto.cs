/*
 * Acts as the base of the list filters, adding a Datum interval created non-null and two flags
 * that start false.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    using Wfl.Interface.Lists;

    public class GSeznamFilterBaseDto : GListBaseDto
    {
        public WflDateIntervalDto Datum { get; set; } = new WflDateIntervalDto();

        public bool Vlastni { get; set; }

        public bool PlnitTempTabulku { get; set; }
    }
}
