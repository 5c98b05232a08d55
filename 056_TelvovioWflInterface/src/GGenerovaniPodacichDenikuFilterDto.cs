/*
 * Holds the filter settings for one generation run: a type, a date interval, a CjOd to CjDo range
 * that defaults to 0 to 1000, an IxsSU, a year, a Denik, and several boolean switches.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Wfl.Interface.Lists;

    public class GGenerovaniPodacichDenikuFilterDto : IGDto
    {

        public TypTiskuPodacihoDeniku Typ { get; set; }

        public WflDateIntervalDto Datum { get; set; } = new WflDateIntervalDto();

        public GInt16 CjOd { get; set; } = new GInt16(0);

        public GInt16 CjDo { get; set; } = new GInt16(1000);

        /// <summary>
        /// IxsSU, Rok and Denik have no initializer, so they start at their type default rather
        /// than Null.
        /// </summary>
        public GString IxsSU { get; set; }

        public bool ZaStredisko { get; set; }

        public bool ZaRokOdAktualnihoData { get; set; }

        public GInt16 Rok { get; set; }

        public GString Denik { get; set; }

        public bool GenerovatDleDataVytvoreni { get; set; }

        public bool GenerovatDleDataEvidence { get; set; }
    }
}
