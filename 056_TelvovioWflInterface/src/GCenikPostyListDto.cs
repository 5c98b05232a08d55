/*
 * Flattens one list row into ten numbered vaha_do and cena pairs, with suffixes 0 to 9, on top of
 * the shared base record.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GCenikPostyListDto : GCenikPostyBaseDto
    {
        /// <summary>
        /// Each vaha_do goes with the cena of the same suffix. A row holds at most ten pairs, so an
        /// eleventh would need new fields.
        /// </summary>
        public Gen.GDecimal vaha_do_0;

        public Gen.GDecimal cena_0;

        public Gen.GDecimal vaha_do_1;

        public Gen.GDecimal cena_1;

        public Gen.GDecimal vaha_do_2;

        public Gen.GDecimal cena_2;

        public Gen.GDecimal vaha_do_3;

        public Gen.GDecimal cena_3;

        public Gen.GDecimal vaha_do_4;

        public Gen.GDecimal cena_4;

        public Gen.GDecimal vaha_do_5;

        public Gen.GDecimal cena_5;

        public Gen.GDecimal vaha_do_6;

        public Gen.GDecimal cena_6;

        public Gen.GDecimal vaha_do_7;

        public Gen.GDecimal cena_7;

        public Gen.GDecimal vaha_do_8;

        public Gen.GDecimal cena_8;

        public Gen.GDecimal vaha_do_9;

        public Gen.GDecimal cena_9;
    }
}
