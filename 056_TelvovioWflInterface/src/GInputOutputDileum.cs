/*
 * Defines three records on the shared poplatek and vaha base. Each adds its own fields along with
 * its own length or range marks.
 */
namespace Telvovio.Wfl.Interface {

    using Gen = Telvovio.General;

    public class GPredplneniZasilekDto : GDataZasilkyBaseDto {

        /// <summary>
        /// A plain bool, so it defaults to false and has no Null state.
        /// </summary>
        public bool novePodaciCislo;

        [Gen.GLength(50)]
        public Gen.GString text_za = Gen.GString.Null;

        [Gen.GLength(50)]
        public Gen.GString text_pred = Gen.GString.Null;

        public Gen.GInt64 pod_cislo = Gen.GInt64.Null;
    }

    public class GEditaceZasilkyDto : GDataZasilkyBaseDto {

        /// <summary>
        /// pod_cislo is a GLength(30) string here but a GInt64 in GPredplneniZasilekDto, so a value
        /// does not pass between them unchanged.
        /// </summary>
        [Gen.GLength(30)]
        public Gen.GString pod_cislo = Gen.GString.Null;

        public Gen.GString ixp = Gen.GString.Null;

        /// <summary>
        /// cena is marked 0 to 10000, a wider bound than the inherited poplatek limit of 9999.
        /// </summary>
        [Gen.GMaxValue(10000), Gen.GMinValue(0)]
        public Gen.GDecimal cena = Gen.GDecimal.Null;
    }
    public class GDataZasilkyProVypocetVahyAPoplatkuDto : GDataZasilkyBaseDto {
        public Gen.GString sxs = Gen.GString.Null;
        public Gen.GInt16 stat = Gen.GInt16.Null;
       
        public Gen.GInt16 druh_zas = Gen.GInt16.Null;
        public Gen.GString komb_sluzeb = Gen.GString.Null;
        public Gen.GInt16 priz_doruc = Gen.GInt16.Null;
    }
}
